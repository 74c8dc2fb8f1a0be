// Plain stand-in of UnityEngine.Component: belongs to a GameObject and forwards lookups to it.
namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject { get { return go; } internal set { go = value; } }
        public Transform transform { get { return go.transform; } }
        public override string name { get { return go.name; } set { go.name = value; } }
        /// <summary>
        /// Compares only the text; Unity also reports a tag that is not defined.
        /// </summary>
        public bool CompareTag(string t) { return go.tag == t; }

        internal override void DestroyNow()
        {
            destroyed = true;
            go.components.Remove(this);
        }

        public T GetComponent<T>() { return go.GetComponent<T>(); }
        public Component GetComponent(string type) { return go.GetComponent(type); }
        public T GetComponentInParent<T>() { return go.GetComponentInParent<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var r = new System.Collections.Generic.List<T>();
            if (includeInactive || go.activeInHierarchy) r.AddRange(go.GetComponents<T>());
            foreach (Transform child in transform) r.AddRange(child.GetComponentsInChildren<T>(includeInactive));
            return r.ToArray();
        }
    }
}
