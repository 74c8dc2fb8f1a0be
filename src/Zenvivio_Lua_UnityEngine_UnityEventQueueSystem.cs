/*
 * Exposes UnityEngine.UnityEventQueueSystem to Lua through SLua: reg fills the type's table with
 * two static function wrappers and a metatable that uses constructor to create instances. Each
 * wrapper reads its arguments from the Lua stack, calls the Unity member, pushes true and then the
 * result, and returns 2, so Lua receives a success flag followed by the value. Any exception is
 * passed to LuaObject.error instead.
 */
using System;
using SLua;
using UnityEngine.Scripting;
using UnityEngine;

[Preserve]
public class Zenvivio_Lua_UnityEngine_UnityEventQueueSystem : LuaObject {

	public Zenvivio_Lua_UnityEngine_UnityEventQueueSystem() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int constructor(IntPtr l) {
		// Constructor implementation for UnityEngine.UnityEventQueueSystem
		try {
			UnityEngine.UnityEventQueueSystem o = new UnityEngine.UnityEventQueueSystem();
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, o);
			return 2;
		} catch (Exception e) {
			return LuaObject.error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int Zenvivio_GenerateEventIdForPayload_s(IntPtr l) {
		// Static method implementation for GenerateEventIdForPayload
		try {
			System.String extraData;
			// The payload string is read from stack slot 1, the first argument the Lua caller
			// passed.
			LuaObject.checkType(l, 1, out extraData);
			System.String o = UnityEngine.UnityEventQueueSystem.GenerateEventIdForPayload(extraData);
			LuaObject.pushValue(l, true);
			LuaObject.pushValue(l, o);
			return 2;
		} catch (Exception e) {
			return LuaObject.error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int Zenvivio_GetGlobalEventQueue_s(IntPtr l) {
		// Static method implementation for GetGlobalEventQueue
		try {
			System.IntPtr o = UnityEngine.UnityEventQueueSystem.GetGlobalEventQueue();
			LuaObject.pushValue(l, true);
			// Casting the pointer to object selects the object overload of pushValue.
			LuaObject.pushValue(l, (object)o);
			return 2;
		} catch (Exception e) {
			return LuaObject.error(l, e);
		}
	}

	[Preserve]
	static public void reg(IntPtr l) {
		// Registration method for UnityEngine.UnityEventQueueSystem
		LuaObject.getTypeTable(l, "UnityEngine.UnityEventQueueSystem");
		LuaObject.addMember(l, Zenvivio_GenerateEventIdForPayload_s);
		LuaObject.addMember(l, Zenvivio_GetGlobalEventQueue_s);
		LuaObject.createTypeMetatable(l, constructor, typeof(UnityEngine.UnityEventQueueSystem));
	}
}
