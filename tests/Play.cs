using System;
using System.IO;
using Steamworks;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the start program does and drives it with its commands.</summary>
static class Play
{
    static StringWriter output = new StringWriter();

    public static void Start(string nickname = null, Action prepare = null, string scene = "Garage")
    {
        Environment.SetEnvironmentVariable("IDNET_NICKNAME", nickname);
        Environment.SetEnvironmentVariable("IDNET_BLACKLISTED", null);
        Engine.Reset();
        Idnet.Reset();
        SteamUserStats.Reset();
        output = new StringWriter();
        Console.SetOut(output);
        Host.RegisterScenes();
        prepare?.Invoke();
        Engine.LoadScene(scene);
        Engine.Step(Host.Step);
    }

    /// <summary>Runs the commands and gives what they printed.</summary>
    public static string Do(params string[] commands)
    {
        output.GetStringBuilder().Clear();
        foreach (string c in commands) Host.Execute(c);
        Assert.Equal(0, Engine.Exceptions);
        Assert.DoesNotContain("? ", output.ToString());
        return output.ToString();
    }

    public static Dont_Destroy State { get { return GameObject.Find("Dont_destroy").GetComponent<Dont_Destroy>(); } }

    public static T Get<T>(string name) where T : Component { return Engine.FindAny(name).GetComponent<T>(); }

    public static bool Active(string name) { return Engine.FindAny(name).activeSelf; }

    public static string Text(string name) { return Get<UnityEngine.UI.Text>(name).text; }
}
