/*
 * Lua binding for Delay: reads and writes its delayTime as a single-precision float, registered
 * under the MonoBehaviour binding with no constructor.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;
using UnityEngine.EventSystems;
using UnityEngine.Scripting;

[Preserve]
public class Zenvivio_Lua_Delay :  LuaObject {
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Delay");
		addMember(l,"delayTime",Zenvivio_get_delayTime,Zenvivio_set_delayTime,true);
		createTypeMetatable(l,null, typeof(Delay),typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_delayTime(IntPtr l) {
		try {
			Delay self=(Delay)checkSelf(l);
			pushValue(l,true);
			// Returns two values, the success flag and the delay.
			pushValue(l,self.delayTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_delayTime(IntPtr l) {
		try {
			Delay self=(Delay)checkSelf(l);
			System.Single v;
			// Lua numbers are doubles, so the value read from slot 2 as Single can lose precision.
			checkType(l,2,out v);
			self.delayTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
