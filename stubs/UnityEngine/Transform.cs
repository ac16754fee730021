// Stand-in for the Unity engine (Transform, RectTransform): a parent/child hierarchy with world
// positions from the parents' positions and scales; rotation is kept but not applied.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform parentField;
        internal List<Transform> children = new List<Transform>();
        Vector3 local;
        Vector3 scale = Vector3.one;
        Vector3 euler;

        public Transform parent
        {
            get { return parentField; }
            set { SetParent(value); }
        }

        public Transform root { get { return parentField == null ? this : parentField.root; } }

        public int childCount { get { return children.Count; } }

        public Vector3 localPosition { get { return local; } set { local = value; } }

        public Vector3 position
        {
            get { return parentField == null ? local : parentField.position + Vector3.Scale(parentField.lossyScale, local); }
            set { local = parentField == null ? value : Vector3.Scale(Inverse(parentField.lossyScale), value - parentField.position); }
        }

        public Vector3 localScale { get { return scale; } set { scale = value; } }

        public Vector3 lossyScale { get { return parentField == null ? scale : Vector3.Scale(parentField.lossyScale, scale); } }

        public Vector3 eulerAngles { get { return euler; } set { euler = value; } }

        public Quaternion rotation { get { return Quaternion.Euler(euler); } set { euler = value.eulerAngles; } }

        /// <summary>
        /// Adds to the Euler angles in this stub; Unity turns the rotation by Quaternion.Euler(x,
        /// y, z) in local space, which is not the same as adding angles once several axes are
        /// involved.
        /// </summary>
        public void Rotate(float x, float y, float z) { euler += new Vector3(x, y, z); }

        static Vector3 Inverse(Vector3 v)
        {
            return new Vector3(v.x == 0 ? 0 : 1 / v.x, v.y == 0 ? 0 : 1 / v.y, v.z == 0 ? 0 : 1 / v.z);
        }

        public void SetParent(Transform newParent) { SetParent(newParent, true); }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            if (newParent == parentField) return;
            bool wasActive = gameObject.activeInHierarchy;
            Vector3 world = position;
            Vector3 worldScale = lossyScale;
            if (parentField != null) parentField.children.Remove(this);
            parentField = newParent;
            if (newParent != null) newParent.children.Add(this);
            if (worldPositionStays)
            {
                position = world;
                scale = newParent == null ? worldScale : Vector3.Scale(Inverse(newParent.lossyScale), worldScale);
            }
            if (wasActive != gameObject.activeInHierarchy) Engine.ActivationChanged(gameObject, !wasActive);
        }

        public Transform Find(string childName)
        {
            Transform t = this;
            foreach (string part in childName.Split('/'))
            {
                t = t.children.Find(c => c.gameObject.name == part && !c.isDestroyed);
                if (t == null) return null;
            }
            return t;
        }

        public IEnumerator GetEnumerator() { return new List<Transform>(children).GetEnumerator(); }

        // An object that shows UI carries a RectTransform in place of its Transform.
        internal RectTransform ToRect()
        {
            if (this is RectTransform rect) return rect;
            rect = new RectTransform { gameObject = gameObject, parentField = parentField, children = children, local = local, scale = scale, euler = euler };
            gameObject.components[0] = rect;
            if (parentField != null) parentField.children[parentField.children.IndexOf(this)] = rect;
            foreach (Transform child in children) child.parentField = rect;
            isDestroyed = true;
            return rect;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta = new Vector2(100, 100);
    }
}
