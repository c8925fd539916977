/*
 * The start program: loads "Garage" and reads commands from standard input, one a line, until
 * its end (see README.md).
 */
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Host.RegisterScenes();
        Engine.LoadScene("Garage");
        Engine.Step(Host.Step);
        string line;
        while ((line = Console.ReadLine()) != null)
            if (!Host.Execute(line)) break;
    }
}
