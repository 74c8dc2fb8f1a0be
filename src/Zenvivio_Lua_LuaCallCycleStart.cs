/*
 * Registers LuaCallCycleStart in Lua as a type with no constructor and no members of its own,
 * based on LuaCallCycleBase.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Zenvivio_Lua_LuaCallCycleStart : LuaObject
{
    [Preserve]
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "LuaCallCycleStart");
        createTypeMetatable(l, null, typeof(LuaCallCycleStart), typeof(LuaCallCycleBase));

    }
}
