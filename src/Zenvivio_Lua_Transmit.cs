/*
 * Lets Lua call Transmit's pointer down, up and click handlers directly, each with a
 * PointerEventData taken from the second argument. reg registers the three methods with
 * MonoBehaviour as the parent type and no properties or constructor.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Transmit : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_OnPointerDown(IntPtr l) {
		try {
			Transmit self=(Transmit)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			self.OnPointerDown(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_OnPointerUp(IntPtr l) {
		try {
			Transmit self=(Transmit)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			self.OnPointerUp(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_OnPointerClick(IntPtr l) {
		try {
			Transmit self=(Transmit)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			// Click is a separate call from down and up. If Lua calls all three, they run as three
			// separate handler calls in the order Lua makes them.
			self.OnPointerClick(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Transmit");
		addMember(l,Zenvivio_OnPointerDown);
		addMember(l,Zenvivio_OnPointerUp);
		addMember(l,Zenvivio_OnPointerClick);
		createTypeMetatable(l,null, typeof(Transmit),typeof(UnityEngine.MonoBehaviour));
	}
}
