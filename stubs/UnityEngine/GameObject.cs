// Plain stand-in of UnityEngine.GameObject: components, active state, Find, messages on add/activate.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool selfActive = true;
        internal bool inScene;
        Transform tr;

        /// <summary>
        /// Any string is accepted; Unity throws when a tag is not defined in its tag list.
        /// </summary>
        public string tag = "Untagged";
        public int layer;

        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool scene)
        {
            this.name = name;
            tr = new Transform();
            tr.gameObject = this;
            components.Add(tr);
            if (scene) { inScene = true; Host.objects.Add(this); }
        }

        public Transform transform { get { return tr; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return selfActive; } }
        public bool activeInHierarchy { get { return selfActive && (tr.parent == null || tr.parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value)
        {
            if (selfActive == value) return;
            selfActive = value;
            WakeTree();
        }

        internal void WakeTree()
        {
            foreach (var c in components.ToArray())
            {
                var mb = c as MonoBehaviour;
                if (mb != null) mb.Refresh();
            }
            foreach (var t in tr.children.ToArray()) t.gameObject.WakeTree();
        }

        internal void SetScene(bool scene)
        {
            if (inScene == scene) return;
            inScene = scene;
            if (scene) Host.objects.Add(this); else Host.objects.Remove(this);
            foreach (var t in tr.children) t.gameObject.SetScene(scene);
        }

        internal override void DestroyNow()
        {
            foreach (var t in tr.children.ToArray()) t.gameObject.DestroyNow();
            for (int i = components.Count - 1; i > 0; i--) components[i].DestroyNow();
            destroyed = true;
            tr.destroyed = true;
            tr.SetParent(null, false);
            Host.objects.Remove(this);
        }

        public static GameObject Find(string name)
        {
            var path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            var first = slash < 0 ? path : path.Substring(0, slash);
            foreach (var go in Host.objects.ToArray())
            {
                if (go.name != first || !go.activeInHierarchy || name.StartsWith("/") && go.tr.parent != null) continue;
                if (slash < 0) return go;
                var t = go.tr.Find(path.Substring(slash + 1));
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type componentType)
        {
            var c = AddComponentQuiet(componentType);
            var mb = c as MonoBehaviour;
            if (mb != null) mb.Refresh();
            return c;
        }

        internal Component AddComponentQuiet(Type type)
        {
            if (type == typeof(Transform)) return tr;
            if (type == typeof(RectTransform))
            {
                if (tr is RectTransform) return tr;
                var rt = new RectTransform();
                rt.gameObject = this;
                rt.CopyFrom(tr);
                var parent = tr.parent;
                int index = parent != null ? parent.children.IndexOf(tr) : 0;
                foreach (var child in tr.children) child.parentTransform = rt;
                rt.children.AddRange(tr.children);
                tr.children.Clear();
                if (parent != null) { parent.children[index] = rt; rt.parentTransform = parent; }
                tr.destroyed = true;
                components[0] = tr = rt;
                return rt;
            }
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
            // No DisallowMultipleComponent check is made, so a second copy is added where Unity
            // refuses it.
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            // As Unity's serializer does, serialized fields of [Serializable] classes (events) are never null.
            foreach (var f in SerializedFields(type))
            {
                var t = f.FieldType;
                if (IsSerializableClass(t) && !t.IsAbstract && t.Assembly != typeof(object).Assembly && !typeof(Object).IsAssignableFrom(t) && f.GetValue(c) == null)
                    f.SetValue(c, Activator.CreateInstance(t));
            }
            components.Add(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components) if (c is T) return (T)(object)c;
            return default(T);
        }
        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        public Component GetComponent(string type)
        {
            foreach (var c in components) if (c.GetType().Name == type || c.GetType().FullName == type) return c;
            return null;
        }
        public T[] GetComponents<T>()
        {
            var r = new List<T>();
            foreach (var c in components) if (c is T) r.Add((T)(object)c);
            return r.ToArray();
        }
        /// <summary>
        /// Searches inactive objects too; Unity's overload without includeInactive skips inactive
        /// ones.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (var t = tr; t != null; t = t.parent)
            {
                var c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }

        public void SendMessage(string methodName, object value)
        {
            // A name that no component handles passes silently; Unity's default RequireReceiver
            // logs an error.
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour) Host.Send(c, methodName, value);
        }
    }
}
