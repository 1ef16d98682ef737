// The start: plays the Unity engine's part for the game's scripts, and no more. It builds in code
// the objects that a level's scene holds, then runs the scripts through the stand-in's player loop.
//   dotnet run --project example -- LEVEL [HITS] [X Y]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

// LEVEL is required; it goes under "currentlevel" before any frame, because
// PlayerHelthScript.Start reads that key in the first RunFrame, where a missing key gives 0.
var level = int.Parse(args[0]);
// HITS defaults to 15, the bullet count that MissionTests expect to start a train.
var hits = args.Length > 1 ? int.Parse(args[1]) : 15;
PlayerPrefs.SetInt("currentlevel", level);
Screen.width = 2048;
Screen.height = 1536;

new GameObject("Main Camera").transform.position = new Vector3(0, 10, -20);
var marker = new GameObject("marker");
marker.transform.position = new Vector3(5, 0, 0);
marker.AddComponent<LookTowars>();
new GameObject("player").AddComponent<PlayerHelthScript>();

// The counts, 16, 11 and 20, match those that SceneTests gives each array; each script's
// destroyEnemy destroys its own object.
var decided = new GameObject("enemies_decided").AddComponent<enemies_decided>();
decided.enemies = Enemies<EnemyFiring>("enemies", 16, "Enemy");
decided.more_enemies = Enemies<PatrolBehavior>("more_enemies", 11, "Enemy");
decided.many_more_enemies = Enemies<launcher_EnemyFiring>("many_more_enemies", 20, "Enemy1");
var enemyArrays = new Dictionary<string, GameObject[]>
{
    ["enemies"] = decided.enemies,
    ["more_enemies"] = decided.more_enemies,
    ["many_more_enemies"] = decided.many_more_enemies,
};

var bogies = new GameObject("hide_bogies").AddComponent<hide_bogies>();
bogies.hide = Objects("hide", 6, true);

var off = new GameObject("level_2_off").AddComponent<level_2_off>();
off.remove_for_L_2 = Objects("remove_for_L_2", 3, true);
off.remove_for_L_3 = Objects("remove_for_L_3", 3, true);
off.remove_for_L_4 = Objects("remove_for_L_4", 3, true);
off.remove_for_L_5 = Objects("remove_for_L_5", 3, true);
off.remove_for_L_6 = Objects("remove_for_L_6", 3, true);
off.remove_for_L_7 = Objects("remove_for_L_7", 3, true);

// Each mission target is the first entry of the level_2_off array of its level.
var missions = new Dictionary<string, GameObject[]>
{
    ["level_2_coding"] = Mission(off.remove_for_L_2[0].AddComponent<level_2_coding>()),
    ["level_3_codong"] = Mission(off.remove_for_L_3[0].AddComponent<level_3_codong>()),
    ["level_4_codong"] = Mission(off.remove_for_L_4[0].AddComponent<level_4_codong>()),
};
// Trains follow mission order, for levels 2, 3 and 4; a disabled move_train is neither started nor
// updated.
var trains = new[] { "separate", "train_for_level3", "train_for_4" }.Select(name => new GameObject(name)).ToArray();
foreach (var train in trains)
    train.AddComponent<move_train>().enabled = false;

// Start runs per behaviour in object-creation order, and each is checked just before its call, so
// if level_2_off's Start switches off a target made after it, that target's mission script never
// starts.
PlayerLoop.RunFrame(1f);
foreach (var (name, array) in enemyArrays.Concat(new Dictionary<string, GameObject[]>
{
    ["hide"] = bogies.hide,
    ["remove_for_L_2"] = off.remove_for_L_2,
    ["remove_for_L_3"] = off.remove_for_L_3,
    ["remove_for_L_4"] = off.remove_for_L_4,
    ["remove_for_L_5"] = off.remove_for_L_5,
    ["remove_for_L_6"] = off.remove_for_L_6,
    ["remove_for_L_7"] = off.remove_for_L_7,
}))
{
    var on = Enumerable.Range(0, array.Length).Where(i => array[i].activeSelf).ToArray();
    Console.WriteLine($"{name} on: {(on.Length == 0 ? "none" : string.Join(" ", on))}");
}

// After Shoot, a destroyed enemy converts to false, which marks the kill.
foreach (var (name, array) in enemyArrays)
{
    for (var i = 0; i < array.Length; i++)
    {
        if (!array[i].activeSelf)
            continue;
        Shoot(array[i]);
        if (!array[i])
            Console.WriteLine($"destroyed {name}[{i}]");
    }
}
// killedEnemies is static, so this is the total for the whole run.
Console.WriteLine($"AS_Bullet.killedEnemies: {AS_Bullet.killedEnemies}");

// Targets switched off in the first frame take no bullets.
foreach (var target in new[] { off.remove_for_L_2[0], off.remove_for_L_3[0], off.remove_for_L_4[0] }.Where(t => t.activeSelf))
{
    for (var i = 0; i < hits; i++)
        Shoot(target);
    Console.WriteLine($"{hits} bullets into {target.name}");
}

// Twelve one-second frames cover both banner timeouts that MissionTests check: within 11 frames
// after the hits for levels 2 and 3, and on the 7th for level 4.
for (var frame = 1; frame <= 12; frame++)
{
    Console.WriteLine($"frame {frame}");
    // X and Y are screen pixels, parsed invariantly so that a dot is the decimal mark; RunFrame
    // clears the click at its end, so it counts only in frame 2.
    if (frame == 2 && args.Length > 3)
        PlayerLoop.Click(float.Parse(args[2], CultureInfo.InvariantCulture), float.Parse(args[3], CultureInfo.InvariantCulture));
    PlayerLoop.RunFrame(1f);
}

foreach (var train in trains)
    Console.WriteLine($"{train.name} at {train.transform.position}");
// success[0] on means the train started, and success[1] on means the banner ended.
foreach (var (name, success) in missions)
    Console.WriteLine($"{name}: success[0] {(success[0].activeSelf ? "on" : "off")}, success[1] {(success[1].activeSelf ? "on" : "off")}");
Console.WriteLine($"marker forward: {marker.transform.rotation * new Vector3(0, 0, 1)}");

// Entries are named "name[i]" and each gets a Collider, which Shoot passes to the bullet's
// scripts.
static GameObject[] Objects(string name, int count, bool active)
{
    var objects = Enumerable.Range(0, count).Select(i => new GameObject($"{name}[{i}]")).ToArray();
    foreach (var gameObject in objects)
    {
        gameObject.SetActive(active);
        gameObject.AddComponent<Collider>();
    }
    return objects;
}

static GameObject[] Enemies<T>(string name, int count, string tag) where T : MonoBehaviour, new()
{
    var enemies = Objects(name, count, true);
    foreach (var enemy in enemies)
    {
        enemy.tag = tag;
        enemy.AddComponent<T>();
    }
    return enemies;
}

// Fills the fields that the three mission scripts share, and hands back its success banners.
static GameObject[] Mission(dynamic mission)
{
    // Fields bind at run time through dynamic, so a mission type lacking one of them throws here,
    // not at compile time.
    string name = mission.gameObject.name;
    // Banners start off and the arrow starts on; success[0] and the arrow flip when the train
    // starts.
    mission.success = Objects(name + ".success", 2, false);
    mission.off_arrows = Objects(name + ".off_arrows", 1, true);
    mission.pasue = new GameObject(name + ".pasue");
    mission.background = new Texture { name = "background" };
    mission.font = new GUIStyle();
    mission.ok = new GUIStyle();
    return mission.success;
}

// A bullet meets the target: each side's scripts get OnTriggerEnter with the other's collider.
static void Shoot(GameObject target)
{
    var bullet = new GameObject("bullet") { tag = "Bullet" };
    var collider = bullet.AddComponent<Collider>();
    bullet.AddComponent<Explode>();
    // The target hears of the hit before the bullet's Explode does, so mission scripts count the
    // bullet first.
    target.SendMessage("OnTriggerEnter", collider);
    bullet.SendMessage("OnTriggerEnter", target.GetComponent<Collider>());
}
