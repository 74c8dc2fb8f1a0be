/*
 * Exposes the UnityEngine.CharacterInfo struct to Lua through SLua. It provides a constructor plus
 * a getter and a setter for each of fifteen fields, and reg registers all of them in one type
 * table. Every callback reads its arguments from the Lua stack handle l, pushes true before any
 * result, and sends any exception to error(l,e). Getters return two values: the flag and the
 * field. Setters copy the struct out of stack slot 1, change one field from slot 2, write the copy
 * back with setBack and return only the flag.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Zenvivio_Lua_UnityEngine_CharacterInfo : LuaObject {

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a LuaCSFunction under
	/// ahead-of-time compilation. Preserve keeps code stripping from removing it, since Lua reaches
	/// it only through the delegate given at registration.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.CharacterInfo o;
			o=new UnityEngine.CharacterInfo();
			// The true goes first and the object second, and the returned 2 tells Lua how many
			// values on the stack are results.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// The exception is caught here rather than left to escape into the native Lua caller,
			// and whatever error returns is passed back as the result count.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_index(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.index);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_index(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			System.Int32 arg0;
			checkType(l,2,out arg0);
			v.index=arg0;
			// CharacterInfo is a struct, so v is only a copy of the Lua value. Without setBack the
			// assignment would change this local alone, and the Lua object would keep its old
			// field.
			setBack(l,v);
			pushValue(l,true);
			// Only the true flag counts as a result, because the new value is not pushed back; a
			// setter yields one value where a getter yields two.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_size(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.size);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_size(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			System.Int32 arg0;
			checkType(l,2,out arg0);
			v.size=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_style(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			// FontStyle is cast to int and pushed through pushEnum, so Lua sees the style as a
			// plain number rather than an enum object.
			pushEnum(l,(int)v.style);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_style(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			UnityEngine.FontStyle arg0;
			// checkEnum turns the number in slot 2 back into a FontStyle, mirroring the int cast
			// in the getter above.
			checkEnum(l,2,out arg0);
			v.style=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_advance(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.advance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_advance(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			System.Int32 arg0;
			checkType(l,2,out arg0);
			v.advance=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_glyphWidth(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.glyphWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_glyphWidth(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			System.Int32 arg0;
			checkType(l,2,out arg0);
			v.glyphWidth=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_glyphHeight(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.glyphHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_glyphHeight(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			System.Int32 arg0;
			checkType(l,2,out arg0);
			v.glyphHeight=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_bearing(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.bearing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_bearing(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			System.Int32 arg0;
			checkType(l,2,out arg0);
			v.bearing=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_minY(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.minY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_minY(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			System.Int32 arg0;
			checkType(l,2,out arg0);
			v.minY=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_maxY(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.maxY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_maxY(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			System.Int32 arg0;
			checkType(l,2,out arg0);
			v.maxY=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_minX(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.minX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_minX(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			System.Int32 arg0;
			checkType(l,2,out arg0);
			v.minX=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_maxX(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.maxX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_maxX(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			System.Int32 arg0;
			checkType(l,2,out arg0);
			v.maxX=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_uvBottomLeft(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.uvBottomLeft);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_uvBottomLeft(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		// Declared outside the try, unlike the int setters; checkType fills it from slot 2.
		UnityEngine.Vector2 arg0 = default(UnityEngine.Vector2);
		try{
			checkValueType(l,1,out v);
			checkType(l,2,out arg0);
			v.uvBottomLeft=arg0;
			// setBack runs only after both reads have succeeded. If slot 2 cannot be read, the
			// exception skips the assignment and setBack, and the struct on the Lua side is left
			// as it was.
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_uvBottomRight(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.uvBottomRight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_uvBottomRight(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		UnityEngine.Vector2 arg0 = default(UnityEngine.Vector2);
		try{
			checkValueType(l,1,out v);
			checkType(l,2,out arg0);
			// Vector2 is also a struct, so the field receives its own copy of arg0; changing that
			// vector in Lua afterwards does not reach the stored corner.
			v.uvBottomRight=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_uvTopRight(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.uvTopRight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_uvTopRight(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		UnityEngine.Vector2 arg0 = default(UnityEngine.Vector2);
		try{
			checkValueType(l,1,out v);
			checkType(l,2,out arg0);
			v.uvTopRight=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_get_uvTopLeft(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		try{
			checkValueType(l,1,out v);
			pushValue(l,true);
			pushValue(l,v.uvTopLeft);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Zenvivio_set_uvTopLeft(IntPtr l) {
		UnityEngine.CharacterInfo v = default(UnityEngine.CharacterInfo);
		UnityEngine.Vector2 arg0 = default(UnityEngine.Vector2);
		try{
			checkValueType(l,1,out v);
			checkType(l,2,out arg0);
			v.uvTopLeft=arg0;
			setBack(l,v);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.CharacterInfo");
		// Each Lua name is paired with its getter and setter, and the names match the struct's
		// field names, so Lua code writes ci.index or ci.uvTopLeft.
		addMember(l,"index",Zenvivio_get_index,Zenvivio_set_index,true);
		addMember(l,"size",Zenvivio_get_size,Zenvivio_set_size,true);
		addMember(l,"style",Zenvivio_get_style,Zenvivio_set_style,true);
		addMember(l,"advance",Zenvivio_get_advance,Zenvivio_set_advance,true);
		addMember(l,"glyphWidth",Zenvivio_get_glyphWidth,Zenvivio_set_glyphWidth,true);
		addMember(l,"glyphHeight",Zenvivio_get_glyphHeight,Zenvivio_set_glyphHeight,true);
		addMember(l,"bearing",Zenvivio_get_bearing,Zenvivio_set_bearing,true);
		addMember(l,"minY",Zenvivio_get_minY,Zenvivio_set_minY,true);
		addMember(l,"maxY",Zenvivio_get_maxY,Zenvivio_set_maxY,true);
		addMember(l,"minX",Zenvivio_get_minX,Zenvivio_set_minX,true);
		addMember(l,"maxX",Zenvivio_get_maxX,Zenvivio_set_maxX,true);
		addMember(l,"uvBottomLeft",Zenvivio_get_uvBottomLeft,Zenvivio_set_uvBottomLeft,true);
		addMember(l,"uvBottomRight",Zenvivio_get_uvBottomRight,Zenvivio_set_uvBottomRight,true);
		addMember(l,"uvTopRight",Zenvivio_get_uvTopRight,Zenvivio_set_uvTopRight,true);
		addMember(l,"uvTopLeft",Zenvivio_get_uvTopLeft,Zenvivio_set_uvTopLeft,true);
		// constructor becomes the function Lua calls to make a new CharacterInfo, and
		// System.ValueType is given as the base type, in keeping with CharacterInfo being a
		// struct.
		createTypeMetatable(l,constructor, typeof(UnityEngine.CharacterInfo),typeof(System.ValueType));
	}
}
