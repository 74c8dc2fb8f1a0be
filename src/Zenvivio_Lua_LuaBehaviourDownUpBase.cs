/*
 * Exposes LuaBehaviourDownUpBase to Lua scripts through SLua. Each static wrapper reads the target
 * object from Lua stack slot 1 and any argument from slot 2, then forwards the call to the C#
 * component. It then pushes true as a success flag, followed by any result. reg must run against a
 * Lua state to build the type table, attach the four wrappers and create the metatable with
 * MonoBehaviour as its base.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Zenvivio_Lua_LuaBehaviourDownUpBase : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_OnPointerDown(IntPtr l)
    {
        try
        {
            LuaBehaviourDownUpBase self = (LuaBehaviourDownUpBase)checkSelf(l);
            UnityEngine.EventSystems.PointerEventData a1;
            // Argument slot 2 is read as a PointerEventData; any exception raised while reading it
            // or during the call is caught below and handed to error.
            checkType<UnityEngine.EventSystems.PointerEventData>(l, 2, out a1);
            self.OnPointerDown(a1);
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
    static public int Zenvivio_OnPointerUp(IntPtr l)
    {
        try
        {
            LuaBehaviourDownUpBase self = (LuaBehaviourDownUpBase)checkSelf(l);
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
            LuaBehaviourDownUpBase self = (LuaBehaviourDownUpBase)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            var ret = self.SetClass(a1);
            pushValue(l, true);
            // The return count of 2 covers the success flag and the SetClass result, pushed in
            // that order.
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
            LuaBehaviourDownUpBase self = (LuaBehaviourDownUpBase)checkSelf(l);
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
        getTypeTable(l, "LuaBehaviourDownUpBase");
        addMember(l, Zenvivio_OnPointerDown);
        addMember(l, Zenvivio_OnPointerUp);
        addMember(l, Zenvivio_SetClass);
        addMember(l, Zenvivio_GetClass);
        // A null constructor means Lua scripts cannot create this component through the binding
        // and only work on instances they are given.
        createTypeMetatable(l, null, typeof(LuaBehaviourDownUpBase), typeof(UnityEngine.MonoBehaviour));
    }
}
