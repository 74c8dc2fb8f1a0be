/*
 * Binds LightMapRecord, a MonoBehaviour, to Lua with read-write access to three fields: the arrays
 * rendererData and mapData, and the single value fogData. No constructor is registered, so scripts
 * work with records obtained elsewhere. Each accessor takes the record from slot 1 with checkSelf,
 * and setters take the new value from slot 2.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_LightMapRecord : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_rendererData(IntPtr l) {
		try {
			LightMapRecord self=(LightMapRecord)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rendererData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_rendererData(IntPtr l) {
		try {
			LightMapRecord self=(LightMapRecord)checkSelf(l);
			LightingRendererData[] v;
			// checkArray builds a LightingRendererData array from the Lua value in slot 2. The
			// assignment then replaces the whole field rather than changing elements in place.
			// mapData's setter below works the same way.
			checkArray(l,2,out v);
			self.rendererData=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_mapData(IntPtr l) {
		try {
			LightMapRecord self=(LightMapRecord)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mapData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_mapData(IntPtr l) {
		try {
			LightMapRecord self=(LightMapRecord)checkSelf(l);
			LightingMapData[] v;
			checkArray(l,2,out v);
			self.mapData=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_fogData(IntPtr l) {
		try {
			LightMapRecord self=(LightMapRecord)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fogData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_fogData(IntPtr l) {
		try {
			LightMapRecord self=(LightMapRecord)checkSelf(l);
			LightingFogData v;
			// fogData is a single value, so checkType is used here instead of checkArray.
			checkType(l,2,out v);
			self.fogData=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"LightMapRecord");
		// true registers each of the three fields as an instance member, with both getter and
		// setter.
		addMember(l,"rendererData",Zenvivio_get_rendererData,Zenvivio_set_rendererData,true);
		addMember(l,"mapData",Zenvivio_get_mapData,Zenvivio_set_mapData,true);
		addMember(l,"fogData",Zenvivio_get_fogData,Zenvivio_set_fogData,true);
		// A null constructor means Lua cannot create the record itself. MonoBehaviour is given as
		// the parent type.
		createTypeMetatable(l,null, typeof(LightMapRecord),typeof(UnityEngine.MonoBehaviour));
	}
}
