/*
 * Exposes LuaBehaviourBase to Lua through SLua: reg builds its type table with one method, and
 * that wrapper takes the receiver from stack slot 1 and a class-name string from slot 2.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_LuaBehaviourBase : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetClass(IntPtr l) {
		try {
			LuaBehaviourBase self=(LuaBehaviourBase)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SetClass(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaBehaviourBase");
		addMember(l,Zenvivio_SetClass);
		createTypeMetatable(l,null, typeof(LuaBehaviourBase),typeof(UnityEngine.MonoBehaviour));
	}
}
