/*
 * Wraps Game.Logic.NormalJson so Lua can build one from a string and read or replace its table
 * property. reg binds table as an instance property with both a getter and a setter.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_NormalJson : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// The string in slot 2 is the only constructor argument; any other count yields false
			// and a message.
			if(argc==2){
				System.String a1;
				checkType(l,2,out a1);
				var o=new Game.Logic.NormalJson(a1);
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
	static public int Zenvivio_get_table(IntPtr l) {
		try {
			Game.Logic.NormalJson self=(Game.Logic.NormalJson)checkSelf(l);
			pushValue(l,true);
			// The getter pushes self.table after true and returns 2. The setter below returns only
			// the flag.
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
			Game.Logic.NormalJson self=(Game.Logic.NormalJson)checkSelf(l);
			SLua.LuaTable v;
			// checkType requires slot 2 to convert to an SLua.LuaTable before the assignment
			// happens.
			checkType(l,2,out v);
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
		getTypeTable(l,"Game.Logic.NormalJson");
		addMember(l,"table",Zenvivio_get_table,Zenvivio_set_table,true);
		createTypeMetatable(l,constructor, typeof(Game.Logic.NormalJson));
	}
}
