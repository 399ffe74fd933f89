/*
 * Reads commands from standard input, one line at a time, and turns each into what a player would
 * do: a button click, a mouse drag, a key press, text in a field, or time passing. Before the loop
 * it registers the scenes, builds the boot scene at once and runs one frame through Host, which
 * also steps the Engine. The input commands then drive further frames through Host. After each
 * line, Status prints the whole visible state as one line.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

/// <summary>
/// Does the engine's part: builds the scenes, runs frames and turns typed lines into a player's
/// input, then prints what a player would see. An optional first argument seeds Random.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        // int.Parse throws on a first argument that is not a whole number. With a seed, every
        // Random.Range draw repeats from run to run.
        if (args.Length > 0) Random.InitState(int.Parse(args[0]));
        Scenes.Register();
        Engine.Load(0);
        Host.Frame();
        Console.WriteLine(Status());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // A count of 2 keeps everything after the first space as the argument, so "type my
            // name" sets the text "my name".
            string[] word = line.Trim().Split(' ', 2);
            string arg = word.Length > 1 ? word[1] : "";
            switch (word[0])
            {
                case "tap": Tap(arg); break;
                case "swipe": Swipe(arg); break;
                case "key": Key(arg); break;
                case "type": Type(arg); break;
                // A wait whose argument is not a number falls through to the help line. For
                // example, "wait 1" runs about 60 frames.
                case "wait" when float.TryParse(arg, out float seconds): Host.Run(seconds, true); break;
                default: Console.WriteLine("commands: tap Name, swipe up|left|right|down, key Space|LeftArrow|RightArrow, wait s, type text"); break;
            }
            Console.WriteLine(Status());
        }
    }

    static void Tap(string name)
    {
        // Buttons are matched by GameObject name. Where several share a name, as the two Menu
        // buttons of the level scene do, the first one FindObjectsOfType returns is clicked.
        Button button = Object.FindObjectsOfType<Button>().FirstOrDefault(b => b.gameObject.name == name);
        if (button == null) Console.WriteLine("no button " + name);
        else if (!button.Click()) Console.WriteLine(name + " is not interactable");
        Host.Frame();
    }

    /// <summary>A finger dragged across the screen, and one frame more for GameManager to read it.</summary>
    public static void Swipe(string direction)
    {
        Vector3 from = new Vector3(500, 500, 0);
        // Down gives a drag of (0, -1, 0), which Swipe ignores. Any other word leaves the drag
        // zero, and the press and release still happen at one point; Swipe drops that as shorter
        // than its minimum distance.
        Vector3 drag = direction == "up" ? Vector3.up : direction == "left" ? Vector3.left : direction == "right" ? Vector3.right : direction == "down" ? -1 * Vector3.up : new Vector3();
        if (drag.magnitude == 0) Console.WriteLine("swipe up, left, right or down");
        Input.Mouse(true, from);
        Host.Frame();
        // The release comes 300 pixels away, one frame after the press. Input therefore reports
        // the button going down in one frame and up in the next, and Swipe measures a 300-pixel
        // drag.
        Input.Mouse(false, from + drag * 300);
        Host.Frame();
        Host.Frame();
    }

    static void Type(string text)
    {
        // Only the first InputField found is written.
        InputField field = Object.FindObjectsOfType<InputField>().FirstOrDefault();
        if (field == null) Console.WriteLine("no text field here");
        else field.text = text;
        Host.Frame();
    }

    static void Key(string name)
    {
        if (Enum.TryParse(name, out KeyCode key) && key != KeyCode.None) Input.Press(key);
        else Console.WriteLine("keys: Space, LeftArrow, RightArrow");
        Host.Frame();
    }

    /// <summary>One line: scene, saved values, texts, buttons that can be tapped, sliders, panels, the chicken.</summary>
    public static string Status()
    {
        // The four saved integers always appear, with 0 for any key never set.
        string status = "scene " + Engine.sceneIndex + " | " + string.Join(" ", new[] { "mainCan", "levelNo", "BestScore", "hero" }.Select(k => k + "=" + PlayerPrefs.GetInt(k)))
            + " | " + string.Join(" ", Object.FindObjectsOfType<Text>().Select(t => t.gameObject.name + "=" + t.text))
            + " | buttons: " + string.Join(" ", Object.FindObjectsOfType<Button>().Where(b => b.interactable).Select(b => b.gameObject.name))
            + string.Concat(Object.FindObjectsOfType<Slider>().Select(s => " | " + s.gameObject.name + "=" + s.value))
            + " | panels: " + string.Join(" ", Scenes.panels.Where(p => p.activeInHierarchy).Select(p => p.name));
        // Health appears only in scene 4, and only while an object tagged Player exists and
        // carries PlayerHealth.
        PlayerHealth chicken = Engine.sceneIndex == 4 ? GameObject.FindGameObjectWithTag("Player")?.GetComponent<PlayerHealth>() : null;
        return chicken == null ? status : status + " | health " + chicken.currentHealth + " at " + chicken.transform.position;
    }
}
