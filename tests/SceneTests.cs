/*
 * Checks the scripts that shape a level's scene on their first frame: the marker's turn towards
 * the camera, and which enemy, bogie and removal entries each level leaves on. Each test sets
 * currentlevel, builds arrays whose entries start on and off by turns, runs one frame so that
 * Start reads the level, and compares the active indices. The constructor starts every test in an
 * empty scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time, each in a new scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SceneTests
{
    public SceneTests() => PlayerLoop.NewScene();

    // Entries start on and off by turns, so that both switching on and switching off show.
    static GameObject[] Objects(int count)
    {
        var objects = Enumerable.Range(0, count).Select(i => new GameObject("entry" + i)).ToArray();
        for (var i = 0; i < count; i++)
            objects[i].SetActive(i % 2 == 0);
        return objects;
    }

    /// <summary>
    /// Indices of the active entries, in order.
    /// </summary>
    static int[] On(GameObject[] objects) => Enumerable.Range(0, objects.Length).Where(i => objects[i].activeSelf).ToArray();

    /// <summary>
    /// Both ends are included: Range(0, 5) is 0 through 5, six numbers.
    /// </summary>
    static int[] Range(int from, int to) => Enumerable.Range(from, to - from + 1).ToArray();

    [Fact]
    public void MarkerFacesTheCameraAfterAFrame()
    {
        new GameObject("Main Camera").transform.position = new Vector3(2, 3, -6);
        var marker = new GameObject("marker");
        marker.transform.position = new Vector3(0, 0, -12);
        marker.AddComponent<LookTowars>();

        PlayerLoop.RunFrame(0.02f);

        var forward = marker.transform.rotation * new Vector3(0, 0, 1);
        // Camera minus marker is (2, 3, 6), of length 7, so the forward axis should be (2/7, 3/7,
        // 6/7).
        Assert.Equal(2 / 7f, forward.x, 4);
        Assert.Equal(3 / 7f, forward.y, 4);
        Assert.Equal(6 / 7f, forward.z, 4);
    }

    static enemies_decided Enemies(int level)
    {
        PlayerPrefs.SetInt("currentlevel", level);
        var decided = new GameObject("enemies_decided").AddComponent<enemies_decided>();
        decided.enemies = Objects(16);
        decided.more_enemies = Objects(11);
        decided.many_more_enemies = Objects(20);
        PlayerLoop.RunFrame(0.02f);
        return decided;
    }

    [Fact]
    public void EnemiesOfLevel6AreOn()
    {
        var decided = Enemies(6);

        Assert.Empty(On(decided.enemies));
        Assert.Equal(new[] { 0, 1, 2, 9, 10 }, On(decided.more_enemies));
        Assert.Equal(Range(0, 5), On(decided.many_more_enemies));
    }

    [Fact]
    public void EnemiesStayAsInTheSceneOnALevelWithoutABranch()
    {
        var decided = Enemies(9);

        // With no branch for level 9, the alternating start stays: even indices only, 0 to 14 of
        // 16 enemies.
        Assert.Equal(Range(0, 7).Select(i => 2 * i), On(decided.enemies));
        Assert.Equal(Range(0, 5).Select(i => 2 * i), On(decided.more_enemies));
        Assert.Equal(Range(0, 9).Select(i => 2 * i), On(decided.many_more_enemies));
    }

    [Fact]
    public void Level5HidesTheFirstThreeBogies()
    {
        PlayerPrefs.SetInt("currentlevel", 5);
        var bogies = new GameObject("hide_bogies").AddComponent<hide_bogies>();
        bogies.hide = Objects(6);

        PlayerLoop.RunFrame(0.02f);

        // Of six bogies that start on at 0, 2 and 4, level 5 leaves exactly 3, 4 and 5 on, so both
        // switching directions show.
        Assert.Equal(new[] { 3, 4, 5 }, On(bogies.hide));
    }

    [Fact]
    public void Level6ShowsItsArrayAndTheFirstOfLevel7()
    {
        PlayerPrefs.SetInt("currentlevel", 6);
        var off = new GameObject("level_2_off").AddComponent<level_2_off>();
        var arrays = new[] { off.remove_for_L_2 = Objects(3), off.remove_for_L_3 = Objects(3), off.remove_for_L_4 = Objects(3),
                             off.remove_for_L_5 = Objects(3), off.remove_for_L_6 = Objects(3), off.remove_for_L_7 = Objects(3) };

        PlayerLoop.RunFrame(0.02f);

        // Take(4) covers the arrays of levels 2 to 5.
        Assert.All(arrays.Take(4), array => Assert.Empty(On(array)));
        Assert.Equal(new[] { 0, 1, 2 }, On(off.remove_for_L_6));
        Assert.Equal(new[] { 0 }, On(off.remove_for_L_7));
    }
}
