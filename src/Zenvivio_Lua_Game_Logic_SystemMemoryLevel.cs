/*
 * Exposes the game's SystemMemoryLevel class to Lua scripts through SLua binding callbacks, and
 * registers those callbacks under the type's full name. Each callback takes the Lua state pointer.
 * Instance members first pull the receiver off the stack with checkSelf, while static members skip
 * that step. Each callback then performs one call, read or write, pushes a true status flag
 * followed by any result values, and returns the number of values pushed. Exceptions are caught in
 * every callback and handed to error, whose return value becomes the callback's result. Nothing
 * here works until reg has run against the Lua state.
 */
using System;
using Game.Logic;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_SystemMemoryLevel : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_Init(IntPtr l) {
		try {
			// checkSelf reads the receiver from the Lua stack, and the cast throws if that object
			// is not a SystemMemoryLevel, so a wrong receiver ends in the catch block rather than
			// a null dereference.
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			self.Init();
			// Init returns nothing, so only the status flag is pushed and the count is 1; the same
			// pattern applies to SetResolution and to every setter below.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Any exception from checkSelf, the cast or Init itself is routed through error, and
			// whatever count error returns goes back to Lua in place of 1.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_SetResolution(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			// SetResolution is called with no arguments, so any Lua arguments after the receiver
			// are ignored.
			self.SetResolution();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_GetSystemMemorySize(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			System.Int32 v;
			v=self.GetSystemMemorySize();
			// The status flag is pushed before the value, and SLua takes it off, so a Lua caller
			// receives the memory size alone. The method returns 2 to match that count.
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_GetInstance_s(IntPtr l) {
		try {
			SystemMemoryLevel o;
			// GetInstance is static, so no receiver is read from the stack, and a Lua call needs
			// no object; the _s suffix marks the static bindings in this class.
			o=SystemMemoryLevel.GetInstance();
			pushValue(l,true);
			// The returned SystemMemoryLevel object is pushed back to Lua, so scripts can use it
			// as the receiver for the instance members registered in reg.
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_MemLow(IntPtr l) {
		try {
			pushValue(l,true);
			// MemLow is a static member, so the getter reads it without checkSelf; MemMedium,
			// MemHigh and Version follow the same pattern.
			pushValue(l,SystemMemoryLevel.MemLow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_MemLow(IntPtr l) {
		try {
			System.Int32 v;
			// The new value is read from stack index 2 even though no receiver is checked, so
			// position 1 is skipped here as it is in the instance setters. checkType fails if that
			// slot does not hold an Int32, and the catch block then reports the failure.
			checkType(l,2,out v);
			// This writes a static field, so the new threshold is seen by every instance and every
			// Lua caller, not just the one that set it.
			SystemMemoryLevel.MemLow=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_MemMedium(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,SystemMemoryLevel.MemMedium);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_MemMedium(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			SystemMemoryLevel.MemMedium=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_MemHigh(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,SystemMemoryLevel.MemHigh);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_MemHigh(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			SystemMemoryLevel.MemHigh=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_get_OriginalResolutionWidth(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.OriginalResolutionWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_set_OriginalResolutionWidth(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Only the stored field changes here; nothing in this binding calls SetResolution or
			// Init afterwards, so any work those methods do is not redone by the assignment.
			self.OriginalResolutionWidth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_get_OriginalResolutionHeight(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.OriginalResolutionHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_set_OriginalResolutionHeight(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.OriginalResolutionHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_get_ResolutionWidth(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ResolutionWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_set_ResolutionWidth(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.ResolutionWidth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_get_ResolutionHeight(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ResolutionHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_set_ResolutionHeight(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.ResolutionHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_get_sysMemSize(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			pushValue(l,true);
			// sysMemSize is read as a stored field, unlike GetSystemMemorySize, which is a method
			// call made on each request.
			pushValue(l,self.sysMemSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_set_sysMemSize(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sysMemSize=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_get_CurLev(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CurLev);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_set_CurLev(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The Lua value is stored as given; this binding does no range check on CurLev,
			// CurRateLev or CurResolutionLev.
			self.CurLev=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_get_CurRateLev(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CurRateLev);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_set_CurRateLev(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.CurRateLev=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_get_CurResolutionLev(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CurResolutionLev);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Zenvivio_set_CurResolutionLev(IntPtr l) {
		try {
			SystemMemoryLevel self=(SystemMemoryLevel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.CurResolutionLev=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Version(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,SystemMemoryLevel.Version);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the table for "Game.Logic.SystemMemoryLevel". Every addMember call
		// must come after it and before createTypeMetatable, because all of them add entries to
		// that open table.
		getTypeTable(l,"Game.Logic.SystemMemoryLevel");
		// Method bindings are added without an explicit name, so the Lua-side name comes from the
		// delegate passed in.
		addMember(l,Zenvivio_Init);
		addMember(l,Zenvivio_SetResolution);
		addMember(l,Zenvivio_GetSystemMemorySize);
		addMember(l,Zenvivio_GetInstance_s);
		// For a property, the trailing flag is false for the static members (MemLow, MemMedium,
		// MemHigh, Version) and true for the instance ones, so the flag must match how the getter
		// and setter read their receiver.
		addMember(l,"MemLow",Zenvivio_get_MemLow,Zenvivio_set_MemLow,false);
		addMember(l,"MemMedium",Zenvivio_get_MemMedium,Zenvivio_set_MemMedium,false);
		addMember(l,"MemHigh",Zenvivio_get_MemHigh,Zenvivio_set_MemHigh,false);
		addMember(l,"OriginalResolutionWidth",Zenvivio_get_OriginalResolutionWidth,Zenvivio_set_OriginalResolutionWidth,true);
		addMember(l,"OriginalResolutionHeight",Zenvivio_get_OriginalResolutionHeight,Zenvivio_set_OriginalResolutionHeight,true);
		addMember(l,"ResolutionWidth",Zenvivio_get_ResolutionWidth,Zenvivio_set_ResolutionWidth,true);
		addMember(l,"ResolutionHeight",Zenvivio_get_ResolutionHeight,Zenvivio_set_ResolutionHeight,true);
		addMember(l,"sysMemSize",Zenvivio_get_sysMemSize,Zenvivio_set_sysMemSize,true);
		addMember(l,"CurLev",Zenvivio_get_CurLev,Zenvivio_set_CurLev,true);
		addMember(l,"CurRateLev",Zenvivio_get_CurRateLev,Zenvivio_set_CurRateLev,true);
		addMember(l,"CurResolutionLev",Zenvivio_get_CurResolutionLev,Zenvivio_set_CurResolutionLev,true);
		// Version gets a null setter, so Lua scripts can read it but no setter is registered for
		// writing it.
		addMember(l,"Version",Zenvivio_get_Version,null,false);
		// createTypeMetatable closes the registration, binding the table built above to
		// typeof(SystemMemoryLevel); it must be the last step in reg.
		createTypeMetatable(l,null, typeof(SystemMemoryLevel));
	}
}
