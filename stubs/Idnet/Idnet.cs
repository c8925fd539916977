/*
 * Stand-in for the id.net web service's Unity client (Idnet, PJSON). id.net is a sign-in service
 * and is not here: its windows (login, leaderboard, achievements) close at once and call their
 * callbacks. Its data is kept for real, in memory: saves as JSON per user and key, highscores per
 * table, unlocked achievements per user, and the profile-picture URL answers through the WWW
 * stand-in. Login signs in the nickname in the environment variable IDNET_NICKNAME and fails
 * when none is set; IDNET_BLACKLISTED=1 makes the protection check report a blacklisted site.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;

public class Idnet
{
    public const string PictureUrl = "https://www.id.net/api/user_data/profile2/appimage/";

    public enum GameMode { OfflineSave, OnlineSave }

    public class UserData
    {
        public string Nickname;
        public string SessionToken;
    }

    public static class User
    {
        internal static UserData current;
        public static UserData Current { get { return current; } }
        public static bool LoggedIn() { return current != null; }
    }

    public static Idnet I { get; private set; } = new Idnet();
    public static string AppId { get { return "cargo-game-stand-in"; } }
    /// <summary>Whether the site the game runs on is blacklisted (from IDNET_BLACKLISTED).</summary>
    public static bool SiteBlacklisted = Environment.GetEnvironmentVariable("IDNET_BLACKLISTED") == "1";

    readonly Dictionary<string, Dictionary<string, string>> saves = new Dictionary<string, Dictionary<string, string>>();
    readonly Dictionary<string, Dictionary<string, int>> highscores = new Dictionary<string, Dictionary<string, int>>();
    readonly Dictionary<string, HashSet<string>> achievements = new Dictionary<string, HashSet<string>>();

    public GameMode CurrentMode;
    public bool IsBlacklisted { get; private set; }

    static Idnet()
    {
        WWW.Serve(PictureUrl, form =>
        {
            bool ok = User.LoggedIn() && form.fields.TryGetValue("session", out string session)
                && session == User.current.SessionToken && form.files.ContainsKey("picture");
            return ok ? "{\"success\":true}" : "{\"success\":false}";
        });
    }

    /// <summary>A fresh service with no user and no data (for tests).</summary>
    public static void Reset()
    {
        I = new Idnet();
        User.current = null;
        SiteBlacklisted = Environment.GetEnvironmentVariable("IDNET_BLACKLISTED") == "1";
    }

    public void Login() { Login(null); }
    public void Login(Action<Exception> callback)
    {
        Exception failure = null;
        string nickname = Environment.GetEnvironmentVariable("IDNET_NICKNAME");
        if (string.IsNullOrWhiteSpace(nickname))
            failure = new Exception("id.net login failed: no nickname given (set IDNET_NICKNAME)");
        else
            User.current = new UserData { Nickname = nickname.Trim(), SessionToken = Guid.NewGuid().ToString("N") };
        Debug.Log(failure == null ? "[id.net] logged in as " + User.current.Nickname : "[id.net] " + failure.Message);
        callback?.Invoke(failure);
    }

    public void Logout()
    {
        User.current = null;
        Debug.Log("[id.net] logged out");
    }

    static Exception NotLoggedIn() { return new Exception("id.net: not logged in"); }

    public void Post(string key, object data, Action<object, Exception> callback)
    {
        if (!User.LoggedIn()) { callback?.Invoke(null, NotLoggedIn()); return; }
        if (!saves.TryGetValue(User.current.Nickname, out var store)) saves[User.current.Nickname] = store = new Dictionary<string, string>();
        store[key] = JsonConvert.SerializeObject(data);
        callback?.Invoke(data, null);
    }

    public void Get<T>(string key, Action<KeyValuePair<string, T>, Exception> callback)
    {
        if (!User.LoggedIn()) { callback(new KeyValuePair<string, T>(key, default(T)), NotLoggedIn()); return; }
        if (!saves.TryGetValue(User.current.Nickname, out var store) || !store.TryGetValue(key, out string json))
        {
            callback(new KeyValuePair<string, T>(key, default(T)), new Exception("id.net: no data stored under '" + key + "'"));
            return;
        }
        callback(new KeyValuePair<string, T>(key, JsonConvert.DeserializeObject<T>(json)), null);
    }

    public void PostHighscore(int score, string table, Action<Exception> callback)
    {
        if (!User.LoggedIn()) { callback?.Invoke(NotLoggedIn()); return; }
        if (!highscores.TryGetValue(table, out var scores)) highscores[table] = scores = new Dictionary<string, int>();
        if (!scores.TryGetValue(User.current.Nickname, out int best) || score > best) scores[User.current.Nickname] = score;
        Debug.Log("[id.net] highscore " + score + " posted to '" + table + "'");
        callback?.Invoke(null);
    }

    public void SubmitHighScore(int score, string table) { PostHighscore(score, table, null); }

    /// <summary>The entries of a table, best first.</summary>
    public List<KeyValuePair<string, int>> Scores(string table)
    {
        return highscores.TryGetValue(table, out var scores)
            ? scores.OrderByDescending(p => p.Value).ToList() : new List<KeyValuePair<string, int>>();
    }

    public void Leaderboard(string table) { Leaderboard(table, null); }
    public void Leaderboard(Action<object, Exception> callback) { Leaderboard("highscores", callback); }
    public void Leaderboard(string table, Action<object, Exception> callback)
    {
        var entries = Scores(table);
        Debug.Log("[id.net] leaderboard '" + table + "': " + string.Join(", ", entries.Select(p => p.Key + " " + p.Value)));
        callback?.Invoke(entries, null);
    }

    public void UnlockAchievement(string name, Action<Exception> callback)
    {
        if (!User.LoggedIn()) { callback?.Invoke(NotLoggedIn()); return; }
        if (!achievements.TryGetValue(User.current.Nickname, out var set)) achievements[User.current.Nickname] = set = new HashSet<string>();
        set.Add(name);
        callback?.Invoke(null);
    }

    /// <summary>The achievements the logged-in user has unlocked.</summary>
    public IEnumerable<string> Unlocked()
    {
        return User.LoggedIn() && achievements.TryGetValue(User.current.Nickname, out var set) ? set.ToArray() : new string[0];
    }

    public void ListAchievements(Action<Exception> callback)
    {
        Debug.Log("[id.net] achievements: " + string.Join(", ", Unlocked()));
        callback?.Invoke(User.LoggedIn() ? null : NotLoggedIn());
    }

    public void Protection(Action<Exception> callback)
    {
        IsBlacklisted = SiteBlacklisted;
        callback(null);
    }

    public void IdnetLogoClick() { Debug.Log("[id.net] logo clicked: opens id.net"); }
    public void Y8LogoClicked() { Debug.Log("[id.net] Y8 logo clicked: opens y8.com"); }
}

public static class PJSON
{
    /// <summary>Decodes JSON into dictionaries, lists, strings, numbers and bools.</summary>
    public static object JsonDecode(string json) { return Convert(JToken.Parse(json)); }

    static object Convert(JToken token)
    {
        switch (token.Type)
        {
            case JTokenType.Object: return ((JObject)token).Properties().ToDictionary(p => p.Name, p => Convert(p.Value));
            case JTokenType.Array: return token.Select(Convert).ToList();
            case JTokenType.Null: return null;
            default: return ((JValue)token).Value;
        }
    }
}
