/*
 * Exposes the SmartSocket type to Lua through SLua by registering one static callback per method
 * and property. Each callback reads the instance and its arguments from the Lua stack, calls the
 * matching SmartSocket member, and pushes true followed by any results. The integer it returns is
 * how many values it pushed. Any exception is turned into a Lua-side error through error(l, e).
 * reg must run before Lua code can reach these callbacks, and it builds the type table member by
 * member before it creates the metatable.
 */
using SLua;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Scripting;
using Game.Logic;
using System.IO;

[Preserve]
public class Zenvivio_Lua_Game_Logic_SmartSocket : LuaObject {

	public Zenvivio_Lua_Game_Logic_SmartSocket() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int constructor(IntPtr l) {
		try {
			SmartSocket o;
			LuaState arg0;
			checkType(l, 2, out arg0);
			LuaTableProxy arg1;
			checkType(l, 3, out arg1);
			o=new SmartSocket(arg0,arg1);
			// Every callback here pushes true as its first result, so the count it returns
			// includes that flag. On failure, the value from error(l, e) is returned instead.
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_CreatSocklet(IntPtr l) {
		try {
			// checkSelf takes the receiver from the stack. If the object there is not a
			// SmartSocket, the cast throws, and the catch block reports that as a Lua error.
			SmartSocket self=(SmartSocket)checkSelf(l);
			self.CreatSocklet();
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_AddHandler(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			double a1;
			// The first argument is read as a Lua number, a double, and passed through unchanged.
			// Only the handler string is converted separately.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.AddHandler(a1,a2);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_RemoveHandler(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			double a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.RemoveHandler(a1,a2);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_Connect(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			int a2;
			// The port is checked as an int, while the address stays a string, exactly as Connect
			// takes them.
			checkType(l,3,out a2);
			self.Connect(a1,a2);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_Disconnect(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			self.Disconnect();
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_Dispose(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			self.Dispose();
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_Send(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			double a1;
			checkType(l,2,out a1);
			LuaTable a2;
			checkType(l,3,out a2);
			self.Send(a1,a2);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_Receive(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			UInt32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			// The result is cast to Array before pushing, so the Array overload of pushValue is
			// chosen. Lua then gets two values: true and the array.
			var ret=self.Receive(a1,a2);
			pushValue(l, true);
			pushValue(l, (Array)ret);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_LoadProtocalMatedata(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			LuaTable a1;
			checkType(l,2,out a1);
			LuaTable a2;
			checkType(l,3,out a2);
			self.LoadProtocalMatedata(a1,a2);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_BytesToLuaTable(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			List<Field> a2;
			checkType(l,3,out a2);
			BinaryReader a3;
			checkType(l,4,out a3);
			// The reader is passed by ref, so BytesToLuaTable may replace it. Whatever a3 holds
			// after the call is pushed back to Lua as the second result, next to true.
			self.BytesToLuaTable(a1,a2,ref a3);
			pushValue(l, true);
			pushValue(l,a3);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_LuaTableToBytes(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			List<Field> a1;
			checkType(l,2,out a1);
			LuaTable a2;
			checkType(l,3,out a2);
			BinaryWriter a3;
			checkType(l,4,out a3);
			// This mirrors the reader case. The writer passed by ref is returned as the second
			// result after true, and may be a different object than the one passed in.
			self.LuaTableToBytes(a1,a2,ref a3);
			pushValue(l, true);
			pushValue(l,a3);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_ConnectStatus(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			pushValue(l,true);
			// The enum is pushed as its integer value. Lua reads and writes ConnectStatus as a
			// number, and the setter converts it back with checkEnum.
			pushEnum(l,(int)self.ConnectStatus);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_ConnectStatus(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			ConnectStatusEnum v;
			// checkEnum reads slot 2 as the new value. This setter is the only one registered in
			// reg; every other property gets null.
			checkEnum(l,2,out v);
			self.ConnectStatus=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_RecvMatedata(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			pushValue(l,true);
			// This getter, like the other read-only ones below, pushes the property value
			// unchanged after the status flag and returns two values.
			pushValue(l,self.RecvMatedata);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_IsConnected(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsConnected);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_Address(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Address);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_Port(IntPtr l) {
		try {
			SmartSocket self=(SmartSocket)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Port);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[Preserve]
	static public void reg(IntPtr l) {
		// The type table is named "Game.Logic.SmartSocket". Lua code reaches the class under that
		// name, not under this binder's class name.
		getTypeTable(l,"Game.Logic.SmartSocket");
		addMember(l,Zenvivio_CreatSocklet);
		addMember(l,Zenvivio_AddHandler);
		addMember(l,Zenvivio_RemoveHandler);
		addMember(l,Zenvivio_Connect);
		addMember(l,Zenvivio_Disconnect);
		addMember(l,Zenvivio_Dispose);
		addMember(l,Zenvivio_Send);
		addMember(l,Zenvivio_Receive);
		addMember(l,Zenvivio_LoadProtocalMatedata);
		addMember(l,Zenvivio_BytesToLuaTable);
		addMember(l,Zenvivio_LuaTableToBytes);
		// Each property gets a getter, an optional setter and true. Passing null as the setter, as
		// on the lines below, leaves that property without a setter from Lua.
		addMember(l,"ConnectStatus",Zenvivio_get_ConnectStatus,Zenvivio_set_ConnectStatus,true);
		addMember(l,"RecvMatedata",Zenvivio_get_RecvMatedata,null,true);
		addMember(l,"IsConnected",Zenvivio_get_IsConnected,null,true);
		addMember(l,"Address",Zenvivio_get_Address,null,true);
		addMember(l,"Port",Zenvivio_get_Port,null,true);
		// The metatable is created last, once every member is in the type table. It ties the
		// constructor callback to typeof(SmartSocket).
		createTypeMetatable(l,constructor, typeof(SmartSocket));
	}
}
