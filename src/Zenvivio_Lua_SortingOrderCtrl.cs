/*
 * Exposes a sorting order component to Lua: reg adds a callable Awake and a get/set pair for the
 * integer Order, then builds a metatable based on MonoBehaviour. Callbacks push true as a success
 * flag before any value and send exceptions to error.
 */
using SLua;
using System;
using UnityEngine;
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_SortingOrderCtrl : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_Awake(IntPtr l) {
        try {
            SortingOrderCtrl self=(SortingOrderCtrl)checkSelf(l);
            // This runs Awake whenever Lua asks for it, in addition to the call Unity makes
            // itself.
            self.Awake();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_get_Order(IntPtr l) {
        try {
            SortingOrderCtrl self=(SortingOrderCtrl)checkSelf(l);
            pushValue(l,true);
            // The Order value follows the flag, so the getter returns 2.
            pushValue(l,self.Order);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Zenvivio_set_Order(IntPtr l) {
        try {
            SortingOrderCtrl self=(SortingOrderCtrl)checkSelf(l);
            System.Int32 v;
            // The new Order is read from slot 2 as an Int32.
            checkType(l,2,out v);
            self.Order=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // Awake and Order are added to this table before createTypeMetatable closes it.
        getTypeTable(l,"SortingOrderCtrl");
        addMember(l,Zenvivio_Awake);
        addMember(l,"Order",Zenvivio_get_Order,Zenvivio_set_Order,true);
        createTypeMetatable(l,null, typeof(SortingOrderCtrl),typeof(UnityEngine.MonoBehaviour));
    }
}
