/*
 * Binds Game.Logic.DataCollector to Lua. A static GetInstance wrapper is followed by instance
 * wrappers that take the object from stack slot 1 with checkSelf and read any further arguments
 * from slot 2 onward. Each wrapper calls the method or property and pushes true followed by any
 * result. Overloads are chosen by the total argument count, which includes the object itself. reg
 * fills the Lua type table and must run before Lua code uses the type.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_DataCollector : LuaObject {
	/// <summary>
	/// This is the only static callback here, and it reads no slots. The pushed result is the
	/// object a Lua caller can pass as self to the instance callbacks below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetInstance_s(IntPtr l) {
		try {
			var ret=Game.Logic.DataCollector.GetInstance();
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
	static public int Zenvivio_SendDeviceActiveData(IntPtr l) {
		try {
			// checkSelf reads slot 1. The cast throws InvalidCastException if that slot holds some
			// other C# object, and the catch block reports it. With Lua colon syntax,
			// obj:SendDeviceActiveData() puts obj in slot 1.
			Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
			self.SendDeviceActiveData();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SendUserEntryData(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// argc counts self. For example, obj:SendUserEntryData(n, a, b) gives 4 and selects
			// the three-parameter overload, with the Int32 at slot 2 and the strings at slots 3
			// and 4.
			if(argc==4){
				Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.String a3;
				checkType(l,4,out a3);
				self.SendUserEntryData(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.String a3;
				checkType(l,4,out a3);
				System.String a4;
				checkType(l,5,out a4);
				self.SendUserEntryData(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			// Any other count, including a call with self alone, gets false and a message instead
			// of an exception.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function SendUserEntryData to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The getters from here through GetEnvironment read only self and push the returned value as
	/// the second result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetPlatformName(IntPtr l) {
		try {
			Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
			var ret=self.GetPlatformName();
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
	static public int Zenvivio_GetChannelName(IntPtr l) {
		try {
			Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
			var ret=self.GetChannelName();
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
	static public int Zenvivio_GetDeviceType(IntPtr l) {
		try {
			Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
			var ret=self.GetDeviceType();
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
	static public int Zenvivio_GetCarrier(IntPtr l) {
		try {
			Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
			var ret=self.GetCarrier();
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
	static public int Zenvivio_GetDeviceId(IntPtr l) {
		try {
			Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
			var ret=self.GetDeviceId();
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
	static public int Zenvivio_GetEnvironment(IntPtr l) {
		try {
			Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
			var ret=self.GetEnvironment();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Unlike its neighbours, this getter-style method takes an argument: the string at slot 2 is
	/// passed to GetPlatformNameByChannle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetPlatformNameByChannle(IntPtr l) {
		try {
			Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetPlatformNameByChannle(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The FixiOS getter and the setter below work on the instance from slot 1, and the setter
	/// reads its Boolean from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_FixiOS(IntPtr l) {
		try {
			Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.FixiOS);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_FixiOS(IntPtr l) {
		try {
			Game.Logic.DataCollector self=(Game.Logic.DataCollector)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.FixiOS=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers the callbacks. The true flag on FixiOS marks it as an instance member, which fits
	/// its getter and setter both calling checkSelf.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Logic.DataCollector");
		addMember(l,Zenvivio_GetInstance_s);
		addMember(l,Zenvivio_SendDeviceActiveData);
		addMember(l,Zenvivio_SendUserEntryData);
		addMember(l,Zenvivio_GetPlatformName);
		addMember(l,Zenvivio_GetChannelName);
		addMember(l,Zenvivio_GetDeviceType);
		addMember(l,Zenvivio_GetCarrier);
		addMember(l,Zenvivio_GetDeviceId);
		addMember(l,Zenvivio_GetEnvironment);
		addMember(l,Zenvivio_GetPlatformNameByChannle);
		addMember(l,"FixiOS",Zenvivio_get_FixiOS,Zenvivio_set_FixiOS,true);
		createTypeMetatable(l,null, typeof(Game.Logic.DataCollector));
	}
}
