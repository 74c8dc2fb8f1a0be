/*
 * Exposes CustomEnterExsitButton to Lua scripts through SLua. reg builds a type table of wrapper
 * functions. When Lua calls a wrapper, it takes the button from the Lua stack, reads any argument,
 * forwards the call to the C# member and pushes the results back. Every wrapper pushes a leading
 * true before any value, so Lua receives a success flag followed by the result. Exceptions go to
 * error instead of escaping into native code. reg must run before scripts use the type, because
 * the metatable exists only afterwards.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;
using UnityEngine.EventSystems;
using UnityEngine.Scripting;

/// <summary>
/// Preserve keeps Unity's code stripping from removing this class and its marked members.
/// </summary>
[Preserve]
public class Zenvivio_Lua_CustomEnterExsitButton :  LuaObject {
	[Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the table that the following addMember calls fill, and
		// createTypeMetatable closes it, so every member must be added between these two calls.
		getTypeTable(l,"CustomEnterExsitButton");
		addMember(l,Zenvivio_OnBeginDrag);
		addMember(l,Zenvivio_OnDrag);
		addMember(l,Zenvivio_OnEndDrag);
		addMember(l,Zenvivio_OnPointerEnter);
		addMember(l,Zenvivio_OnPointerExit);
		// Each property registers a getter and setter pair under its Lua name, and the names match
		// the C# fields exactly, including onExsit.
		addMember(l,"hardcoreModel",Zenvivio_get_hardcoreModel,Zenvivio_set_hardcoreModel,true);
		addMember(l,"onEnter",Zenvivio_get_onEnter,Zenvivio_set_onEnter,true);
		addMember(l,"onExsit",Zenvivio_get_onExsit,Zenvivio_set_onExsit,true);
		addMember(l,"onBeginDrag",Zenvivio_get_onBeginDrag,Zenvivio_set_onBeginDrag,true);
		addMember(l,"onDrag",Zenvivio_get_onDrag,Zenvivio_set_onDrag,true);
		addMember(l,"onEndDrag",Zenvivio_get_onEndDrag,Zenvivio_set_onEndDrag,true);
		// The null argument supplies no constructor function, and typeof(CustomButton) is passed
		// as the parent type for this metatable.
		createTypeMetatable(l,null, typeof(CustomEnterExsitButton),typeof(CustomButton));
	}

	/// <summary>
	/// MonoPInvokeCallback allows this static method to be handed to native Lua code as a
	/// LuaCSFunction under ahead-of-time compilation such as IL2CPP.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_OnBeginDrag(IntPtr l) {
		try {
			// checkSelf reads the receiver at stack index 1, which is the object before the colon
			// in a call such as btn:OnBeginDrag(evt). If that value is another type, the cast
			// throws and the catch below turns the exception into a Lua error.
			CustomEnterExsitButton self=(CustomEnterExsitButton)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			// The PointerEventData argument sits at index 2, right after self.
			checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out a1);
			self.OnBeginDrag(a1);
			// Returning 1 hands Lua only the success flag, because OnBeginDrag yields no value.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// error reports the exception to Lua, and its return value becomes this function's
			// result count.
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
			// Like the other event wrappers, this calls the handler directly, so Lua can drive
			// drag handling with a PointerEventData it supplies itself.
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
			// The pointer enter and exit wrappers have the same shape: self at index 1, event data
			// at index 2, and one returned flag.
			self.OnPointerEnter(a1);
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
			self.OnPointerExit(a1);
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
			// Getters return 2 values, the true flag and then the field value, in that order.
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
			// The bool is read from index 2 before the assignment. A non-boolean there throws
			// first, so hardcoreModel keeps its old value.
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
			// The whole event object is replaced rather than having listeners added to it, so
			// listeners on the previous object are no longer reachable through onEnter.
			checkType<ButtonEnterEvent>(l,2,out v);
			self.onEnter=v;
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
			// onExsit is typed as ButtonExsitDragEvent, so a value of another event type at index
			// 2 fails checkType and leaves the field unchanged.
			checkType<ButtonExsitDragEvent>(l,2,out v);
			self.onExsit=v;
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
			// As with onEnter, this assignment replaces the onBeginDrag event object outright.
			checkType<ButtonBeginDragEvent>(l,2,out v);
			self.onBeginDrag=v;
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
			// Setting onDrag from Lua swaps the object that OnDrag-related listeners hang on.
			checkType<ButtonDragEvent>(l,2,out v);
			self.onDrag=v;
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
			// onEndDrag is replaced wholesale in the same way, and only the success flag is
			// returned.
			self.onEndDrag=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
