/*
 * Exposes HotUpdate to Lua. One wrapper calls CheckFilesWitchNeedUpdate with the Lua table passed
 * as argument 2. The other returns HotUpdate.GetInstance without needing a receiver.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_HotUpdate : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_CheckFilesWitchNeedUpdate(IntPtr l) {
		try {
			HotUpdate self=(HotUpdate)checkSelf(l);
			LuaTable a1;
			checkType(l,2,out a1);
			self.CheckFilesWitchNeedUpdate(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetInstance_s(IntPtr l) {
		try {
			var o = HotUpdate.GetInstance();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"HotUpdate");
		addMember(l,Zenvivio_CheckFilesWitchNeedUpdate);
		addMember(l,Zenvivio_GetInstance_s);
		// No constructor is passed here, so scripts get a HotUpdate only through GetInstance.
		createTypeMetatable(l,null, typeof(HotUpdate));
	}
}
