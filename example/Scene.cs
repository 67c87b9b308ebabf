// Plays the Unity editor's part: builds the scene, starts it and runs its frames.
using System;
using UnityEngine;

public static class Scene {
    /// <summary>
    /// Links the script and a new GameObject to each other and adds the object to the scene list,
    /// which is how Frame and SendMessage reach the script.
    /// </summary>
    private static T Add<T>(T script) where T : MonoBehaviour {
        script.gameObject = new() { script = script };
        MonoBehaviour.scene.Add(script.gameObject);
        return script;
    }

    private static void Main(string[] args) {
        // The inner Add runs first, so the scene list holds the manager, then the bird, then the
        // spawner.
        var bird = Add(new Bounce { rb2d = new(), Death_Screen = new(), manager_game = Add(new Game_Manager { Score_text = new() }) });
        Add(new PipeSpawner { BirdScript = bird, Borular = new() { script = new PipeController() }, height = 2, time = 4 });
        foreach (var obj in MonoBehaviour.scene) obj.SendMessage("Start");
        foreach (var arg in args) {
            // Each argument is one 1-second frame, and "click" makes the mouse report pressed
            // during it.
            Input.click = arg == "click";
            MonoBehaviour.Frame(1);
            // Subtracting 3 leaves only the objects added after the three created here.
            Console.WriteLine($"{bird.manager_game.Score_text.text} {bird.rb2d.velocity.y} {MonoBehaviour.scene.Count - 3}");
        }
    }
}
