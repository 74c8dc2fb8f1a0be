// Plain stand-in of UnityEngine.Collections (as the Lua bindings name it).
namespace UnityEngine.Collections
{
    public static class NativeSliceExtensions { }
}
