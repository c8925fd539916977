/*
 * The start program's helpers for building scenes as the engine's scene files would: named
 * objects, the Inspector fields by name, and, once a scene is built, a placeholder child for each
 * GameObject or engine-component field that the scene leaves unassigned (and empty arrays and
 * lists for unassigned ones), as the engine's serializer gives. Placeholders that hold a component are inactive, so they
 * show nowhere.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

static class Kit
{
    static readonly List<GameObject> made = new List<GameObject>();

    public static void Begin() { made.Clear(); }

    public static GameObject Obj(string name, GameObject parent = null, bool active = true, string tag = null)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform, false);
        if (tag != null) go.tag = tag;
        go.SetActive(active);
        made.Add(go);
        return go;
    }

    public static T Add<T>(GameObject go) where T : Component { return go.AddComponent<T>(); }

    public static Text Txt(string name, GameObject parent, string text = "")
    {
        var t = Obj(name, parent).AddComponent<Text>();
        t.text = text;
        return t;
    }

    public static Image Img(string name, GameObject parent, bool active = true)
    {
        return Obj(name, parent, active).AddComponent<Image>();
    }

    /// <summary>A sound prefab: its copies play and remove themselves after a second.</summary>
    public static GameObject Sound(string name)
    {
        GameObject prefab = GameObject.Prefab(name);
        prefab.AddComponent<AudioSource>();
        prefab.AddComponent<Destroy_time>().timer = 1f;
        return prefab;
    }

    public static Material[] Mats(string name) { return new[] { new Material(name) }; }

    public static GameObject[] Objs(string prefix, GameObject parent, int count, bool active = true)
    {
        return Enumerable.Range(1, count).Select(i => Obj(prefix + i, parent, active)).ToArray();
    }

    /// <summary>Sets a field by name (for the Inspector fields that differ only by a number).</summary>
    public static void Set(object target, string field, object value)
    {
        FieldInfo f = target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (f == null) throw new MissingFieldException(target.GetType().Name, field);
        f.SetValue(target, value);
    }

    /// <summary>Gives the scene's unassigned public fields what the engine's serializer would.</summary>
    public static void Finish()
    {
        foreach (GameObject go in made.ToArray())
            foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>())
                foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    if (f.GetValue(script) != null) continue;
                    Type t = f.FieldType;
                    if (t.IsArray) f.SetValue(script, Array.CreateInstance(t.GetElementType(), 0));
                    else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(script, Activator.CreateInstance(t));
                    else if (t == typeof(GameObject)) f.SetValue(script, Obj(f.Name, go));
                    else if (t == typeof(Transform)) f.SetValue(script, Obj(f.Name, go).transform);
                    else if (typeof(Component).IsAssignableFrom(t) && t.Namespace != null && t.Namespace.StartsWith("UnityEngine"))
                        f.SetValue(script, Obj(f.Name, go, false).AddComponent(t));
                }
        made.Clear();
    }
}
