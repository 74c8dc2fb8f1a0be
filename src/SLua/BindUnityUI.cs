/*
 * Exposes a Lua binder whose bind list is always an empty array.
 */
using System;

namespace SLua
{
	[LuaBinderAttribute(1)]
	public class BindUnityUI
	{
		public static Action<IntPtr>[] GetBindList()
		{
			Action<IntPtr>[] bindList = new Action<IntPtr>[]
			{
			};
			return bindList;
		}
	}
}
