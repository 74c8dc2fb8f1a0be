/*
 * Exposes the static helpers of Game.Logic.Utils to Lua. reg builds the type table, adds five
 * static functions and installs constructor as the way to create an instance. Every callback
 * follows one protocol: it pushes true and then any result, and returns the number of values
 * pushed. A thrown exception goes to error instead. The static functions read their arguments from
 * stack slot 1 on, because there is no self to skip.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_Utils : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			// Utils takes no arguments, so only a call with exactly one stack value is accepted:
			// the object the constructor was called through. Any other count pushes false and a
			// message instead of raising an error.
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1){
				var o=new Game.Logic.Utils();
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
	static public int Zenvivio_GetPlatform_s(IntPtr l) {
		try {
			var ret=Game.Logic.Utils.GetPlatform();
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
	static public int Zenvivio_Decompress_s(IntPtr l) {
		try {
			System.Byte[] a1;
			checkArray(l,1,out a1);
			var ret=Game.Logic.Utils.Decompress(a1);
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
	static public int Zenvivio_GetTimeInMillisecond_s(IntPtr l) {
		try {
			var ret=Game.Logic.Utils.GetTimeInMillisecond();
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
	static public int Zenvivio_Instantiate_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			UnityEngine.GameObject a2;
			checkType(l,2,out a2);
			UnityEngine.GameObject a3;
			checkType(l,3,out a3);
			System.Boolean a4;
			checkType(l,4,out a4);
			// The four arguments are taken by position from slots 1 to 4, with no argument-count
			// check, so the order in the Lua call must match string, GameObject, GameObject, bool.
			var ret=Game.Logic.Utils.Instantiate(a1,a2,a3,a4);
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
	static public int Zenvivio_HideWellcomeDialog_s(IntPtr l) {
		try {
			Game.Logic.Utils.HideWellcomeDialog();
			pushValue(l,true);
			// HideWellcomeDialog has no result, so only the success flag is pushed and 1 is
			// returned.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The members are added between getTypeTable and createTypeMetatable, the same order every
		// reg in these bindings uses.
		getTypeTable(l,"Game.Logic.Utils");
		addMember(l,Zenvivio_GetPlatform_s);
		addMember(l,Zenvivio_Decompress_s);
		addMember(l,Zenvivio_GetTimeInMillisecond_s);
		addMember(l,Zenvivio_Instantiate_s);
		addMember(l,Zenvivio_HideWellcomeDialog_s);
		createTypeMetatable(l,constructor, typeof(Game.Logic.Utils));
	}
}
