/*
 * Binds TextPopulate, a Text subclass, for SLua. It exposes five methods, a write-only
 * populateAction delegate, and NotFresh and generator as read-write properties. Where a C# method
 * takes ref parameters, the wrapper reads their starting values from the Lua arguments and pushes
 * the values left after the call, so one Lua call both supplies and receives them. reg registers
 * the metatable with Text as the parent type and a null constructor, so Lua works only with
 * instances that already exist.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_TextPopulate : LuaObject {
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_Init(IntPtr l)
	{
		try {
			TextPopulate self = (TextPopulate)checkSelf(l);
			System.String arg0;
			// Lua arguments start at slot 2 because slot 1 holds the instance read by checkSelf.
			// The order of these reads fixes the Lua call shape as obj:Init(s, a, b).
			checkType(l,2,out arg0);
			Single arg1;
			checkType(l,3,out arg1);
			Single arg2;
			checkType(l,4,out arg2);
			// arg1 and arg2 are passed by ref; they are pushed back after the call, so Lua
			// receives the possibly changed values as its two results.
			self.Init(arg0,ref arg1,ref arg2);
			pushValue(l,true);
			pushValue(l,arg1);
			pushValue(l,arg2);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_SetVertsInfo(IntPtr l)
	{
		try {
			TextPopulate self = (TextPopulate)checkSelf(l);
			LuaTable msgtable;
			// The table is converted before SetVertsInfo is called, so if the conversion throws,
			// SetVertsInfo never runs and the exception goes to error(l,e).
			checkType(l,2,out msgtable);
			self.SetVertsInfo(msgtable);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_DisableFontTextureRebuiltCallback(IntPtr l)
	{
		try {
			TextPopulate self = (TextPopulate)checkSelf(l);
			System.Boolean disable;
			checkType(l,2,out disable);
			self.DisableFontTextureRebuiltCallback(disable);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_GetCharWidth(IntPtr l)
	{
		try {
			TextPopulate self = (TextPopulate)checkSelf(l);
			Int32 charLen;
			checkType(l,2,out charLen);
			Single width;
			checkType(l,3,out width);
			Single height;
			checkType(l,4,out height);
			// This follows the same pattern as Init. charLen is input only, while width and height
			// go in and come back out. For example, w, h = obj:GetCharWidth(n, 0, 0) passes zeros
			// only as starting values and receives the values left after the call.
			self.GetCharWidth(charLen,ref width,ref height);
			pushValue(l,true);
			pushValue(l,width);
			pushValue(l,height);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_GetLineInfo(IntPtr l)
	{
		try {
			TextPopulate self = (TextPopulate)checkSelf(l);
			Int32 lenIndex;
			checkType(l,2,out lenIndex);
			Single lineHeight;
			checkType(l,3,out lineHeight);
			Single letterSpacing;
			checkType(l,4,out letterSpacing);
			Single lineSpacing;
			checkType(l,5,out lineSpacing);
			// After the flag, three values leave the stack: lineHeight, letterSpacing and
			// lineSpacing, in that order. The Lua caller must unpack them in that order, and
			// lenIndex is not returned.
			self.GetLineInfo(lenIndex,ref lineHeight,ref letterSpacing,ref lineSpacing);
			pushValue(l,true);
			pushValue(l,lineHeight);
			pushValue(l,letterSpacing);
			pushValue(l,lineSpacing);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_populateAction(IntPtr l)
	{
		try {
			TextPopulate self = (TextPopulate)checkSelf(l);
			Action<VertexHelper> v;
			// checkDelegate reports how Lua assigned the delegate. 0 replaces the whole delegate,
			// 1 adds v to it, and 2 removes v. Any other value leaves populateAction unchanged,
			// but the wrapper still pushes the success flag.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.populateAction=v;
			else if(op==1) self.populateAction+=v;
			else if(op==2) self.populateAction-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_NotFresh(IntPtr l)
	{
		try {
			TextPopulate self = (TextPopulate)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.NotFresh);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_NotFresh(IntPtr l)
	{
		try {
			TextPopulate self = (TextPopulate)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.NotFresh=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_generator(IntPtr l)
	{
		try {
			TextPopulate self = (TextPopulate)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.generator);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_generator(IntPtr l)
	{
		try {
			TextPopulate self = (TextPopulate)checkSelf(l);
			TextGenerator v;
			checkType(l,2,out v);
			self.generator=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	public static void reg(IntPtr l) {
		getTypeTable(l,"TextPopulate");
		addMember(l,Zenvivio_Init);
		addMember(l,Zenvivio_SetVertsInfo);
		addMember(l,Zenvivio_DisableFontTextureRebuiltCallback);
		addMember(l,Zenvivio_GetCharWidth);
		addMember(l,Zenvivio_GetLineInfo);
		// The null getter makes populateAction write-only from Lua; only assignment is bound.
		addMember(l,"populateAction",null,Zenvivio_set_populateAction,true);
		addMember(l,"NotFresh",Zenvivio_get_NotFresh,Zenvivio_set_NotFresh,true);
		addMember(l,"generator",Zenvivio_get_generator,Zenvivio_set_generator,true);
		createTypeMetatable(l,null, typeof(TextPopulate),typeof(UnityEngine.UI.Text));
	}
}
