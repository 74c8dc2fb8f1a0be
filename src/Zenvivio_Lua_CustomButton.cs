/*
 * Registers CustomButton for Lua under the UI Button binding, adding no members or constructor.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_CustomButton : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CustomButton");
		createTypeMetatable(l,null, typeof(CustomButton),typeof(UnityEngine.UI.Button));
	}
}
