/*
 * Checks the game scripts with xUnit through the stubbed engine and the Scenes helpers. Console
 * output goes to one shared StringWriter so printed lines can be asserted, and quits are counted
 * as the change in Application.quitCount around an action. Static state such as Time.timeScale and
 * the log carries over between tests.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    static StringWriter log = new();
    static GameTests() => Console.SetOut(log);
    static int Quits(Action act) { int before = Application.quitCount; act(); return Application.quitCount - before; }

    /// <summary>
    /// Paused means the window is active and timeScale is 0; running means the window is hidden and
    /// timeScale is 1.
    /// </summary>
    static void Paused(bool paused, GameObject window) => Assert.Equal((paused, paused ? 0f : 1f), (window.activeSelf, Time.timeScale));

    static (int, bool) Park(string name, float speed, bool shown)
    {
        var spot = new GameObject(name);
        var window = spot.AddComponent<RCCParking>().window = new GameObject("window") { activeSelf = shown };
        // Returns how many quits the hit caused and whether the window is shown afterwards.
        return (Quits(() => Scenes.Hit(spot, speed)), window.activeSelf);
    }

    [Fact]
    public void MenuButtons()
    {
        Time.timeScale = 0f;
        var (rccMenu, mainMenu) = Scenes.Menu();
        Assert.Equal((1f, "Banner"), (Time.timeScale, Advertisement.Banner.shownPlacement));
        foreach (var load in new Action<string>[] { rccMenu.OnClickPlay, rccMenu.OnClickHelp, rccMenu.SelectLevel, mainMenu.goToMain })
        {
            load(load.Method.Name);
            Assert.Equal(load.Method.Name, SceneManager.loadedScene);
        }
        Assert.Equal(1, Quits(rccMenu.OnClickExit));
    }

    [Fact]
    public void LevelReached()
    {
        var level = Scenes.Level("cone");
        foreach (var z in new[] { 2.5f, 2f })
        {
            level.car.transform.position = new Vector3(0, 0, z);
            level.gameObject.SendMessage("Update");
            // With level2Slot at the origin, z 2.5 must leave the game running and z 2 must pause
            // it with the congrats panel.
            Paused(z <= 2, level.congratesPanel);
        }
    }

    [Fact]
    public void Crash()
    {
        foreach (var tag in new[] { "barrier", "cone", "parkingBarrier", "concreteBlock", "car", "sideWall", "toolBarrier", "Untagged" })
            foreach (var speed in new[] { 1f, 1.5f })
            {
                var level = Scenes.Level(tag);
                Scenes.Hit(level.gameObject, speed);
                // Each listed tag pauses only at 1.5 and Untagged never does, so the speed must be
                // strictly above 1.
                Paused(speed > 1 && tag != "Untagged", level.level2window);
            }
    }

    [Fact]
    public void Parking()
    {
        foreach (var roadBlock in new[] { "RoadBlock_A", "RoadBlock_B", "RoadBlock_C" })
            Assert.Equal((1, false), Park(roadBlock, 2f, true));
        Assert.Equal((0, true), Park("parea", 2f, false));
        // The name match is case-sensitive: Parea leaves the window hidden.
        Assert.Equal((0, false), Park("Parea", 2f, false));
        Assert.Equal((0, true), Park("RoadBlock_A", 0f, true));
    }

    [Fact]
    public void ParkingDistance()
    {
        var car = new GameObject("car");
        var parkingDistance = car.AddComponent<RCCParkingDistance>();
        (parkingDistance.car, parkingDistance.parkingPlane) = (car, new GameObject("parkingPlane"));
        log.GetStringBuilder().Clear();
        foreach (var z in new[] { 5f, 6f })
        {
            car.transform.position = new Vector3(0, 0, z);
            car.SendMessage("Update");
        }
        // With the plane at the origin, z 5 must print Congrates once and z 6 nothing.
        Assert.Equal("Congrates", log.ToString().Trim());
    }
}
