/*
 * The start program's host side: it registers the scenes, runs frames at a fixed step and carries
 * out the commands that the README lists (clicks as SendMessage, input, contacts, what physics
 * would compute, waits, and the visible texts).
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
    /// <summary>
    /// One frame is 0.02 seconds. Every successful state-changing command is followed by one step
    /// of this length, and wait runs its seconds at the same step.
    /// </summary>
    public const float Step = 0.02f;

    /// <summary>Registers "Garage", "Preloader" and "LVL1" to "LVL12".</summary>
    public static void RegisterScenes()
    {
        Engine.RegisterScene("Garage", GarageScene.Build);
        Engine.RegisterScene("Preloader", () => { Kit.Begin(); Kit.Add<Preloader>(Kit.Obj("Preloader")); Kit.Finish(); });
        // All twelve level names map to the same RaceScene.Build, so every level loads the same
        // race scene.
        for (int level = 1; level <= 12; level++) Engine.RegisterScene("LVL" + level, RaceScene.Build);
    }

    static GameObject Need(string name)
    {
        // Falls back to Engine.FindAny when GameObject.Find returns null. A name that neither call
        // finds ends in an ArgumentException, which Execute reports before going on.
        GameObject go = GameObject.Find(name) ?? Engine.FindAny(name);
        if (go == null) throw new ArgumentException("no object named '" + name + "'");
        return go;
    }

    static Collider ColliderOf(GameObject go)
    {
        Collider c = go.GetComponent<Collider>();
        if (c == null) throw new ArgumentException("'" + go.name + "' has no collider");
        return c;
    }

    static object Parse(string text)
    {
        // Tries int, then float, then bool, using the invariant culture. "3" gives int 3, "1e3"
        // gives float 1000, "0.5" gives float 0.5 and "True" gives bool true; "0,5" or any other
        // word stays a string.
        if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) return i;
        if (float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) return f;
        if (bool.TryParse(text, out bool b)) return b;
        return text;
    }

    /// <summary>Carries out one command line; false when the program should end.</summary>
    public static bool Execute(string line)
    {
        // Splits on any whitespace and drops empty words. A blank line, or one starting with #,
        // returns at once without a frame step.
        string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0 || w[0].StartsWith("#")) return true;
        try
        {
            switch (w[0])
            {
                case "send":
                    GameObject target = Need(w[1]);
                    if (!target.activeInHierarchy) throw new ArgumentException("'" + w[1] + "' is not on screen");
                    // The target must be active in the hierarchy and must carry a script with an
                    // instance method of that name, public or not; otherwise the command is
                    // reported as an error. Only the fourth word is passed on as the argument.
                    if (!target.GetComponents<MonoBehaviour>().Any(m => m.GetType().GetMethod(w[2], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null))
                        throw new ArgumentException("no script on '" + w[1] + "' has " + w[2]);
                    if (w.Length > 3) target.SendMessage(w[2], Parse(w[3])); else target.SendMessage(w[2]);
                    break;
                case "key": Input.PressKey(w[1]); break;
                case "axis": Input.SetAxis(w[1], Convert.ToSingle(Parse(w[2]))); break;
                case "button": Input.SetButton(w[1], w[2] == "1"); break;
                case "enter":
                case "exit":
                    string message = w[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit";
                    // The trigger object always gets the message with the other object's collider.
                    // The other object gets the mirrored message only when the trigger has a
                    // collider too. If the other object has no collider, ColliderOf throws before
                    // anything is sent.
                    GameObject trigger = Need(w[1]), other = Need(w[2]);
                    trigger.SendMessage(message, ColliderOf(other));
                    if (other.GetComponent<Collider>() != null && trigger.GetComponent<Collider>() != null) other.SendMessage(message, ColliderOf(trigger));
                    break;
                case "hit":
                    GameObject a = Need(w[1]), b = Need(w[2]);
                    // Only the first object receives OnCollisionEnter, with a Collision whose
                    // collider is the second object's; the second object gets nothing.
                    a.SendMessage("OnCollisionEnter", new Collision { collider = ColliderOf(b) });
                    break;
                case "set":
                    SetMember(Need(w[1]), w[2], w[3]);
                    break;
                case "wait":
                    // wait runs its own frames and returns straight away, so it skips the single
                    // step at the end.
                    Engine.Run(Convert.ToSingle(Parse(w[1])), Step);
                    return !Engine.QuitRequested;
                case "texts":
                    // Prints the name and text of every enabled Text on an active object, in
                    // Engine.AllObjects order, and advances no frame.
                    foreach (GameObject go in Engine.AllObjects)
                        foreach (Text t in go.GetComponents<Text>())
                            if (go.activeInHierarchy && t.enabled) Console.WriteLine(go.name + ": " + t.text);
                    return true;
                case "quit": return false;
                default: throw new ArgumentException("unknown command '" + w[0] + "'");
            }
        }
        catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException || e is InvalidCastException)
        {
            Console.WriteLine("? " + (e is IndexOutOfRangeException ? "missing words in '" + line.Trim() + "'" : e.Message));
            return true;
        }
        Engine.Step(Step);
        return !Engine.QuitRequested;
    }

    static void SetMember(GameObject go, string path, string value)
    {
        // The path has the form Component.member. It picks the first component whose type name
        // equals the first part, then its public instance field named by the second part, or the
        // property if there is no such field. Further parts are ignored, and a path without a dot
        // counts as missing words. The value goes through Parse and then Convert.ChangeType, so
        // "1" for a bool member becomes int 1 and then true.
        string[] parts = path.Split('.');
        Component c = go.GetComponents<Component>().FirstOrDefault(x => x.GetType().Name == parts[0]);
        if (c == null) throw new ArgumentException("'" + go.name + "' has no " + parts[0]);
        const BindingFlags any = BindingFlags.Instance | BindingFlags.Public;
        FieldInfo f = c.GetType().GetField(parts[1], any);
        PropertyInfo p = c.GetType().GetProperty(parts[1], any);
        Type type = f?.FieldType ?? p?.PropertyType ?? throw new ArgumentException(parts[0] + " has no " + parts[1]);
        object v = Convert.ChangeType(Parse(value), type, CultureInfo.InvariantCulture);
        if (f != null) f.SetValue(c, v); else p.SetValue(c, v);
    }
}
