/*
 * Lets Lua build Vector2 values and read or write x and y. Vector2 is a struct, so each accessor
 * copies the value out of slot 1. The setters then write the edited copy back with setBack.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_UnityEngine_Vector2 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Slot 1 holds the value the call was made on, so Vector2(3, 4) gives argc 3 and
			// builds (3, 4). Any other argument count falls through to the failure result.
			if(argc==3){
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				var o=new UnityEngine.Vector2(a1,a2);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			// A wrong argument count is reported as false plus a message, two values, rather than
			// through error(l,e).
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
			UnityEngine.Vector2 self;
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
			UnityEngine.Vector2 self;
			checkValueType(l,1,out self);
			System.Single v;
			checkType(l,2,out v);
			self.x=v;
			// Without setBack, only the local copy would change and the Lua value would keep its
			// old x.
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
	static public int Zenvivio_get_y(IntPtr l) {
		try {
			UnityEngine.Vector2 self;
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
			UnityEngine.Vector2 self;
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
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Vector2");
		addMember(l,"x",Zenvivio_get_x,Zenvivio_set_x,true);
		addMember(l,"y",Zenvivio_get_y,Zenvivio_set_y,true);
		createTypeMetatable(l,constructor, typeof(UnityEngine.Vector2),typeof(System.ValueType));
	}
}
