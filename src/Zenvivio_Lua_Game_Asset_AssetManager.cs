/*
 * Exposes the static members of Game.Asset.AssetManager to Lua through SLua. Each callback reads
 * its arguments from the Lua stack with checkType or checkDelegate, calls the matching static
 * method, field or property, and pushes the results back. On success a callback first pushes true
 * as a status flag, then any return value, and returns the number of values it pushed, so 1 means
 * a void call and 2 means one result. Overloaded methods are chosen by argument count from
 * lua_gettop, not by argument type. Exceptions are caught and passed to error. reg has to run
 * against a Lua state to install the callbacks in the "Game.Asset.AssetManager" type table before
 * Lua code can reach them.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Asset_AssetManager : LuaObject {
	/// <summary>
	/// Reads no stack slots, so any extra Lua arguments are ignored. It pushes the flag and the
	/// result of GetInstance and reports two values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetInstance_s(IntPtr l) {
		try {
			var ret=Game.Asset.AssetManager.GetInstance();
			// The leading true is the success flag the Lua side receives ahead of any result.
			// Returning 2 tells Lua to take both the flag and ret from the stack.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			// Exceptions from argument conversion or from the called method end up here. The value
			// that error returns becomes the result count, so the exception is not thrown back out
			// of a native Lua callback.
			return error(l,e);
		}
	}
	/// <summary>
	/// Slot 1 must hold a string and slot 2 a Lua function, which becomes a System.Action.
	/// GetAssetRecord is void, so only the flag is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetAssetRecord_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Action a2;
			// checkDelegate wraps the Lua value at slot 2 as a C# Action. The Lua function runs
			// whenever AssetManager invokes that Action, which may be after this wrapper has
			// returned.
			checkDelegate(l,2,out a2);
			Game.Asset.AssetManager.GetAssetRecord(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The three overloads share the leading parameters (string, Int32,
	/// Action&lt;UnityEngine.Object&gt;) and differ by one or two trailing Int32 values. The branch
	/// is picked from the argument count alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetGameObject_s(IntPtr l) {
		try {
			// A C function sees only its own arguments on the stack, so lua_gettop is the argument
			// count. For example, GetGameObject(p, 1, cb) gives 3 and GetGameObject(p, 1, cb, 0,
			// 2) gives 5.
			int argc=LuaDLL.lua_gettop(l);
			if(argc==3){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.Action<UnityEngine.Object> a3;
				checkDelegate(l,3,out a3);
				Game.Asset.AssetManager.GetGameObject(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.Action<UnityEngine.Object> a3;
				checkDelegate(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				Game.Asset.AssetManager.GetGameObject(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.Action<UnityEngine.Object> a3;
				checkDelegate(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				System.Int32 a5;
				checkType(l,5,out a5);
				Game.Asset.AssetManager.GetGameObject(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			// Any other count, such as 2 or 6 arguments, reaches this point. Instead of throwing,
			// the wrapper pushes false and a message and reports two values.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function GetGameObject to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Slot 1 must convert to a UnityEngine.GameObject and slot 2 to a string. Both are passed to
	/// AddAssetAutoReleaser in that order, and only the flag comes back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_AddAssetAutoReleaser_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			Game.Asset.AssetManager.AddAssetAutoReleaser(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes one string at slot 1 and pushes whatever GetDependentPhysicalPaths returns as the
	/// second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetDependentPhysicalPaths_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Game.Asset.AssetManager.GetDependentPhysicalPaths(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Uses the same argument layout and count-based dispatch as the GetGameObject wrapper, but
	/// calls GetObject. A call with 3, 4 or 5 arguments picks the overload of that length.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetObject_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==3){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.Action<UnityEngine.Object> a3;
				checkDelegate(l,3,out a3);
				Game.Asset.AssetManager.GetObject(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.Action<UnityEngine.Object> a3;
				checkDelegate(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				Game.Asset.AssetManager.GetObject(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.Action<UnityEngine.Object> a3;
				checkDelegate(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				System.Int32 a5;
				checkType(l,5,out a5);
				Game.Asset.AssetManager.GetObject(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			// This is the failure reply for counts other than 3 to 5, with GetObject named in the
			// message.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function GetObject to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Works like GetObject, but the callback at slot 3 is an Action&lt;System.String&gt;, so the
	/// Lua function receives a string rather than a UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetAsset_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==3){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.Action<System.String> a3;
				checkDelegate(l,3,out a3);
				Game.Asset.AssetManager.GetAsset(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.Action<System.String> a3;
				checkDelegate(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				Game.Asset.AssetManager.GetAsset(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				System.String a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				System.Action<System.String> a3;
				checkDelegate(l,3,out a3);
				System.Int32 a4;
				checkType(l,4,out a4);
				System.Int32 a5;
				checkType(l,5,out a5);
				Game.Asset.AssetManager.GetAsset(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function GetAsset to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// There are two overloads, (string, string) and (System.Type, string, string). Only the count
	/// decides between them, so a 3-argument call must put a value convertible to System.Type in
	/// slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetSubObject_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2){
				System.String a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				var ret=Game.Asset.AssetManager.GetSubObject(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				System.Type a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				System.String a3;
				checkType(l,3,out a3);
				var ret=Game.Asset.AssetManager.GetSubObject(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function GetSubObject to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Has no overloads: two strings at slots 1 and 2 are passed to GetSubObjectByPhysicalPath, and
	/// its result is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetSubObjectByPhysicalPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			var ret=Game.Asset.AssetManager.GetSubObjectByPhysicalPath(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes one string and pushes the value GetSubObjectNames returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetSubObjectNames_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Game.Asset.AssetManager.GetSubObjectNames(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This wrapper and PoolHasAssetByPhysicalPath below differ only in the static method they
	/// call. Each reads one string and pushes the returned value after the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_PoolHasAssetByLogicPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Game.Asset.AssetManager.PoolHasAssetByLogicPath(a1);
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
	static public int Zenvivio_PoolHasAssetByPhysicalPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Game.Asset.AssetManager.PoolHasAssetByPhysicalPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This wrapper and GetAssemblyObjectByName below have the same shape: one string in, one
	/// result pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetUIAssemblyObject_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Game.Asset.AssetManager.GetUIAssemblyObject(a1);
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
	static public int Zenvivio_GetAssemblyObjectByName_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Game.Asset.AssetManager.GetAssemblyObjectByName(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Slots 1 and 2 are both strings and are passed to GetShader in that order, so swapping them
	/// in Lua swaps the parameters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetShader_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			var ret=Game.Asset.AssetManager.GetShader(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The Int32 at slot 1 is passed unchanged. No range check is made here, so any limits are left
	/// to ChangeDeleteAssetInterval.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ChangeDeleteAssetInterval_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			Game.Asset.AssetManager.ChangeDeleteAssetInterval(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// checkType must turn the Lua value at slot 1 into a List&lt;string&gt;, and DontDestroy
	/// receives whatever list that conversion produces.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_DontDestroy_s(IntPtr l) {
		try {
			System.Collections.Generic.List<System.String> a1;
			checkType(l,1,out a1);
			Game.Asset.AssetManager.DontDestroy(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes one string and calls Release. Only the flag is returned, so Lua gets no sign of
	/// whether anything was released.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Release_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			Game.Asset.AssetManager.Release(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This wrapper and GetObjectListByLogicPath below each take one path string and push the list
	/// the called method returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetObjectListByPhysicalPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Game.Asset.AssetManager.GetObjectListByPhysicalPath(a1);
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
	static public int Zenvivio_GetObjectListByLogicPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Game.Asset.AssetManager.GetObjectListByLogicPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Zero arguments call the parameterless overload, and one argument calls the overload that
	/// takes a Boolean at slot 1. Any other count gets the failure reply.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_UnloadUnusedAssets_s(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			if(argc==0){
				Game.Asset.AssetManager.UnloadUnusedAssets();
				pushValue(l,true);
				return 1;
			}
			else if(argc==1){
				System.Boolean a1;
				checkType(l,1,out a1);
				Game.Asset.AssetManager.UnloadUnusedAssets(a1);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function UnloadUnusedAssets to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This wrapper and DecreaseReferenceCount below each take one string and return only the flag.
	/// The wrappers keep no count of their own, so balancing increases against decreases is up to
	/// the Lua caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_IncreaseReferenceCount_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			Game.Asset.AssetManager.IncreaseReferenceCount(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_DecreaseReferenceCount_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			Game.Asset.AssetManager.DecreaseReferenceCount(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// GetAssetDict, GetZeroReferenceAssetSet and GetAssetReferenceCountDict take no arguments, so
	/// nothing is read from the stack. Each pushes the returned collection for Lua to read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetAssetDict_s(IntPtr l) {
		try {
			var ret=Game.Asset.AssetManager.GetAssetDict();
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
	static public int Zenvivio_GetZeroReferenceAssetSet_s(IntPtr l) {
		try {
			var ret=Game.Asset.AssetManager.GetZeroReferenceAssetSet();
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
	static public int Zenvivio_GetAssetReferenceCountDict_s(IntPtr l) {
		try {
			var ret=Game.Asset.AssetManager.GetAssetReferenceCountDict();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Slot 1 must convert to a UnityEngine.UI.Image, followed by strings at slots 2 and 3.
	/// SetSingleIconSprite works on that image, and Lua receives only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetSingleIconSprite_s(IntPtr l) {
		try {
			UnityEngine.UI.Image a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			Game.Asset.AssetManager.SetSingleIconSprite(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This wrapper and ExistLocalAsset below both take one string. This one returns only the flag,
	/// while ExistLocalAsset also pushes the method's result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_AddLocalAsset_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			Game.Asset.AssetManager.AddLocalAsset(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ExistLocalAsset_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Game.Asset.AssetManager.ExistLocalAsset(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes one string for AddSubpackAssetSet, and PrintSubpackAssetSet below takes nothing. Both
	/// return only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_AddSubpackAssetSet_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			Game.Asset.AssetManager.AddSubpackAssetSet(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_PrintSubpackAssetSet_s(IntPtr l) {
		try {
			Game.Asset.AssetManager.PrintSubpackAssetSet();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Static field getters read no arguments and push the flag plus the current value, here
	/// ASSET_ROOT_PATH.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_ASSET_ROOT_PATH(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Game.Asset.AssetManager.ASSET_ROOT_PATH);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The new value is read from stack slot 2, not slot 1. Once assigned, every later reader of
	/// the static ASSET_ROOT_PATH sees the new string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_ASSET_ROOT_PATH(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			Game.Asset.AssetManager.ASSET_ROOT_PATH=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Editor(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Game.Asset.AssetManager.Editor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a Boolean from slot 2 and stores it in the static Editor member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_Editor(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			Game.Asset.AssetManager.Editor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_LocalResPath(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Game.Asset.AssetManager.LocalResPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_LocalResPath(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			Game.Asset.AssetManager.LocalResPath=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_EditorResPath(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Game.Asset.AssetManager.EditorResPath);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_EditorResPath(IntPtr l) {
		try {
			System.String v;
			checkType(l,2,out v);
			Game.Asset.AssetManager.EditorResPath=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_LocalAssetDict(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Game.Asset.AssetManager.LocalAssetDict);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigning a dictionary from Lua replaces the whole LocalAssetDict object rather than adding
	/// entries to the existing one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_LocalAssetDict(IntPtr l) {
		try {
			System.Collections.Generic.Dictionary<System.String,System.Boolean> v;
			checkType(l,2,out v);
			Game.Asset.AssetManager.LocalAssetDict=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// ASSET_RECORD_NAME has only this getter, and reg registers it with a null setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_ASSET_RECORD_NAME(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Game.Asset.AssetManager.ASSET_RECORD_NAME);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Installs every callback into the Lua type table for Game.Asset.AssetManager. getTypeTable
	/// opens the table that addMember fills and createTypeMetatable finishes it, so every addMember
	/// call must stay between the two.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Game.Asset.AssetManager");
		// Method callbacks are added by delegate alone, with no explicit Lua name given here. The
		// _s suffix marks callbacks for static methods.
		addMember(l,Zenvivio_GetInstance_s);
		addMember(l,Zenvivio_GetAssetRecord_s);
		addMember(l,Zenvivio_GetGameObject_s);
		addMember(l,Zenvivio_AddAssetAutoReleaser_s);
		addMember(l,Zenvivio_GetDependentPhysicalPaths_s);
		addMember(l,Zenvivio_GetObject_s);
		addMember(l,Zenvivio_GetAsset_s);
		addMember(l,Zenvivio_GetSubObject_s);
		addMember(l,Zenvivio_GetSubObjectByPhysicalPath_s);
		addMember(l,Zenvivio_GetSubObjectNames_s);
		addMember(l,Zenvivio_PoolHasAssetByLogicPath_s);
		addMember(l,Zenvivio_PoolHasAssetByPhysicalPath_s);
		addMember(l,Zenvivio_GetUIAssemblyObject_s);
		addMember(l,Zenvivio_GetAssemblyObjectByName_s);
		addMember(l,Zenvivio_GetShader_s);
		addMember(l,Zenvivio_ChangeDeleteAssetInterval_s);
		addMember(l,Zenvivio_DontDestroy_s);
		addMember(l,Zenvivio_Release_s);
		addMember(l,Zenvivio_GetObjectListByPhysicalPath_s);
		addMember(l,Zenvivio_GetObjectListByLogicPath_s);
		addMember(l,Zenvivio_UnloadUnusedAssets_s);
		addMember(l,Zenvivio_IncreaseReferenceCount_s);
		addMember(l,Zenvivio_DecreaseReferenceCount_s);
		addMember(l,Zenvivio_GetAssetDict_s);
		addMember(l,Zenvivio_GetZeroReferenceAssetSet_s);
		addMember(l,Zenvivio_GetAssetReferenceCountDict_s);
		addMember(l,Zenvivio_SetSingleIconSprite_s);
		addMember(l,Zenvivio_AddLocalAsset_s);
		addMember(l,Zenvivio_ExistLocalAsset_s);
		addMember(l,Zenvivio_AddSubpackAssetSet_s);
		addMember(l,Zenvivio_PrintSubpackAssetSet_s);
		// Properties pass a name, a getter and a setter. The final false matches these being
		// static members: none of their callbacks calls checkSelf.
		addMember(l,"ASSET_ROOT_PATH",Zenvivio_get_ASSET_ROOT_PATH,Zenvivio_set_ASSET_ROOT_PATH,false);
		addMember(l,"Editor",Zenvivio_get_Editor,Zenvivio_set_Editor,false);
		addMember(l,"LocalResPath",Zenvivio_get_LocalResPath,Zenvivio_set_LocalResPath,false);
		addMember(l,"EditorResPath",Zenvivio_get_EditorResPath,Zenvivio_set_EditorResPath,false);
		addMember(l,"LocalAssetDict",Zenvivio_get_LocalAssetDict,Zenvivio_set_LocalAssetDict,false);
		// With null as the setter, only reading ASSET_RECORD_NAME is bound.
		addMember(l,"ASSET_RECORD_NAME",Zenvivio_get_ASSET_RECORD_NAME,null,false);
		// The null argument supplies no constructor callback to the metatable for this type.
		createTypeMetatable(l,null, typeof(Game.Asset.AssetManager));
	}
}
