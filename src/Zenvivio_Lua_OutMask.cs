/*
 * Binds OutMask for Lua with two forwarding methods. Each reads self from slot 1 and its argument
 * from slot 2, then pushes only a success flag. MaskableGraphic is registered as the base type.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Zenvivio_Lua_OutMask : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_SetTarget(IntPtr l)
    {
        try
        {
            OutMask self = (OutMask)checkSelf(l);
            UnityEngine.RectTransform a1;
            // SetTarget expects a RectTransform in slot 2; any exception raised while reading it
            // or during the call goes to error.
            checkType<UnityEngine.RectTransform>(l, 2, out a1);
            self.SetTarget(a1);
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
    static public int Zenvivio_SetOutline(IntPtr l)
    {
        try
        {
            OutMask self = (OutMask)checkSelf(l);
            System.Single a1;
            // The outline value is read as a float (System.Single) before being forwarded.
            checkType(l, 2, out a1);
            self.SetOutline(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "OutMask");
        addMember(l, Zenvivio_SetTarget);
        addMember(l, Zenvivio_SetOutline);
        createTypeMetatable(l, null, typeof(OutMask), typeof(UnityEngine.UI.MaskableGraphic));
    }
}
