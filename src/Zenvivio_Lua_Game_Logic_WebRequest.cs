/*
 * Lets Lua create a Game.Logic.WebRequest from a WebRequestInfo and a VersionAsset and call its
 * Download method. No properties are exposed.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_WebRequest : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Three stack values are expected: the object the constructor was called through, then
			// the request info in slot 2 and the asset in slot 3. Any other count pushes false and
			// a message.
			if(argc==3){
				Game.Logic.WebRequestInfo a1;
				checkType(l,2,out a1);
				Game.Logic.VersionAsset a2;
				checkType(l,3,out a2);
				var o=new Game.Logic.WebRequest(a1,a2);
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
	static public int Zenvivio_Download(IntPtr l) {
		try {
			Game.Logic.WebRequest self=(Game.Logic.WebRequest)checkSelf(l);
			self.Download();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Logic.WebRequest");
		addMember(l,Zenvivio_Download);
		createTypeMetatable(l,constructor, typeof(Game.Logic.WebRequest));
	}
}
