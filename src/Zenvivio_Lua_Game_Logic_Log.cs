/*
 * Exposes the static logging class Game.Logic.Log to Lua through SLua. It provides a parameterless
 * constructor, five static methods that each take one argument from slot 1, and get/set pairs for
 * six static fields. Every wrapper pushes true first and returns the count of values it pushed,
 * and exceptions are passed to error. Nothing here reads an instance, so each setter changes
 * static state that all callers of Log share. reg builds the Lua type table these wrappers are
 * reached through.
 */
using System;
using Game.Logic;
using SLua;

/// <summary>
/// PreserveAttribute keeps this type from being removed by Unity's managed code stripping.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_Game_Logic_Log : LuaObject {
    public Zenvivio_Lua_Game_Logic_Log() {
    }
    /// <summary>
    /// Creates a Log instance without checking the stack count, so any Lua arguments are ignored.
    /// Returns true and the new object.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            Game.Logic.Log o;
            o = new Game.Logic.Log();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Reads an int from slot 1 and passes it to Log.SetLev. An exception from the conversion or
    /// the call becomes a Lua error through the catch. Only the success flag is returned.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_SetLev_s(IntPtr l) {
        try {
            int a1;
            checkType(l, 1, out a1);
            Game.Logic.Log.SetLev(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Debug, Info, Warn and Error share this shape: one string is read from slot 1 and forwarded
    /// unchanged. Only true is returned to Lua.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_Debug_s(IntPtr l) {
        try {
            System.String a1;
            checkType(l, 1, out a1);
            Game.Logic.Log.Debug(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_Info_s(IntPtr l) {
        try {
            System.String a1;
            checkType(l, 1, out a1);
            Game.Logic.Log.Info(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_Warn_s(IntPtr l) {
        try {
            System.String a1;
            checkType(l, 1, out a1);
            Game.Logic.Log.Warn(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_Error_s(IntPtr l) {
        try {
            System.String a1;
            checkType(l, 1, out a1);
            Game.Logic.Log.Error(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Static getter: nothing is read from the stack, so whatever sits in slot 1 has no effect on
    /// the result.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_DEBUG(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, Game.Logic.Log.DEBUG);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Static setter: the new value is read from slot 2 rather than slot 1, even though there is no
    /// self. Slot 1 is skipped and not checked. The assignment changes Log.DEBUG for every later
    /// reader in C# and Lua alike.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_DEBUG(IntPtr l) {
        try {
            int v;
            checkType(l, 2, out v);
            Game.Logic.Log.DEBUG = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_WARN(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, Game.Logic.Log.WARN);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Same pattern as the DEBUG setter, with the int from slot 2 stored into the shared static
    /// Log.WARN.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_WARN(IntPtr l) {
        try {
            int v;
            checkType(l, 2, out v);
            Game.Logic.Log.WARN = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_INFO(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, Game.Logic.Log.INFO);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_INFO(IntPtr l) {
        try {
            int v;
            checkType(l, 2, out v);
            Game.Logic.Log.INFO = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_ERROR(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, Game.Logic.Log.ERROR);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_ERROR(IntPtr l) {
        try {
            int v;
            checkType(l, 2, out v);
            Game.Logic.Log.ERROR = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_CLOSE(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, Game.Logic.Log.CLOSE);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Same pattern as the other static setters, with the int from slot 2 stored into Log.CLOSE.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_CLOSE(IntPtr l) {
        try {
            int v;
            checkType(l, 2, out v);
            Game.Logic.Log.CLOSE = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_printWay(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, Game.Logic.Log.printWay);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// printWay is converted from the Lua value in slot 2 through checkType(out bool) and stored in
    /// the static field.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_printWay(IntPtr l) {
        try {
            bool v;
            checkType(l, 2, out v);
            Game.Logic.Log.printWay = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Registers the wrappers under the Lua type name Game.Logic.Log. createTypeMetatable then
    /// attaches constructor and binds typeof(Game.Logic.Log).
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    static public void reg(IntPtr l) {
        getTypeTable(l, "Game.Logic.Log");
        // The five static methods are added without a name argument, unlike the named fields
        // below.
        addMember(l, Zenvivio_SetLev_s);
        addMember(l, Zenvivio_Debug_s);
        addMember(l, Zenvivio_Info_s);
        addMember(l, Zenvivio_Warn_s);
        addMember(l, Zenvivio_Error_s);
        // The trailing false matches these accessors, which touch only static fields and never
        // call checkSelf.
        addMember(l, "DEBUG", Zenvivio_get_DEBUG, Zenvivio_set_DEBUG, false);
        addMember(l, "WARN", Zenvivio_get_WARN, Zenvivio_set_WARN, false);
        addMember(l, "INFO", Zenvivio_get_INFO, Zenvivio_set_INFO, false);
        addMember(l, "ERROR", Zenvivio_get_ERROR, Zenvivio_set_ERROR, false);
        addMember(l, "CLOSE", Zenvivio_get_CLOSE, Zenvivio_set_CLOSE, false);
        addMember(l, "printWay", Zenvivio_get_printWay, Zenvivio_set_printWay, false);
        createTypeMetatable(l, constructor, typeof(Game.Logic.Log));
    }
}
