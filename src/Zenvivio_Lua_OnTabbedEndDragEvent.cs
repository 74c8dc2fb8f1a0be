/*
 * Lets Lua construct OnTabbedEndDragEvent objects: reg passes constructor to the metatable and
 * names UnityEvent as the base type.
 */
using System;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Zenvivio_Lua_OnTabbedEndDragEvent : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int constructor(IntPtr l)
    {
        try
        {
            OnTabbedEndDragEvent o;
            // Each call makes a fresh event without reading any arguments; the return count of 2
            // covers the flag and the new object.
            o = new OnTabbedEndDragEvent();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "OnTabbedEndDragEvent");
        createTypeMetatable(l, constructor, typeof(OnTabbedEndDragEvent), typeof(UnityEngine.Events.UnityEvent));
    }
}
