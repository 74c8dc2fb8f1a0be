/*
 * Exposes CSScene3DManager to Lua through SLua. reg fills a type table named CSScene3DManager with
 * three wrappers. Each wrapper reads its arguments off the Lua stack, calls the C# object and
 * pushes a success flag ahead of any result. A script can get the instance from the static getter
 * and pass it as self to the two load wrappers.
 */
using System;
using SLua;
using System.Diagnostics.CodeAnalysis;
using UnityEngine.Scripting;

[Preserve]
public class Zenvivio_Lua_CSScene3DManager: LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_LoadScene(IntPtr l)
    {
        try {
            CSScene3DManager self=(CSScene3DManager)checkSelf(l);
            System.String a1;
            // The scene name sits in slot 2 because slot 1 holds self in a colon call; any
            // exception from reading it or from loading goes to error.
            checkType(l,2,out a1);
            self.LoadScene(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_LoadSceneAsync(IntPtr l)
    {
        try {
            CSScene3DManager self=(CSScene3DManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            self.LoadSceneAsync(a1);
            // True is pushed as soon as LoadSceneAsync returns, so Lua gets no handle to wait on
            // from this wrapper.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_GetInstance_s(IntPtr l)
    {
        try {
            CSScene3DManager o;
            o=CSScene3DManager.GetInstance();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]static public void reg(IntPtr l)
    {
        getTypeTable(l,"CSScene3DManager");
        addMember(l,Zenvivio_LoadScene);
        addMember(l,Zenvivio_LoadSceneAsync);
        addMember(l,Zenvivio_GetInstance_s);
        // This comes last so that every member added above is in the table when its metatable is
        // built; the null names no parent type.
        createTypeMetatable(l,null, typeof(CSScene3DManager));
    }
}
