/*
 * Lets Lua construct a Game.Logic.ProtocolDispatcher and call its OnTick. reg registers that
 * single method together with the three-argument constructor.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_ProtocolDispatcher : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// argc 4 means three arguments after slot 1: a SmartSocket from slot 2, a LuaState
			// from slot 3 and a LuaTableProxy from slot 4. They are passed to the constructor in
			// that order.
			if(argc==4){
				Game.Logic.SmartSocket a1;
				checkType(l,2,out a1);
				SLua.LuaState a2;
				checkType(l,3,out a2);
				Game.Logic.LuaTableProxy a3;
				checkType(l,4,out a3);
				var o=new Game.Logic.ProtocolDispatcher(a1,a2,a3);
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
	static public int Zenvivio_OnTick(IntPtr l) {
		try {
			Game.Logic.ProtocolDispatcher self=(Game.Logic.ProtocolDispatcher)checkSelf(l);
			// OnTick takes no arguments, so Lua must call it repeatedly for it to do anything per
			// call.
			self.OnTick();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Logic.ProtocolDispatcher");
		addMember(l,Zenvivio_OnTick);
		createTypeMetatable(l,constructor, typeof(Game.Logic.ProtocolDispatcher));
	}
}
