// Stand-in for the Unity engine's runtime: the objects of the loaded scenes, the lifecycle
// messages (by reflection, as Unity sends them), fixed-step frames of simulated time, coroutines,
// Invoke, Destroy, Instantiate, scene loading, and the inspector's part (fields wired by name).
// The host declares the scenes and prefabs and runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal double resumeAt;
        internal int readyFrame;
    }

    public static class Engine
    {
        /// <summary>
        /// Every frame advances time by exactly this fixed 0.02 seconds, so deltaTime never varies,
        /// unlike Unity, where deltaTime follows the real time each frame took.
        /// </summary>
        public const float FrameTime = 0.02f;
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(MonoBehaviour owner, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
        static readonly List<(Object target, double due)> destroys = new List<(Object, double)>();
        static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        static readonly List<string> sceneNames = new List<string>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<string, Func<GameObject>> prefabBuilders = new Dictionary<string, Func<GameObject>>();
        static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        static readonly Dictionary<(Type, string), Object> placeholders = new Dictionary<(Type, string), Object>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly HashSet<Type> scriptTypes = new HashSet<Type>();
        internal static readonly List<string> errors = new List<string>();
        internal static bool buildingPrefab;
        static readonly HashSet<string> gone = new HashSet<string>();
        static List<GameObject> collecting;
        static string pendingLoad;
        static double now;
        static int frame;

        public static Scene ActiveScene { get; private set; }

        /// <summary>Errors and exceptions logged so far (Unity logs them and goes on).</summary>
        public static IReadOnlyList<string> Errors { get { return errors; } }

        /// <summary>Every live object of the loaded scenes, active or not, in creation order.</summary>
        public static IEnumerable<GameObject> SceneObjects { get { return objects.Where(g => !g.isDestroyed); } }

        /// <summary>A new program run: no objects, no scenes or prefabs, time 0, statics of the
        /// game's scripts cleared, PlayerPrefs read again from its file.</summary>
        public static void Reset()
        {
            foreach (Type t in scriptTypes)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            objects.Clear(); scripts.Clear(); coroutines.Clear(); invokes.Clear(); destroys.Clear(); loads.Clear();
            sceneNames.Clear(); scenes.Clear(); gone.Clear(); prefabBuilders.Clear(); prefabs.Clear(); placeholders.Clear(); errors.Clear();
            pendingLoad = null; now = 0; frame = 0; collecting = null; buildingPrefab = false;
            Time.time = 0; Time.deltaTime = FrameTime;
            ActiveScene = new Scene();
            Screen.Reset(); Input.Reset(); PlayerPrefs.Reset(); Physics2D.Reset();
            // The random generator always starts from seed 0, so each run repeats the same Random
            // values, unlike Unity, which seeds it randomly at startup.
            Random.InitState(0);
        }

        public static void DeclareScene(string name, Action build)
        {
            if (!scenes.ContainsKey(name)) sceneNames.Add(name);
            scenes[name] = build;
        }

        public static void DeclarePrefab(string name, Func<GameObject> build) { prefabBuilders[name] = build; }

        internal static bool IsEngineType(Type t) { return t.Assembly == typeof(Engine).Assembly; }

        static bool IsScript(Component c) { return c is MonoBehaviour && !IsEngineType(c.GetType()); }

        public static GameObject FindPrefab(string name, bool ignoreCase)
        {
            string key = prefabBuilders.Keys.FirstOrDefault(k => string.Equals(k, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
            if (key == null) return null;
            if (!prefabs.TryGetValue(key, out GameObject prefab))
            {
                bool outer = buildingPrefab;
                buildingPrefab = true;
                try { prefab = prefabBuilders[key](); }
                finally { buildingPrefab = outer; }
                prefab.name = key;
                prefabs[key] = prefab;
            }
            return prefab;
        }

        internal static Object Placeholder(Type type, string name)
        {
            if (!placeholders.TryGetValue((type, name), out Object asset))
            {
                asset = (Object)Activator.CreateInstance(type);
                asset.name = name;
                placeholders[(type, name)] = asset;
            }
            return asset;
        }

        // ---------------------------------------------------------------- objects and messages

        internal static void Register(GameObject go)
        {
            if (go.isPrefab) return;
            objects.Add(go);
            collecting?.Add(go);
        }

        internal static void ComponentAdded(Component c)
        {
            if (c.gameObject.isPrefab) return;
            if (IsScript(c)) { scripts.Add((MonoBehaviour)c); scriptTypes.Add(c.GetType()); }
            if (collecting == null && c is MonoBehaviour mb && IsScript(mb) && c.gameObject.activeInHierarchy) Wake(mb);
        }

        static void Wake(MonoBehaviour mb)
        {
            if (mb.awoken || mb.isDestroyed) return;
            mb.awoken = true;
            Call(mb, "Awake");
            if (mb.enabled && mb.gameObject.activeInHierarchy && !mb.isDestroyed) Call(mb, "OnEnable");
        }

        internal static IEnumerable<GameObject> SelfAndDescendants(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform.children.ToList())
                foreach (GameObject g in SelfAndDescendants(child.gameObject)) yield return g;
        }

        internal static void ActivationChanged(GameObject go, bool nowActive)
        {
            if (go.isPrefab || collecting != null) return;
            foreach (GameObject g in SelfAndDescendants(go).ToList())
            {
                if (g.activeInHierarchy != nowActive) continue;
                foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().Where(IsScript).ToList())
                {
                    if (nowActive) { if (!mb.awoken) Wake(mb); else if (mb.enabled) Call(mb, "OnEnable"); }
                    else
                    {
                        if (mb.awoken && mb.enabled) Call(mb, "OnDisable");
                        StopCoroutines(mb);
                    }
                }
            }
        }

        internal static void EnabledChanged(Behaviour b, bool value)
        {
            if (!(b is MonoBehaviour mb) || !IsScript(mb) || b.gameObject.isPrefab || collecting != null) return;
            if (!mb.awoken || !b.gameObject.activeInHierarchy) return;
            Call(mb, value ? "OnEnable" : "OnDisable");
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo m)) return m;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && m == null; t = t.BaseType)
                m = t.GetMethods(AnyInstance).FirstOrDefault(x => x.Name == name);
            return methods[(type, name)] = m;
        }

        /// <summary>Sends a message as Unity does: the method by name, any visibility; an exception
        /// is logged and the game goes on. A message that returns IEnumerator runs as a coroutine.</summary>
        public static void Call(MonoBehaviour target, string name, params object[] args)
        {
            MethodInfo m = FindMethod(target.GetType(), name);
            if (m == null || target.isDestroyed) return;
            try
            {
                if (m.Invoke(target, m.GetParameters().Length == 0 ? null : args) is IEnumerator routine) StartCoroutine(target, routine);
            }
            catch (TargetInvocationException e) { LogException(e.InnerException); }
        }

        public static void SendMessage(GameObject go, string name, object arg)
        {
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().Where(IsScript).ToList())
                if (mb.awoken) Call(mb, name, arg);
        }

        /// <summary>Runs the host's action as Unity runs an event: an exception is logged.</summary>
        public static void Guard(Action action)
        {
            try { action(); }
            catch (Exception e) { LogException(e); }
        }

        static void LogException(Exception e)
        {
            string where = e.StackTrace?.Split('\n').FirstOrDefault(l => !l.Contains("UnityEngine."))?.Trim();
            string text = e.GetType().Name + ": " + e.Message + (where != null ? " " + where : "");
            errors.Add(text);
            Console.WriteLine("Exception: " + text);
        }

        // ---------------------------------------------------------------- lookups

        /// <summary>GameObject.Find: an active object by name or "A/B" path. As the scene would
        /// have it, a name that no object of the scene has, active or not, is an empty active
        /// object; a destroyed object or an instance of a prefab ("(Clone)") is not.</summary>
        internal static GameObject Find(string name)
        {
            string[] parts = name.Split('/');
            string last = parts[parts.Length - 1];
            var named = SceneObjects.Where(g => g.name == last).ToList();
            foreach (GameObject g in named.Where(g => g.activeInHierarchy))
            {
                Transform t = g.transform;
                bool match = true;
                for (int i = parts.Length - 2; i >= 0 && match; i--)
                {
                    t = t.parent;
                    match = t != null && t.gameObject.name == parts[i];
                }
                if (match) return g;
            }
            // When no active object matches, this lookup returns null only in three cases: an
            // object of that name exists but is inactive, one of that name was destroyed since the
            // last scene load, or the name ends in "(Clone)". Any other name makes a new empty
            // active object and returns it, unlike Unity, whose GameObject.Find returns null for
            // any name it cannot find active.
            if (named.Count > 0 || gone.Contains(last) || last.EndsWith("(Clone)")) return null;
            GameObject parent = parts.Length > 1 ? Find(string.Join("/", parts, 0, parts.Length - 1)) : null;
            var created = new GameObject(last);
            if (parent != null) created.transform.SetParent(parent.transform, false);
            return created;
        }

        // ---------------------------------------------------------------- building and copying

        /// <summary>Creates objects with their wake held back until all exist; then wires the
        /// inspector fields still null and wakes them in creation order.</summary>
        static List<GameObject> Build(Action create, bool inScene)
        {
            List<GameObject> outer = collecting;
            var made = new List<GameObject>();
            collecting = made;
            try { create(); }
            finally { collecting = outer; }
            if (outer != null) { outer.AddRange(made); return made; }
            foreach (GameObject go in made)
                foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().Where(IsScript).ToList())
                    Wire(mb, inScene);
            foreach (GameObject go in made)
                if (go.activeInHierarchy)
                    foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().Where(IsScript).ToList())
                        if (go.activeInHierarchy) Wake(mb);
            return made;
        }

        internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation, Transform parent)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = null;
            Build(() =>
            {
                copy = CopyTree(source, map);
                foreach (var pair in map.ToList())
                    if (pair.Key is Component from) CopyFields(from, (Component)pair.Value, map);
                copy.name = source.name + "(Clone)";
                if (parent != null) copy.transform.SetParent(parent, false);
                if (position.HasValue) copy.transform.position = position.Value;
                if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            }, !source.isPrefab);
            return map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag, layer = source.layer };
            copy.activeSelfField = source.activeSelfField;
            map[source] = copy;
            foreach (Component c in source.components)
            {
                if (c is Transform t)
                {
                    Transform ct = t is RectTransform ? copy.transform.ToRect() : copy.transform;
                    ct.localPosition = t.localPosition; ct.localScale = t.localScale; ct.eulerAngles = t.eulerAngles;
                    map[t] = ct;
                    continue;
                }
                Component cc = copy.AddInternal((Component)Activator.CreateInstance(c.GetType()));
                map[c] = cc;
                ComponentAdded(cc);
            }
            foreach (Transform child in source.transform.children)
                CopyTree(child.gameObject, map).transform.SetParent((Transform)map[source.transform], false);
            return copy;
        }

        static IEnumerable<FieldInfo> Fields(Type type, bool serializedOnly)
        {
            for (Type t = type; t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(AnyInstance))
                {
                    if (t == typeof(MonoBehaviour)) continue;
                    bool serialized = f.IsPublic && !f.IsDefined(typeof(NonSerializedAttribute)) || f.IsDefined(typeof(SerializeField)) || t == typeof(Behaviour) || t == typeof(RectTransform);
                    if (!serializedOnly || serialized) yield return f;
                }
        }

        /// <summary>Unity's copy: a script's serialized fields, an engine component's whole state;
        /// references into the copied hierarchy point at the copies.</summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in Fields(from.GetType(), !IsEngineType(from.GetType())))
                if (!f.IsInitOnly) f.SetValue(to, Remap(f.GetValue(from), map));
            if (from is Animator a) ((Animator)to).triggers.AddRange(a.triggers);
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out Object copy) ? copy : o;
            if (value is Array array)
            {
                Array result = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) result.SetValue(Remap(array.GetValue(i), map), i);
                return result;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList result = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) result.Add(Remap(item, map));
                return result;
            }
            return value;
        }

        /// <summary>The inspector's part for a declared object: each serialized field still null
        /// gets what the scene would hold, found by the field's name.</summary>
        static void Wire(MonoBehaviour mb, bool inScene)
        {
            foreach (FieldInfo f in Fields(mb.GetType(), true))
            {
                if (f.IsInitOnly || f.DeclaringType == typeof(Behaviour) || f.GetValue(mb) != null) continue;
                Type type = f.FieldType;
                bool hidden = f.IsDefined(typeof(HideInInspector));
                object value = null;
                if (type == typeof(string)) value = "";
                else if (type.IsArray) value = Array.CreateInstance(type.GetElementType(), 0);
                else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) value = Activator.CreateInstance(type);
                else if (hidden) continue;
                else if (type == typeof(GameObject)) value = FieldObject(mb, f.Name, inScene);
                else if (typeof(Component).IsAssignableFrom(type) && IsEngineType(type)) value = FieldObject(mb, f.Name, inScene)?.GetComponent(type);
                else if (typeof(Component).IsAssignableFrom(type))
                    value = SelfAndDescendants(mb.transform.root.gameObject).Select(g => g.GetComponent(type)).FirstOrDefault(c => c != null)
                        ?? (inScene ? SceneObjects.Select(g => g.GetComponent(type)).FirstOrDefault(c => c != null) : null);
                else if (typeof(Object).IsAssignableFrom(type)) value = Placeholder(type, f.Name);
                if (value != null) f.SetValue(mb, value);
            }
        }

        static GameObject FieldObject(MonoBehaviour mb, string name, bool inScene)
        {
            return FindPrefab(name, true)
                ?? Named(SelfAndDescendants(mb.gameObject), name)
                ?? Named(SelfAndDescendants(mb.transform.root.gameObject), name)
                ?? (inScene ? Named(SceneObjects, name) : null);
        }

        /// <summary>The object of that name, else of that name in another case.</summary>
        static GameObject Named(IEnumerable<GameObject> objects, string name)
        {
            var list = objects.ToList();
            return list.FirstOrDefault(g => g.name == name) ?? list.FirstOrDefault(g => string.Equals(g.name, name, StringComparison.OrdinalIgnoreCase));
        }

        // ---------------------------------------------------------------- destroying

        internal static void Destroy(Object obj, float t)
        {
            if (obj == null) return;
            destroys.Add((obj, now + t));
        }

        static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            if (obj is Component c && !(c is Transform))
            {
                if (c is MonoBehaviour mb && IsScript(mb) && mb.awoken)
                {
                    if (mb.isActiveAndEnabled) Call(mb, "OnDisable");
                    Call(mb, "OnDestroy");
                }
                c.isDestroyed = true;
                c.gameObject.components.Remove(c);
                return;
            }
            GameObject go = obj as GameObject ?? ((Component)obj).gameObject;
            var all = SelfAndDescendants(go).ToList();
            foreach (GameObject g in all)
                foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().Where(IsScript).ToList())
                    if (mb.awoken && mb.enabled && g.activeInHierarchy) Call(mb, "OnDisable");
            foreach (GameObject g in all)
                foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().Where(IsScript).ToList())
                    if (mb.awoken) Call(mb, "OnDestroy");
            go.transform.parentField?.children.Remove(go.transform);
            foreach (GameObject g in all)
            {
                gone.Add(g.name);
                g.isDestroyed = true;
                foreach (Component comp in g.components) comp.isDestroyed = true;
            }
        }

        // ---------------------------------------------------------------- coroutines and Invoke

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines)
                if (co.owner == (object)owner) co.done = true;
        }

        static bool Ready(Coroutine co)
        {
            return frame >= co.readyFrame && now >= co.resumeAt - 1e-6;
        }

        static void Advance(Coroutine co)
        {
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { LogException(e); co.done = true; return; }
                if (co.done) return;
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) co.done = true;
                    continue;
                }
                object y = top.Current;
                co.resumeAt = 0; co.readyFrame = frame + 1;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (y is WaitForSeconds w) co.resumeAt = now + w.seconds;
                return;
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time)
        {
            invokes.Add((owner, method, now + time));
        }

        // ---------------------------------------------------------------- scenes

        internal static void RequestLoad(string name)
        {
            if (!scenes.ContainsKey(name)) { Debug.LogError("Scene '" + name + "' couldn't be loaded."); return; }
            pendingLoad = name;
        }

        internal static AsyncOperation LoadAsync(string name)
        {
            var op = new AsyncOperation { sceneName = name };
            loads.Add(op);
            return op;
        }

        /// <summary>Loads a declared scene now (the host's first scene).</summary>
        public static void LoadScene(string name)
        {
            if (!scenes.ContainsKey(name)) throw new ArgumentException("No scene declared as '" + name + "'");
            foreach (GameObject go in SceneObjects.Where(g => g.transform.parent == null && !g.dontDestroyOnLoad).ToList())
                DestroyNow(go);
            objects.RemoveAll(g => g.isDestroyed);
            gone.Clear();
            ActiveScene = new Scene { name = name, buildIndex = sceneNames.IndexOf(name) };
            Build(scenes[name], true);
            foreach (MonoBehaviour mb in scripts.ToList())
                if (!mb.isDestroyed && mb.awoken && mb.isActiveAndEnabled) Call(mb, "OnLevelWasLoaded", ActiveScene.buildIndex);
        }

        // ---------------------------------------------------------------- frames

        /// <summary>One frame: Start, physics, Update, Invoke, coroutines, then the end of the frame
        /// (destroys, scene loads, PlayerPrefs written back).</summary>
        public static void Step()
        {
            frame++;
            now += FrameTime;
            Time.time = (float)now;
            Time.deltaTime = FrameTime;

            foreach (MonoBehaviour mb in scripts.ToList())
                if (!mb.started && mb.awoken && !mb.isDestroyed && mb.isActiveAndEnabled)
                {
                    mb.started = true;
                    Call(mb, "Start");
                }

            // Physics advances once per frame before Update, but no script gets FixedUpdate, and
            // none gets LateUpdate after Update, unlike Unity, which sends both to the scripts
            // that define them.
            Physics2D.Step();

            foreach (MonoBehaviour mb in scripts.ToList())
                if (mb.started && !mb.isDestroyed && mb.isActiveAndEnabled && FindMethod(mb.GetType(), "Update") != null)
                    Call(mb, "Update");

            foreach (var inv in invokes.Where(i => i.due <= now + 1e-6).ToList())
            {
                invokes.Remove(inv);
                if (inv.owner.isDestroyed) continue;
                if (FindMethod(inv.owner.GetType(), inv.method) == null)
                    Debug.LogError("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called.");
                else Call(inv.owner, inv.method);
            }

            foreach (Coroutine co in coroutines.ToList())
            {
                if (co.owner.isDestroyed || !co.owner.gameObject.activeInHierarchy) co.done = true;
                if (!co.done && Ready(co)) Advance(co);
            }
            coroutines.RemoveAll(c => c.done);

            foreach (AsyncOperation op in loads.ToList())
            {
                // Load progress here is not tied to any loading work: it rises by 0.3 each frame
                // and is held at 0.9. From 0 that gives 0.3, then 0.6, then 0.9 on the third
                // frame, and the scene switches at the end of that frame once activation is
                // allowed. In Unity, progress follows the actual loading.
                op.progress = Math.Min(0.9f, op.progress + 0.3f);
                if (op.progress >= 0.9f) op.progress = 0.9f;
                if (op.progress == 0.9f && op.allowSceneActivation)
                {
                    loads.Remove(op);
                    pendingLoad = op.sceneName;
                    op.progress = 1f;
                    op.isDone = true;
                }
            }

            foreach (var d in destroys.Where(d => d.due <= now + 1e-6).ToList())
            {
                destroys.Remove(d);
                DestroyNow(d.target);
            }
            objects.RemoveAll(g => g.isDestroyed);
            scripts.RemoveAll(s => s.isDestroyed);

            if (pendingLoad != null)
            {
                string name = pendingLoad;
                pendingLoad = null;
                LoadScene(name);
                scripts.RemoveAll(s => s.isDestroyed);
            }
            // PlayerPrefs are written back at the end of every frame, unlike Unity, which writes
            // them only on PlayerPrefs.Save or when the application quits.
            PlayerPrefs.Flush();
        }

        /// <summary>Runs frames for the given simulated seconds.</summary>
        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds / FrameTime);
            for (int i = 0; i < Math.Max(frames, 1); i++) Step();
        }
    }
}
