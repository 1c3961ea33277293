// Plays the Unity host's part, and no more: builds the scene, then runs one frame per argument.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        // The player has no components, and only its transform is changed each frame.
        GameObject player = new GameObject("player");
        GameObject camera = new GameObject("camera");
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<TestCamera>();
        GameObject background = new GameObject("background");
        Renderer renderer = background.AddComponent<Renderer>();
        background.AddComponent<BackgroundScrollScript>();
        // Awake is sent once, by hand and before the loop, because the stub engine calls no
        // lifecycle methods itself; the background never gets it.
        camera.SendMessage("Awake");
        for (int i = 0; i < args.Length; i++)
        {
            // The frame index is the clock, so argument i runs at time i.
            Time.time = i;
            // float.Parse throws on a non-numeric argument and reads it in the current culture.
            player.transform.position = new Vector3(0, float.Parse(args[i]), 0);
            // FixedUpdate goes before Update each frame, the same order the tests use.
            camera.SendMessage("FixedUpdate");
            camera.SendMessage("Update");
            background.SendMessage("Update");
            Vector3 c = camera.transform.position;
            float o = renderer.material.mainTextureOffset.x;
            // The offset prints with at most two decimals and no trailing zeros, so 0.6 prints as
            // 0.6.
            Console.WriteLine($"{i} {args[i]} ({c.x}, {c.y}, {c.z}) {o:0.##}");
        }
    }
}
