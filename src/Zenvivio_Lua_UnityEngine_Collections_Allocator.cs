/*
 * Registers the Allocator enum for Lua by adding each name with its integer value to an enum
 * table, then pops that table off the stack.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Zenvivio_Lua_UnityEngine_Collections_Allocator : LuaObject {
	public Zenvivio_Lua_UnityEngine_Collections_Allocator() {
	}
	static public void reg(IntPtr l) {
		getEnumTable(l,"UnityEngine.Collections.Allocator");
		addMember(l,0,"Invalid");
		addMember(l,1,"None");
		addMember(l,2,"Temp");
		addMember(l,3,"TempJob");
		addMember(l,4,"Persistent");
		LuaDLL.lua_pop(l, 1);
	}
}
