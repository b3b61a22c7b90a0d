/*
 * Reads text commands from standard input and drives game objects with them until input ends,
 * after Scenes.Launch has run once. "click" and "release" send mouse messages to a named object,
 * "touch" exchanges trigger messages between "Truck" and another object, "wait" hands a duration
 * to StandIn.Run, and "show" prints the scene and the Globals values.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Scenes.Launch();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Splitting into at most two parts keeps spaces in the name, so "click Big Door"
            // targets "Big Door". A blank line yields no words, so the null case ignores it.
            var words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var name = words.Length > 1 ? words[1].Trim() : "";
            float seconds;
            switch (words.FirstOrDefault())
            {
                case null:
                    break;
                case "click":
                    Send(name, "OnMouseDown");
                    break;
                case "release":
                    Send(name, "OnMouseUp");
                    break;
                case "touch":
                    Touch(name);
                    break;
                // A duration that fails to parse, such as "0,5" under the invariant culture, falls
                // through to the unknown-command message.
                case "wait" when float.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds):
                    StandIn.Run(seconds);
                    break;
                case "show":
                    Show();
                    break;
                default:
                    Console.WriteLine("unknown command: " + line);
                    break;
            }
        }
    }

    public static void Send(string name, string message)
    {
        // GameObject.Find returns only active objects, hence the message wording.
        var go = GameObject.Find(name);
        if (go == null)
            Console.WriteLine("no active object named " + name);
        else
            go.SendMessage(message);
    }

    public static void Touch(string name)
    {
        var truck = GameObject.Find("Truck");
        var other = GameObject.Find(name);
        // The truck's own collider is not checked, so it may send null to the other object.
        if (truck == null || other == null || other.GetComponent<Collider2D>() == null)
        {
            Console.WriteLine("no active object named " + name + " that the truck can touch");
            return;
        }
        // Each side receives the other's collider, so both get a trigger-enter call.
        truck.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>());
        other.SendMessage("OnTriggerEnter2D", truck.GetComponent<Collider2D>());
    }

    static void Show()
    {
        Console.WriteLine("scene " + Application.loadedLevelName + " (" + Application.loadedLevel + ")");
        foreach (var go in StandIn.scene.Where(g => g.active))
        {
            var p = go.transform.position;
            // "0.##" prints up to two decimals: 1.5 gives "1.5" and 2 gives "2".
            var line = string.Format(CultureInfo.InvariantCulture, "  {0} at ({1:0.##}, {2:0.##})", go.name, p.x, p.y);
            var animator = go.GetComponent<tk2dSpriteAnimator>();
            if (animator != null && animator.clip != null)
                line += " plays clip " + animator.clip;
            var mesh = go.GetComponent<tk2dTextMesh>();
            if (mesh != null && mesh.shown != null)
                line += " shows \"" + mesh.shown + "\"";
            var audio = go.GetComponent<AudioSource>();
            if (audio != null)
                line += audio.isPlaying ? ", sound played" : ", sound not played";
            Console.WriteLine(line);
        }
        foreach (var field in typeof(Globals).GetFields(BindingFlags.Public | BindingFlags.Static))
            Console.WriteLine("  " + field.Name + " = " + field.GetValue(null));
    }
}
