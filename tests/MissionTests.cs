/*
 * Checks the three mission scripts one at a time: Level builds a scene holding the player, a
 * target carrying the mission script with its banners, arrow and pause object, and a disabled
 * train, then runs one frame so that each Start reads the saved level. Shoot then sends
 * OnTriggerEnter to the target alone, and Frames runs one-second frames while capturing what OnGUI
 * prints, so tests can assert on drawn rectangles and buttons. The constructor clears the scene
 * and resets the static arrow_of_2.a, which would otherwise carry over between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MissionTests
{
    GameObject target, pasue;
    GameObject[] success, off_arrows;
    move_train train;

    public MissionTests()
    {
        PlayerLoop.NewScene();
        Screen.width = 2048;
        Screen.height = 1536;
        arrow_of_2.a = false;
    }

    // A level's scene for one mission: the player, the mission target and its train.
    void Level<T>(int level, string trainName) where T : MonoBehaviour, new()
    {
        PlayerPrefs.SetInt("currentlevel", level);
        new GameObject("player").AddComponent<PlayerHelthScript>();
        target = new GameObject("target");
        dynamic mission = target.AddComponent<T>();
        // The test keeps the same arrays it gives the script, so it sees any SetActive the script
        // makes on them.
        mission.success = success = new[] { new GameObject("success0"), new GameObject("success1") };
        mission.off_arrows = off_arrows = new[] { new GameObject("arrow") };
        mission.pasue = pasue = new GameObject("pasue");
        mission.background = new Texture { name = "background" };
        mission.font = mission.ok = new GUIStyle();
        train = new GameObject(trainName).AddComponent<move_train>();
        // Starts disabled so that a test can see the mission enable it.
        train.enabled = false;
        PlayerLoop.RunFrame(1f);
    }

    void Shoot(int hits, string tag = "Bullet")
    {
        for (var i = 0; i < hits; i++)
        {
            var bullet = new GameObject("bullet") { tag = tag };
            target.SendMessage("OnTriggerEnter", bullet.AddComponent<Collider>());
        }
    }

    static string Frames(int count)
    {
        // Console.Out is swapped for a buffer during the frames and restored after, so the
        // returned text holds only their GUI output.
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        for (var i = 0; i < count; i++)
            PlayerLoop.RunFrame(1f);
        Console.SetOut(console);
        return output.ToString();
    }

    void AssertStarted()
    {
        Assert.True(success[0].activeSelf);
        Assert.False(off_arrows[0].activeSelf);
        Assert.True(train.enabled);
        Assert.False(success[1].activeSelf);
    }

    [Fact]
    public void Level2FifteenthBulletStartsTheTrainAndOkEndsTheBanner()
    {
        Level<level_2_coding>(2, "separate");
        // An "Enemy"-tagged hit plus 14 bullets must not finish the mission; only the 15th bullet
        // does.
        Shoot(1, "Enemy");
        Shoot(14);
        Assert.False(arrow_of_2.a);
        Assert.False(success[0].activeSelf);
        Assert.False(train.enabled);

        Shoot(1);

        Assert.True(arrow_of_2.a);
        AssertStarted();
        Assert.Contains("GUI.DrawTexture (x:224, y:628, width:1600, height:220) background", Frames(1));
        Assert.False(pasue.activeSelf);
        // The OK button is laid out at (777, 414) in 1024x768, so at 2048x1536 this is inside it.
        PlayerLoop.Click(1600, 900);
        Assert.Contains("pressed", Frames(1));
        Assert.True(success[1].activeSelf);
        Assert.DoesNotContain("GUI.", Frames(1));
    }

    [Fact]
    public void Level2BannerEndsTenSecondsAfterItShows()
    {
        Level<level_2_coding>(2, "separate");
        Shoot(15);

        // Ten frames after the hits the banner still shows; the eleventh ends it.
        Frames(10);
        Assert.False(success[1].activeSelf);
        Frames(1);
        Assert.True(success[1].activeSelf);
        Assert.DoesNotContain("GUI.", Frames(1));
    }

    [Fact]
    public void Level3FifteenthBulletStartsTheTrain()
    {
        Level<level_3_codong>(3, "train_for_level3");
        Shoot(15);

        AssertStarted();
        Frames(11);
        Assert.True(success[1].activeSelf);
    }

    [Fact]
    public void Level3TargetCountsNoBulletOnLevel4()
    {
        // Level 3's script in a level 4 scene is expected to count nothing.
        Level<level_3_codong>(4, "train_for_level3");
        Shoot(15);

        Assert.Equal(0, target.GetComponent<level_3_codong>().count);
        Assert.False(train.enabled);
    }

    [Fact]
    public void Level4FifteenthBulletStartsTheTrainAndTheBannerEndsAfterSixSeconds()
    {
        Level<level_4_codong>(4, "train_for_4");
        Shoot(15);

        AssertStarted();
        Frames(6);
        Assert.False(pasue.activeSelf);
        Assert.False(success[1].activeSelf);
        Frames(1);
        Assert.True(success[1].activeSelf);
    }
}
