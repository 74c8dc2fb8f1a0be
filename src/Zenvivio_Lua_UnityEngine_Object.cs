/*
 * Gives Lua UnityEngine.Object's static Destroy and a read-only name property, registered with no
 * parent type.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_UnityEngine_Object : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Destroy_s(IntPtr l) {
		try {
			UnityEngine.Object a1;
			// Destroy is static, so the object to destroy is the first argument. It is read from
			// slot 1 without checkSelf.
			checkType(l,1,out a1);
			UnityEngine.Object.Destroy(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_name(IntPtr l) {
		try {
			UnityEngine.Object self=(UnityEngine.Object)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Object");
		addMember(l,Zenvivio_Destroy_s);
		addMember(l,"name",Zenvivio_get_name,null,true);
		createTypeMetatable(l,null, typeof(UnityEngine.Object));
	}
}
