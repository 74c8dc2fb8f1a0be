/*
 * Binds LuaBehaviourDownUpBaseWithoutUpdate for Lua through SLua with the same four members as the
 * DownUpBase binding. Each wrapper takes self from stack slot 1 and an argument from slot 2, calls
 * the component, then pushes true before any return value. Every exception is caught and passed to
 * error, so it is reported to Lua instead of leaving the native callback. reg builds the type
 * table and metatable, naming MonoBehaviour as the base.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Zenvivio_Lua_LuaBehaviourDownUpBaseWithoutUpdate : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_OnPointerDown(IntPtr l)
    {
        try
        {
            LuaBehaviourDownUpBaseWithoutUpdate self = (LuaBehaviourDownUpBaseWithoutUpdate)checkSelf(l);
            UnityEngine.EventSystems.PointerEventData a1;
            checkType<UnityEngine.EventSystems.PointerEventData>(l, 2, out a1);
            self.OnPointerDown(a1);
            pushValue(l, true);
            // Handlers with no result still return 1, so a successful call hands back the success
            // flag.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_OnPointerUp(IntPtr l)
    {
        try
        {
            LuaBehaviourDownUpBaseWithoutUpdate self = (LuaBehaviourDownUpBaseWithoutUpdate)checkSelf(l);
            UnityEngine.EventSystems.PointerEventData a1;
            checkType<UnityEngine.EventSystems.PointerEventData>(l, 2, out a1);
            self.OnPointerUp(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_SetClass(IntPtr l)
    {
        try
        {
            LuaBehaviourDownUpBaseWithoutUpdate self = (LuaBehaviourDownUpBaseWithoutUpdate)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            var ret = self.SetClass(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_GetClass(IntPtr l)
    {
        try
        {
            LuaBehaviourDownUpBaseWithoutUpdate self = (LuaBehaviourDownUpBaseWithoutUpdate)checkSelf(l);
            // GetClass takes no arguments, so only slot 1 (self) is read before the call.
            var ret = self.GetClass();
            pushValue(l, true);
            pushValue(l, ret);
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
        getTypeTable(l, "LuaBehaviourDownUpBaseWithoutUpdate");
        addMember(l, Zenvivio_OnPointerDown);
        addMember(l, Zenvivio_OnPointerUp);
        addMember(l, Zenvivio_SetClass);
        addMember(l, Zenvivio_GetClass);
        // The addMember calls work on the table opened by getTypeTable, so they sit between it and
        // createTypeMetatable.
        createTypeMetatable(l, null, typeof(LuaBehaviourDownUpBaseWithoutUpdate), typeof(UnityEngine.MonoBehaviour));
    }
}
