/*
 * Lua binding for EraserImage: GetTexture and Reset with no arguments, plus read-write pixelrange,
 * strengthAdd and eraseColor, under the MonoBehaviour binding without a constructor. Every wrapper
 * takes self from slot 1, reads any new value from slot 2, and returns the success flag, followed
 * by the value for getters; exceptions go to error.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_EraserImage : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetTexture(IntPtr l) {
		try {
			EraserImage self=(EraserImage)checkSelf(l);
			// Only the success flag comes back, so Lua gets no result from GetTexture here.
			self.GetTexture();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Reset(IntPtr l) {
		try {
			EraserImage self=(EraserImage)checkSelf(l);
			// Reset is called directly on the component; Lua sees only the success flag.
			self.Reset();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_pixelrange(IntPtr l) {
		try {
			EraserImage self=(EraserImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pixelrange);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_pixelrange(IntPtr l) {
		try {
			EraserImage self=(EraserImage)checkSelf(l);
			System.Int32 v;
			// pixelrange is read from slot 2 as Int32 before it is stored.
			checkType(l,2,out v);
			self.pixelrange=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_strengthAdd(IntPtr l) {
		try {
			EraserImage self=(EraserImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.strengthAdd);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_strengthAdd(IntPtr l) {
		try {
			EraserImage self=(EraserImage)checkSelf(l);
			System.Single v;
			// strengthAdd arrives as a Lua number narrowed to Single.
			checkType(l,2,out v);
			self.strengthAdd=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_eraseColor(IntPtr l) {
		try {
			EraserImage self=(EraserImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.eraseColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_eraseColor(IntPtr l) {
		try {
			EraserImage self=(EraserImage)checkSelf(l);
			UnityEngine.Color v;
			// eraseColor must be given as a Color at slot 2.
			checkType(l,2,out v);
			self.eraseColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"EraserImage");
		addMember(l,Zenvivio_GetTexture);
		addMember(l,Zenvivio_Reset);
		// Each property gets both accessors, so all three are assignable from Lua.
		addMember(l,"pixelrange",Zenvivio_get_pixelrange,Zenvivio_set_pixelrange,true);
		addMember(l,"strengthAdd",Zenvivio_get_strengthAdd,Zenvivio_set_strengthAdd,true);
		addMember(l,"eraseColor",Zenvivio_get_eraseColor,Zenvivio_set_eraseColor,true);
		// MonoBehaviour is the parent binding, so inherited component members stay reachable from
		// Lua.
		createTypeMetatable(l,null, typeof(EraserImage),typeof(UnityEngine.MonoBehaviour));
	}
}
