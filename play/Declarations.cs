// What the game's scenes and prefabs carry, declared in place of Unity's scene and prefab files:
// only the objects that carry the game's scripts, with name, tag, layer, parent, position, the
// scripts and engine components on them, and an inspector value only where a job needs one that
// differs from the code's default. The rest is answered by the engine stand-in as the scene
// would (lookups by name, inspector fields wired by name, blank placeholder art).
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
    public static partial class Declarations
    {
        public const int BlockingLayer = 8;

        public static void Declare()
        {
            Application.version = "1.0";
            Engine.DeclareScene("Intro", IntroScene);
            Engine.DeclareScene("Main", MainScene);
            Engine.DeclareScene("MineScene", MineScene);
            DeclarePrefabs();
        }

        /// <summary>An object, under a parent, at a local position.</summary>
        static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0, string tag = "Untagged", int layer = 0)
        {
            var go = new GameObject(name) { tag = tag, layer = layer };
            if (parent != null) go.transform.SetParent(parent.transform, false);
            go.transform.localPosition = new Vector3(x, y, 0);
            return go;
        }

        static GameObject With<T>(this GameObject go, Action<T> set = null) where T : Component
        {
            T c = go.AddComponent<T>();
            set?.Invoke(c);
            return go;
        }

        static GameObject Off(this GameObject go)
        {
            go.SetActive(false);
            return go;
        }

        static GameObject Text(string name, GameObject parent, string text = "") { return Obj(name, parent).With<Text>(t => t.text = text); }

        static GameObject Button(string name, GameObject parent) { return Obj(name, parent).With<Image>().With<Button>(); }

        /// <summary>The arrow controls, their mode button and the swipe hint.</summary>
        static void ArrowControls(GameObject hud)
        {
            GameObject controls = Obj("ControlObject", hud);
            Button("UpButton", controls).With<UpControls>();
            Button("DownButton", controls).With<DownControls>();
            Button("LeftButton", controls).With<LeftControls>();
            Button("RightButton", controls).With<RightControls>();
            Button("ControlButton", hud).With<ControlButton>();
            Text("SwipeText", hud, "Swipe to move");
        }

        /// <summary>A panel holds a UI object for each UI field of its script that no object of
        /// the hierarchy answers yet, so the wiring by name finds one.</summary>
        static void UiFor<T>(GameObject holder, params string[] except) where T : MonoBehaviour
        {
            GameObject root = holder.transform.root.gameObject;
            foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (except.Contains(f.Name) || Descendants(root).Any(g => string.Equals(g.name, f.Name, StringComparison.OrdinalIgnoreCase))) continue;
                if (f.FieldType == typeof(GameObject)) Obj(f.Name, holder);
                else if (f.FieldType == typeof(Text)) Text(f.Name, holder);
                else if (f.FieldType == typeof(Button)) Button(f.Name, holder);
                else if (f.FieldType == typeof(Image)) Obj(f.Name, holder).With<Image>();
            }
        }

        static System.Collections.Generic.IEnumerable<GameObject> Descendants(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform)
                foreach (GameObject g in Descendants(child.gameObject)) yield return g;
        }

        static GameObject Prefab(string name) { return Engine.FindPrefab(name, false); }
    }
}
