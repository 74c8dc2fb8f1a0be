/*
 * Exposes Game.Logic.HttpClient to Lua. reg registers GetServerList and SendRequest and the
 * no-argument constructor. Each wrapper reads its arguments from fixed stack slots starting at 2,
 * because slot 1 holds the instance. On success it pushes true and returns its count; thrown
 * exceptions are routed to error instead.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_HttpClient : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// A count of 1 means only the slot at index 1 is present, so the client is built with
			// no arguments. Passing anything extra fails with false and a message.
			if(argc==1){
				var o=new Game.Logic.HttpClient();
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
	static public int Zenvivio_GetServerList(IntPtr l) {
		try {
			Game.Logic.HttpClient self=(Game.Logic.HttpClient)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			System.Action<System.String> a5;
			// Slots 2 to 5 are four strings and slots 6 and 7 are two string callbacks, passed to
			// GetServerList in that order. A wrong type in any slot makes the check throw and ends
			// in error.
			checkDelegate(l,6,out a5);
			System.Action<System.String> a6;
			checkDelegate(l,7,out a6);
			self.GetServerList(a1,a2,a3,a4,a5,a6);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SendRequest(IntPtr l) {
		try {
			Game.Logic.HttpClient self=(Game.Logic.HttpClient)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Action<System.String> a2;
			// SendRequest takes one string from slot 2, then two string callbacks from slots 3 and
			// 4.
			checkDelegate(l,3,out a2);
			System.Action<System.String> a3;
			checkDelegate(l,4,out a3);
			self.SendRequest(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Logic.HttpClient");
		addMember(l,Zenvivio_GetServerList);
		addMember(l,Zenvivio_SendRequest);
		createTypeMetatable(l,constructor, typeof(Game.Logic.HttpClient));
	}
}
