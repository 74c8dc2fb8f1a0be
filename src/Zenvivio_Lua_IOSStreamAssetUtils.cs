/*
 * Exposes IOSStreamAssetUtils to Lua: a no-argument constructor, five static string functions and
 * three static fields, UseAssetPrefix, streamAssetPrefix and dict. Because the fields are static,
 * every Lua reader and writer shares the same values, and a write from any script is seen by all
 * code that reads them. The static functions take their one string from slot 1. The field setters
 * take the new value from slot 2.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_IOSStreamAssetUtils : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Only the bare call is accepted: one stack value means no arguments were given.
			// Anything else pushes false and a message.
			if(argc==1){
				var o=new IOSStreamAssetUtils();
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
	static public int Zenvivio_ToMd5Path_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// Each of the five static functions takes one string from slot 1 and pushes its result
			// after the flag. None of them checks the argument count, so extra Lua arguments are
			// ignored.
			var ret=IOSStreamAssetUtils.ToMd5Path(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ReadConfig_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=IOSStreamAssetUtils.ReadConfig(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_FromBase64String_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=IOSStreamAssetUtils.FromBase64String(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ToBase64String_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=IOSStreamAssetUtils.ToBase64String(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_MD5Encrypt_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=IOSStreamAssetUtils.MD5Encrypt(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_UseAssetPrefix(IntPtr l) {
		try {
			pushValue(l,true);
			// There is no checkSelf here, because the value comes from the static field. The
			// result is the same whatever the call is made through.
			pushValue(l,IOSStreamAssetUtils.UseAssetPrefix);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_UseAssetPrefix(IntPtr l) {
		try {
			System.Boolean v;
			// The new value sits in slot 2, the slot the instance setters also use, even though
			// nothing is read from slot 1.
			checkType(l,2,out v);
			IOSStreamAssetUtils.UseAssetPrefix=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_streamAssetPrefix(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,IOSStreamAssetUtils.streamAssetPrefix);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_streamAssetPrefix(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			IOSStreamAssetUtils.streamAssetPrefix=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_dict(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,IOSStreamAssetUtils.dict);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_dict(IntPtr l) {
		try {
			System.Collections.Generic.Dictionary<System.String,System.String> v;
			checkType(l,2,out v);
			// Replaces the whole dictionary field with the one converted from slot 2, rather than
			// merging entries into the existing one. Every later reader of dict sees the new
			// dictionary.
			IOSStreamAssetUtils.dict=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"IOSStreamAssetUtils");
		addMember(l,Zenvivio_ToMd5Path_s);
		addMember(l,Zenvivio_ReadConfig_s);
		addMember(l,Zenvivio_FromBase64String_s);
		addMember(l,Zenvivio_ToBase64String_s);
		addMember(l,Zenvivio_MD5Encrypt_s);
		// false marks these three as static members, matching accessors above that read no self.
		// The instance bindings elsewhere pass true.
		addMember(l,"UseAssetPrefix",Zenvivio_get_UseAssetPrefix,Zenvivio_set_UseAssetPrefix,false);
		addMember(l,"streamAssetPrefix",Zenvivio_get_streamAssetPrefix,Zenvivio_set_streamAssetPrefix,false);
		addMember(l,"dict",Zenvivio_get_dict,Zenvivio_set_dict,false);
		createTypeMetatable(l,constructor, typeof(IOSStreamAssetUtils));
	}
}
