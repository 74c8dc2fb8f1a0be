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
			// Two values: the true flag, then the property value, so a Lua caller reading the flag
			// first must skip it to get the depth.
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
			// Setters return only the flag, so Lua sees one result even though a value was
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

/// <summary>
/// Binds TextGradient for Lua, exposing the mesh hook and its two colours.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_TextGradient : LuaObject {
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_ModifyMesh(IntPtr l)
	{
		try {
			TextGradient self = (TextGradient)checkSelf(l);
			VertexHelper vh;
			// The VertexHelper comes from Lua as an object reference; no new mesh is created here.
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
			// Color32 is a struct, so checkValueType is used instead of checkType.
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
		// Methods are registered by delegate alone; their Lua names come from the function, not
		// from a string here.
		addMember(l,Zenvivio_ModifyMesh);
		addMember(l,"TopColor",Zenvivio_get_TopColor,Zenvivio_set_TopColor,true);
		addMember(l,"BottomColor",Zenvivio_get_BottomColor,Zenvivio_set_BottomColor,true);
		// The parent is BaseMeshEffect, so Lua code can use its members on a TextGradient too.
		createTypeMetatable(l,null, typeof(TextGradient),typeof(UnityEngine.UI.BaseMeshEffect));
	}
}

/// <summary>
/// Binds TextPopulate for Lua, exposing text measuring helpers, a populate callback and its
/// generator.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_TextPopulate : LuaObject {
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_Init(IntPtr l)
	{
		try {
			TextPopulate self = (TextPopulate)checkSelf(l);
			System.String arg0;
			checkType(l,2,out arg0);
			Single arg1;
			checkType(l,3,out arg1);
			Single arg2;
			checkType(l,4,out arg2);
			// arg1 and arg2 are passed by ref; they are pushed back after the call, so Lua
			// receives the possibly changed values as results two and three.
			self.Init(arg0,ref arg1,ref arg2);
			pushValue(l,true);
			pushValue(l,arg1);
			pushValue(l,arg2);
			// Three results: the flag, then the two updated numbers in the order they were passed.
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
			// The table is passed through unchanged; its layout is decided by SetVertsInfo.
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
			// width and height go in by ref and come back as results; Lua must still pass starting
			// numbers in slots 3 and 4 because checkType reads them.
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
			// All three numbers are in-out, so the order pushed below matches the order of the
			// parameters.
			self.GetLineInfo(lenIndex,ref lineHeight,ref letterSpacing,ref lineSpacing);
			pushValue(l,true);
			pushValue(l,lineHeight);
			pushValue(l,letterSpacing);
			pushValue(l,lineSpacing);
			// Four results: the flag, then lineHeight, letterSpacing and lineSpacing.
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
			// checkDelegate returns an operation code: 0 replaces the callback, 1 adds v to it,
			// and 2 removes v. Any other code leaves populateAction as it was, yet still reports
			// success.
			int op=checkDelegate(l,2,out v);
			// Plain assignment drops every handler added before, including ones added from C#.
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
		// populateAction has no getter, so Lua can only assign, add or remove handlers, never read
		// the current delegate.
		addMember(l,"populateAction",null,Zenvivio_set_populateAction,true);
		addMember(l,"NotFresh",Zenvivio_get_NotFresh,Zenvivio_set_NotFresh,true);
		addMember(l,"generator",Zenvivio_get_generator,Zenvivio_set_generator,true);
		// Parent is UnityEngine.UI.Text, so all ordinary Text members stay reachable from Lua.
		createTypeMetatable(l,null, typeof(TextPopulate),typeof(UnityEngine.UI.Text));
	}
}

/// <summary>
/// Binds TransitionButton for Lua, exposing its pointer handlers and its scale and sound settings.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_TransitionButton : LuaObject {
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_OnPointerDown(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton)checkSelf(l);
			PointerEventData eventData;
			// The event data must be an existing PointerEventData object passed from Lua.
			checkType(l,2,out eventData);
			// Calling the handler directly lets Lua simulate a press without real input going
			// through the event system.
			self.OnPointerDown(eventData);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_OnPointerUp(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton)checkSelf(l);
			PointerEventData eventData;
			checkType(l,2,out eventData);
			self.OnPointerUp(eventData);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_isstart(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isstart);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_isstart(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isstart=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_buttonType(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton) checkSelf(l);
			pushValue(l,true);
			// The enum is pushed as its integer value, so Lua compares against numbers, not names.
			pushEnum(l,(int)self.buttonType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_buttonType(IntPtr l)
	{
		try {
			TransitionButton self=(TransitionButton)checkSelf(l);
			TransitionButton.ButtonType v;
			// checkEnum reads a number from Lua; an integer with no named member can still be cast
			// into the field.
			checkEnum(l,2,out v);
			self.buttonType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_scaleSetting(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scaleSetting);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_scaleSetting(IntPtr l)
	{
		try {
			TransitionButton self=(TransitionButton)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.scaleSetting=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_scaleRate(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scaleRate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_scaleRate(IntPtr l)
	{
		try {
			TransitionButton self=(TransitionButton)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			self.scaleRate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_newScaleRate(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.newScaleRate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_newScaleRate(IntPtr l)
	{
		try {
			TransitionButton self=(TransitionButton)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			self.newScaleRate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_newScaleTime(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.newScaleTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_newScaleTime(IntPtr l)
	{
		try {
			TransitionButton self=(TransitionButton)checkSelf(l);
			Single v;
			checkType(l,2,out v);
			self.newScaleTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_soundSetting(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.soundSetting);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_soundSetting(IntPtr l)
	{
		try {
			TransitionButton self=(TransitionButton)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.soundSetting=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_get_soundId(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.soundId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_set_soundId(IntPtr l)
	{
		try {
			TransitionButton self=(TransitionButton)checkSelf(l);
			Int32 v;
			// Any Int32 is accepted; nothing here checks that a sound with this id exists.
			checkType(l,2,out v);
			self.soundId=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	public static void reg(IntPtr l) {
		getTypeTable(l,"TransitionButton");
		addMember(l,Zenvivio_OnPointerDown);
		addMember(l,Zenvivio_OnPointerUp);
		addMember(l,"isstart",Zenvivio_get_isstart,Zenvivio_set_isstart,true);
		addMember(l,"buttonType",Zenvivio_get_buttonType,Zenvivio_set_buttonType,true);
		addMember(l,"scaleSetting",Zenvivio_get_scaleSetting,Zenvivio_set_scaleSetting,true);
		addMember(l,"scaleRate",Zenvivio_get_scaleRate,Zenvivio_set_scaleRate,true);
		addMember(l,"newScaleRate",Zenvivio_get_newScaleRate,Zenvivio_set_newScaleRate,true);
		addMember(l,"newScaleTime",Zenvivio_get_newScaleTime,Zenvivio_set_newScaleTime,true);
		addMember(l,"soundSetting",Zenvivio_get_soundSetting,Zenvivio_set_soundSetting,true);
		addMember(l,"soundId",Zenvivio_get_soundId,Zenvivio_set_soundId,true);
		// Unlike the other bindings, the parent type is written with its full namespace; it is the
		// same MonoBehaviour.
		createTypeMetatable(l,null, typeof(TransitionButton),typeof(UnityEngine.MonoBehaviour));
	}
}
