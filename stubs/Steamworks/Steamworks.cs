/*
 * Stand-in for the Steamworks.NET client (namespace Steamworks). The Steam client is not here:
 * the manager reports itself initialized, the persona name is a fixed "Player", and the
 * achievements that are set and stored are recorded in memory (and printed when first stored).
 */
using System;
using System.Collections.Generic;

namespace Steamworks
{
    public static class SteamManager
    {
        public static bool Initialized { get { return true; } }
    }

    public static class SteamFriends
    {
        public static string GetPersonaName() { return "Player"; }
    }

    public static class SteamUserStats
    {
        /// <summary>Achievements set since the last Reset.</summary>
        public static readonly HashSet<string> Achieved = new HashSet<string>();
        /// <summary>Achievements sent to Steam by StoreStats.</summary>
        public static readonly HashSet<string> Stored = new HashSet<string>();

        public static bool SetAchievement(string name) { Achieved.Add(name); return true; }
        public static bool StoreStats()
        {
            foreach (string name in Achieved)
                if (Stored.Add(name)) Console.WriteLine("[steam] achievement " + name);
            return true;
        }
        public static void Reset() { Achieved.Clear(); Stored.Clear(); }
    }
}
