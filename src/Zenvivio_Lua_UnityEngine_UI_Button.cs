/*
 * Exposes only Button.onClick to Lua, read-only, with Selectable as the parent type. Lua adds
 * click handlers by calling the UnityEvent bindings on the returned event.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_UnityEngine_UI_Button : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_onClick(IntPtr l) {
		try {
			UnityEngine.UI.Button self=(UnityEngine.UI.Button)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onClick);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.UI.Button");
		addMember(l,"onClick",Zenvivio_get_onClick,null,true);
		createTypeMetatable(l,null, typeof(UnityEngine.UI.Button),typeof(UnityEngine.UI.Selectable));
	}
}
