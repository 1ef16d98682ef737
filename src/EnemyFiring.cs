using UnityEngine;
//an enemy that fires at the player
public class EnemyFiring : MonoBehaviour {

	// called by Explode when a bullet hits this enemy
	public void destroyEnemy () {
		Destroy(gameObject);
	}
}
