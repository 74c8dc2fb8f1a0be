/*
 * Exposes TextGradient, a BaseMeshEffect subclass, to SLua: ModifyMesh as a callable method, and
 * TopColor and BottomColor as read-write properties. reg fetches the type table, adds each wrapper
 * under its Lua name, then builds the metatable with BaseMeshEffect as the parent type, so it has
 * to run on the Lua state before scripts use the type. Each wrapper reads the component from stack
 * slot 1 through checkSelf and any argument from slot 2. Each returns the count of values it
 * pushed, and the first of these is the success flag.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_TextGradient : LuaObject {
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_ModifyMesh(IntPtr l)
	{
		try {
			TextGradient self = (TextGradient)checkSelf(l);
			VertexHelper vh;
			// The VertexHelper comes from Lua as an ordinary argument; ModifyMesh works on it
			// directly, and nothing about it is returned to Lua.
			checkType(l,2,out vh);
			self.ModifyMesh(vh);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_TopColor(IntPtr l)
	{
		try {
			TextGradient self = (TextGradient)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TopColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_TopColor(IntPtr l)
	{
		try {
			TextGradient self=(TextGradient)checkSelf(l);
			Color32 v;
			// Color32 is a struct, so it is read with checkValueType and stored as a whole value
			// in TopColor.
			checkValueType(l,2,out v);
			self.TopColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_BottomColor(IntPtr l)
	{
		try {
			TextGradient self = (TextGradient)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.BottomColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_BottomColor(IntPtr l)
	{
		try {
			TextGradient self=(TextGradient)checkSelf(l);
			Color32 v;
			checkValueType(l,2,out v);
			self.BottomColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	public static void reg(IntPtr l) {
		getTypeTable(l,"TextGradient");
		addMember(l,Zenvivio_ModifyMesh);
		addMember(l,"TopColor",Zenvivio_get_TopColor,Zenvivio_set_TopColor,true);
		addMember(l,"BottomColor",Zenvivio_get_BottomColor,Zenvivio_set_BottomColor,true);
		createTypeMetatable(l,null, typeof(TextGradient),typeof(UnityEngine.UI.BaseMeshEffect));
	}
}
