// Plain stand-in of UnityEngine.Object: name, destroy (== null after), Instantiate as a deep copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        readonly int id = System.Threading.Interlocked.Increment(ref nextId);
        string objName = "";
        internal bool destroyed;

        public virtual string name { get { return objName; } set { objName = value; } }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
        public override bool Equals(object o) { return ReferenceEquals(this, o) || (o == null && destroyed); }
        public override int GetHashCode() { return id; }
        public int GetInstanceID() { return id; }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static bool operator ==(Object a, Object b) { return IsNull(a) ? IsNull(b) : ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) { return !(a == b); }

        internal virtual void DestroyNow() { destroyed = true; }

        /// <summary>
        /// Destruction happens at once in this stub, with OnDisable and OnDestroy sent inside the
        /// call, unlike Unity, where Destroy waits until after the current Update loop.
        /// </summary>
        public static void Destroy(Object obj) { if (!IsNull(obj)) obj.DestroyNow(); }
        public static void DestroyImmediate(Object obj) { Destroy(obj); }
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { Destroy(obj); }
        /// <summary>
        /// This stub ignores the call, unlike Unity, which keeps the object alive when a new scene
        /// loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static T Instantiate<T>(T original) where T : Object { return (T)Copy(original, null, false); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Copy(original, parent, worldPositionStays);
        }

        static Object Copy(Object original, Transform parent, bool worldPositionStays)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            // Only a GameObject can be copied in this stub, and any other original throws an
            // InvalidCastException, unlike Unity, which also clones a component together with its
            // GameObject.
            var go = (GameObject)original;
            var map = new Dictionary<Object, Object>();
            var copy = CopyTree(go, map);
            copy.name = go.name + "(Clone)";
            foreach (var pair in map)
            {
                var src = pair.Key as Component;
                if (src != null && !(src is Transform)) CopyFields(src, pair.Value, src.GetType(), map);
            }
            if (parent != null) copy.transform.SetParent(parent, worldPositionStays);
            copy.SetScene(true);
            copy.WakeTree();
            return copy;
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            var dst = new GameObject(src.name, false);
            dst.selfActive = src.activeSelf;
            dst.tag = src.tag;
            map[src] = dst;
            if (src.transform is RectTransform) dst.AddComponentQuiet(typeof(RectTransform));
            dst.transform.CopyFrom(src.transform);
            map[src.transform] = dst.transform;
            foreach (var c in src.components)
                if (!(c is Transform))
                {
                    var d = dst.components.Find(e => e.GetType() == c.GetType() && !map.ContainsValue(e)) ?? dst.AddComponentQuiet(c.GetType());
                    map[c] = d;
                    if (c is Behaviour) ((Behaviour)d).on = ((Behaviour)c).on;
                }
            foreach (Transform child in src.transform)
                CopyTree(child.gameObject, map).transform.SetParent(dst.transform, false);
            return dst;
        }

        // The fields Unity serializes: public or [SerializeField], not [NonSerialized], readonly or delegates, and not
        // of a plain class outside the engine (one not [Serializable], such as an event class): a copy keeps its own.
        internal static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsDefined(typeof(NonSerializedAttribute), false)
                        && !typeof(Delegate).IsAssignableFrom(f.FieldType) && !IsPlainClass(f.FieldType))
                        yield return f;
        }

        static bool IsPlainClass(Type type)
        {
            return type.IsClass && !type.IsArray && type.Assembly != typeof(object).Assembly && type.Assembly != typeof(Object).Assembly
                && !typeof(Object).IsAssignableFrom(type) && !type.IsDefined(typeof(SerializableAttribute), false);
        }

        // A [Serializable] class that the serializer makes with its parameterless constructor.
        internal static bool IsSerializableClass(Type type)
        {
            return type.IsClass && type.IsDefined(typeof(SerializableAttribute), false) && type.GetConstructor(Type.EmptyTypes) != null;
        }

        internal static void CopyFields(object src, object dst, Type type, Dictionary<Object, Object> map)
        {
            foreach (var f in SerializedFields(type))
                f.SetValue(dst, CopyValue(f.GetValue(src), f.FieldType, map));
        }

        // A subclass held where a [Serializable] class is declared (a clip in a track's list) is copied as its own type.
        static object CopyValue(object v, Type declared, Dictionary<Object, Object> map)
        {
            if (v == null || v is string || v.GetType().IsPrimitive || v.GetType().IsEnum) return v;
            var o = v as Object;
            if (!ReferenceEquals(o, null)) { Object m; return map.TryGetValue(o, out m) ? m : o; }
            var type = v.GetType();
            var arr = v as Array;
            if (arr != null)
            {
                var a = Array.CreateInstance(type.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) a.SetValue(CopyValue(arr.GetValue(i), type.GetElementType(), map), i);
                return a;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var l = (IList)Activator.CreateInstance(type);
                foreach (var e in (IList)v) l.Add(CopyValue(e, type.GetGenericArguments()[0], map));
                return l;
            }
            if (IsSerializableClass(type) || declared.Assembly != typeof(object).Assembly && IsSerializableClass(declared))
            {
                var c = Activator.CreateInstance(type);
                CopyFields(v, c, type, map);
                return c;
            }
            return v;
        }
    }
}
