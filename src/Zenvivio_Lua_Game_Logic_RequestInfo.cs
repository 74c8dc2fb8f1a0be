/*
 * Exposes the fields of Game.Logic.RequestInfo to Lua as properties. Path, useRandom, www,
 * alertTxt, tryCount, isHttps and args each get a getter and a setter. The two callbacks,
 * succeCallback and failCallback, can only be set. Lua builds the object with the no-argument
 * constructor and fills it through these setters. Getters push true and the value and return 2;
 * setters push only true and return 1.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_RequestInfo : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// A count of 1 means no arguments after slot 1; the object starts with whatever
			// defaults RequestInfo gives it.
			if(argc==1){
				var o=new Game.Logic.RequestInfo();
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
	static public int Zenvivio_get_path(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.path);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_path(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.path=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_succeCallback(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			System.Action<UnityEngine.WWW,System.String> v;
			// op tells how the Lua side assigned the callback. 0 replaces succeCallback, 1
			// combines v with it, and 2 removes v from it. Any other op leaves it unchanged and
			// still returns true.
			int op=checkDelegate(l,2,out v);
			// The callback receives a UnityEngine.WWW and a string, so a Lua function assigned
			// here gets those two values.
			if(op==0) self.succeCallback=v;
			else if(op==1) self.succeCallback+=v;
			else if(op==2) self.succeCallback-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_failCallback(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			System.Action<System.String> v;
			// failCallback uses the same op codes but takes only a string, so Lua handlers for the
			// two callbacks differ in their parameters.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.failCallback=v;
			else if(op==1) self.failCallback+=v;
			else if(op==2) self.failCallback-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_useRandom(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.useRandom);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_useRandom(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			System.Boolean v;
			// The value in slot 2 must convert to a Boolean, or checkType throws and the call ends
			// in error.
			checkType(l,2,out v);
			self.useRandom=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_www(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.www);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_www(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			UnityEngine.WWW v;
			// www takes a UnityEngine.WWW object from slot 2; any other type fails the check.
			checkType(l,2,out v);
			self.www=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_alertTxt(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.alertTxt);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_alertTxt(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.alertTxt=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_tryCount(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.tryCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_tryCount(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			System.Int32 v;
			// tryCount is read as an Int32, so the value in slot 2 must convert to a 32-bit
			// integer.
			checkType(l,2,out v);
			self.tryCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_isHttps(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isHttps);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_isHttps(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isHttps=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_args(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.args);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_args(IntPtr l) {
		try {
			Game.Logic.RequestInfo self=(Game.Logic.RequestInfo)checkSelf(l);
			System.String v;
			// args is stored as a single string from slot 2.
			checkType(l,2,out v);
			self.args=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Logic.RequestInfo");
		// Every entry here passes true, which registers it as an instance property. Each name is
		// the Lua-side key for its getter and setter pair.
		addMember(l,"path",Zenvivio_get_path,Zenvivio_set_path,true);
		// Both callbacks have a null getter, so Lua can assign them but reading them back returns
		// nothing from this binding.
		addMember(l,"succeCallback",null,Zenvivio_set_succeCallback,true);
		addMember(l,"failCallback",null,Zenvivio_set_failCallback,true);
		addMember(l,"useRandom",Zenvivio_get_useRandom,Zenvivio_set_useRandom,true);
		addMember(l,"www",Zenvivio_get_www,Zenvivio_set_www,true);
		addMember(l,"alertTxt",Zenvivio_get_alertTxt,Zenvivio_set_alertTxt,true);
		addMember(l,"tryCount",Zenvivio_get_tryCount,Zenvivio_set_tryCount,true);
		addMember(l,"isHttps",Zenvivio_get_isHttps,Zenvivio_set_isHttps,true);
		addMember(l,"args",Zenvivio_get_args,Zenvivio_set_args,true);
		// Registering the constructor last attaches it to the type metatable built from the
		// members added above.
		createTypeMetatable(l,constructor, typeof(Game.Logic.RequestInfo));
	}
}
