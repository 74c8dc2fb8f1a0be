/*
 * Lua binding for CutSceneAnimationController: Play and Clear, plus read-write unitid, sex,
 * classes and onPlay, all as instance members under the MonoBehaviour binding. Each wrapper takes
 * self from slot 1 and any argument from slot 2, returning true alone for calls and setters and
 * true plus the value for getters; exceptions go to error.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;
using UnityEngine.EventSystems;
using UnityEngine.Scripting;

[Preserve]
public class Zenvivio_Lua_CutSceneAnimationController :  LuaObject {
	[Preserve]
	static public void reg(IntPtr l) {
		// Members are added to the type table before createTypeMetatable builds the metatable from
		// it.
		getTypeTable(l,"CutSceneAnimationController");
		addMember(l,Zenvivio_Play);
		addMember(l,Zenvivio_Clear);
		// Passing both getter and setter makes each field assignable from Lua as well as readable.
		addMember(l,"unitid",Zenvivio_get_unitid,Zenvivio_set_unitid,true);
		addMember(l,"sex",Zenvivio_get_sex,Zenvivio_set_sex,true);
		addMember(l,"classes",Zenvivio_get_classes,Zenvivio_set_classes,true);
		addMember(l,"onPlay",Zenvivio_get_onPlay,Zenvivio_set_onPlay,true);
		// No constructor is given, since a MonoBehaviour can only be created by adding it to a
		// GameObject.
		createTypeMetatable(l,null, typeof(CutSceneAnimationController),typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_Play(IntPtr l) {
		try {
			CutSceneAnimationController self=(CutSceneAnimationController)checkSelf(l);
			System.String a1;
			// Play's one argument is read as a string from slot 2.
			checkType(l,2,out a1);
			self.Play(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_Clear(IntPtr l) {
		try {
			CutSceneAnimationController self=(CutSceneAnimationController)checkSelf(l);
			self.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_unitid(IntPtr l) {
		try {
			CutSceneAnimationController self=(CutSceneAnimationController)checkSelf(l);
			pushValue(l,true);
			// Getters return two values: the success flag, then the field.
			pushValue(l,self.unitid);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_unitid(IntPtr l) {
		try {
			CutSceneAnimationController self=(CutSceneAnimationController)checkSelf(l);
			System.Int32 v;
			// unitid, sex and classes are all read from slot 2 as Int32 before assignment.
			checkType(l,2,out v);
			self.unitid=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_sex(IntPtr l) {
		try {
			CutSceneAnimationController self=(CutSceneAnimationController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sex);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_sex(IntPtr l) {
		try {
			CutSceneAnimationController self=(CutSceneAnimationController)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sex=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_classes(IntPtr l) {
		try {
			CutSceneAnimationController self=(CutSceneAnimationController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.classes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_classes(IntPtr l) {
		try {
			CutSceneAnimationController self=(CutSceneAnimationController)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.classes=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_onPlay(IntPtr l) {
		try {
			CutSceneAnimationController self=(CutSceneAnimationController)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onPlay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_onPlay(IntPtr l) {
		try {
			CutSceneAnimationController self=(CutSceneAnimationController)checkSelf(l);
			CutSceneAnimationController.AnimationPlayEvent v;
			// The value at slot 2 must convert to AnimationPlayEvent, the type bound in its own
			// binding.
			checkType<CutSceneAnimationController.AnimationPlayEvent>(l,2,out v);
			// Assigning replaces the whole event object, so listeners added to the previous one
			// are no longer reached through onPlay.
			self.onPlay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
