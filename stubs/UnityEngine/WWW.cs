/*
 * Stand-in for the Unity engine's WWW and WWWForm (namespace UnityEngine). There is no network:
 * a request goes to the stand-in server registered for its URL (the id.net stand-in registers its
 * picture URL) and is done when it returns; an unknown URL answers with an error.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class WWWForm
    {
        public readonly Dictionary<string, string> fields = new Dictionary<string, string>();
        public readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        public void AddField(string fieldName, string value) { fields[fieldName] = value; }
        public void AddField(string fieldName, int value) { fields[fieldName] = value.ToString(); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType) { files[fieldName] = contents; }
    }

    public class WWW
    {
        static readonly Dictionary<string, Func<WWWForm, string>> servers = new Dictionary<string, Func<WWWForm, string>>();

        /// <summary>Registers the stand-in server that answers requests to url.</summary>
        public static void Serve(string url, Func<WWWForm, string> server) { servers[url] = server; }

        public readonly string url;
        public string text { get; private set; } = "";
        public string error { get; private set; }
        public bool isDone { get; private set; }

        public WWW(string url, WWWForm form)
        {
            this.url = url;
            if (servers.TryGetValue(url, out Func<WWWForm, string> server)) text = server(form);
            else error = "Cannot resolve destination host";
            isDone = true;
        }
    }
}
