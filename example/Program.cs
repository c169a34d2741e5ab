// Does the engine's part that a scene and the player loop do in Unity: creates three fans, steps one
// second of fixed updates, sends the visibility messages a camera would, and prints each fan's axes.
using System;
using UnityEngine;

GameObject first = new GameObject();
first.AddComponent<MeshRenderer>();
GameObject third = new GameObject();
third.AddComponent<MeshRenderer>();
Component[] fans = { first.AddComponent<FanRotate1>(), new GameObject().AddComponent<FanRotate2>(), third.AddComponent<FanRotate3>() };
third.SendMessage("OnBecameVisible");

// The first fan is on screen from 0.2 s to 0.7 s; the second has no MeshRenderer, so it always turns.
for (int step = 0; step < 50; step++)
{
    if (step == 10)
    {
        first.SendMessage("OnBecameVisible");
    }
    if (step == 35)
    {
        first.SendMessage("OnBecameInvisible");
    }
    foreach (Component fan in fans)
    {
        fan.gameObject.SendMessage("FixedUpdate");
    }
}

foreach (Component fan in fans)
{
    Transform t = fan.transform;
    Console.WriteLine($"{fan.GetType().Name}: forward {Format(t.forward)}, right {Format(t.right)}, up {Format(t.up)}");
}

static string Format(Vector3 v) => $"({v.x:F3}, {v.y:F3}, {v.z:F3})";
