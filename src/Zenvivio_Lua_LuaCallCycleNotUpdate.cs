/*
 * Makes LuaCallCycleNotUpdate known to Lua without adding members or a constructor; its metatable
 * names LuaCallCycleBase as the base.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;


[Preserve]
public class Zenvivio_Lua_LuaCallCycleNotUpdate : LuaObject
{
    [Preserve]
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "LuaCallCycleNotUpdate");
        createTypeMetatable(l, null, typeof(LuaCallCycleNotUpdate), typeof(LuaCallCycleBase));

    }
}
