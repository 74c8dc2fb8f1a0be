/*
 * Binds LuaCallCycleBase for Lua scripts through SLua. reg fills the type table with three methods
 * and two read/write properties, then builds the metatable. Each wrapper takes the receiver from
 * stack slot 1 and any value from slot 2. It pushes true as a success flag ahead of any result,
 * and any exception is caught and routed through error instead of leaving the native callback.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_LuaCallCycleBase : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetClass(IntPtr l) {
		try {
			LuaCallCycleBase self=(LuaCallCycleBase)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_initClass(IntPtr l) {
		try {
			LuaCallCycleBase self=(LuaCallCycleBase)checkSelf(l);
			self.initClass();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetChunk(IntPtr l) {
		try {
			LuaCallCycleBase self=(LuaCallCycleBase)checkSelf(l);
			var ret=self.GetChunk();
			// The return count includes the leading true, so a wrapper with a result returns 2 and
			// one without returns 1.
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
	static public int Zenvivio_get_luaClass(IntPtr l) {
		try {
			LuaCallCycleBase self=(LuaCallCycleBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.luaClass);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_luaClass(IntPtr l) {
		try {
			LuaCallCycleBase self=(LuaCallCycleBase)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.luaClass=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_table(IntPtr l) {
		try {
			LuaCallCycleBase self=(LuaCallCycleBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.table);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_table(IntPtr l) {
		try {
			LuaCallCycleBase self=(LuaCallCycleBase)checkSelf(l);
			Game.Logic.LuaTableProxy v;
			checkType(l,2,out v);
			// Slot 2 is read as a LuaTableProxy and stored as the new field value, replacing the
			// old one rather than merging into it.
			self.table=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaCallCycleBase");
		addMember(l,Zenvivio_SetClass);
		addMember(l,Zenvivio_initClass);
		addMember(l,Zenvivio_GetChunk);
		// Properties are registered by name with a getter and setter pair, so Lua reads and writes
		// luaClass and table as fields rather than calling these wrappers by name.
		addMember(l,"luaClass",Zenvivio_get_luaClass,Zenvivio_set_luaClass,true);
		addMember(l,"table",Zenvivio_get_table,Zenvivio_set_table,true);
		// Passes null where the List binding passes its constructor, and names
		// UnityEngine.MonoBehaviour as the base type.
		createTypeMetatable(l,null, typeof(LuaCallCycleBase),typeof(UnityEngine.MonoBehaviour));
	}
}
