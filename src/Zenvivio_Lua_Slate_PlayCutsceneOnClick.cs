/*
 * Exposes the click-to-play cutscene component to Lua. reg registers the static Create and get/set
 * pairs for cutscene and onFinish, then builds the metatable with MonoBehaviour as the base type.
 * Each callback pushes true as a success flag before any result, returns the number of values it
 * pushed, and hands any exception to error so that Lua sees an error.
 */
using SLua;
using System;
using UnityEngine;
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Slate_PlayCutsceneOnClick : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_Create_s(IntPtr l) {
        try {
            UnityEngine.GameObject o;
            // Static factory: nothing is read from the stack, and Lua receives true followed by
            // the created GameObject.
            o=Slate.PlayCutsceneOnClick.Create();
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
            // The component comes from stack slot 1, so this getter works only when it is called
            // on an instance.
            Slate.PlayCutsceneOnClick self=(Slate.PlayCutsceneOnClick)checkSelf(l);
            pushValue(l,true);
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
            Slate.PlayCutsceneOnClick self=(Slate.PlayCutsceneOnClick)checkSelf(l);
            Slate.Cutscene v;
            // The Cutscene to assign is read from slot 2, right after the instance; the setter
            // returns only the flag.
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
            Slate.PlayCutsceneOnClick self=(Slate.PlayCutsceneOnClick)checkSelf(l);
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
            Slate.PlayCutsceneOnClick self=(Slate.PlayCutsceneOnClick)checkSelf(l);
            UnityEngine.Events.UnityEvent v;
            checkType<UnityEngine.Events.UnityEvent>(l,2,out v);
            // The event object is swapped for the one passed in, not merged with the current one.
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
        // The members below go into the table opened here, and createTypeMetatable then closes it
        // with MonoBehaviour as the parent.
        getTypeTable(l,"Slate.PlayCutsceneOnClick");
        addMember(l,Zenvivio_Create_s);
        addMember(l,"cutscene",Zenvivio_get_cutscene,Zenvivio_set_cutscene,true);
        addMember(l,"onFinish",Zenvivio_get_onFinish,Zenvivio_set_onFinish,true);
        createTypeMetatable(l,null, typeof(Slate.PlayCutsceneOnClick),typeof(UnityEngine.MonoBehaviour));
    }
}
