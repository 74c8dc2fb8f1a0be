/*
 * Binds Game.Logic.GameContext to Lua through SLua. A static GetInstance wrapper and two static
 * scan helpers read their arguments from slot 1. Every other callback is an instance wrapper: it
 * takes the GameContext from slot 1 with checkSelf, reads any arguments from slot 2 onward, calls
 * the method or property, pushes true and any result, and returns how many values it pushed.
 * GetRemoteTxt is the only overloaded method, chosen by argument count including self. Properties
 * are bound as getter and setter pairs, with a null setter for read-only ones, and reg must
 * install them all before Lua code uses the type.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Logic_GameContext : LuaObject {
	/// <summary>
	/// This callback is static, so no self is read. The pushed result is what a Lua caller can pass
	/// as the receiver of the instance callbacks below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetInstance_s(IntPtr l) {
		try {
			var ret=Game.Logic.GameContext.GetInstance();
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
	static public int Zenvivio_Activate(IntPtr l) {
		try {
			// The explicit cast throws InvalidCastException if slot 1 holds some other C# object.
			// A null from checkSelf passes the cast, but then makes the method call throw
			// NullReferenceException. Both exceptions are caught below.
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			Game.Logic.GameEnter a1;
			// Activate needs a Game.Logic.GameEnter, read from slot 2 because slot 1 is self.
			checkType(l,2,out a1);
			self.Activate(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads only self and calls CameraInit, and Lua receives just the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_CameraInit(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			self.CameraInit();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The Lua function at slot 2 becomes a System.Action. It runs whenever GameContext invokes
	/// that Action, after this wrapper has already returned true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_InvokeNextFrame(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.Action a1;
			checkDelegate(l,2,out a1);
			self.InvokeNextFrame(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The arguments come in a fixed order: the delegate at slot 2, then the Int32 at slot 3. For
	/// example, ctx:InvokeNextNFrame(f, 3) passes f and 3 to InvokeNextNFrame in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_InvokeNextNFrame(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.Action a1;
			checkDelegate(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.InvokeNextNFrame(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Lets Lua call Tick directly. The wrapper adds no timing of its own, so how often Tick runs
	/// through this path depends entirely on the Lua caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Tick(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			self.Tick();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads only self and pushes the result of IsIpv6 after the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_IsIpv6(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			var ret=self.IsIpv6();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This wrapper and InitChannleInfo below take nothing but self and return only the flag. Lua
	/// learns nothing about what they set up except that no exception occurred.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ReadBaseSetting(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			self.ReadBaseSetting();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_InitChannleInfo(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			self.InitChannleInfo();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads only self and pushes the result of GetPlatformChannleId. The PlatformChannleId
	/// property further down is bound separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetPlatformChannleId(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			var ret=self.GetPlatformChannleId();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This wrapper and ConvertRemoteBaseSetting both take a Game.Logic.BaseSetting at slot 2.
	/// ConvertPhpBaseSetting between them takes a LitJson.JsonData instead, so the three are not
	/// interchangeable from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ConvertLocalBaseSetting(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			Game.Logic.BaseSetting a1;
			checkType(l,2,out a1);
			self.ConvertLocalBaseSetting(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ConvertPhpBaseSetting(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			LitJson.JsonData a1;
			// Slot 2 must convert to LitJson.JsonData, the parsed JSON value type of the LitJson
			// library.
			checkType(l,2,out a1);
			self.ConvertPhpBaseSetting(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ConvertRemoteBaseSetting(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			Game.Logic.BaseSetting a1;
			checkType(l,2,out a1);
			self.ConvertRemoteBaseSetting(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Passes the string at slot 2 to IsTheone and pushes the returned value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_IsTheone(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.IsTheone(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads only self and pushes what GetNetworkType returns. The NetworkType property getter
	/// further down reads the stored value rather than calling this method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetNetworkType(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			var ret=self.GetNetworkType();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This callback is static, so there is no self, and the three arguments start at slot 1 in the
	/// order Dictionary&lt;string,bool&gt;, string, DirectoryInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ScanLocalDir_s(IntPtr l) {
		try {
			System.Collections.Generic.Dictionary<System.String,System.Boolean> a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.IO.DirectoryInfo a3;
			checkType(l,3,out a3);
			Game.Logic.GameContext.ScanLocalDir(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Also static, but the order differs from ScanLocalDir: Dictionary, DirectoryInfo, then
	/// string. A Lua call copied from one helper to the other must swap its second and third
	/// arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ScanLocalFile_s(IntPtr l) {
		try {
			System.Collections.Generic.Dictionary<System.String,System.Boolean> a1;
			checkType(l,1,out a1);
			System.IO.DirectoryInfo a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			Game.Logic.GameContext.ScanLocalFile(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This wrapper and DoUnloadUnusedAssets below take only self and return only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_CSharpGC(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			self.CSharpGC();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_DoUnloadUnusedAssets(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			self.DoUnloadUnusedAssets();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// There are two overloads, chosen by an argc that counts self. For example,
	/// ctx:GetRemoteTxt(s, cb, n) gives 4 and ctx:GetRemoteTxt(s, cb, n, t) gives 5. In both, slot
	/// 3 is an Action&lt;string&gt; built from a Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetRemoteTxt(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==4){
				Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Action<System.String> a2;
				checkDelegate(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				self.GetRemoteTxt(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Action<System.String> a2;
				checkDelegate(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				System.String a4;
				checkType(l,5,out a4);
				self.GetRemoteTxt(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			// Other counts, such as a call that leaves out the Int32, get false and a message
			// instead of an exception.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function GetRemoteTxt to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This method has no overloads and no argc check. It always reads a string, an
	/// Action&lt;string&gt;, an Int32 and a string from slots 2 to 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetRemoteTxtWithAlertTxt(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Action<System.String> a2;
			checkDelegate(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			self.GetRemoteTxtWithAlertTxt(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Passes the Boolean at slot 2 to LockMapClicker. The mapClicker property below can also be
	/// replaced directly, and its setter does not go through this method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_LockMapClicker(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.LockMapClicker(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The Int32 at slot 2 is passed unchanged. No bound is checked in this wrapper, so any limit
	/// is left to AllocateMemory.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_AllocateMemory(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.AllocateMemory(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Passes the string at slot 2 to FileNameToPath and pushes the returned value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_FileNameToPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.FileNameToPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Passes the string at slot 2 to CreateDirectory and returns only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_CreateDirectory(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.CreateDirectory(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// GetDeviceId, GetDeviceType and GetCarrier are methods. The DeviceId, DeviceType and Carrier
	/// properties further down are bound separately, so Lua can use either form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetDeviceId(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			var ret=self.GetDeviceId();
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
	static public int Zenvivio_GetDeviceType(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			var ret=self.GetDeviceType();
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
	static public int Zenvivio_GetCarrier(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			var ret=self.GetCarrier();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The Lua-visible method keeps the capitalisation GetGeTuiCLientID, which differs from the
	/// GeTuiClientId property registered later. Lua names are case-sensitive, so the two are not
	/// aliases.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetGeTuiCLientID(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			var ret=self.GetGeTuiCLientID();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Passes the string at slot 2 to GetVersionAsset and pushes its result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetVersionAsset(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetVersionAsset(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Strings at slots 2 and 3 are passed to BuglyPutUserData in that order, and only the flag is
	/// returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_BuglyPutUserData(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.BuglyPutUserData(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads only self and pushes the result of HasNotchInScreen.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_HasNotchInScreen(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			var ret=self.HasNotchInScreen();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This instance property getter reads only self and pushes the current TheOneKey value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_TheOneKey(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TheOneKey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Instance setters read self from slot 1 and the new value from slot 2, right after it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_TheOneKey(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.TheOneKey=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// TheOneFlag has the same getter and setter pair as TheOneKey, and both hold strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_TheOneFlag(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TheOneFlag);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_TheOneFlag(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.TheOneFlag=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// ApkTmpPath is a string that Lua can both read and overwrite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_ApkTmpPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ApkTmpPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_ApkTmpPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.ApkTmpPath=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// hotswapLuaTxt is another string that Lua can read and write through this pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_hotswapLuaTxt(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hotswapLuaTxt);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_hotswapLuaTxt(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.hotswapLuaTxt=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the CSMapClicker object held in mapClicker.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_mapClicker(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mapClicker);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The setter needs a value convertible to Game.Logic.CSMapClicker. It replaces the reference
	/// held by the context and does not call LockMapClicker.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_mapClicker(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			Game.Logic.CSMapClicker v;
			checkType(l,2,out v);
			self.mapClicker=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// From LocalPath onward, most path and version properties are read-only from Lua, because reg
	/// passes null as their setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_LocalPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LocalPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This wrapper and EditorResPath below read instance values of GameContext and are registered
	/// without setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_LocalResPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LocalResPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_EditorResPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.EditorResPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// CdnPath, CdnIpPath, TheOneCdnPath and TheOneCdnIpPath each push their current value and are
	/// registered without setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_CdnPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CdnPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_CdnIpPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CdnIpPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_TheOneCdnPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TheOneCdnPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_TheOneCdnIpPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TheOneCdnIpPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// RemotePath, PatchPath, ServerListPath and TmpPath follow the same read-only getter pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_RemotePath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RemotePath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_PatchPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.PatchPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_ServerListPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ServerListPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_TmpPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TmpPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// CheckApkPath and CheckApkPathIp are read-only here, like the other path getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_CheckApkPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CheckApkPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_CheckApkPathIp(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CheckApkPathIp);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// IsDebug and Editor below are read-only getters. This Editor is read from the GameContext
	/// instance, not from the static AssetManager member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsDebug(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsDebug);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Editor(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Editor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// ApkVersion has only a getter, while ResVersion and StreamResVersion below also have setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_ApkVersion(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ApkVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_ResVersion(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ResVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_ResVersion(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.ResVersion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_StreamResVersion(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.StreamResVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_StreamResVersion(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.StreamResVersion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// RemoteResVersion has no setter, so Lua can read it but not change it through these bindings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_RemoteResVersion(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RemoteResVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// CheckApk and DownloadApkPath are read-only getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_CheckApk(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CheckApk);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_DownloadApkPath(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DownloadApkPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// IsVerify, IsShadow and IsScanLocal are read-only getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsVerify(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsVerify);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsShadow(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsShadow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsScanLocal(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsScanLocal);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// IsExistAddFile is one of the few flags Lua can also set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsExistAddFile(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsExistAddFile);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_IsExistAddFile(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsExistAddFile=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// GameName and GameLogo are read-only getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_GameName(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.GameName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_GameLogo(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.GameLogo);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This property getter reads the stored PlatformChannleId instead of calling the
	/// GetPlatformChannleId method bound above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_PlatformChannleId(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.PlatformChannleId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_ChannelGroupId(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ChannelGroupId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// AppVersion and AppBundleId are read-only getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_AppVersion(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.AppVersion);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_AppBundleId(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.AppBundleId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// NeedHotswap can be read and written from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_NeedHotswap(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.NeedHotswap);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_NeedHotswap(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.NeedHotswap=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// CustomParam is pushed as its current value and has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_CustomParam(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CustomParam);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// CanSetResolution and CanSetWifi are read-only getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_CanSetResolution(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CanSetResolution);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_CanSetWifi(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CanSetWifi);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// XXKey is read-only, and its value is pushed unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_XXKey(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.XXKey);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// From here the getters push scene and subsystem objects held by the context. All of them are
	/// read-only except LoadingPage.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_CanvasContainer(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CanvasContainer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_BaseCanvas(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.BaseCanvas);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// MainCamera and UICamera below each push the camera object held by the context.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_MainCamera(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.MainCamera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_UICamera(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.UICamera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_DirectionalLight(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DirectionalLight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// ProtocolDispatcher and Socket are exposed for reading only, so Lua cannot replace them
	/// through these bindings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_ProtocolDispatcher(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ProtocolDispatcher);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Socket(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Socket);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_LoadingPage(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LoadingPage);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_LoadingPage(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			Game.Logic.LoadingPage v;
			checkType(l,2,out v);
			self.LoadingPage=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_LoaderManager(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LoaderManager);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the LuaState the context holds back into Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_LuaState(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LuaState);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// SceneManager, MapManager, LuaAssetLoader and AlertWindow are read-only object getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_SceneManager(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SceneManager);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_MapManager(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.MapManager);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_LuaAssetLoader(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LuaAssetLoader);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_AlertWindow(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.AlertWindow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// NetworkType, Carrier, DeviceId and DeviceType are the property forms of the Get... methods
	/// bound above. These getters only read the stored values and call none of those methods.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_NetworkType(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.NetworkType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Carrier(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Carrier);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_DeviceId(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DeviceId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_DeviceType(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DeviceType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The property spelling GeTuiClientId differs from the GetGeTuiCLientID method, and Lua must
	/// use each exactly as written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_GeTuiClientId(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.GeTuiClientId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The last getter pushes the NewestAssetVersionReader object and has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_NewestAssetVersionReader(IntPtr l) {
		try {
			Game.Logic.GameContext self=(Game.Logic.GameContext)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.NewestAssetVersionReader);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Fills the type table for Game.Logic.GameContext. Every addMember call must come after
	/// getTypeTable and before createTypeMetatable.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Logic.GameContext");
		// Method callbacks are registered first. Among them, the three ending in _s (GetInstance,
		// ScanLocalDir and ScanLocalFile) are static and read their arguments from slot 1.
		addMember(l,Zenvivio_GetInstance_s);
		addMember(l,Zenvivio_Activate);
		addMember(l,Zenvivio_CameraInit);
		addMember(l,Zenvivio_InvokeNextFrame);
		addMember(l,Zenvivio_InvokeNextNFrame);
		addMember(l,Zenvivio_Tick);
		addMember(l,Zenvivio_IsIpv6);
		addMember(l,Zenvivio_ReadBaseSetting);
		addMember(l,Zenvivio_InitChannleInfo);
		addMember(l,Zenvivio_GetPlatformChannleId);
		addMember(l,Zenvivio_ConvertLocalBaseSetting);
		addMember(l,Zenvivio_ConvertPhpBaseSetting);
		addMember(l,Zenvivio_ConvertRemoteBaseSetting);
		addMember(l,Zenvivio_IsTheone);
		addMember(l,Zenvivio_GetNetworkType);
		addMember(l,Zenvivio_ScanLocalDir_s);
		addMember(l,Zenvivio_ScanLocalFile_s);
		addMember(l,Zenvivio_CSharpGC);
		addMember(l,Zenvivio_DoUnloadUnusedAssets);
		addMember(l,Zenvivio_GetRemoteTxt);
		addMember(l,Zenvivio_GetRemoteTxtWithAlertTxt);
		addMember(l,Zenvivio_LockMapClicker);
		addMember(l,Zenvivio_AllocateMemory);
		addMember(l,Zenvivio_FileNameToPath);
		addMember(l,Zenvivio_CreateDirectory);
		addMember(l,Zenvivio_GetDeviceId);
		addMember(l,Zenvivio_GetDeviceType);
		addMember(l,Zenvivio_GetCarrier);
		addMember(l,Zenvivio_GetGeTuiCLientID);
		addMember(l,Zenvivio_GetVersionAsset);
		addMember(l,Zenvivio_BuglyPutUserData);
		addMember(l,Zenvivio_HasNotchInScreen);
		// Each property passes a name, a getter, and a setter or null. The final true matches that
		// every one of these getters and setters calls checkSelf on an instance.
		addMember(l,"TheOneKey",Zenvivio_get_TheOneKey,Zenvivio_set_TheOneKey,true);
		addMember(l,"TheOneFlag",Zenvivio_get_TheOneFlag,Zenvivio_set_TheOneFlag,true);
		addMember(l,"ApkTmpPath",Zenvivio_get_ApkTmpPath,Zenvivio_set_ApkTmpPath,true);
		addMember(l,"hotswapLuaTxt",Zenvivio_get_hotswapLuaTxt,Zenvivio_set_hotswapLuaTxt,true);
		addMember(l,"mapClicker",Zenvivio_get_mapClicker,Zenvivio_set_mapClicker,true);
		// A null setter makes a property read-only from Lua. Of the properties from here down,
		// only ResVersion, StreamResVersion, IsExistAddFile, NeedHotswap and LoadingPage get
		// setters.
		addMember(l,"LocalPath",Zenvivio_get_LocalPath,null,true);
		addMember(l,"LocalResPath",Zenvivio_get_LocalResPath,null,true);
		addMember(l,"EditorResPath",Zenvivio_get_EditorResPath,null,true);
		addMember(l,"CdnPath",Zenvivio_get_CdnPath,null,true);
		addMember(l,"CdnIpPath",Zenvivio_get_CdnIpPath,null,true);
		addMember(l,"TheOneCdnPath",Zenvivio_get_TheOneCdnPath,null,true);
		addMember(l,"TheOneCdnIpPath",Zenvivio_get_TheOneCdnIpPath,null,true);
		addMember(l,"RemotePath",Zenvivio_get_RemotePath,null,true);
		addMember(l,"PatchPath",Zenvivio_get_PatchPath,null,true);
		addMember(l,"ServerListPath",Zenvivio_get_ServerListPath,null,true);
		addMember(l,"TmpPath",Zenvivio_get_TmpPath,null,true);
		addMember(l,"CheckApkPath",Zenvivio_get_CheckApkPath,null,true);
		addMember(l,"CheckApkPathIp",Zenvivio_get_CheckApkPathIp,null,true);
		addMember(l,"IsDebug",Zenvivio_get_IsDebug,null,true);
		addMember(l,"Editor",Zenvivio_get_Editor,null,true);
		addMember(l,"ApkVersion",Zenvivio_get_ApkVersion,null,true);
		addMember(l,"ResVersion",Zenvivio_get_ResVersion,Zenvivio_set_ResVersion,true);
		addMember(l,"StreamResVersion",Zenvivio_get_StreamResVersion,Zenvivio_set_StreamResVersion,true);
		addMember(l,"RemoteResVersion",Zenvivio_get_RemoteResVersion,null,true);
		addMember(l,"CheckApk",Zenvivio_get_CheckApk,null,true);
		addMember(l,"DownloadApkPath",Zenvivio_get_DownloadApkPath,null,true);
		addMember(l,"IsVerify",Zenvivio_get_IsVerify,null,true);
		addMember(l,"IsShadow",Zenvivio_get_IsShadow,null,true);
		addMember(l,"IsScanLocal",Zenvivio_get_IsScanLocal,null,true);
		addMember(l,"IsExistAddFile",Zenvivio_get_IsExistAddFile,Zenvivio_set_IsExistAddFile,true);
		addMember(l,"GameName",Zenvivio_get_GameName,null,true);
		addMember(l,"GameLogo",Zenvivio_get_GameLogo,null,true);
		addMember(l,"PlatformChannleId",Zenvivio_get_PlatformChannleId,null,true);
		addMember(l,"ChannelGroupId",Zenvivio_get_ChannelGroupId,null,true);
		addMember(l,"AppVersion",Zenvivio_get_AppVersion,null,true);
		addMember(l,"AppBundleId",Zenvivio_get_AppBundleId,null,true);
		addMember(l,"NeedHotswap",Zenvivio_get_NeedHotswap,Zenvivio_set_NeedHotswap,true);
		addMember(l,"CustomParam",Zenvivio_get_CustomParam,null,true);
		addMember(l,"CanSetResolution",Zenvivio_get_CanSetResolution,null,true);
		addMember(l,"CanSetWifi",Zenvivio_get_CanSetWifi,null,true);
		addMember(l,"XXKey",Zenvivio_get_XXKey,null,true);
		addMember(l,"CanvasContainer",Zenvivio_get_CanvasContainer,null,true);
		addMember(l,"BaseCanvas",Zenvivio_get_BaseCanvas,null,true);
		addMember(l,"MainCamera",Zenvivio_get_MainCamera,null,true);
		addMember(l,"UICamera",Zenvivio_get_UICamera,null,true);
		addMember(l,"DirectionalLight",Zenvivio_get_DirectionalLight,null,true);
		addMember(l,"ProtocolDispatcher",Zenvivio_get_ProtocolDispatcher,null,true);
		addMember(l,"Socket",Zenvivio_get_Socket,null,true);
		addMember(l,"LoadingPage",Zenvivio_get_LoadingPage,Zenvivio_set_LoadingPage,true);
		addMember(l,"LoaderManager",Zenvivio_get_LoaderManager,null,true);
		addMember(l,"LuaState",Zenvivio_get_LuaState,null,true);
		addMember(l,"SceneManager",Zenvivio_get_SceneManager,null,true);
		addMember(l,"MapManager",Zenvivio_get_MapManager,null,true);
		addMember(l,"LuaAssetLoader",Zenvivio_get_LuaAssetLoader,null,true);
		addMember(l,"AlertWindow",Zenvivio_get_AlertWindow,null,true);
		addMember(l,"NetworkType",Zenvivio_get_NetworkType,null,true);
		addMember(l,"Carrier",Zenvivio_get_Carrier,null,true);
		addMember(l,"DeviceId",Zenvivio_get_DeviceId,null,true);
		addMember(l,"DeviceType",Zenvivio_get_DeviceType,null,true);
		addMember(l,"GeTuiClientId",Zenvivio_get_GeTuiClientId,null,true);
		addMember(l,"NewestAssetVersionReader",Zenvivio_get_NewestAssetVersionReader,null,true);
		// The null argument supplies no constructor callback to the metatable for GameContext.
		createTypeMetatable(l,null, typeof(Game.Logic.GameContext));
	}
}
