/*
 * Registers NativeSliceExtensions with Lua as a type table and metatable, passing null where a
 * constructor would otherwise go.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Zenvivio_Lua_UnityEngine_Collections_NativeSliceExtensions : LuaObject {
	public Zenvivio_Lua_UnityEngine_Collections_NativeSliceExtensions() {
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Collections.NativeSliceExtensions");
		createTypeMetatable(l,null, typeof(UnityEngine.Collections.NativeSliceExtensions));
	}
}
