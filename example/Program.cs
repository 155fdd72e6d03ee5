// The start: does Unity's part for src/.
using System;
using System.Linq;
using UnityEngine;
using static System.FormattableString;

// Each input line drives one frame until Application.quit is set or input ends.
Program.Build();
for (string line; !Application.quit && (line = Console.ReadLine()) != null;)
{
    Console.WriteLine(Program.Play(line));
}

public partial class Program
{
    /// <summary>
    /// Kept so Play can report the lamp's state.
    /// </summary>
    static Light light;

    public static void Build()
    {
        var panels = Array.ConvertAll(new[] { "Education", "AboutMe", "WorkExperience", "Languages", "PersonalData", "Certification", "Skills" },
            name => new GameObject(name).AddComponent<Destraction>().gameObject);
        var shards = new GameObject[8];
        // Each shard's x, y and z come from its index: i=5 gives (1, 0, 1), i=2 gives (0, 1, -1).
        for (int i = 0; i < shards.Length; i++)
        {
            var move = new GameObject("Shard" + i).AddComponent<MoveShards>();
            (move.x, move.y, move.z, shards[i]) = (i / 4, i / 2 % 2, i % 2 * 2 - 1, move.gameObject);
        }
        // Prefabs stay out of the scene.
        GameObject.scene.Clear();
        // The camera sits at the origin, so "click 300 0" casts from (3, 0, 0) and reaches button
        // 3 at (3, 0, 1).
        Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
        var cv = new GameObject("CV");
        var flat = cv.AddComponent<CreateFlat>();
        var spawn = cv.AddComponent<CreateObject>();
        (flat.flat, spawn.obj) = (panels, shards);
        var exit = new GameObject("Exit").AddComponent<ShutDown>();
        // Frame fixes its list of enabled behaviours up front, so once this is enabled mid-frame
        // it first runs on the next frame.
        exit.enabled = false;
        Action[] calls = { flat.CreateEducationFunction, flat.CreateAboughtMEFunction, flat.CreateWExpFunction, flat.CreateLenguagesFunction,
            flat.CreatePDateFunction, flat.CreateSertificationFunction, flat.CreateSkillsFunction, spawn.CreateObjectFunction, () => exit.enabled = true };
        for (int i = 0; i < calls.Length; i++)
        {
            var button = new GameObject("Button" + i);
            button.transform.position = new Vector3(i, 0, 1);
            button.AddComponent<Collider>();
            button.AddComponent<Button>().unityEvent.AddListener(calls[i]);
        }
        var lamp = new GameObject("Light");
        lamp.AddComponent<EnableLight>()._mainLight = light = lamp.AddComponent<Light>();
    }

    public static string Play(string line)
    {
        var word = line.Split(' ');
        // All input is rewritten on each call, so a click or key lasts one frame.
        Input.mouseDown = word[0] == "click";
        Input.mousePosition = Input.mouseDown ? new Vector3(float.Parse(word[1]), float.Parse(word[2]), 0) : default;
        Input.keyUp = line == "space" ? KeyCode.Space : null;
        if (line == "close")
        {
            // Scene order is creation order, so this takes the newest panel; with none left, the
            // call is skipped.
            GameObject.InScene<Destraction>().LastOrDefault()?.Destroyy();
        }
        Application.Frame();
        // Only clones are listed; invariant formatting keeps a dot in any culture, and 1.50 prints
        // as 1.5.
        return (light.enabled ? "light on" : "light off") + string.Concat(GameObject.scene.Where(g => g.name.EndsWith("(Clone)"))
            .Select(g => Invariant($", {g.name} {g.transform.position.x:0.##} {g.transform.position.y:0.##} {g.transform.position.z:0.##}")));
    }
}
