using UnityEngine;
//an enemy that patrols
public class PatrolBehavior : MonoBehaviour {

	// called by Explode when a bullet hits this enemy
	public void destroyEnemy () {
		Destroy(gameObject);
	}
}
