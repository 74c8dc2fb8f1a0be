/*
 * Binds Game.Asset.IconAutoReleaser for Lua with RemovePath, OnClone and a read-write instance
 * property path. In each callback the receiver comes from stack slot 1, and a true flag comes
 * before any result. reg links the type table to the IAutoReleaser binding as its parent, so
 * lookups of inherited members depend on that binding also being registered.
 */
using System;
using Game.Asset;
using LuaInterface;

using SLua;

[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_Game_Asset_IconAutoReleaser : LuaObject {

    public Zenvivio_Lua_Game_Asset_IconAutoReleaser() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_RemovePath(IntPtr l) {
        try {
            Game.Asset.IconAutoReleaser self = (Game.Asset.IconAutoReleaser)checkSelf(l);
            System.String a1;
            // Slot 2 holds the first real argument because slot 1 is the receiver, so a Lua call
            // obj:RemovePath(p) delivers p here.
            checkType(l,2,out a1);
            var ret = self.RemovePath(a1);
            pushValue(l, true);
            pushValue(l, ret);
            // Two values are counted: the success flag and RemovePath's result.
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
            Game.Asset.IconAutoReleaser self = (Game.Asset.IconAutoReleaser)checkSelf(l);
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
            Game.Asset.IconAutoReleaser self = (Game.Asset.IconAutoReleaser)checkSelf(l);
            pushValue(l, true);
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
            Game.Asset.IconAutoReleaser self = (Game.Asset.IconAutoReleaser)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.path = v;
            pushValue(l, true);
            // A setter pushes only the success flag, so it returns one value where a getter
            // returns two.
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    static public void reg(IntPtr l) {
        getTypeTable(l,"Game.Asset.IconAutoReleaser");
        addMember(l,Zenvivio_RemovePath);
        addMember(l,Zenvivio_OnClone);
        // The final true marks path as an instance property, read and written on objects rather
        // than on the type table.
        addMember(l,"path",Zenvivio_get_path,Zenvivio_set_path,true);

        createTypeMetatable(l,null, typeof(Game.Asset.IconAutoReleaser),typeof(Game.Asset.IAutoReleaser));
    }
}
