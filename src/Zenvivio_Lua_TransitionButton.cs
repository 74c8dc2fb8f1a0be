/*
 * Gives Lua access to TransitionButton, a MonoBehaviour. It binds OnPointerDown and OnPointerUp as
 * methods and eight members as read-write properties. Getters push the flag and then the value.
 * Setters convert slot 2 to the member's C# type, assign it on the component from slot 1, and push
 * only the flag. The pointer methods let Lua call the handlers directly with a PointerEventData it
 * supplies. reg binds each getter-setter pair under the C# member's name and registers
 * MonoBehaviour as the parent type.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_TransitionButton : LuaObject {
	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Zenvivio_OnPointerDown(IntPtr l)
	{
		try {
			TransitionButton self = (TransitionButton)checkSelf(l);
			PointerEventData eventData;
			// The event data is read from slot 2 and passed on unchanged. Nothing the handler does
			// is reported back to Lua beyond the success flag.
			checkType(l,2,out eventData);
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
			// Down and up are separate calls, and this wrapper does not pair them. Lua must make
			// both calls itself if it wants both handlers to run.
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
			// The assignment goes to the component taken from slot 1, so C# code that reads
			// isstart after this call sees the new value.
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
			// The enum reaches Lua as its integer value, so Lua sees a number, not a name. For
			// example, a third member with default numbering arrives as 2.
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
			// checkEnum reads slot 2 back into TransitionButton.ButtonType, so Lua sets buttonType
			// with the same kind of integer the getter returns.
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
			// The Lua number is converted through checkType to Single, so it is stored in
			// scaleRate at float precision.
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
			// newScaleRate and newScaleTime use the same float conversion. Each is stored
			// separately, so setting one leaves the other as it was.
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
			// soundId is read as Int32, so Lua must pass a number that converts to an int.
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
		// Every member here has both a getter and a setter, so Lua can read and write all eight.
		// The string is the key scripts index by, so renaming it breaks scripts that use the old
		// name.
		addMember(l,"isstart",Zenvivio_get_isstart,Zenvivio_set_isstart,true);
		addMember(l,"buttonType",Zenvivio_get_buttonType,Zenvivio_set_buttonType,true);
		addMember(l,"scaleSetting",Zenvivio_get_scaleSetting,Zenvivio_set_scaleSetting,true);
		addMember(l,"scaleRate",Zenvivio_get_scaleRate,Zenvivio_set_scaleRate,true);
		addMember(l,"newScaleRate",Zenvivio_get_newScaleRate,Zenvivio_set_newScaleRate,true);
		addMember(l,"newScaleTime",Zenvivio_get_newScaleTime,Zenvivio_set_newScaleTime,true);
		addMember(l,"soundSetting",Zenvivio_get_soundSetting,Zenvivio_set_soundSetting,true);
		addMember(l,"soundId",Zenvivio_get_soundId,Zenvivio_set_soundId,true);
		createTypeMetatable(l,null, typeof(TransitionButton),typeof(UnityEngine.MonoBehaviour));
	}
}
