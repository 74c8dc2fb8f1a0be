/*
 * Binds the static helpers of UtilsGmaeLogic to Lua through SLua. Most of them are float-based
 * getters and setters for transform position, scale and rotation, UI colours and sizes, plus a few
 * conversions. Each wrapper reads its arguments by stack slot, calls the matching static method,
 * pushes true and then any results, and returns the number of values pushed. Getters take the
 * target followed by numbers that are passed by ref and come back as results, so a Lua caller must
 * fill those slots too. Where a name has several C# overloads, the wrapper picks one by argument
 * count or by matchType, and pushes false with a message when none fits.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_UtilsGmaeLogic : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// argc 1 means the call carried nothing beyond the first slot, which the constructors
			// here skip. With any argument the wrapper pushes false and a message.
			if(argc==1){
				var o=new UtilsGmaeLogic();
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"New object failed.");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// The three floats after the transform only fill the ref slots: their values go in by
			// ref, and whatever GetPosition leaves in them is returned.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			UtilsGmaeLogic.GetPosition(a1,ref a2,ref a3,ref a4);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			// Four values come back: the flag and the three floats as they stand after the call.
			// For example, passing (t, 0, 0, 0) yields the flag plus three values in place of the
			// zeros.
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// Setters pass the floats by value and push only the flag, so nothing but success
			// comes back.
			UtilsGmaeLogic.SetPosition(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetAPosition_s(IntPtr l) {
		try {
			UnityEngine.RectTransform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// Same pattern as GetPosition, but slot 1 must hold a RectTransform.
			UtilsGmaeLogic.GetAPosition(a1,ref a2,ref a3,ref a4);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetAPosition_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// SetAPosition has a two-float and a three-float overload, and the count alone chooses
			// between them. With argc 3, slot 3 is the last float; any count other than 3 or 4
			// falls through to the failure result.
			if(argc==3){
				UnityEngine.RectTransform a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				System.Single a3;
				checkType(l,3,out a3);
				UtilsGmaeLogic.SetAPosition(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				// With argc 4, slot 4 is a third float, and the three-float overload of
				// SetAPosition runs.
				UnityEngine.RectTransform a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				System.Single a3;
				checkType(l,3,out a3);
				System.Single a4;
				checkType(l,4,out a4);
				UtilsGmaeLogic.SetAPosition(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			// This is a normal return of false and a message, not an exception, so the catch block
			// is not involved.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function SetAPosition to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetLocalPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			UtilsGmaeLogic.GetLocalPosition(a1,ref a2,ref a3,ref a4);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetLocalPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			UtilsGmaeLogic.SetLocalPosition(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetLocalScale_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			UtilsGmaeLogic.GetLocalScale(a1,ref a2,ref a3,ref a4);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetLocalScale_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			UtilsGmaeLogic.SetLocalScale(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetRotationAngel_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			UtilsGmaeLogic.GetRotationAngel(a1,ref a2,ref a3,ref a4);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetRotationAngel_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			UtilsGmaeLogic.SetRotationAngel(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetLocalRotationAngel_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			UtilsGmaeLogic.GetLocalRotationAngel(a1,ref a2,ref a3,ref a4);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetLocalRotationAngel_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			UtilsGmaeLogic.SetLocalRotationAngel(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetRotate_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			UtilsGmaeLogic.SetRotate(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_CharacterMove_s(IntPtr l) {
		try {
			UnityEngine.CharacterController a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// Slot 1 holds a CharacterController rather than a Transform. The three floats go in
			// by value, and only the flag returns.
			UtilsGmaeLogic.CharacterMove(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetTranslate_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Four arguments call the overload without a Space. A fifth argument is read with
			// checkEnum as UnityEngine.Space and selects the other overload.
			if(argc==4){
				UnityEngine.Transform a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				System.Single a3;
				checkType(l,3,out a3);
				System.Single a4;
				checkType(l,4,out a4);
				UtilsGmaeLogic.SetTranslate(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				UnityEngine.Transform a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				System.Single a3;
				checkType(l,3,out a3);
				System.Single a4;
				checkType(l,4,out a4);
				UnityEngine.Space a5;
				checkEnum(l,5,out a5);
				UtilsGmaeLogic.SetTranslate(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function SetTranslate to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetScreenPos_s(IntPtr l) {
		try {
			UnityEngine.RectTransform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			UnityEngine.Camera a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			System.Single a6;
			checkType(l,6,out a6);
			// Slots 2 and 3 and the camera in slot 4 go in by value. Only slots 5 and 6 are passed
			// by ref, so the result is the flag plus those two floats, three values in all.
			UtilsGmaeLogic.GetScreenPos(a1,a2,a3,a4,ref a5,ref a6);
			pushValue(l,true);
			pushValue(l,a5);
			pushValue(l,a6);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetImgColor_s(IntPtr l) {
		try {
			UnityEngine.UI.Image a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			// Four ref floats follow the image, so five values come back: the flag and the four
			// floats after the call.
			UtilsGmaeLogic.GetImgColor(a1,ref a2,ref a3,ref a4,ref a5);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			pushValue(l,a5);
			return 5;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetImgColor_s(IntPtr l) {
		try {
			UnityEngine.UI.Image a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			// Unlike the other setters, SetImgColor takes its four floats by ref and the wrapper
			// pushes them back, so it returns five values, not one.
			UtilsGmaeLogic.SetImgColor(a1,ref a2,ref a3,ref a4,ref a5);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			pushValue(l,a5);
			return 5;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetTextColor_s(IntPtr l) {
		try {
			UnityEngine.UI.Text a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			UtilsGmaeLogic.GetTextColor(a1,ref a2,ref a3,ref a4,ref a5);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			pushValue(l,a5);
			return 5;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetTextColor_s(IntPtr l) {
		try {
			UnityEngine.UI.Text a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			// As with SetImgColor, the four ref floats are returned after the call, five values in
			// all.
			UtilsGmaeLogic.SetTextColor(a1,ref a2,ref a3,ref a4,ref a5);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			pushValue(l,a5);
			return 5;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetWorldToScreenPoint_s(IntPtr l) {
		try {
			UnityEngine.Camera a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// The camera is in slot 1, and the three floats after it go in and come back by ref.
			UtilsGmaeLogic.GetWorldToScreenPoint(a1,ref a2,ref a3,ref a4);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetSizeDelta_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// matchType checks the stack from slot 1 against the listed types. RectTransform is
			// tried before Transform, so a RectTransform argument reaches its own overload even
			// where it could also pass the Transform test.
			if(matchType(l,argc,1,typeof(UnityEngine.RectTransform),typeof(System.Single),typeof(System.Single))){
				UnityEngine.RectTransform a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				System.Single a3;
				checkType(l,3,out a3);
				UtilsGmaeLogic.GetSizeDelta(a1,ref a2,ref a3);
				pushValue(l,true);
				pushValue(l,a2);
				pushValue(l,a3);
				return 3;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Transform),typeof(System.Single),typeof(System.Single))){
				UnityEngine.Transform a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				System.Single a3;
				checkType(l,3,out a3);
				UtilsGmaeLogic.GetSizeDelta(a1,ref a2,ref a3);
				pushValue(l,true);
				pushValue(l,a2);
				pushValue(l,a3);
				return 3;
			}
			// This is reached when neither type list matches the stack. False and a message are
			// pushed rather than thrown.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function GetSizeDelta to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetSizeDelta_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Same dispatch order as GetSizeDelta: RectTransform is tested first, then Transform.
			if(matchType(l,argc,1,typeof(UnityEngine.RectTransform),typeof(System.Single),typeof(System.Single))){
				UnityEngine.RectTransform a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				System.Single a3;
				checkType(l,3,out a3);
				UtilsGmaeLogic.SetSizeDelta(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Transform),typeof(System.Single),typeof(System.Single))){
				UnityEngine.Transform a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				System.Single a3;
				checkType(l,3,out a3);
				UtilsGmaeLogic.SetSizeDelta(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function SetSizeDelta to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetHeight_s(IntPtr l) {
		try {
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			// GetHeight takes two floats and an Int32 from slot 3 and returns a value, which is
			// pushed after the flag.
			var ret=UtilsGmaeLogic.GetHeight(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The table is opened by name before any member is added, and createTypeMetatable finishes
		// it with the constructor. Each addMember call here passes only the function, with no name
		// string, unlike the named x, y and z fields of the Vector3 binding.
		getTypeTable(l,"UtilsGmaeLogic");
		addMember(l,Zenvivio_GetPosition_s);
		addMember(l,Zenvivio_SetPosition_s);
		addMember(l,Zenvivio_GetAPosition_s);
		addMember(l,Zenvivio_SetAPosition_s);
		addMember(l,Zenvivio_GetLocalPosition_s);
		addMember(l,Zenvivio_SetLocalPosition_s);
		addMember(l,Zenvivio_GetLocalScale_s);
		addMember(l,Zenvivio_SetLocalScale_s);
		addMember(l,Zenvivio_GetRotationAngel_s);
		addMember(l,Zenvivio_SetRotationAngel_s);
		addMember(l,Zenvivio_GetLocalRotationAngel_s);
		addMember(l,Zenvivio_SetLocalRotationAngel_s);
		addMember(l,Zenvivio_SetRotate_s);
		addMember(l,Zenvivio_CharacterMove_s);
		addMember(l,Zenvivio_SetTranslate_s);
		addMember(l,Zenvivio_GetScreenPos_s);
		addMember(l,Zenvivio_GetImgColor_s);
		addMember(l,Zenvivio_SetImgColor_s);
		addMember(l,Zenvivio_GetTextColor_s);
		addMember(l,Zenvivio_SetTextColor_s);
		addMember(l,Zenvivio_GetWorldToScreenPoint_s);
		addMember(l,Zenvivio_GetSizeDelta_s);
		addMember(l,Zenvivio_SetSizeDelta_s);
		addMember(l,Zenvivio_GetHeight_s);
		createTypeMetatable(l,constructor, typeof(UtilsGmaeLogic));
	}
}
