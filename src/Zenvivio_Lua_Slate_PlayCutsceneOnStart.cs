/*
 * Exposes the start-triggered cutscene component to Lua with the same layout as the other cutscene
 * bindings: reg adds the static Create and get/set pairs for cutscene and onFinish, then builds a
 * metatable based on MonoBehaviour. Each callback reports success with a leading true and returns
 * its push count, and exceptions are turned into Lua errors through error.
 */
using SLua;
using System;
using UnityEngine;
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Slate_PlayCutsceneOnStart : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_Create_s(IntPtr l) {
        try {
            UnityEngine.GameObject o;
            // No instance is involved, so Lua calls this on the type and receives two values: true
            // and the new GameObject.
            o=Slate.PlayCutsceneOnStart.Create();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_get_cutscene(IntPtr l) {
        try {
            Slate.PlayCutsceneOnStart self=(Slate.PlayCutsceneOnStart)checkSelf(l);
            pushValue(l,true);
            // The cutscene reference is pushed after the flag, which is why the count is 2.
            pushValue(l,self.cutscene);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_set_cutscene(IntPtr l) {
        try {
            Slate.PlayCutsceneOnStart self=(Slate.PlayCutsceneOnStart)checkSelf(l);
            Slate.Cutscene v;
            // The value is taken from slot 2 because slot 1 holds the component read by checkSelf.
            checkType<Slate.Cutscene>(l,2,out v);
            self.cutscene=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_get_onFinish(IntPtr l) {
        try {
            Slate.PlayCutsceneOnStart self=(Slate.PlayCutsceneOnStart)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.onFinish);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_set_onFinish(IntPtr l) {
        try {
            Slate.PlayCutsceneOnStart self=(Slate.PlayCutsceneOnStart)checkSelf(l);
            UnityEngine.Events.UnityEvent v;
            checkType<UnityEngine.Events.UnityEvent>(l,2,out v);
            // Assigning replaces the current event object and any listeners on it with the object
            // from Lua.
            self.onFinish=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // The Lua type table is keyed by the full type name, and every member below is added to it
        // before the metatable is created.
        getTypeTable(l,"Slate.PlayCutsceneOnStart");
        addMember(l,Zenvivio_Create_s);
        addMember(l,"cutscene",Zenvivio_get_cutscene,Zenvivio_set_cutscene,true);
        addMember(l,"onFinish",Zenvivio_get_onFinish,Zenvivio_set_onFinish,true);
        createTypeMetatable(l,null, typeof(Slate.PlayCutsceneOnStart),typeof(UnityEngine.MonoBehaviour));
    }
}
