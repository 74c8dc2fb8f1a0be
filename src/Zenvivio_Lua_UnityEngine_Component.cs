/*
 * Binds three members of Unity's Component for Lua: GetComponent by type name, and gameObject and
 * transform as read-only properties. The metatable names UnityEngine.Object as the parent type.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_UnityEngine_Component : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetComponent(IntPtr l) {
		try {
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// The string overload finds a component by type name on the same GameObject. When
			// nothing matches, Unity returns null, and that null still goes to Lua as the second
			// value.
			var ret=self.GetComponent(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_gameObject(IntPtr l) {
		try {
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.gameObject);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_transform(IntPtr l) {
		try {
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.transform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Component");
		addMember(l,Zenvivio_GetComponent);
		// The null setters make gameObject and transform read-only from Lua.
		addMember(l,"gameObject",Zenvivio_get_gameObject,null,true);
		addMember(l,"transform",Zenvivio_get_transform,null,true);
		createTypeMetatable(l,null, typeof(UnityEngine.Component),typeof(UnityEngine.Object));
	}
}
