/*
 * Lua binding for DynamicFogEffect with two read-write reference members, the fog Material and the
 * current Camera, under the MonoBehaviour binding and with no constructor. Getters return the flag
 * and the object; setters read slot 2 and return the flag.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_DynamicFogEffect : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_fogMat(IntPtr l) {
		try {
			DynamicFogEffect self=(DynamicFogEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fogMat);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_fogMat(IntPtr l) {
		try {
			DynamicFogEffect self=(DynamicFogEffect)checkSelf(l);
			UnityEngine.Material v;
			// Slot 2 must hold a Material; the assignment changes only this component's field, not
			// the material itself.
			checkType(l,2,out v);
			self.fogMat=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_currentCamera(IntPtr l) {
		try {
			DynamicFogEffect self=(DynamicFogEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.currentCamera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_currentCamera(IntPtr l) {
		try {
			DynamicFogEffect self=(DynamicFogEffect)checkSelf(l);
			UnityEngine.Camera v;
			// The Camera from slot 2 replaces the component's reference; the camera object is not
			// touched.
			checkType(l,2,out v);
			self.currentCamera=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DynamicFogEffect");
		// Both members get getter and setter, so Lua may read and assign them.
		addMember(l,"fogMat",Zenvivio_get_fogMat,Zenvivio_set_fogMat,true);
		addMember(l,"currentCamera",Zenvivio_get_currentCamera,Zenvivio_set_currentCamera,true);
		createTypeMetatable(l,null, typeof(DynamicFogEffect),typeof(UnityEngine.MonoBehaviour));
	}
}
