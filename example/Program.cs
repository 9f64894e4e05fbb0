/*
 * Builds a small scene of a player, an enemy, a layer-8 sphere and an object holding mission text,
 * then steps 0.1-second frames while the text writer can run, printing its text each frame, and
 * finally prints the start button, enemy and mouse-look states.
 */
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        // GameObject.scene is static and keeps its objects across calls, so tests that run Main
        // repeatedly need it emptied first.
        GameObject.scene.Clear();
        var player = new GameObject { tag = "Player" };
        var mouse_look = player.AddComponent<MouseLook>();
        var shoot = player.AddComponent<tutorial_shoot>();
        shoot.tut_script = player.AddComponent<tutorial>();
        var enemy = shoot.tut_script.enemy = new GameObject { tag = args[1], radius = 1 };
        enemy.transform.position = new(float.Parse(args[2]), 0, 20);
        // At z 1 with radius 0.5, a ray from the origin along +z whose mask includes layer 8 hits
        // this at distance 0.5, before the enemy at z 20.
        new GameObject { layer = 8, radius = 0.5f }.transform.position = new(0, 0, 1);
        var env = new GameObject { tag = "env" };
        env.AddComponent<array_start_pos>().mission_text = args[0];
        var writer = env.AddComponent<type_writer_text>();
        writer.typewriterText = new Text();
        writer.startButton = new GameObject { activeSelf = false };
        while (writer.can_run)
        {
            GameObject.Frame(0.1f);
            Console.WriteLine(writer.typewriterText.text);
        }
        Console.WriteLine($"start button shows: {writer.startButton.activeSelf}, enemy shot: {!enemy.activeSelf}, mouse look on: {mouse_look.enabled}");
    }
}
