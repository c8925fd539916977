/*
 * Stand-in for the Unity engine's player loop and scene manager: the host side that the start
 * program and the tests drive. It keeps the scene's objects in creation order, calls the scripts'
 * messages by name (Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnDisable, OnDestroy),
 * runs coroutines on scaled time, destroys at the end of the frame and loads scenes there, keeping
 * what was given to DontDestroyOnLoad. An exception in one script's message is printed and the
 * frame goes on, as in the engine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Component> components = new List<Component>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, double>> pendingDestroy = new List<KeyValuePair<Object, double>>();
        static readonly List<string> sceneNames = new List<string>();
        static readonly Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static string pendingScene;
        static bool building;
        static long nextOrder;
        static double fixedAccumulator;

        /// <summary>Exceptions printed from scripts since the last Reset.</summary>
        public static int Exceptions { get; private set; }
        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }
        public static string CurrentScene { get; private set; } = "";
        public static int CurrentSceneIndex { get { return sceneNames.IndexOf(CurrentScene); } }
        /// <summary>Called with the scene's name after each scene load.</summary>
        public static event Action<string> SceneLoaded;

        public static void RegisterScene(string name, Action build)
        {
            if (!sceneNames.Contains(name)) sceneNames.Add(name);
            sceneBuilders[name] = build;
        }

        /// <summary>Loads a scene at once (the host's first scene, or a test's).</summary>
        public static void LoadScene(string name)
        {
            pendingScene = name;
            DoSceneLoad();
        }

        internal static void RequestScene(string name) { pendingScene = name; }
        internal static void RequestScene(int index) { pendingScene = sceneNames[index]; }

        /// <summary>Empties the scene and clears engine state, for a fresh start in tests.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) go.destroyed = true;
            foreach (Component c in components) c.destroyed = true;
            objects.Clear(); components.Clear(); coroutines.Clear(); pendingDestroy.Clear();
            pendingScene = null; CurrentScene = ""; Exceptions = 0; QuitRequested = false; fixedAccumulator = 0;
            Time.Reset(); Input.Reset(); PlayerPrefs.DeleteAll(); Screen.fullScreen = false;
            QualitySettings.SetQualityLevel(1, true); AudioListener.volume = 1f; RenderTexture.active = null;
            Gizmos.Reset();
        }

        /// <summary>Runs one frame of dt seconds (unscaled).</summary>
        public static void Step(float dt)
        {
            Time.Advance(dt);
            RunStarts();
            fixedAccumulator += (double)dt * Time.timeScale;
            // Every fixed step that fits in the accumulated scaled time runs in this frame, with
            // no upper limit: Step(1) at a fixedDeltaTime of 0.02 runs 50 FixedUpdates, where
            // Unity first clamps the frame's time to Time.maximumDeltaTime.
            while (fixedAccumulator >= Time.fixedDeltaTime - 1e-9)
            {
                fixedAccumulator -= Time.fixedDeltaTime;
                Time.inFixedStep = true;
                Broadcast("FixedUpdate");
                Time.inFixedStep = false;
            }
            Broadcast("Update");
            RunCoroutines();
            Broadcast("LateUpdate");
            EndOfFrame();
            Input.EndFrame();
        }

        /// <summary>Runs frames of dt until seconds of unscaled time have passed.</summary>
        public static void Run(float seconds, float dt)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / dt));
            for (int i = 0; i < frames && !QuitRequested; i++) Step(dt);
        }

        public static IEnumerable<GameObject> AllObjects { get { return objects.Where(o => !o.destroyed && !o.isPrefab).ToArray(); } }

        /// <summary>Finds an object by name, active or not (the host's lookup for commands).</summary>
        public static GameObject FindAny(string name)
        {
            return objects.FirstOrDefault(o => !o.destroyed && !o.isPrefab && o.name == name);
        }

        internal static GameObject Find(string name)
        {
            foreach (GameObject go in objects)
                if (!go.destroyed && !go.isPrefab && go.name == name && go.activeInHierarchy) return go;
            return null;
        }

        internal static void Register(GameObject go)
        {
            go.order = nextOrder++;
            objects.Add(go);
        }

        static bool Live(Component c)
        {
            return !c.destroyed && !c.gameObject.isPrefab && !building && c.gameObject.activeInHierarchy;
        }

        internal static void ComponentAdded(Component c)
        {
            components.Add(c);
            if (Live(c)) Activate(c);
        }

        static void Activate(Component c)
        {
            var b = c as Behaviour;
            if (b == null) return;
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake", null);
            }
            if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) Call(b, "OnEnable", null);
        }

        internal static void HierarchyActiveChanged(GameObject go, bool nowActive)
        {
            if (go.isPrefab || building) return;
            foreach (Component c in HierarchyComponents(go))
            {
                var b = c as Behaviour;
                if (b == null || b.destroyed) continue;
                if (nowActive) Activate(b);
                else
                {
                    if (b.awoken && b.enabled) Call(b, "OnDisable", null);
                    if (b is MonoBehaviour mb) StopCoroutines(mb);
                }
            }
        }

        // Components of go and of its children whose own state follows go's change.
        static List<Component> HierarchyComponents(GameObject go)
        {
            var list = new List<Component>();
            void Walk(Transform t)
            {
                if (t != go.transform && !t.gameObject.active) return;
                list.AddRange(t.gameObject.components);
                foreach (Transform child in t.children.ToArray()) Walk(child);
            }
            Walk(go.transform);
            return list;
        }

        static void RunStarts()
        {
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour mb && mb.awoken && !mb.started && mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy && !mb.gameObject.isPrefab)
                {
                    mb.started = true;
                    object result = Call(mb, "Start", null);
                    if (result is IEnumerator routine) StartCoroutine(mb, routine);
                }
            }
        }

        static void Broadcast(string message)
        {
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour mb && mb.started && mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy)
                    Call(mb, message, null);
        }

        static MethodInfo Method(Type type, string name, int argCount)
        {
            string key = type.FullName + "." + name + "/" + argCount;
            if (methods.TryGetValue(key, out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argCount);
                if (found != null) break;
            }
            methods[key] = found;
            return found;
        }

        /// <summary>Calls a script's method by name; an exception is printed and counted.</summary>
        internal static object Call(Component target, string name, object[] args)
        {
            MethodInfo m = Method(target.GetType(), name, args == null ? 0 : args.Length);
            if (m == null && args != null) m = Method(target.GetType(), name, 0);
            if (m == null) return null;
            try
            {
                return m.Invoke(target, m.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException ?? e);
                return null;
            }
        }

        internal static void Report(Exception e)
        {
            Exceptions++;
            Console.WriteLine(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { owner = owner, routine = routine };
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return co;
            }
            Advance(co);
            if (!co.done) coroutines.Add(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines) if (co.owner == (object)owner) co.done = true;
        }

        static void Advance(Coroutine co)
        {
            bool more;
            try { more = co.routine.MoveNext(); }
            catch (Exception e) { Report(e); more = false; }
            if (!more) { co.done = true; return; }
            object current = co.routine.Current;
            co.afterFrame = Time.frameCount;
            co.www = current as WWW;
            // Only WaitForSeconds and WWW are understood as yield values. Anything else, including
            // WaitForEndOfFrame, WaitForFixedUpdate or a Coroutine returned by StartCoroutine,
            // just resumes on a later frame, where Unity would wait for the end of the frame, the
            // next fixed step or that routine's end.
            co.resumeAt = current is WaitForSeconds w ? Time.timeAsDouble + w.seconds : 0;
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done) continue;
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
                if (Time.frameCount <= co.afterFrame || Time.timeAsDouble < co.resumeAt) continue;
                if (co.www != null && !co.www.isDone) continue;
                Advance(co);
            }
            coroutines.RemoveAll(c => c.done);
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            pendingDestroy.Add(new KeyValuePair<Object, double>(obj, Time.timeAsDouble + t));
        }

        static void EndOfFrame()
        {
            ProcessDestroys();
            if (pendingScene != null) DoSceneLoad();
        }

        static void ProcessDestroys()
        {
            foreach (var pair in pendingDestroy.ToArray())
            {
                if (pair.Value > Time.timeAsDouble) continue;
                pendingDestroy.Remove(pair);
                DestroyNow(pair.Key);
            }
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Component c in HierarchyComponents(go)) DestroyComponent(c);
                void Mark(Transform t)
                {
                    t.gameObject.destroyed = true;
                    foreach (Transform child in t.children.ToArray()) Mark(child);
                }
                Mark(go.transform);
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
                objects.RemoveAll(o => o.destroyed);
            }
            else if (obj is Component c)
            {
                DestroyComponent(c);
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            if (c is Behaviour b && b.awoken && !c.gameObject.isPrefab)
            {
                if (b.enabled && c.gameObject.activeInHierarchy) Call(b, "OnDisable", null);
                Call(b, "OnDestroy", null);
            }
            if (c is MonoBehaviour mb) StopCoroutines(mb);
            c.destroyed = true;
            components.Remove(c);
        }

        static void DoSceneLoad()
        {
            string name = pendingScene;
            pendingScene = null;
            if (!sceneBuilders.ContainsKey(name))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent == null && !go.keepOnLoad && !go.destroyed) DestroyNow(go);
            pendingDestroy.RemoveAll(p => p.Key.destroyed);
            Console.WriteLine("[scene] " + name);
            CurrentScene = name;
            long first = nextOrder;
            building = true;
            try { sceneBuilders[name](); }
            finally { building = false; }
            foreach (GameObject go in objects.ToArray())
                if (go.order >= first && !go.isPrefab && go.activeInHierarchy)
                    foreach (Component c in go.components.ToArray()) if (!c.destroyed && go.activeInHierarchy) Activate(c);
            ProcessDestroys();
            SceneLoaded?.Invoke(name);
        }

        internal static T Clone<T>(T original, Vector3? position, Quaternion? rotation) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, null, map);
            copy.name = source.name + "(Clone)";
            copy.transform.localPosition = position ?? source.transform.position;
            copy.transform.localRotation = rotation ?? source.transform.rotation;
            foreach (var pair in map)
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            if (!building && copy.activeInHierarchy)
                foreach (Component c in HierarchyComponents(copy)) if (!c.destroyed) Activate(c);
            return original is GameObject ? (T)(Object)copy : (T)map[original];
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag, layer = source.layer, active = source.active };
            map[source] = copy;
            map[source.transform] = copy.transform;
            if (parent != null) copy.transform.SetParent(parent, false);
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.gameObject = copy;
                copy.components.Add(nc);
                components.Add(nc);
                map[c] = nc;
            }
            foreach (Transform child in source.transform.children.ToArray()) CopyTree(child.gameObject, copy.transform, map);
            return copy;
        }

        static readonly Type[] engineBases = { typeof(Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour) };

        /// <summary>
        /// Every instance field declared below the engine base types is copied, private and
        /// non-serialized ones included. Values are copied by reference, so a List or array is
        /// shared by original and clone; only an engine Object in the copied tree is swapped for
        /// its copy. Unity's Instantiate copies only serialized fields and gives serialized lists
        /// and arrays new instances.
        /// </summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour fb) ((Behaviour)to).SetEnabledQuietly(fb.enabled);
            for (Type t = from.GetType(); t != null && !engineBases.Contains(t); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(from);
                    if (value is Object o && map.TryGetValue(o, out Object mapped)) value = mapped;
                    f.SetValue(to, value);
                }
        }
    }
}
