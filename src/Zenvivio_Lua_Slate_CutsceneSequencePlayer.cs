/*
 * Exposes a cutscene sequence player component to Lua. reg fills the type's Lua table with Play,
 * Stop, the static Create and get/set pairs for playOnStart, cutscenes and onFinish, then builds a
 * metatable that names MonoBehaviour as the base type. Every callback follows one protocol: it
 * takes the target from the first Lua stack slot through checkSelf, does its work, pushes true as
 * a success flag and then any result, and returns how many values it pushed. An exception inside a
 * callback goes to error and does not escape into the native Lua caller.
 */
using SLua;
using System;
using System.Collections.Generic;
using UnityEngine;
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Slate_CutsceneSequencePlayer : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_Play(IntPtr l) {
        try {
            // checkSelf reads the instance from Lua stack slot 1, so Lua must call this with colon
            // syntax or pass the player as the first argument.
            Slate.CutsceneSequencePlayer self=(Slate.CutsceneSequencePlayer)checkSelf(l);
            self.Play();
            // The return count of 1 covers only this flag, because Play has no result of its own.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_Stop(IntPtr l) {
        try {
            Slate.CutsceneSequencePlayer self=(Slate.CutsceneSequencePlayer)checkSelf(l);
            self.Stop();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_Create_s(IntPtr l) {
        try {
            UnityEngine.GameObject o;
            // Create is static, so no instance is read from the stack; the count of 2 covers the
            // true flag and the new GameObject pushed after it.
            o=Slate.CutsceneSequencePlayer.Create();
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
    static public int Zenvivio_get_playOnStart(IntPtr l) {
        try {
            Slate.CutsceneSequencePlayer self=(Slate.CutsceneSequencePlayer)checkSelf(l);
            // The flag goes first and the field value second, so Lua sees the value as the second
            // result; the returned 2 must match these two pushes.
            pushValue(l,true);
            pushValue(l,self.playOnStart);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_set_playOnStart(IntPtr l) {
        try {
            Slate.CutsceneSequencePlayer self=(Slate.CutsceneSequencePlayer)checkSelf(l);
            System.Boolean v;
            // Setters take the new value from slot 2, which follows the instance in slot 1, and
            // return only the flag.
            checkType(l,2,out v);
            self.playOnStart=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_get_cutscenes(IntPtr l) {
        try {
            Slate.CutsceneSequencePlayer self=(Slate.CutsceneSequencePlayer)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.cutscenes);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_set_cutscenes(IntPtr l) {
        try {
            Slate.CutsceneSequencePlayer self=(Slate.CutsceneSequencePlayer)checkSelf(l);
            System.Collections.Generic.List<Slate.Cutscene> v;
            // The explicit generic argument makes checkType convert slot 2 to a List of Cutscene
            // before it is assigned.
            checkType<System.Collections.Generic.List<Slate.Cutscene>>(l,2,out v);
            self.cutscenes=v;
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
            Slate.CutsceneSequencePlayer self=(Slate.CutsceneSequencePlayer)checkSelf(l);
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
            Slate.CutsceneSequencePlayer self=(Slate.CutsceneSequencePlayer)checkSelf(l);
            UnityEngine.Events.UnityEvent v;
            checkType<UnityEngine.Events.UnityEvent>(l,2,out v);
            // The whole event object is replaced by the one passed from Lua; listeners are not
            // added to the current one.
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
        // Opens the Lua table for the full type name; the addMember calls below fill it, so they
        // belong between this call and createTypeMetatable.
        getTypeTable(l,"Slate.CutsceneSequencePlayer");
        addMember(l,Zenvivio_Play);
        addMember(l,Zenvivio_Stop);
        addMember(l,Zenvivio_Create_s);
        addMember(l,"playOnStart",Zenvivio_get_playOnStart,Zenvivio_set_playOnStart,true);
        addMember(l,"cutscenes",Zenvivio_get_cutscenes,Zenvivio_set_cutscenes,true);
        addMember(l,"onFinish",Zenvivio_get_onFinish,Zenvivio_set_onFinish,true);
        // Finishes the table as the type's metatable with MonoBehaviour as the parent, so members
        // not listed here come from the base binding.
        createTypeMetatable(l,null, typeof(Slate.CutsceneSequencePlayer),typeof(UnityEngine.MonoBehaviour));
    }
}
