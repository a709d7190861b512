// Plays the engine's part: a frame for each mouse position "x y".
using System;
using System.Reflection;
using UnityEngine;

var avatar = new GalvoVel.AvatarMovement { MainCamera = new(), transform = { position = new(0, 1, 0) } };
var waypoint = new WaypointInfo
{
    NextWaypoint1 = new() { transform = { position = new(0, 0, 10) } },
    NextWaypoint2 = new() { transform = { position = new(10, 0, 10) } }
};
// Reflection with NonPublic and Instance reaches a private instance Update, calling it once per
// input line as a frame would.
var update = avatar.GetType().GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance);
while (Console.ReadLine() is { } line)
{
    var xy = line.Split(' ');
    // Each line must hold two numbers split by one space, or float.Parse throws; z stays 0.
    Input.mousePosition = new(float.Parse(xy[0]), float.Parse(xy[1]), 0);
    update.Invoke(avatar, null);
    Console.WriteLine(avatar.transform.position + " " + waypoint.CalculateDegrees(avatar.transform));
}
