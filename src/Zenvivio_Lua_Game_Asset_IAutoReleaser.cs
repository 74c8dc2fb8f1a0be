/*
 * Exposes the OnClone and RemovePath members of Game.Asset.IAutoReleaser to Lua through SLua. The
 * type is registered with UnityEngine.MonoBehaviour as its Lua parent, so members not listed here
 * are looked up in the MonoBehaviour binding.
 */
using System;
using Game.Asset;
using LuaInterface;

using SLua;

[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_Game_Asset_IAutoReleaser : LuaObject {

    public Zenvivio_Lua_Game_Asset_IAutoReleaser() {
    }
    /// <summary>
    /// Each wrapper reads the receiver from Lua stack slot 1 and pushes true as a success flag
    /// before any result. It returns how many values it pushed, and any exception is passed to
    /// error instead of escaping.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_OnClone(IntPtr l) {
        try {
            Game.Asset.IAutoReleaser self = (Game.Asset.IAutoReleaser)checkSelf(l);
            self.OnClone();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_RemovePath(IntPtr l) {
        try {
            Game.Asset.IAutoReleaser self = (Game.Asset.IAutoReleaser)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            var ret = self.RemovePath(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    static public void reg(IntPtr l) {
        getTypeTable(l,"Game.Asset.IAutoReleaser");
        addMember(l,Zenvivio_OnClone);
        addMember(l,Zenvivio_RemovePath);
        createTypeMetatable(l,null, typeof(Game.Asset.IAutoReleaser),typeof(UnityEngine.MonoBehaviour));
    }
}
