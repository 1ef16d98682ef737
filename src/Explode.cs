/*
 * Destroys enemies that enter this object's trigger. An "Enemy"-tagged collider is removed through
 * its EnemyFiring or PatrolBehavior component, and an "Enemy1"-tagged one through
 * launcher_EnemyFiring. Each removal adds one to the static AS_Bullet.killedEnemies total.
 */
using UnityEngine;
// collisions with enemies
public class Explode : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "Enemy")
        {
            // EnemyFiring is checked first, so an enemy carrying both components is destroyed and
            // counted only once; an "Enemy" with neither component is ignored.
            if (other.collider.gameObject.GetComponent("EnemyFiring"))
            {
                other.collider.gameObject.GetComponent<EnemyFiring>().destroyEnemy();
                AS_Bullet.killedEnemies++;
            }
            else if (other.collider.gameObject.GetComponent("PatrolBehavior"))
            {
                other.collider.gameObject.GetComponent<PatrolBehavior>().destroyEnemy();
                AS_Bullet.killedEnemies++;
            }
            
        }
        if (other.gameObject.tag == "Enemy1" )
        {
            if (other.collider.gameObject.GetComponent("launcher_EnemyFiring"))
            {
                other.collider.gameObject.GetComponent<launcher_EnemyFiring>().destroyEnemy();
                AS_Bullet.killedEnemies++;
            }
            
        }
       
    }
	// Update is called once per frame
	void Update () {
	
	}
}
