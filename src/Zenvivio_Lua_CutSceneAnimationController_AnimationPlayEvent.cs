/*
 * Lua binding for CutSceneAnimationController.AnimationPlayEvent, registered under the string
 * event binding so Lua can create events to assign to onPlay.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;
using UnityEngine.EventSystems;
using UnityEngine.Scripting;

[Preserve]
public class Zenvivio_Lua_CutSceneAnimationController_AnimationPlayEvent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int constructor(IntPtr l) {
		try {
			CutSceneAnimationController.AnimationPlayEvent o;
			// Unlike the button event bindings, this constructor ignores how many arguments were
			// given.
			o=new CutSceneAnimationController.AnimationPlayEvent();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[Preserve]
	static public void reg(IntPtr l) {
		LuaUnityEvent_string.reg(l);
		getTypeTable(l,"CutSceneAnimationController.AnimationPlayEvent");
		createTypeMetatable(l,constructor, typeof(CutSceneAnimationController.AnimationPlayEvent),typeof(LuaUnityEvent_string));
	}
}
