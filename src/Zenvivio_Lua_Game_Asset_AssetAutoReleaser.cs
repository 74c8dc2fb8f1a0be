/*
 * Exposes an AssetAutoReleaser to Lua through SLua with three methods and two read-write members,
 * under a type table whose parent is IAutoReleaser. Each callback takes the releaser from stack
 * slot 1 and reads any argument from slot 2. It then calls into the releaser and pushes true as a
 * success flag, followed by a result only for RemovePath and the getters. Exceptions are caught
 * and passed to error.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SLua;
using System.Collections.Generic;
using Game.Asset;
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Game_Asset_AssetAutoReleaser : LuaObject {

	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l, "Game.Asset.AssetAutoReleaser");
		// These three methods are registered from the delegate alone, with no explicit name,
		// unlike the members below, which give their Lua key as a string.
		addMember(l, Zenvivio_Add);
		addMember(l, Zenvivio_RemovePath);
		addMember(l, Zenvivio_OnClone);
		addMember(l, "immediately", Zenvivio_get_immediately, Zenvivio_set_immediately, true);
		addMember(l, "pathList", Zenvivio_get_pathList, Zenvivio_set_pathList, true);
		// The null constructor means Lua cannot create a releaser, and the parent type given is
		// the interface IAutoReleaser rather than a base class.
		createTypeMetatable(l, null, typeof(Game.Asset.AssetAutoReleaser), typeof(Game.Asset.IAutoReleaser));
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_Add(IntPtr l) {
		try {
			Game.Asset.AssetAutoReleaser self = (Game.Asset.AssetAutoReleaser)checkSelf(l);
			System.String a1;
			// The path is read from slot 2 as a string. An argument checkType rejects throws
			// before Add runs, so nothing is added.
			checkType(l, 2, out a1);
			self.Add(a1);
			// Lua gets only the flag back, whatever Add does with the path.
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_RemovePath(IntPtr l) {
		try {
			Game.Asset.AssetAutoReleaser self = (Game.Asset.AssetAutoReleaser)checkSelf(l);
			System.String a1;
			checkType(l, 2, out a1);
			// RemovePath's result is pushed after the flag, giving 2 values. A Lua caller gets it
			// as its only return, once SLua has taken off the flag.
			var ret = self.RemovePath(a1);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_OnClone(IntPtr l) {
		try {
			Game.Asset.AssetAutoReleaser self = (Game.Asset.AssetAutoReleaser)checkSelf(l);
			// OnClone takes no argument from Lua, and nothing past slot 1 is read.
			self.OnClone();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_immediately(IntPtr l) {
		try {
			Game.Asset.AssetAutoReleaser self = (Game.Asset.AssetAutoReleaser)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.immediately);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_immediately(IntPtr l) {
		try {
			Game.Asset.AssetAutoReleaser self = (Game.Asset.AssetAutoReleaser)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			// The flag is stored as given; this binding does nothing else when it changes.
			self.immediately = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_pathList(IntPtr l) {
		try {
			Game.Asset.AssetAutoReleaser self = (Game.Asset.AssetAutoReleaser)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.pathList);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_pathList(IntPtr l) {
		try {
			Game.Asset.AssetAutoReleaser self = (Game.Asset.AssetAutoReleaser)checkSelf(l);
			System.Collections.Generic.List<string> v;
			// checkType converts the Lua argument to a List<string>, and if that fails the old
			// list stays in place.
			checkType(l, 2, out v);
			// The assignment replaces the releaser's list reference outright and does not merge
			// the new paths with the old ones.
			self.pathList = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}
}
