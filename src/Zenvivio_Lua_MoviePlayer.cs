/*
 * Binds MoviePlayer for Lua via SLua: a Play method taking one bool, plus readable and writable
 * path and onFinish properties. Getters push true, then the current value, and return 2. Setters
 * read the new value from slot 2, assign it and return only the flag. reg attaches the method and
 * both property pairs, then builds the metatable with MonoBehaviour as base and no constructor.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Zenvivio_Lua_MoviePlayer : LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_Play(IntPtr l)
    {
        try
        {
            MoviePlayer self = (MoviePlayer)checkSelf(l);
            bool a1;
            // Play takes its bool from slot 2 and returns nothing, so only the success flag goes
            // back.
            checkType(l, 2, out a1);
            self.Play(a1);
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
    static public int Zenvivio_get_path(IntPtr l)
    {
        try
        {
            MoviePlayer self = (MoviePlayer)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.path);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_set_path(IntPtr l)
    {
        try
        {
            MoviePlayer self = (MoviePlayer)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.path = v;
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
    static public int Zenvivio_get_onFinish(IntPtr l)
    {
        try
        {
            MoviePlayer self = (MoviePlayer)checkSelf(l);
            pushValue(l, true);
            // Lua receives the UnityEvent stored in onFinish right after the success flag.
            pushValue(l, self.onFinish);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_set_onFinish(IntPtr l)
    {
        try
        {
            MoviePlayer self = (MoviePlayer)checkSelf(l);
            UnityEngine.Events.UnityEvent v;
            checkType<UnityEngine.Events.UnityEvent>(l, 2, out v);
            // Assigning replaces the whole UnityEvent held by onFinish, so listeners on the
            // previous event are no longer reached through this field.
            self.onFinish=v;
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
        getTypeTable(l, "MoviePlayer");
        addMember(l, Zenvivio_Play);
        // Passing both a getter and a setter makes path readable and writable from Lua.
        addMember(l, "path", Zenvivio_get_path, Zenvivio_set_path, true);
        addMember(l, "onFinish", Zenvivio_get_onFinish, Zenvivio_set_onFinish, true);
        createTypeMetatable(l, null, typeof(MoviePlayer), typeof(UnityEngine.MonoBehaviour));
    }
}
