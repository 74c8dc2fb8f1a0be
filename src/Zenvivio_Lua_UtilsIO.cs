/*
 * Binds the static file and directory helpers of UtilsIO to Lua through SLua. They cover existence
 * checks, creating and deleting directories and files, and reading or writing whole files as text
 * or bytes. Each wrapper reads a path string from slot 1, and for writes the contents from slot 2,
 * then calls the static method and pushes true plus any result. Exceptions thrown by the file
 * calls are caught and passed to error rather than left to unwind out of the callback.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_UtilsIO : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// argc 1 means no arguments after the first slot. UtilsIO is constructed with none,
			// and any argument leads to false and a message.
			if(argc==1){
				var o=new UtilsIO();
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
	static public int Zenvivio_FileExists_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=UtilsIO.FileExists(a1);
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
	static public int Zenvivio_DirectoryExists_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=UtilsIO.DirectoryExists(a1);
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
	static public int Zenvivio_CreateDirectory_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			UtilsIO.CreateDirectory(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ReadAllText_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// The text from ReadAllText is pushed after the flag. An exception from the call, such
			// as a missing file, goes to error instead.
			var ret=UtilsIO.ReadAllText(a1);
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
	static public int Zenvivio_WriteAllText_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			UtilsIO.WriteAllText(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ReadAllBytes_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// The byte array from ReadAllBytes is pushed with pushValue, and WriteAllBytes reads
			// such an array back with checkArray.
			var ret=UtilsIO.ReadAllBytes(a1);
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
	static public int Zenvivio_WriteAllBytes_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Byte[] a2;
			// Slot 2 is read with checkArray into a byte array rather than with checkType. It is
			// the only array argument in this binding.
			checkArray(l,2,out a2);
			UtilsIO.WriteAllBytes(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_DeleteDir_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			UtilsIO.DeleteDir(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_DeleteFile_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			UtilsIO.DeleteFile(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// All nine functions are added between getTypeTable and createTypeMetatable, which
		// attaches the constructor.
		getTypeTable(l,"UtilsIO");
		addMember(l,Zenvivio_FileExists_s);
		addMember(l,Zenvivio_DirectoryExists_s);
		addMember(l,Zenvivio_CreateDirectory_s);
		addMember(l,Zenvivio_ReadAllText_s);
		addMember(l,Zenvivio_WriteAllText_s);
		addMember(l,Zenvivio_ReadAllBytes_s);
		addMember(l,Zenvivio_WriteAllBytes_s);
		addMember(l,Zenvivio_DeleteDir_s);
		addMember(l,Zenvivio_DeleteFile_s);
		createTypeMetatable(l,constructor, typeof(UtilsIO));
	}
}
