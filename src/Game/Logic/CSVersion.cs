/*
 * Holds the client version string and platform tag, both exposed to Lua.
 */
using System;
using SLua;
using UnityEngine;
using Game.Logic;

namespace Game.Logic
{
	[CustomLuaClass]
	public class CSVersion
	{
		public static string Version = "3.8.0";
		
		public static string platform = "3rd";
	}
}
