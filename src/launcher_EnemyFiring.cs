using UnityEngine;
//an enemy with a launcher
public class launcher_EnemyFiring : MonoBehaviour {

	// called by Explode when a bullet hits this enemy
	public void destroyEnemy () {
		Destroy(gameObject);
	}
}
