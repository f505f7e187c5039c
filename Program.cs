// The engine's part: builds the scene, runs a 0.5 s frame a line.
using System;
using System.Reflection;
using UnityEngine;

var manager = new GameObject();
// Each source is named after a clip, because Play looks sources up by exact name.
manager.AddComponent(new AudioManager1
{
    sounds = Array.ConvertAll(new[] { "playerHit", "playerDead", "soulModeOn" }, n => new AudioSource { name = n })
});
manager.AddComponent(new LVLManager());
var player = new GameObject();
var health = player.AddComponent(new PlayerHealth { invulnerabilityTime = 1 });
player.AddComponent(new PlayerMovement());
var soulMode = player.AddComponent(new SoulMode
{
    _soul = new GameObject { components = { new Soul(), new Rigidbody2D() } }
});

// Invokes the named non-public instance method on every registered component, skipping those
// without it.
void Call(string method)
{
    // ToArray snapshots the list, so components added or destroyed during a call don't break the
    // loop.
    foreach (var c in UnityEngine.Object.scene.ToArray())
        c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
}

// Start runs once, only for components registered at this point.
Call("Start");
Time.deltaTime = 0.5f;
string line;
while ((line = Console.ReadLine()) != null)
{
    // The whole line is this frame's key, so GetKeyDown is true only for a name equal to it.
    Input.key = line;
    if (line.StartsWith("hit "))
        health.TakeDamagePlayer(int.Parse(line[4..]));
    Call("Update");
    Console.WriteLine($"{health.currentHealth} {soulMode.soul}");
}
