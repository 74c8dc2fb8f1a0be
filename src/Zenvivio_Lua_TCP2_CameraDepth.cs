using System;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Binds TCP2_CameraDepth for Lua; each accessor leaves a success flag of true on the Lua stack
/// before any values, and the returned int counts everything pushed, flag included.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_TCP2_CameraDepth : LuaObject {
	/// <summary>
	/// Keeps the method from being stripped in builds, since it is only reached through the Lua
	/// registration below and nothing in C# calls it directly.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_RenderDepth(IntPtr l)
	{
		// Any exception is caught and turned into a Lua error by error(l,e), so a failure never
		// unwinds across the native Lua boundary.
		try {
			// Stack slot 1 is the object itself; checkSelf rejects a call made without it.
			TCP2_CameraDepth self = (TCP2_CameraDepth)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RenderDepth);
			// Two values: the true flag, then the property value; SLua takes the flag off, so a
			// Lua caller gets the depth alone.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_RenderDepth(IntPtr l)
	{
		try {
			TCP2_CameraDepth self = (TCP2_CameraDepth)checkSelf(l);
			bool v;
			// Slot 2 holds the new value; slot 1 is already taken by self.
			checkType(l,2,out v);
			self.RenderDepth=v;
			pushValue(l,true);
			// Setters return only the flag, so Lua sees no result even though a value was
			// written.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	public static void reg(IntPtr l) {
		getTypeTable(l,"TCP2_CameraDepth");
		// The last argument marks the member as an instance member rather than a static one.
		addMember(l,"RenderDepth",Zenvivio_get_RenderDepth,Zenvivio_set_RenderDepth,true);
		// Registering MonoBehaviour as the parent lets Lua code reach inherited members through
		// the same object.
		createTypeMetatable(l,null, typeof(TCP2_CameraDepth),typeof(MonoBehaviour));
	}
}
