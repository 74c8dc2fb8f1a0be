/*
 * Publishes Game.Logic.CSShaderManager to Lua with the instance calls GetShader, InitShader and
 * TempInitShader, a static GetInstance, and two read-only static values. The instance callbacks
 * need the object in stack slot 1. GetInstance and the two getters read no receiver, so Lua calls
 * them on the type itself. A Lua caller can obtain an instance through GetInstance and then invoke
 * the instance methods on it. The metatable is created with no constructor and no parent type.
 */
using System;
using Game.Logic;
using LuaInterface;
using UnityEngine;
using SLua;

[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_Game_Logic_CSShaderManager : LuaObject {

    public Zenvivio_Lua_Game_Logic_CSShaderManager() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_GetShader(IntPtr l) {
        try {
            Game.Logic.CSShaderManager self = (Game.Logic.CSShaderManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            // GetShader takes its name string from slot 2, and its result is pushed after the true
            // flag.
            var ret = self.GetShader(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_InitShader(IntPtr l) {
        try {
            Game.Logic.CSShaderManager self = (Game.Logic.CSShaderManager)checkSelf(l);
            // InitShader's four arguments sit in slots 2 to 5 in call order: a string, an int, a
            // string, then a callback.
            System.String a1;
            checkType(l,2,out a1);
            System.Int32 a2;
            checkType(l,3,out a2);
            System.String a3;
            checkType(l,4,out a3);
            System.Action a4;
            // checkDelegate converts the Lua value in slot 5 into a System.Action, which lets a
            // Lua function be passed as the callback that InitShader receives.
            checkDelegate(l,5,out a4);
            self.InitShader(a1,a2,a3,a4);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_TempInitShader(IntPtr l) {
        try {
            Game.Logic.CSShaderManager self = (Game.Logic.CSShaderManager)checkSelf(l);
            self.TempInitShader();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_GetInstance_s(IntPtr l) {
        try {
            // This is a static call without checkSelf, so no receiver is needed on the stack, and
            // the instance is returned as the second value.
            var ret = Game.Logic.CSShaderManager.GetInstance();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_get_UnlitTexture(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, Game.Logic.CSShaderManager.UnlitTexture);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_get_SceneUnitAlpaha(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, Game.Logic.CSShaderManager.SceneUnitAlpaha);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    static public void reg(IntPtr l) {
        getTypeTable(l,"Game.Logic.CSShaderManager");
        addMember(l,Zenvivio_GetShader);
        addMember(l,Zenvivio_InitShader);
        addMember(l,Zenvivio_TempInitShader);
        addMember(l,Zenvivio_GetInstance_s);
        // A null setter combined with the false static flag makes UnlitTexture and SceneUnitAlpaha
        // readable but not assignable, and they are read on the type table.
        addMember(l,"UnlitTexture",Zenvivio_get_UnlitTexture,null,false);
        addMember(l,"SceneUnitAlpaha",Zenvivio_get_SceneUnitAlpaha,null,false);

        // Passing null as the constructor gives Lua no way to create CSShaderManager objects
        // through this binding, so instances come from GetInstance.
        createTypeMetatable(l,null, typeof(Game.Logic.CSShaderManager));
    }
}
