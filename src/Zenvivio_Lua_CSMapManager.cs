/*
 * Exposes CSMapManager to Lua through SLua, with one static callback for each method plus a getter
 * and setter pair for poolRange. Each callback reads its arguments from the Lua stack, calls the
 * matching CSMapManager member, and pushes a true success flag followed by any result. Any
 * exception is routed through error. reg binds all the callbacks into the CSMapManager type table.
 */
using System;
using SLua;
using UnityEngine;  

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_CSMapManager:LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_LoadDataBinary(IntPtr l) {
		try {
			// checkSelf takes the instance from stack slot 1, the Lua self, so real arguments
			// start at slot 2.
			CSMapManager self=(CSMapManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Action<System.Int32> a2;
			// checkDelegate turns the Lua function at slot 3 into an Action<int>, so Lua code can
			// pass a callback that receives an int.
			checkDelegate(l,3,out a2);
			self.LoadDataBinary(a1,a2);
			// The leading true is the success flag that SLua checks first. This call returns only the
			// flag because LoadDataBinary has no result.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_CanWalk(IntPtr l) {
		try {
			// The count includes self, so 2 selects the Vector2 overload and 3 the two-int
			// overload. For example, map:CanWalk(3,4) gives argc 3.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				CSMapManager self=(CSMapManager)checkSelf(l);
				UnityEngine.Vector2 a1;
				checkType(l,2,out a1);
				var ret=self.CanWalk(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				CSMapManager self=(CSMapManager)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.CanWalk(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Any other count returns false and a message, which SLua raises as a Lua error.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function CanWalk to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_PointToGrid(IntPtr l) {
		try {
			CSMapManager self=(CSMapManager)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			var ret=self.PointToGrid(a1,a2);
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
	static public int Zenvivio_GetPath(IntPtr l) {
		try {
			CSMapManager self=(CSMapManager)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			// The third argument is passed to GetPath unchanged.
			var ret=self.GetPath(a1,a2,a3);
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
	static public int Zenvivio_GetInstance_s(IntPtr l) {
		try {
			// GetInstance is static, so no self is read from the stack.
			var ret=CSMapManager.GetInstance();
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
	static public int Zenvivio_get_poolRange(IntPtr l) {
		try {
			pushValue(l,true);
			// poolRange is read through the class, so no instance is needed.
			pushValue(l,CSMapManager.poolRange);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_poolRange(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			// The value comes from slot 2 and is stored in a static field, so every CSMapManager
			// user sees the change.
			CSMapManager.poolRange=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CSMapManager");
		addMember(l,Zenvivio_LoadDataBinary);
		addMember(l,Zenvivio_CanWalk);
		addMember(l,Zenvivio_PointToGrid);
		addMember(l,Zenvivio_GetPath);
		addMember(l,Zenvivio_GetInstance_s);
		// The false flag registers poolRange as a static property, matching the static field that
		// the getter and setter touch.
		addMember(l,"poolRange",Zenvivio_get_poolRange,Zenvivio_set_poolRange,false);
		// This call closes the table that getTypeTable opened, so it must come after every
		// addMember.
		createTypeMetatable(l,null, typeof(CSMapManager));
	}
}
