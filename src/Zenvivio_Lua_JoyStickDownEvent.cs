/*
 * Registers JoyStickDownEvent for Lua with a no-argument constructor and
 * LuaUnityEvent_PointerEventData as its parent type. It adds no members of its own.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_JoyStickDownEvent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1){
				var o=new JoyStickDownEvent();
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
		// The parent type is registered first, before this type's metatable names it as parent
		// below.
		LuaUnityEvent_PointerEventData.reg(l);
		getTypeTable(l,"JoyStickDownEvent");
		createTypeMetatable(l,constructor, typeof(JoyStickDownEvent),typeof(LuaUnityEvent_PointerEventData));
	}
}
