// Plain stand-in of UnityEngine.Collections (as the Lua bindings name it).
namespace UnityEngine.Collections
{
    public enum Allocator { Invalid = 0, None = 1, Temp = 2, TempJob = 3, Persistent = 4 }

    public static class NativeSliceExtensions { }
}
