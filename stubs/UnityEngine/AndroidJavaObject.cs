// Plain stand-in of Unity's Android bridge: every call and static field answers from Host.android by
// name; an unknown name gives default (an unknown Java object gives another stand-in object).
using System;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className) { }

        static T Answer<T>(string name)
        {
            object v;
            if (Host.android.TryGetValue(name, out v) && v != null)
                return v is T ? (T)v : (T)Convert.ChangeType(v, typeof(T));
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(name);
            return default(T);
        }

        public T GetStatic<T>(string fieldName) { return Answer<T>(fieldName); }
        public T Call<T>(string methodName, params object[] args) { return Answer<T>(methodName); }
        public T CallStatic<T>(string methodName, params object[] args) { return Answer<T>(methodName); }
        public void Call(string methodName, params object[] args) { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
