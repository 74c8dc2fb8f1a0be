/*
 * Registers LuaCallCycleAwake for Lua with no members of its own and no constructor, linking it to
 * LuaCallCycleBase as base type.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Zenvivio_Lua_LuaCallCycleAwake : LuaObject
{
    [Preserve]
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "LuaCallCycleAwake");
        createTypeMetatable(l, null, typeof(LuaCallCycleAwake), typeof(LuaCallCycleBase));

    }
}
