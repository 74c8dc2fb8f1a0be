/*
 * Exposes the trigger-driven cutscene component to Lua. reg registers the static Create and five
 * get/set pairs (cutscene, checkSpecificTagOnly, tagName, once, onFinish), then finishes a
 * metatable with MonoBehaviour as the base type. Each getter reads the component from stack slot 1
 * and pushes true followed by the field value, returning 2. Each setter reads the component from
 * slot 1 and the new value from slot 2, assigns it and pushes only the flag, returning 1.
 * Exceptions in any callback are handed to error.
 */
using SLua;
using System;
using UnityEngine;
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Slate_PlayCutsceneOnTrigger : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_Create_s(IntPtr l) {
        try {
            UnityEngine.GameObject o;
            // Static factory, so no self is read; Lua gets the success flag and then the new
            // GameObject.
            o=Slate.PlayCutsceneOnTrigger.Create();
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
            Slate.PlayCutsceneOnTrigger self=(Slate.PlayCutsceneOnTrigger)checkSelf(l);
            pushValue(l,true);
            // Flag first, then the cutscene reference; Lua code reads the second result for the
            // value.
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
            Slate.PlayCutsceneOnTrigger self=(Slate.PlayCutsceneOnTrigger)checkSelf(l);
            Slate.Cutscene v;
            // The target is the instance in slot 1 and the new cutscene is read from slot 2.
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
    static public int Zenvivio_get_checkSpecificTagOnly(IntPtr l) {
        try {
            Slate.PlayCutsceneOnTrigger self=(Slate.PlayCutsceneOnTrigger)checkSelf(l);
            pushValue(l,true);
            // Same getter shape as the rest: two pushes, so two results in Lua.
            pushValue(l,self.checkSpecificTagOnly);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_set_checkSpecificTagOnly(IntPtr l) {
        try {
            Slate.PlayCutsceneOnTrigger self=(Slate.PlayCutsceneOnTrigger)checkSelf(l);
            System.Boolean v;
            // The non-generic checkType overload fills a Boolean from slot 2.
            checkType(l,2,out v);
            self.checkSpecificTagOnly=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_get_tagName(IntPtr l) {
        try {
            Slate.PlayCutsceneOnTrigger self=(Slate.PlayCutsceneOnTrigger)checkSelf(l);
            pushValue(l,true);
            // tagName is pushed as a string after the flag.
            pushValue(l,self.tagName);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_set_tagName(IntPtr l) {
        try {
            Slate.PlayCutsceneOnTrigger self=(Slate.PlayCutsceneOnTrigger)checkSelf(l);
            System.String v;
            // The string overload of checkType reads the new tag name from slot 2, and it is
            // assigned as received.
            checkType(l,2,out v);
            self.tagName=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_get_once(IntPtr l) {
        try {
            Slate.PlayCutsceneOnTrigger self=(Slate.PlayCutsceneOnTrigger)checkSelf(l);
            pushValue(l,true);
            // Pushes the current once setting after the flag.
            pushValue(l,self.once);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_set_once(IntPtr l) {
        try {
            Slate.PlayCutsceneOnTrigger self=(Slate.PlayCutsceneOnTrigger)checkSelf(l);
            System.Boolean v;
            // The Boolean read from slot 2 becomes the new once value; only the flag is returned.
            checkType(l,2,out v);
            self.once=v;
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
            Slate.PlayCutsceneOnTrigger self=(Slate.PlayCutsceneOnTrigger)checkSelf(l);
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
            Slate.PlayCutsceneOnTrigger self=(Slate.PlayCutsceneOnTrigger)checkSelf(l);
            UnityEngine.Events.UnityEvent v;
            // The event object from slot 2 replaces the current one, together with its listeners.
            checkType<UnityEngine.Events.UnityEvent>(l,2,out v);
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
        // Opens the table for the full type name; the six addMember calls below must stay before
        // createTypeMetatable so the members end up in it.
        getTypeTable(l,"Slate.PlayCutsceneOnTrigger");
        addMember(l,Zenvivio_Create_s);
        addMember(l,"cutscene",Zenvivio_get_cutscene,Zenvivio_set_cutscene,true);
        addMember(l,"checkSpecificTagOnly",Zenvivio_get_checkSpecificTagOnly,Zenvivio_set_checkSpecificTagOnly,true);
        addMember(l,"tagName",Zenvivio_get_tagName,Zenvivio_set_tagName,true);
        addMember(l,"once",Zenvivio_get_once,Zenvivio_set_once,true);
        addMember(l,"onFinish",Zenvivio_get_onFinish,Zenvivio_set_onFinish,true);
        // Finishes the metatable with MonoBehaviour as the parent type, so members not registered
        // here are looked up on the base binding.
        createTypeMetatable(l,null, typeof(Slate.PlayCutsceneOnTrigger),typeof(UnityEngine.MonoBehaviour));
    }
}
