/*
 * Lua binding for DShadowCaster that exposes only GlobalProjectionDir as a read-write Vector3 on
 * instances, under the MonoBehaviour binding and without a constructor.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;
using UnityEngine.EventSystems;
using UnityEngine.Scripting;

[Preserve]
public class Zenvivio_Lua_DShadowCaster :  LuaObject {
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DShadowCaster");
		addMember(l,"GlobalProjectionDir",Zenvivio_get_GlobalProjectionDir,Zenvivio_set_GlobalProjectionDir,true);
		createTypeMetatable(l,null, typeof(DShadowCaster),typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_GlobalProjectionDir(IntPtr l) {
		try {
			DShadowCaster self=(DShadowCaster)checkSelf(l);
			pushValue(l,true);
			// The getter returns the success flag, then the current direction.
			pushValue(l,self.GlobalProjectionDir);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_GlobalProjectionDir(IntPtr l) {
		try {
			DShadowCaster self=(DShadowCaster)checkSelf(l);
			UnityEngine.Vector3 v;
			// The new direction is read from slot 2 as a Vector3 and assigned to the instance,
			// returning only the success flag.
			checkType(l,2,out v);
			self.GlobalProjectionDir=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
