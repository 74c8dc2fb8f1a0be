/*
 * Binds Game.Logic.LuaAssetLoader for Lua. The constructor takes a GameContext and an Action, Load
 * runs with no arguments, and GetFile maps a string to a result that is returned to Lua. reg
 * registers both methods and the constructor.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_LuaAssetLoader : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// argc 3 means slot 1 plus two arguments: the GameContext from slot 2 and the Action
			// from slot 3, in that order.
			if(argc==3){
				Game.Logic.GameContext a1;
				checkType(l,2,out a1);
				System.Action a2;
				checkDelegate(l,3,out a2);
				var o=new Game.Logic.LuaAssetLoader(a1,a2);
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
	static public int Zenvivio_Load(IntPtr l) {
		try {
			Game.Logic.LuaAssetLoader self=(Game.Logic.LuaAssetLoader)checkSelf(l);
			self.Load();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetFile(IntPtr l) {
		try {
			Game.Logic.LuaAssetLoader self=(Game.Logic.LuaAssetLoader)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// GetFile's result is pushed after true, so Lua receives the success flag and the
			// value. Two results are returned instead of the single flag the void methods give.
			var ret=self.GetFile(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Logic.LuaAssetLoader");
		addMember(l,Zenvivio_Load);
		addMember(l,Zenvivio_GetFile);
		createTypeMetatable(l,constructor, typeof(Game.Logic.LuaAssetLoader));
	}
}
