/*
 * Lets Lua drive a Game.Logic.CSMapClicker component by calling Click with a Vector3, calling
 * OnPointerClick with a PointerEventData and fetching GetLuaTable's result. Lua can also read or
 * write the component's table and islock members. Each callback takes the component from stack
 * slot 1 and converts the remaining arguments with checkType. It answers with a leading true
 * followed by any result. reg publishes the three methods and two instance properties and parents
 * the type to UnityEngine.MonoBehaviour, so component members inherited from there are found
 * through that binding.
 */
using System;
using Game.Logic;
using LuaInterface;

using SLua;

[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_Game_Logic_CSMapClicker : LuaObject {

    public Zenvivio_Lua_Game_Logic_CSMapClicker() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_Click(IntPtr l) {
        try {
            Game.Logic.CSMapClicker self = (Game.Logic.CSMapClicker)checkSelf(l);
            UnityEngine.Vector3 a1;
            // Vector3 is a struct, so Click receives a copy of the converted value, and changes to
            // it inside Click do not reach the Lua side.
            checkType(l,2,out a1);
            self.Click(a1);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_OnPointerClick(IntPtr l) {
        try {
            Game.Logic.CSMapClicker self = (Game.Logic.CSMapClicker)checkSelf(l);
            UnityEngine.EventSystems.PointerEventData a1;
            checkType(l,2,out a1);
            self.OnPointerClick(a1);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_GetLuaTable(IntPtr l) {
        try {
            Game.Logic.CSMapClicker self = (Game.Logic.CSMapClicker)checkSelf(l);
            // The value GetLuaTable returns is pushed unchanged after the flag.
            var ret = self.GetLuaTable();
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
    static public int Zenvivio_get_table(IntPtr l) {
        try {
            Game.Logic.CSMapClicker self = (Game.Logic.CSMapClicker)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.table);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_set_table(IntPtr l) {
        try {
            Game.Logic.CSMapClicker self = (Game.Logic.CSMapClicker)checkSelf(l);
            Game.Logic.LuaTableProxy v;
            // Slot 2 must convert to Game.Logic.LuaTableProxy, the type of table. A conversion
            // that throws ends in error, and table is then left unassigned.
            checkType(l,2,out v);
            self.table = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_get_islock(IntPtr l) {
        try {
            Game.Logic.CSMapClicker self = (Game.Logic.CSMapClicker)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.islock);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Zenvivio_set_islock(IntPtr l) {
        try {
            Game.Logic.CSMapClicker self = (Game.Logic.CSMapClicker)checkSelf(l);
            System.Boolean v;
            // islock is taken from slot 2 as a System.Boolean before it is assigned.
            checkType(l,2,out v);
            self.islock = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    static public void reg(IntPtr l) {
        getTypeTable(l,"Game.Logic.CSMapClicker");
        addMember(l,Zenvivio_Click);
        addMember(l,Zenvivio_OnPointerClick);
        addMember(l,Zenvivio_GetLuaTable);
        // The final true makes table and islock instance properties, each with a getter and a
        // setter, so Lua reads and assigns them per component.
        addMember(l,"table",Zenvivio_get_table,Zenvivio_set_table,true);
        addMember(l,"islock",Zenvivio_get_islock,Zenvivio_set_islock,true);

        createTypeMetatable(l,null, typeof(Game.Logic.CSMapClicker),typeof(UnityEngine.MonoBehaviour));
    }
}
