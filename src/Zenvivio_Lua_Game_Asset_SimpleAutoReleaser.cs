/*
 * Gives Lua access to Game.Asset.SimpleAutoReleaser by wrapping RemovePath, OnClone and path as
 * stack-based callbacks. Each callback fetches the object from slot 1, calls into it, and pushes
 * true followed by any result. It then reports how many values it pushed. reg chains the metatable
 * to Game.Asset.IAutoReleaser, so inherited lookups resolve through that parent's binding.
 */
using System;
using Game.Asset;
using LuaInterface;

using SLua;

[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_Game_Asset_SimpleAutoReleaser : LuaObject {

    public Zenvivio_Lua_Game_Asset_SimpleAutoReleaser() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_RemovePath(IntPtr l) {
        try {
            // checkSelf resolves the value in slot 1 to the C# object. If that conversion throws,
            // the catch below reports the failure to Lua through error.
            Game.Asset.SimpleAutoReleaser self = (Game.Asset.SimpleAutoReleaser)checkSelf(l);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_OnClone(IntPtr l) {
        try {
            Game.Asset.SimpleAutoReleaser self = (Game.Asset.SimpleAutoReleaser)checkSelf(l);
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
    static public int Zenvivio_get_path(IntPtr l) {
        try {
            Game.Asset.SimpleAutoReleaser self = (Game.Asset.SimpleAutoReleaser)checkSelf(l);
            pushValue(l, true);
            // path is pushed after the flag, which makes it the second of the two values counted
            // by return 2.
            pushValue(l, self.path);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_set_path(IntPtr l) {
        try {
            Game.Asset.SimpleAutoReleaser self = (Game.Asset.SimpleAutoReleaser)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.path = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    static public void reg(IntPtr l) {
        getTypeTable(l,"Game.Asset.SimpleAutoReleaser");
        addMember(l,Zenvivio_RemovePath);
        addMember(l,Zenvivio_OnClone);
        // Both a getter and a setter are supplied and the instance flag is true, so path is
        // readable and writable on each object.
        addMember(l,"path",Zenvivio_get_path,Zenvivio_set_path,true);

        createTypeMetatable(l,null, typeof(Game.Asset.SimpleAutoReleaser),typeof(Game.Asset.IAutoReleaser));
    }
}
