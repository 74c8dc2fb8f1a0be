using System;
using UnityEngine;
using SLua;
using LuaInterface;
using UnityEngine.EventSystems;
using UnityEngine.Scripting;

/// <summary>
/// Preserve keeps this class and its members from being stripped, since they are reached only
/// through registration and native callbacks, never by a direct managed call.
/// </summary>
[Preserve]
public class Zenvivio_Lua_CustomEnterExsitButton :  LuaObject {
	[Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the table that addMember fills and createTypeMetatable closes, so
		// these calls must stay in this order.
		getTypeTable(l,"CustomEnterExsitButton");
		addMember(l,Zenvivio_OnBeginDrag);
		addMember(l,Zenvivio_OnDrag);
		addMember(l,Zenvivio_OnEndDrag);
		addMember(l,Zenvivio_OnPointerEnter);
		addMember(l,Zenvivio_OnPointerExit);
		// The trailing true marks the property as an instance member; each name string is the key
		// Lua scripts use and must match them exactly, including the spelling onExsit.
		addMember(l,"hardcoreModel",Zenvivio_get_hardcoreModel,Zenvivio_set_hardcoreModel,true);
		addMember(l,"onEnter",Zenvivio_get_onEnter,Zenvivio_set_onEnter,true);
		addMember(l,"onExsit",Zenvivio_get_onExsit,Zenvivio_set_onExsit,true);
		addMember(l,"onBeginDrag",Zenvivio_get_onBeginDrag,Zenvivio_set_onBeginDrag,true);
		addMember(l,"onDrag",Zenvivio_get_onDrag,Zenvivio_set_onDrag,true);
		addMember(l,"onEndDrag",Zenvivio_get_onEndDrag,Zenvivio_set_onEndDrag,true);
		// The second type argument names the base type whose metatable this one chains to, so
		// members not listed above resolve through CustomButton's bindings; that base must already
		// be registered or lookups fail.
		createTypeMetatable(l,null, typeof(CustomEnterExsitButton),typeof(CustomButton));
	}

	/// <summary>
	/// The callback attribute lets the function be passed to native Lua as a plain function pointer
	/// on AOT platforms; leaving it off breaks the call on those builds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_OnBeginDrag(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			// Index 2 is the first argument after self; a value that is not a PointerEventData
			// throws and ends in the catch below, so OnBeginDrag is never reached.
			checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out a1);
			self.OnBeginDrag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Any managed exception, including a failed type check on the argument, is turned into
			// a Lua error here instead of crossing the native boundary, which the runtime cannot
			// unwind through.
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_OnDrag(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out a1);
			self.OnDrag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_OnEndDrag(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out a1);
			self.OnEndDrag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_OnPointerEnter(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out a1);
			((UnityEngine.UI.Selectable)self).OnPointerEnter(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_OnPointerExit(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out a1);
			((UnityEngine.UI.Selectable)self).OnPointerExit(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_hardcoreModel(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			// Getters push a leading true as a success flag, then the value, so they return 2;
			// setters and methods push only the flag and return 1. Lua-side callers that unpack
			// results depend on this count.
			pushValue(l,true);
			pushValue(l,self.hardcoreModel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_hardcoreModel(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			self.hardcoreModel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_onEnter(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onEnter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_onEnter(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			ButtonEnterEvent v;
			checkType<ButtonEnterEvent>(l,2,out v);
			// The event object itself is stored, not copied into the existing one, so listeners
			// added to the old object before this assignment are no longer attached to the button.
			self.onEnter=(ButtonEnterEvent)v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_onExsit(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onExsit);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_onExsit(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			ButtonExsitDragEvent v;
			checkType<ButtonExsitDragEvent>(l,2,out v);
			self.onExsit=(ButtonExsitDragEvent)v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_onBeginDrag(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onBeginDrag);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_onBeginDrag(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			ButtonBeginDragEvent v;
			checkType<ButtonBeginDragEvent>(l,2,out v);
			self.onBeginDrag=(ButtonBeginDragEvent)v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_onDrag(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onDrag);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_onDrag(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			ButtonDragEvent v;
			checkType<ButtonDragEvent>(l,2,out v);
			self.onDrag=(ButtonDragEvent)v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_onEndDrag(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onEndDrag);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_onEndDrag(IntPtr l) {
		try {
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			ButtonEndDragEvent v;
			checkType<ButtonEndDragEvent>(l,2,out v);
			self.onEndDrag=(ButtonEndDragEvent)v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}

[Preserve]
public class Zenvivio_Lua_CutSceneAnimationController :  LuaObject {
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CutSceneAnimationController");
		addMember(l,Zenvivio_Play);
		addMember(l,Zenvivio_Clear);
		addMember(l,"unitid",Zenvivio_get_unitid,Zenvivio_set_unitid,true);
		addMember(l,"sex",Zenvivio_get_sex,Zenvivio_set_sex,true);
		addMember(l,"classes",Zenvivio_get_classes,Zenvivio_set_classes,true);
		addMember(l,"onPlay",Zenvivio_get_onPlay,Zenvivio_set_onPlay,true);
		// CutSceneAnimationController chains to the MonoBehaviour bindings, so generic component
		// members come from there.
		createTypeMetatable(l,null, typeof(CutSceneAnimationController),typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_Play(IntPtr l) {
		try {
			CutSceneAnimationController self=(CutSceneAnimationController)checkSelf(l);
			System.String a1;
			// The string argument is passed unchanged to Play; a non-string at index 2 raises a
			// Lua error and nothing plays.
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
			// checkType into Int32 makes the Lua number land as a 32-bit integer; the same applies
			// to sex and classes below.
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
			checkType<CutSceneAnimationController.AnimationPlayEvent>(l,2,out v);
			// Replacing onPlay drops any listeners on the previous event object, in the same way
			// as the button hook setters.
			self.onPlay=(CutSceneAnimationController.AnimationPlayEvent)v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}

[Preserve]
public class Zenvivio_Lua_CutSceneAnimationController_AnimationPlayEvent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int constructor(IntPtr l) {
		try {
			CutSceneAnimationController.AnimationPlayEvent o;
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
		// The base string-event type is registered first because the metatable below chains to it
		// and it has to exist by then.
		LuaUnityEvent_string.reg(l);
		getTypeTable(l,"CutSceneAnimationController.AnimationPlayEvent");
		// Passing constructor, not null, is what lets this type be called from Lua; the other
		// types here pass null and cannot be created from scripts.
		createTypeMetatable(l,constructor, typeof(CutSceneAnimationController.AnimationPlayEvent),typeof(LuaUnityEvent_string));
	}
}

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
			// The Lua number arrives as a Single, so values with more precision than float are
			// rounded on assignment.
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

[Preserve]
public class Zenvivio_Lua_DShadowCaster :  LuaObject {
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DShadowCaster");
		addMember(l,"GlobalProjectionDir",Zenvivio_get_GlobalProjectionDir,Zenvivio_set_GlobalProjectionDir,true);
		createTypeMetatable(l,null, typeof(DShadowCaster),typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_GlobalProjectionDir(IntPtr l) {
		try {
			DShadowCaster self=(DShadowCaster)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.GlobalProjectionDir);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_GlobalProjectionDir(IntPtr l) {
		try {
			DShadowCaster self=(DShadowCaster)checkSelf(l);
			UnityEngine.Vector3 v;
			// The Vector3 is read from the Lua value at index 2 and stored as given; no
			// normalisation happens here, so a zero or unscaled vector reaches DShadowCaster
			// unchanged.
			checkType(l,2,out v);
			self.GlobalProjectionDir=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
