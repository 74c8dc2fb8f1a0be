/*
 * Lets Lua build Game.Logic.VersionAsset values and read four of their properties. The constructor
 * takes four strings. Path, Size, PatchVersion and Md5 are registered with getters only, so Lua
 * can read them but has no setter to call. Each getter takes the instance from slot 1 with
 * checkSelf and pushes the success flag before the value.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_VersionAsset : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// argc counts the object the constructor was called through plus the four strings. A
			// Lua call with four arguments therefore gives 5, and the strings are read from slots
			// 2 to 5 in the order the VersionAsset constructor expects them.
			if(argc==5){
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.String a3;
				checkType(l,4,out a3);
				System.String a4;
				checkType(l,5,out a4);
				var o=new Game.Logic.VersionAsset(a1,a2,a3,a4);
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
	static public int Zenvivio_get_Path(IntPtr l) {
		try {
			Game.Logic.VersionAsset self=(Game.Logic.VersionAsset)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Path);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Size(IntPtr l) {
		try {
			Game.Logic.VersionAsset self=(Game.Logic.VersionAsset)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Size);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_PatchVersion(IntPtr l) {
		try {
			Game.Logic.VersionAsset self=(Game.Logic.VersionAsset)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.PatchVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Md5(IntPtr l) {
		try {
			Game.Logic.VersionAsset self=(Game.Logic.VersionAsset)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Md5);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Logic.VersionAsset");
		// The null setter leaves Path with no write path from Lua. true marks it as an instance
		// member, as it does for the three entries below.
		addMember(l,"Path",Zenvivio_get_Path,null,true);
		addMember(l,"Size",Zenvivio_get_Size,null,true);
		addMember(l,"PatchVersion",Zenvivio_get_PatchVersion,null,true);
		addMember(l,"Md5",Zenvivio_get_Md5,null,true);
		createTypeMetatable(l,constructor, typeof(Game.Logic.VersionAsset));
	}
}
