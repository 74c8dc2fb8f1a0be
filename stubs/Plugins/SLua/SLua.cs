// Plain stand-in of SLua's small parts: the callback delegate, attributes, LuaDLL, Logger and
// the UnityEvent<T> bindings.
using System;
using KLua = KeraLua.Lua;

namespace SLua
{
	public delegate int LuaCSFunction(IntPtr l);

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
	public class CustomLuaClassAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class LuaBinderAttribute : Attribute
	{
		public int order;

		public LuaBinderAttribute(int order)
		{
			this.order = order;
		}
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type t)
		{
		}
	}

	public class LuaDLL
	{
		public static int lua_gettop(IntPtr l)
		{
			return KLua.FromIntPtr(l).GetTop();
		}

		public static void lua_pushstring(IntPtr l, string s)
		{
			LuaObject.pushStr(KLua.FromIntPtr(l), s);
		}

		public static void lua_pop(IntPtr l, int n)
		{
			KLua.FromIntPtr(l).Pop(n);
		}
	}

	public class Logger
	{
		/// <summary>
		/// hasStack is ignored and only msg is logged, unlike SLua, which can add a stack trace
		/// when it is true.
		/// </summary>
		public static void Log(string msg, bool hasStack)
		{
			UnityEngine.Debug.Log(msg);
		}
	}

	// The UnityEvent<T> members that bound event types chain to, one class per T.
	public class LuaUnityEvent<T> : LuaObject
	{
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int AddListener(IntPtr l)
		{
			try {
				var self = (UnityEngine.Events.UnityEvent<T>)checkSelf(l);
				UnityEngine.Events.UnityAction<T> a1;
				checkDelegate(l, 2, out a1);
				self.AddListener(a1);
				pushValue(l, true);
				return 1;
			}
			catch (Exception e) {
				return error(l, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int RemoveListener(IntPtr l)
		{
			try {
				var self = (UnityEngine.Events.UnityEvent<T>)checkSelf(l);
				UnityEngine.Events.UnityAction<T> a1;
				checkDelegate(l, 2, out a1);
				self.RemoveListener(a1);
				pushValue(l, true);
				return 1;
			}
			catch (Exception e) {
				return error(l, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int Invoke(IntPtr l)
		{
			try {
				var self = (UnityEngine.Events.UnityEvent<T>)checkSelf(l);
				T a1;
				checkType(l, 2, out a1);
				self.Invoke(a1);
				pushValue(l, true);
				return 1;
			}
			catch (Exception e) {
				return error(l, e);
			}
		}

		protected static void reg(IntPtr l, Type self)
		{
			getTypeTable(l, self.Name);
			addMember(l, AddListener);
			addMember(l, RemoveListener);
			addMember(l, Invoke);
			createTypeMetatable(l, null, self);
		}
	}

	public class LuaUnityEvent_string : LuaUnityEvent<string>
	{
		static public void reg(IntPtr l)
		{
			reg(l, typeof(LuaUnityEvent_string));
		}
	}

	public class LuaUnityEvent_PointerEventData : LuaUnityEvent<UnityEngine.EventSystems.PointerEventData>
	{
		static public void reg(IntPtr l)
		{
			reg(l, typeof(LuaUnityEvent_PointerEventData));
		}
	}
}

namespace LuaInterface
{
}
