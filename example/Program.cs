// The start: does the engine's part for the scripts.
using System;
using UnityEngine;

// Throws if no argument is given or it is not a number; the parsed value becomes the Timer's
// starting time.
var scene = Host.Load(float.Parse(args[0]));
for (string line; (line = Console.ReadLine()) != null;)
{
    // Each input line names a method, which is called on every component that has one taking no
    // arguments.
    scene.SendMessage(line);
    var game = GameManage.Instance;
    Console.WriteLine($"Lives {game.Lives}, coins {game.coins}, Deaths {game.Deaths}");
}

public static class Host
{
    public static GameObject Load(float time)
    {
        var scene = new GameObject();
        scene.AddComponent<Animator>();
        scene.AddComponent<SpriteRenderer>();
        scene.AddComponent<GameManage>();
        scene.AddComponent<GameController>();
        scene.AddComponent<Loader>();
        scene.AddComponent<Timer>().time = time;
        scene.AddComponent<PlayerController>();
        scene.AddComponent<PlayerFire>();
        scene.AddComponent<AnimatorController>();
        // Every component's Awake runs before any Start.
        scene.SendMessage("Awake");
        scene.SendMessage("Start");
        return scene;
    }
}
