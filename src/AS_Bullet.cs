using UnityEngine;
//counting the enemies killed by bullets
public class AS_Bullet : MonoBehaviour {

	public static int killedEnemies;
}
