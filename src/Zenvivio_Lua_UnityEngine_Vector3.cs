/*
 * Exposes UnityEngine.Vector3 to Lua through SLua as a constructor taking three floats and
 * read-write x, y and z fields. Every entry point reads its arguments by stack slot, pushes true
 * and then any results, and returns how many values it pushed. A caught exception is handed to
 * error instead. reg builds the type table that binds these functions, so it must run before Lua
 * can use Vector3.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_UnityEngine_Vector3 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Arguments begin at slot 2, so three floats give argc 4. Any other count pushes false
			// and a message rather than throwing.
			if(argc==4){
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				var o=new UnityEngine.Vector3(a1,a2,a3);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_x(IntPtr l) {
		try {
			UnityEngine.Vector3 self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.x);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_x(IntPtr l) {
		try {
			UnityEngine.Vector3 self;
			checkValueType(l,1,out self);
			System.Single v;
			checkType(l,2,out v);
			self.x=v;
			// Vector3 is a struct, so self is a copy. setBack hands the changed copy back to slot
			// 1; without it the Lua value would keep its old x.
			setBack(l,self);
			pushValue(l,true);
			// Setters push only the success flag, so they return 1 where getters return 2.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_y(IntPtr l) {
		try {
			UnityEngine.Vector3 self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.y);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_y(IntPtr l) {
		try {
			UnityEngine.Vector3 self;
			checkValueType(l,1,out self);
			System.Single v;
			checkType(l,2,out v);
			self.y=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_z(IntPtr l) {
		try {
			UnityEngine.Vector3 self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.z);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_z(IntPtr l) {
		try {
			UnityEngine.Vector3 self;
			checkValueType(l,1,out self);
			System.Single v;
			checkType(l,2,out v);
			self.z=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Vector3");
		// The trailing true registers x as an instance field. Members must be added between
		// getTypeTable and createTypeMetatable, which attaches the constructor and sets ValueType
		// as the parent type.
		addMember(l,"x",Zenvivio_get_x,Zenvivio_set_x,true);
		addMember(l,"y",Zenvivio_get_y,Zenvivio_set_y,true);
		addMember(l,"z",Zenvivio_get_z,Zenvivio_set_z,true);
		createTypeMetatable(l,constructor, typeof(UnityEngine.Vector3),typeof(System.ValueType));
	}
}
