using System;
namespace SLua
{
	/// <summary>
	/// The number passed to LuaBinder is the order value SLua uses when it gathers binder classes
	/// at start-up. It decides when this list runs relative to other binder lists. Change it only
	/// together with the values on the other binders, or types that build on these could be
	/// registered before them.
	/// </summary>
	[LuaBinder(0)]
	public class BindUnity
	{
		/// <summary>
		/// The class holds no state, so this constructor does nothing. All the work is in the
		/// static GetBindList, which the runtime reaches through the LuaBinder attribute rather
		/// than through an instance.
		/// </summary>
		public BindUnity ()
		{
		}
		/// <summary>
		/// Returns every registration routine for the built-in engine types, in the order they must
		/// be called. Each routine takes the native pointer of the Lua state it registers into.
		/// Every call builds a fresh array, so a caller may reorder, filter or keep the result
		/// without affecting later calls.
		/// </summary>
		public static Action<System.IntPtr>[] GetBindList()
		{

		// The order of this array is the call order, and it follows a rule worth keeping. A type
		// is listed after the types it derives from. When a type's
		// metatable is built it can look up its parent's, so moving an entry above its base could
		// leave the parent missing at that moment. Add new entries after every base they need.
		// Each entry is a method group converted to Action<IntPtr>, so a reg routine that is
		// renamed or removed stops the build rather than failing at run time. Listing a routine
		// twice calls it twice on the same state.
		Action<System.IntPtr>[] act =  
		{
		Zenvivio_Lua_UnityEngine_Object.reg,
		Zenvivio_Lua_UnityEngine_Component.reg,
		Zenvivio_Lua_UnityEngine_GameObject.reg,
		Zenvivio_Lua_UnityEngine_Vector3.reg,
		Zenvivio_Lua_UnityEngine_UnityEventQueueSystem.reg,
		Zenvivio_Lua_UnityEngine_Transform.reg,
		Zenvivio_Lua_UnityEngine_Events_UnityEvent.reg,
		Zenvivio_Lua_UnityEngine_Vector2.reg,
		Zenvivio_Lua_UnityEngine_Vector3Int.reg,
		Zenvivio_Lua_UnityEngine_Collections_Allocator.reg,
		Zenvivio_Lua_UnityEngine_Collections_NativeSliceExtensions.reg,
		Zenvivio_Lua_UnityEngine_CharacterInfo.reg,
		Zenvivio_Lua_UnityEngine_UI_Button.reg,
		};

			// The array is handed back as is. Its length is fixed by the initializer, so adding or
			// removing a type means editing the list above.
			return act;
		}
	}
}
