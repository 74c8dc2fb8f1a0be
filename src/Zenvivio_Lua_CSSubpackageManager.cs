/*
 * Exposes CSSubpackageManager to Lua: a static GetInstance, four instance methods and a read-only
 * IsSubpackage property. With no constructor registered, Lua reaches the object only through
 * GetInstance. Each wrapper reads self from slot 1 and arguments from slot 2 onward, and returns
 * true followed by any result, or passes an exception to error.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_CSSubpackageManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetInstance_s(IntPtr l) {
		try {
			// Needs no self, so Lua calls it without an instance.
			var ret=CSSubpackageManager.GetInstance();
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
	static public int Zenvivio_Init(IntPtr l) {
		try {
			CSSubpackageManager self=(CSSubpackageManager)checkSelf(l);
			System.Action a1;
			// The Lua function at slot 2 is turned into a System.Action and handed to Init.
			checkDelegate(l,2,out a1);
			self.Init(a1);
			pushValue(l,true);
			// Void calls return one value, the success flag alone.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_HaveSubpackagePhysicalFile(IntPtr l) {
		try {
			CSSubpackageManager self=(CSSubpackageManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.HaveSubpackagePhysicalFile(a1);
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
	static public int Zenvivio_GetAssetPatchVersion(IntPtr l) {
		try {
			CSSubpackageManager self=(CSSubpackageManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetAssetPatchVersion(a1);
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
	static public int Zenvivio_AddResToWrite(IntPtr l) {
		try {
			CSSubpackageManager self=(CSSubpackageManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Byte[] a2;
			// Slot 3 must be an array readable as bytes; it is passed along with the name from
			// slot 2.
			checkArray(l,3,out a2);
			self.AddResToWrite(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsSubpackage(IntPtr l) {
		try {
			CSSubpackageManager self=(CSSubpackageManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsSubpackage);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CSSubpackageManager");
		addMember(l,Zenvivio_GetInstance_s);
		addMember(l,Zenvivio_Init);
		addMember(l,Zenvivio_HaveSubpackagePhysicalFile);
		addMember(l,Zenvivio_GetAssetPatchVersion);
		addMember(l,Zenvivio_AddResToWrite);
		// The null setter leaves IsSubpackage readable but not assignable from Lua.
		addMember(l,"IsSubpackage",Zenvivio_get_IsSubpackage,null,true);
		createTypeMetatable(l,null, typeof(CSSubpackageManager));
	}
}
