/*
 * Makes Game.Logic.CSVersion constructible from Lua and exposes its static Version and platform
 * strings for reading and writing. The getters and setters touch only static members, so they
 * never call checkSelf. A value assigned from Lua therefore replaces the one that all other code
 * reads. reg passes constructor to createTypeMetatable, which lets Lua build instances by calling
 * the type.
 */
using System;
using Game.Logic;
using LuaInterface;

using SLua;

[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_Game_Logic_CSVersion : LuaObject {

    public Zenvivio_Lua_Game_Logic_CSVersion() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int constructor(IntPtr l) {
        try {
            Game.Logic.CSVersion o;
            // Arguments from Lua are not read, so the parameterless constructor is always used
            // whatever the caller passes.
            o=new Game.Logic.CSVersion();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_get_Version(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, Game.Logic.CSVersion.Version);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_set_Version(IntPtr l) {
        try {
            System.String v;
            // The new string is read from slot 2 and stored in the static member, replacing the
            // previous value for every reader.
            checkType(l,2,out v);
            Game.Logic.CSVersion.Version=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_get_platform(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, Game.Logic.CSVersion.platform);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_set_platform(IntPtr l) {
        try {
            System.String v;
            checkType(l,2,out v);
            Game.Logic.CSVersion.platform=v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    static public void reg(IntPtr l) {
        getTypeTable(l,"Game.Logic.CSVersion");
        // false registers both as static members, reached on the type table, as in
        // Game.Logic.CSVersion.Version; each has a setter, so both can be assigned from Lua.
        addMember(l,"Version",Zenvivio_get_Version,Zenvivio_set_Version,false);
        addMember(l,"platform",Zenvivio_get_platform,Zenvivio_set_platform,false);

        createTypeMetatable(l,constructor, typeof(Game.Logic.CSVersion));
    }
}
