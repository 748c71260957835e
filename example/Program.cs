// The engine's part: builds each scene's objects, wires the scripts' fields, sends Start, Update and collisions.
using UnityEngine;

// Start reaches RCCMenu and Banner only, since MainMenu is added after the message is sent.
var (rccMenu, mainMenu) = Scenes.Menu();
rccMenu.OnClickPlay("Level");
rccMenu.OnClickHelp("Help");
rccMenu.SelectLevel("Level2");
mainMenu.goToMain("MainMenu");

var level = Scenes.Level("cone");
var car = level.car;
level.level2Slot.transform.position = new Vector3(0, 0, 6);
// Each pass moves the car one unit toward the slot at z 6; the loop ends only once an Update sets
// Time.timeScale to 0 or below.
for (var z = 1; Time.timeScale > 0; z++)
{
    car.transform.position = new Vector3(0, 0, z);
    level.gameObject.SendMessage("Update");
    Debug.Log($"distance {level.distance}, congrats panel {level.congratesPanel.activeSelf}");
}
level.gameObject.SendMessage("Start");
// This is a hit at speed 3 on the cone-tagged obstacle; the Crash test expects speeds above 1 to
// show level2window and pause.
Scenes.Hit(level.gameObject, 3);
Debug.Log($"crash: level2window {level.level2window.activeSelf}, time scale {Time.timeScale}");

var window = new GameObject("window") { activeSelf = false };
var parea = new GameObject("parea");
var roadBlock = new GameObject("RoadBlock_A");
// Both scripts share one window, so the second print shows the result of both hits.
parea.AddComponent<RCCParking>().window = roadBlock.AddComponent<RCCParking>().window = window;
// parea stays at the origin, so one Update measures the car where the loop left it.
var parkingDistance = car.AddComponent<RCCParkingDistance>();
(parkingDistance.car, parkingDistance.parkingPlane) = (car, parea);
car.SendMessage("Update");
Scenes.Hit(parea, 1);
Debug.Log($"parea: window {window.activeSelf}");
Scenes.Hit(roadBlock, 2);
Debug.Log($"RoadBlock_A: window {window.activeSelf}");
rccMenu.OnClickExit();

public static class Scenes
{
    public static void Hit(GameObject obstacle, float speed) => obstacle.SendMessage("OnCollisionEnter", new Collision { relativeVelocity = new Vector3(0, 0, speed) });

    public static (RCCMenu, MainMenu) Menu()
    {
        var menu = new GameObject("Menu");
        var rccMenu = menu.AddComponent<RCCMenu>();
        rccMenu.showAds = menu.AddComponent<Banner>();
        menu.SendMessage("Start");
        return (rccMenu, menu.AddComponent<MainMenu>());
    }

    public static RCCCollision Level(string tag)
    {
        // The collision script sits on the tagged object itself, so Hit on level.gameObject
        // delivers the collision to it.
        var level = new GameObject("obstacle") { tag = tag }.AddComponent<RCCCollision>();
        (level.car, level.level2Slot) = (new GameObject("car"), new GameObject("level2Slot"));
        (level.congratesPanel, level.level2window) = (new GameObject("congratesPanel") { activeSelf = false }, new GameObject("level2window") { activeSelf = false });
        level.gameObject.SendMessage("Start");
        return level;
    }
}
