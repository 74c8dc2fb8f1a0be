/*
 * Registers FSGraphicRaycaster with SLua as a Lua type with no members or constructor of its own,
 * parented to GraphicRaycaster.
 */
using System;
using UnityEngine;
using SLua;
using UnityEngine.EventSystems;
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_FSGraphicRaycaster : LuaObject {

	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l, "FSGraphicRaycaster");
		createTypeMetatable(l, null, typeof(FSGraphicRaycaster), typeof(UnityEngine.UI.GraphicRaycaster));
	}
}
