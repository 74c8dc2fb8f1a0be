/*
 * Lua binding for ButtonExsitDragEvent under the plain UnityEvent binding; Lua calls the type
 * table to build one.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_ButtonExsitDragEvent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1){
				var o=new ButtonExsitDragEvent();
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"New object failed.");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// No parent registration precedes this, unlike the bindings whose parent is the
		// PointerEventData event.
		getTypeTable(l,"ButtonExsitDragEvent");
		createTypeMetatable(l,constructor, typeof(ButtonExsitDragEvent),typeof(UnityEngine.Events.UnityEvent));
	}
}
