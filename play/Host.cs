// The host's part: the typed commands stand in for the player's hands and eyes.
//   call [Object/]Type.Method [args]  press a UI button wired to that public method
//   click Object                       a mouse click on a board object (OnMouseDown); Name@x,y
//                                      names the one on that cell
//   press Object / release Object      pointer down / up on a UI control
//   swipe dx dy                        a touch swipe of dx, dy pixels
//   wait seconds                       run frames
//   show Object                        active state, position, texts, sprites, components
//   get [Object/]Type.field            a field's value
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Play
{
    /// <summary>
    /// Takes one typed command at a time, drives the scene through Engine, and writes every reply
    /// and failure to output.
    /// </summary>
    public class Host
    {
        /// <summary>
        /// Everything printed goes here: get results, show dumps, unknown commands and the messages
        /// that start with "cannot".
        /// </summary>
        readonly TextWriter output;

        public Host(TextWriter output) { this.output = output; }

        /// <summary>A new program run: declarations, then the first scene.</summary>
        public void Start(string scene)
        {
            // Reset comes first so that nothing from an earlier run remains, and Declare must come
            // before LoadScene so the scene is declared when it loads.
            Engine.Reset();
            Declarations.Declare();
            Engine.LoadScene(scene);
        }

        /// <summary>The program ends: what PlayerPrefs holds is written back.</summary>
        public void Stop() { PlayerPrefs.Save(); }

        public void Run(string line)
        {
            // Splitting on spaces and dropping empty entries collapses runs of spaces, so rest
            // rejoins the words with single spaces.
            string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Blank lines and lines starting with # do nothing.
            if (words.Length == 0 || words[0].StartsWith("#")) return;
            string rest = words.Length > 1 ? string.Join(" ", words.Skip(1)) : "";
            // Only ArgumentException is turned into "cannot" plus the trimmed line and the
            // message; any other exception leaves Run.
            try { Command(words, rest); }
            catch (ArgumentException e) { output.WriteLine("cannot " + line.Trim() + ": " + e.Message); }
        }

        void Command(string[] words, string rest)
        {
            switch (words[0])
            {
                // Every word after the target is one argument, so no argument can hold a space.
                case "call": Call(words[1], words.Skip(2).ToArray()); break;
                case "click": Click(rest); break;
                case "press": Pointer(rest, true); break;
                case "release": Pointer(rest, false); break;
                // "swipe 50 -20" moves the touch 50 pixels right and 20 pixels down from the
                // screen centre.
                case "swipe": Swipe(Number(words[1]), Number(words[2])); break;
                case "wait": Engine.Run(Number(words[1])); break;
                case "show": Show(rest); break;
                // get prints the target as typed, then the value as Describe formats it.
                case "get": output.WriteLine(words[1] + " = " + Describe(Get(words[1]))); break;
                default: output.WriteLine("unknown command: " + words[0]); break;
            }
        }

        /// <summary>
        /// Invariant culture makes 0.5 parse the same under any system locale; input that is not a
        /// number throws FormatException, which Run does not catch.
        /// </summary>
        static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

        /// <summary>The component of a type named "Type" or "Object/Type": active objects first.</summary>
        public static MonoBehaviour Script(string target)
        {
            // The last slash splits the object from the type, so Canvas/ActionPanel/ActionMenu
            // looks in the object Canvas/ActionPanel for the type ActionMenu.
            int slash = target.LastIndexOf('/');
            string typeName = target.Substring(slash + 1);
            // Assembly.GetType needs the full type name, so a script declared inside a namespace
            // must be given with its namespace.
            Type type = typeof(GameManager).Assembly.GetType(typeName) ?? throw new ArgumentException("no script " + typeName);
            // Without a slash, every scene object is a candidate; with one, only the object Find
            // returns is, or none at all.
            var candidates = slash < 0 ? Engine.SceneObjects : new[] { Find(target.Substring(0, slash)) }.Where(g => g != null);
            // OrderBy is stable, so active objects come before inactive ones and otherwise keep
            // scene order; the first one that carries the type wins.
            return candidates.OrderBy(g => g.activeInHierarchy ? 0 : 1)
                .Select(g => (MonoBehaviour)g.GetComponent(type)).FirstOrDefault(c => c != null)
                ?? throw new ArgumentException("no object carries " + target);
        }

        /// <summary>An object by name or path, "Name@x,y" for the one on that cell: an active one first.</summary>
        public static GameObject Find(string path)
        {
            // "Player@1,3" splits into the path Player and the cell 1,3; without an @, any cell
            // matches.
            string[] at = path.Split('@');
            path = at[0];
            // A path matches as a whole or as a tail after a slash, so PassButton finds
            // Canvas/ActionPanel/PassButton but assButton does not.
            return Engine.SceneObjects.Where(g => PathOf(g) == path || PathOf(g).EndsWith("/" + path))
                .Where(g => at.Length == 1 || Cell(g) == at[1])
                .OrderBy(g => g.activeInHierarchy ? 0 : 1).FirstOrDefault();
        }

        /// <summary>
        /// The world position is rounded to whole cells, so 0.6,2.4 gives 1,2.
        /// </summary>
        static string Cell(GameObject g)
        {
            Vector3 p = g.transform.position;
            return Mathf.RoundToInt(p.x) + "," + Mathf.RoundToInt(p.y);
        }

        /// <summary>
        /// Names are joined from the root down, for example Canvas/RewardPanel/RewardButton.
        /// </summary>
        static string PathOf(GameObject g)
        {
            return g.transform.parent == null ? g.name : PathOf(g.transform.parent.gameObject) + "/" + g.name;
        }

        public void Call(string target, params string[] args)
        {
            int dot = target.LastIndexOf('.');
            MonoBehaviour script = Script(target.Substring(0, dot));
            string name = target.Substring(dot + 1);
            // The first public method with that name and argument count is taken, so overloads
            // with the same count are not told apart.
            MethodInfo method = script.GetType().GetMethods().FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length)
                ?? throw new ArgumentException("no public method " + target);
            // Each word is converted to its parameter's type with invariant culture, so "3"
            // becomes an int or "0.5" a float; a type that Convert.ChangeType cannot produce
            // throws.
            object[] values = method.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
            // Engine.Call receives the method name and the converted values, not the MethodInfo.
            Engine.Call(script, name, values);
        }

        public void Click(string path)
        {
            GameObject go = Active(path);
            // Placing the mouse on the object's screen point means a script reading
            // Input.mousePosition in OnMouseDown sees the click there; with no main camera, the
            // mouse stays where it was.
            if (Camera.main != null) Input.mousePosition = Camera.main.WorldToScreenPoint(go.transform.position);
            Engine.SendMessage(go, "OnMouseDown", null);
        }

        public void Pointer(string path, bool down)
        {
            // A control hidden while it was held (a panel opened) is let go of without an event.
            if (!down && Find(path) != null && !Find(path).activeInHierarchy) return;
            // Pressing a missing or inactive control throws through Active.
            GameObject go = Active(path);
            // The event carries the control's world position.
            var data = new PointerEventData { position = go.transform.position };
            // ToList copies the component list first, so a handler that adds or removes components
            // does not disturb the loop, and each handler runs inside Engine.Guard.
            foreach (Component c in go.GetComponents<Component>().ToList())
                Engine.Guard(() =>
                {
                    if (down && c is IPointerDownHandler d) d.OnPointerDown(data);
                    if (!down && c is IPointerUpHandler u) u.OnPointerUp(data);
                });
        }

        /// <summary>
        /// A swipe takes two frames: a touch that begins at the screen centre, then one that ends
        /// dx, dy away, and afterwards the touches are cleared so later frames see none. On a 1280
        /// by 800 screen, "swipe 100 0" begins at 640,400 and ends at 740,400.
        /// </summary>
        public void Swipe(float dx, float dy)
        {
            var origin = new Vector2(Screen.width / 2f, Screen.height / 2f);
            Input.touches = new[] { new Touch { position = origin, phase = TouchPhase.Began } };
            Engine.Step();
            Input.touches = new[] { new Touch { position = origin + new Vector2(dx, dy), phase = TouchPhase.Ended } };
            Engine.Step();
            Input.touches = new Touch[0];
        }

        static GameObject Active(string path)
        {
            GameObject go = Find(path);
            // This throws ArgumentException so that Run reports the command with "cannot".
            if (go == null || !go.activeInHierarchy) throw new ArgumentException("no active object " + path);
            return go;
        }

        public static object Get(string target)
        {
            int dot = target.LastIndexOf('.');
            MonoBehaviour script = Script(target.Substring(0, dot));
            string name = target.Substring(dot + 1);
            // The search walks from the script's own type up through its base types, using
            // DeclaredOnly at each level, because GetField does not return a base class's private
            // fields; the most derived match wins.
            for (Type t = script.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(script);
            }
            throw new ArgumentException("no field " + target);
        }

        public static string Describe(object value)
        {
            // A destroyed Unity object compares equal to null, so it prints as null, while a live
            // one prints its name.
            if (value is UnityEngine.Object o) return o == null ? "null" : o.name;
            // A string is also IEnumerable, so it is checked first and prints quoted rather than
            // as separate characters.
            if (value is string s) return "\"" + s + "\"";
            // Lists print recursively, for example [Arrow, null, 3].
            if (value is IEnumerable list) return "[" + string.Join(", ", list.Cast<object>().Select(Describe)) + "]";
            // Floats print with invariant culture, so 0.5 appears as 0.5 and never as 0,5.
            if (value is float f) return f.ToString(CultureInfo.InvariantCulture);
            return value == null ? "null" : value.ToString();
        }

        public void Show(string path)
        {
            GameObject go = Find(path);
            if (go == null) { output.WriteLine(path + ": no such object"); return; }
            // Show prints one header line, then one indented line per component.
            output.WriteLine(path + ": " + (go.activeInHierarchy ? "active" : "inactive") + " at " + go.transform.position
                + " tag " + go.tag + " layer " + go.layer + " children " + go.transform.childCount);
            foreach (Component c in go.GetComponents<Component>())
            {
                // Cases are tried in order, so the specific components come before Behaviour, and
                // that case only marks a disabled behaviour no earlier case matched; Transform and
                // the rest get no detail.
                string detail = c switch
                {
                    Text t => " text \"" + t.text + "\" colour " + t.color,
                    Image i => " sprite " + Describe(i.sprite) + " colour " + i.color,
                    Selectable b => " interactable " + b.interactable,
                    SpriteRenderer r => " sprite " + Describe(r.sprite) + " order " + r.sortingOrder + " flipX " + r.flipX + " colour " + r.color,
                    Animator a => " controller " + Describe(a.runtimeAnimatorController) + " last trigger " + (a.triggers.Count > 0 ? a.triggers[a.triggers.Count - 1] : "none"),
                    AudioSource s => " clip " + Describe(s.clip) + " loop " + s.loop + " mute " + s.mute,
                    RectTransform rt => " size " + rt.sizeDelta,
                    Camera cam => " size " + cam.orthographicSize,
                    Behaviour b => b.enabled ? "" : " disabled",
                    _ => "",
                };
                // Each line names the component's type followed by its details.
                output.WriteLine("  " + c.GetType().Name + detail);
            }
        }
    }
}
