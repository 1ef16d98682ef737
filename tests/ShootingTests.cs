/*
 * Checks the train's motion and what a bullet does to enemies. Each test starts in an empty scene;
 * the shooting tests send OnTriggerEnter to the bullet alone, with the enemy's collider, and
 * compare the static AS_Bullet.killedEnemies against its value before the shots.
 */
using UnityEngine;
using Xunit;

public class ShootingTests
{
    public ShootingTests() => PlayerLoop.NewScene();

    [Fact]
    public void EnabledTrainMovesAlongItsOwnNegativeZAndDisabledOneStays()
    {
        var moving = new GameObject("separate").AddComponent<move_train>();
        var standing = new GameObject("train_for_4").AddComponent<move_train>();
        standing.enabled = false;
        foreach (var train in new[] { moving, standing })
        {
            train.transform.position = new Vector3(0, 0, 100);
            // LookRotation toward +x turns the train's own z axis to world x, so two 0.25-second
            // frames ending at x -250 mean 500 units per second of Time.deltaTime along its own
            // -z.
            train.transform.rotation = Quaternion.LookRotation(new Vector3(1, 0, 0));
        }

        PlayerLoop.RunFrame(0.25f);
        PlayerLoop.RunFrame(0.25f);

        Assert.Equal(-250, moving.transform.position.x, 2);
        Assert.Equal(100, moving.transform.position.z, 2);
        Assert.Equal(0, standing.transform.position.x);
        Assert.Equal(100, standing.transform.position.z);
    }

    static GameObject Enemy(string tag)
    {
        var enemy = new GameObject("enemy") { tag = tag };
        enemy.AddComponent<Collider>();
        return enemy;
    }

    static void Shoot(GameObject enemy)
    {
        var bullet = new GameObject("bullet") { tag = "Bullet" };
        bullet.AddComponent<Collider>();
        bullet.AddComponent<Explode>();
        bullet.SendMessage("OnTriggerEnter", enemy.GetComponent<Collider>());
    }

    [Fact]
    public void BulletDestroysAndCountsEachKnownEnemy()
    {
        var enemies = new[] { Enemy("Enemy"), Enemy("Enemy"), Enemy("Enemy1") };
        enemies[0].AddComponent<EnemyFiring>();
        enemies[1].AddComponent<PatrolBehavior>();
        enemies[2].AddComponent<launcher_EnemyFiring>();
        // The counter is static and carries over from other tests, so only the difference is
        // checked.
        var killed = AS_Bullet.killedEnemies;

        foreach (var enemy in enemies)
            Shoot(enemy);

        // A destroyed object converts to false, and Find skips objects removed from the scene.
        Assert.All(enemies, enemy => Assert.False(enemy));
        Assert.Null(GameObject.Find("enemy"));
        Assert.Equal(killed + 3, AS_Bullet.killedEnemies);
    }

    [Fact]
    public void BulletCountsNoKillWithoutAKnownEnemyComponent()
    {
        // The first enemy has no script; the second has PatrolBehavior but the tag "Enemy1".
        var enemies = new[] { Enemy("Enemy"), Enemy("Enemy1") };
        enemies[1].AddComponent<PatrolBehavior>();
        var killed = AS_Bullet.killedEnemies;

        foreach (var enemy in enemies)
            Shoot(enemy);

        Assert.All(enemies, enemy => Assert.True(enemy));
        Assert.Equal(killed, AS_Bullet.killedEnemies);
    }
}
