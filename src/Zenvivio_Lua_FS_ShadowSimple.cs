/*
 * Exposes fields of an FS_ShadowSimple component to Lua through SLua. reg builds the type table,
 * binds each Lua member name to a static getter and, for writable members, a setter, then closes
 * the table with a metatable whose parent is MonoBehaviour. Each callback takes the component from
 * stack slot 1 through checkSelf and pushes true as a success flag. A getter then pushes the
 * member's value, and a setter first stores the value read from slot 2. Any exception is caught
 * and handed to error, so no callback throws back into its native caller, and the callbacks keep
 * no state of their own.
 */
using System;
using UnityEngine;
using SLua;
using UnityEngine.EventSystems;
/// <summary>
/// The Preserve attributes here and on every callback keep Unity's code stripping from removing
/// these members, which no C# code here calls directly.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_FS_ShadowSimple : LuaObject {

	/// <summary>
	/// getTypeTable opens the table that every following addMember writes into. createTypeMetatable
	/// must come last so it finalizes the table with all members already present.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l, "FS_ShadowSimple");
		// Each entry maps a Lua key to a getter and a setter, and the final true marks it as an
		// instance member read from a component object.
		addMember(l, "maxProjectionDistance", Zenvivio_get_maxProjectionDistance, Zenvivio_set_maxProjectionDistance, true);
		addMember(l, "girth", Zenvivio_get_girth, Zenvivio_set_girth, true);
		addMember(l, "shadowHoverHeight", Zenvivio_get_shadowHoverHeight, Zenvivio_set_shadowHoverHeight, true);
		addMember(l, "layerMask", Zenvivio_get_layerMask, Zenvivio_set_layerMask, true);
		addMember(l, "shadowMaterial", Zenvivio_get_shadowMaterial, Zenvivio_set_shadowMaterial, true);
		addMember(l, "isstatic", Zenvivio_get_isstatic, Zenvivio_set_isstatic, true);
		addMember(l, "useLightSource", Zenvivio_get_useLightSource, Zenvivio_set_useLightSource, true);
		addMember(l, "lightSource", Zenvivio_get_lightSource, Zenvivio_set_lightSource, true);
		addMember(l, "lightDirection", Zenvivio_get_lightDirection, Zenvivio_set_lightDirection, true);
		addMember(l, "isPerspectiveProjection", Zenvivio_get_isPerspectiveProjection, Zenvivio_set_isPerspectiveProjection, true);
		addMember(l, "doVisibilityCulling", Zenvivio_get_doVisibilityCulling, Zenvivio_set_doVisibilityCulling, true);
		addMember(l, "uvs", Zenvivio_get_uvs, Zenvivio_set_uvs, true);
		// isstatic and isStatic are two separate registrations for two separate members. Lua keys
		// are case-sensitive, so a script gets whichever spelling it writes.
		addMember(l, "isStatic", Zenvivio_get_isStatic, Zenvivio_set_isStatic, true);
		// corners, color and normal are given a null setter, so Lua can read them but has no
		// registered way to assign them.
		addMember(l, "corners", Zenvivio_get_corners, null, true);
		addMember(l, "color", Zenvivio_get_color, null, true);
		addMember(l, "normal", Zenvivio_get_normal, null, true);
		// The null constructor argument gives Lua no way to create the component, so instances
		// must come from the C# side. Naming MonoBehaviour as the parent lets lookups of members
		// not listed here reach the base type's bindings.
		createTypeMetatable(l, null, typeof(FS_ShadowSimple), typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Every Zenvivio_get_ method follows this pattern and returns 2 values: the true flag and the
	/// member's current value.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_maxProjectionDistance(IntPtr l) {
		try {
			// checkSelf reads the object at slot 1. If it is not an FS_ShadowSimple, the cast
			// throws and the catch turns that into an error result.
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			// The flag goes first because SLua's calling side reads the first value as success and
			// strips it, leaving the member's value as the Lua result.
			pushValue(l, true);
			pushValue(l, self.maxProjectionDistance);
			// The count must match the number of pushes: 2 here, and 1 in setters, which push only
			// the flag.
			return 2;
		}
		catch (Exception e) {
			// error reports the exception to Lua and returns its own count. This catch covers the
			// cast, the argument check and the assignment alike.
			return error(l, e);
		}
	}

	/// <summary>
	/// Every Zenvivio_set_ method follows this pattern, with slot 1 holding the component and slot
	/// 2 the new value.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_maxProjectionDistance(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			System.Single v;
			// checkType converts slot 2 to a float and throws when it cannot, which skips the
			// assignment, so a rejected argument leaves maxProjectionDistance unchanged.
			checkType(l, 2, out v);
			self.maxProjectionDistance = v;
			pushValue(l, true);
			// Only the flag is returned, so a setter gives no value back to Lua.
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_girth(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.girth);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_girth(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			// Same rule as maxProjectionDistance: an argument checkType rejects leaves girth as it
			// was.
			self.girth = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_shadowHoverHeight(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.shadowHoverHeight);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_shadowHoverHeight(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			// shadowHoverHeight is stored exactly as given, with no range check in this binding.
			self.shadowHoverHeight = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_layerMask(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.layerMask);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_layerMask(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			UnityEngine.LayerMask v;
			// LayerMask is a struct read with checkValueType, as Rect is for uvs, while the
			// Vector3 for lightDirection still goes through checkType.
			checkValueType(l, 2, out v);
			self.layerMask = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_shadowMaterial(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			// Material is a reference type, so what Lua receives refers to the same material
			// object the component holds, not a copy.
			pushValue(l, self.shadowMaterial);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_shadowMaterial(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			UnityEngine.Material v;
			checkType(l, 2, out v);
			self.shadowMaterial = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_isstatic(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.isstatic);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_isstatic(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			// Writes only the lower-case isstatic member; isStatic has its own setter further
			// down.
			self.isstatic = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_useLightSource(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.useLightSource);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_useLightSource(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.useLightSource = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_lightSource(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.lightSource);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_lightSource(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			UnityEngine.GameObject v;
			// lightSource takes a GameObject, so Lua must pass the object itself rather than one
			// of its components.
			checkType(l, 2, out v);
			self.lightSource = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_lightDirection(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			// lightDirection is a Vector3 struct, so the pushed value comes from a copy. Changing
			// its parts in Lua does not reach the component until the whole vector is assigned
			// back through the setter.
			pushValue(l, self.lightDirection);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_lightDirection(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l, 2, out v);
			// Replaces all three components at once with the Vector3 read from slot 2.
			self.lightDirection = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_isPerspectiveProjection(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.isPerspectiveProjection);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_isPerspectiveProjection(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.isPerspectiveProjection = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_doVisibilityCulling(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.doVisibilityCulling);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_doVisibilityCulling(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.doVisibilityCulling = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_uvs(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			// uvs is a Rect struct, read and written as a whole. As with lightDirection, editing
			// the returned value in Lua leaves the component unchanged.
			pushValue(l, self.uvs);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_uvs(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			UnityEngine.Rect v;
			checkValueType(l, 2, out v);
			self.uvs = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_isStatic(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.isStatic);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_set_isStatic(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			// Sets isStatic alone and leaves the lower-case isstatic untouched.
			self.isStatic = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_corners(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			// Read-only from Lua: corners can be fetched here but has no registered setter to
			// replace it.
			pushValue(l, self.corners);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_color(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			// color is read-only from Lua, since only this getter is registered for it.
			pushValue(l, self.color);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Zenvivio_get_normal(IntPtr l) {
		try {
			FS_ShadowSimple self = (FS_ShadowSimple)checkSelf(l);
			pushValue(l, true);
			// normal is likewise read-only, with only this getter registered in reg.
			pushValue(l, self.normal);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}
}
