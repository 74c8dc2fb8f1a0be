/*
 * Makes Game.Logic.HotswapProcessor callable from Lua through SLua. reg fills the type table with
 * Deal and AddEndEvent and makes constructor the creation handler. Each wrapper pushes true before
 * any result on success, and any caught exception goes to error.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_HotswapProcessor : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// argc also counts the slot at index 1, so 2 means one real argument, the Action in
			// slot 2. Any other count pushes false and a message rather than throwing.
			if(argc==2){
				System.Action a1;
				checkDelegate(l,2,out a1);
				var o=new Game.Logic.HotswapProcessor(a1);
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
	static public int Zenvivio_Deal(IntPtr l) {
		try {
			Game.Logic.HotswapProcessor self=(Game.Logic.HotswapProcessor)checkSelf(l);
			self.Deal();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_AddEndEvent(IntPtr l) {
		try {
			Game.Logic.HotswapProcessor self=(Game.Logic.HotswapProcessor)checkSelf(l);
			System.Action a1;
			// The Action from slot 2 is handed to AddEndEvent unchanged, and only true is returned
			// to Lua.
			checkDelegate(l,2,out a1);
			self.AddEndEvent(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Logic.HotswapProcessor");
		addMember(l,Zenvivio_Deal);
		addMember(l,Zenvivio_AddEndEvent);
		createTypeMetatable(l,constructor, typeof(Game.Logic.HotswapProcessor));
	}
}
