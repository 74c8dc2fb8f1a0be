/*
 * Binds Game.Logic.LoaderManager methods for Lua: two loaders that take a LoadTask, and two
 * schedulers that take an Action. Because reg supplies no constructor, Lua can only use instances
 * that are pushed from C#. Each wrapper casts slot 1 to the manager and reports success with a
 * single true.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_LoaderManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_LoadFromStreaming(IntPtr l) {
		try {
			Game.Logic.LoaderManager self=(Game.Logic.LoaderManager)checkSelf(l);
			Game.Logic.LoadTask a1;
			// The same LoadTask check is used by both LoadFromStreaming and LoadFile, so Lua
			// passes the task the same way to either.
			checkType(l,2,out a1);
			self.LoadFromStreaming(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_LoadFile(IntPtr l) {
		try {
			Game.Logic.LoaderManager self=(Game.Logic.LoaderManager)checkSelf(l);
			Game.Logic.LoadTask a1;
			checkType(l,2,out a1);
			self.LoadFile(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_InvokeNextFrame(IntPtr l) {
		try {
			Game.Logic.LoaderManager self=(Game.Logic.LoaderManager)checkSelf(l);
			System.Action a1;
			checkDelegate(l,2,out a1);
			self.InvokeNextFrame(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_InvokeNextNFrame(IntPtr l) {
		try {
			Game.Logic.LoaderManager self=(Game.Logic.LoaderManager)checkSelf(l);
			System.Action a1;
			checkDelegate(l,2,out a1);
			System.Int32 a2;
			// The frame count is read as an Int32 from slot 3, after the delegate in slot 2. The
			// argument order in Lua must be callback first, then count.
			checkType(l,3,out a2);
			self.InvokeNextNFrame(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Logic.LoaderManager");
		addMember(l,Zenvivio_LoadFromStreaming);
		addMember(l,Zenvivio_LoadFile);
		addMember(l,Zenvivio_InvokeNextFrame);
		addMember(l,Zenvivio_InvokeNextNFrame);
		// Passing null instead of a constructor leaves Lua no way to create the manager.
		// MonoBehaviour is given as the parent type of the metatable.
		createTypeMetatable(l,null, typeof(Game.Logic.LoaderManager),typeof(UnityEngine.MonoBehaviour));
	}
}
