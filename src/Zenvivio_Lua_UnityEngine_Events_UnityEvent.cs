/*
 * Exposes a parameterless UnityEvent to Lua. Lua functions are converted to UnityAction delegates
 * and added or removed as listeners, and Invoke fires the event from Lua. createTypeMetatable is
 * given no parent type.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_UnityEngine_Events_UnityEvent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_AddListener(IntPtr l) {
		try {
			UnityEngine.Events.UnityEvent self=(UnityEngine.Events.UnityEvent)checkSelf(l);
			UnityEngine.Events.UnityAction a1;
			// Unlike the populateAction setter, this wrapper ignores the op result of
			// checkDelegate. AddListener always receives whatever delegate the conversion
			// produced.
			checkDelegate(l,2,out a1);
			self.AddListener(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_RemoveListener(IntPtr l) {
		try {
			UnityEngine.Events.UnityEvent self=(UnityEngine.Events.UnityEvent)checkSelf(l);
			UnityEngine.Events.UnityAction a1;
			checkDelegate(l,2,out a1);
			self.RemoveListener(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Invoke(IntPtr l) {
		try {
			UnityEngine.Events.UnityEvent self=(UnityEngine.Events.UnityEvent)checkSelf(l);
			// UnityEvent.Invoke runs the listeners synchronously inside this call, so a Lua
			// listener runs nested within the Lua call that triggered it.
			self.Invoke();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Events.UnityEvent");
		addMember(l,Zenvivio_AddListener);
		addMember(l,Zenvivio_RemoveListener);
		addMember(l,Zenvivio_Invoke);
		createTypeMetatable(l,null, typeof(UnityEngine.Events.UnityEvent));
	}
}
