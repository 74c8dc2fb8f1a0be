/*
 * Binds CSSleepManager to Lua through SLua: eight instance methods, a static instance getter and
 * six read/write members, all registered by reg into one type table. Each wrapper casts slot 1 to
 * the manager, reads any argument from slot 2, forwards the call to the C# object and pushes true
 * first. Setters and the methods push only that flag, while the getters and GetInstance push the
 * flag and then a value. Any exception raised inside a wrapper's try block is caught and passed to
 * error, whose return becomes the result count.
 */
using System;
using SLua;
using System.Diagnostics.CodeAnalysis;
using UnityEngine.Scripting;

[Preserve]
public class Zenvivio_Lua_CSSleepManager: LuaObject
{
    /// <summary>
    /// OnWakeUp, OnSleep, OnPause, OnResume, InitFunction, OnTick and ResetLight share one shape:
    /// self in slot 1, no arguments, one pushed value. Lua arguments past slot 1 are ignored
    /// because none of these wrappers reads them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_OnWakeUp(IntPtr l)
    {
        try {
            // checkSelf reads slot 1. If that object is not a CSSleepManager, the cast throws and
            // control lands in the catch, so the manager's method is never reached.
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            self.OnWakeUp();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_OnSleep(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            self.OnSleep();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_OnPause(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            self.OnPause();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_OnResume(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            self.OnResume();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_InitFunction(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            self.InitFunction();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_OnTick(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            // The wrapper keeps no timing of its own, so how often OnTick runs depends wholly on
            // the Lua caller.
            self.OnTick();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_SetLight(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            System.Int32 a1;
            // The light level is read from slot 2 as Int32. No range is checked here, so any
            // bounds are up to SetLight itself.
            checkType(l,2,out a1);
            self.SetLight(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_ResetLight(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            // ResetLight takes no level from Lua; only self is read before the call.
            self.ResetLight();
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
            CSSleepManager o;
            // Static, so no self is checked. It pushes true, then the instance; Lua gets the
            // instance alone.
            o=CSSleepManager.GetInstance();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_get_canCheck(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            // Getters push true, then the field value, and return 2. Lua gets the value as the
            // only result, once SLua has taken off the flag.
            pushValue(l,true);
            pushValue(l,self.canCheck);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_set_canCheck(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            System.Boolean v;
            // Setters read the new value from slot 2, with the object in slot 1. They push only
            // the flag, so the Lua assignment gets no value back.
            checkType(l,2,out v);
            self.canCheck=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_get_IsWakeUp(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.IsWakeUp);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_set_IsWakeUp(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            System.Boolean v;
            checkType(l,2,out v);
            // A write from Lua goes through the same member that C# code uses, so both sides see
            // the one stored value.
            self.IsWakeUp=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_get_IdelTime(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.IdelTime);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_set_IdelTime(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            System.Single v;
            // IdelTime is the only Single member; the two frame rates and the light level below
            // are read as Int32.
            checkType(l,2,out v);
            self.IdelTime=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_get_targetFrameRateSleep(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.targetFrameRateSleep);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_set_targetFrameRateSleep(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // These frame-rate setters only store the value on the manager; nothing in this
            // wrapper applies it anywhere else.
            self.targetFrameRateSleep=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_get_targetFrameRateNormal(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.targetFrameRateNormal);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_set_targetFrameRateNormal(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.targetFrameRateNormal=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_get_normalLight(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.normalLight);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Zenvivio_set_normalLight(IntPtr l)
    {
        try {
            CSSleepManager self=(CSSleepManager)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.normalLight=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]static public void reg(IntPtr l)
    {
        // This must run first to open the table that each addMember below fills.
        getTypeTable(l,"CSSleepManager");
        addMember(l,Zenvivio_OnWakeUp);
        addMember(l,Zenvivio_OnSleep);
        addMember(l,Zenvivio_OnPause);
        addMember(l,Zenvivio_OnResume);
        addMember(l,Zenvivio_InitFunction);
        addMember(l,Zenvivio_OnTick);
        addMember(l,Zenvivio_SetLight);
        addMember(l,Zenvivio_ResetLight);
        // GetInstance_s is added the same way as the instance methods, but it never calls
        // checkSelf, so Lua can call it without an object.
        addMember(l,Zenvivio_GetInstance_s);
        // Each member gets a getter and setter pair under its plain name; the trailing true
        // registers them as instance members, reached through an object.
        addMember(l,"canCheck",Zenvivio_get_canCheck,Zenvivio_set_canCheck,true);
        addMember(l,"IsWakeUp",Zenvivio_get_IsWakeUp,Zenvivio_set_IsWakeUp,true);
        addMember(l,"IdelTime",Zenvivio_get_IdelTime,Zenvivio_set_IdelTime,true);
        addMember(l,"targetFrameRateSleep",Zenvivio_get_targetFrameRateSleep,Zenvivio_set_targetFrameRateSleep,true);
        addMember(l,"targetFrameRateNormal",Zenvivio_get_targetFrameRateNormal,Zenvivio_set_targetFrameRateNormal,true);
        addMember(l,"normalLight",Zenvivio_get_normalLight,Zenvivio_set_normalLight,true);
        // This runs last so that the finished table holds all fifteen members added above; the
        // null names no parent type.
        createTypeMetatable(l,null, typeof(CSSleepManager));
    }
}
