// Plain stand-in of SLua's LuaObject: the static helpers that the generated bindings call.
using System;
using System.Collections.Generic;
using System.Text;
using KLua = KeraLua.Lua;
using LuaType = KeraLua.LuaType;

namespace SLua
{
	public class LuaObject
	{
		static readonly Dictionary<string, string> ops = new Dictionary<string, string> {
			{ "op_Addition", "__add" }, { "op_Subtraction", "__sub" }, { "op_Multiply", "__mul" }, { "op_Division", "__div" },
			{ "op_Modulus", "__mod" }, { "op_UnaryNegation", "__unm" }, { "op_Equality", "__eq" }, { "op_LessThan", "__lt" },
			{ "op_LessThanOrEqual", "__le" } };

		static LuaState S(IntPtr l) { return LuaState.get(l); }
		static KLua K(IntPtr l) { return KLua.FromIntPtr(l); }

		internal static void pushStr(KLua L, string s)
		{
			L.PushBuffer(Encoding.UTF8.GetBytes(s));
		}

		internal static string toStr(KLua L, int i)
		{
			return L.Type(i) == LuaType.String ? Encoding.UTF8.GetString(L.ToBuffer(i, false)) : L.TypeName(i);
		}

		public static object checkSelf(IntPtr l)
		{
			object o = S(l).objAt(K(l), 1);
			if (o == null) throw new Exception("arg 1 expect self, but get null");
			return o;
		}

		public static bool checkType<T>(IntPtr l, int p, out T v)
		{
			v = (T)S(l).checkVar(K(l), p, typeof(T));
			return true;
		}

		/// <summary>
		/// SLua reads and pushes Vector3 and similar Unity structs in a Lua table form. This stub
		/// goes through checkVar and push like any other value, so only a userdata holding a boxed
		/// Vector3 is accepted, and pushValue of a Vector3 gives such a userdata.
		/// </summary>
		public static bool checkType(IntPtr l, int p, ref UnityEngine.Vector3 v)
		{
			return checkType(l, p, out v);
		}

		public static bool checkValueType<T>(IntPtr l, int p, out T v) where T : struct
		{
			return checkType(l, p, out v);
		}

		public static bool checkValueType(IntPtr l, int p, ref UnityEngine.Vector3Int v)
		{
			return checkType(l, p, out v);
		}

		public static bool checkEnum<T>(IntPtr l, int p, out T v) where T : struct
		{
			return checkType(l, p, out v);
		}

		public static bool checkArray<T>(IntPtr l, int p, out T[] v)
		{
			return checkType(l, p, out v);
		}

		// A function or nil sets (0); SLua's {"+=", f} and {"-=", f} tables add (1) or remove (2).
		public static int checkDelegate<T>(IntPtr l, int p, out T v) where T : class
		{
			KLua L = K(l);
			int op = 0;
			if (L.Type(p) == LuaType.Table)
			{
				L.RawGetInteger(p, 1);
				string o = toStr(L, -1);
				op = o == "+=" ? 1 : o == "-=" ? 2 : throw new Exception("delegate table must start with += or -=");
				L.RawGetInteger(p, 2);
				p = L.GetTop();
			}
			v = (T)S(l).checkVar(L, p, typeof(T));
			return op;
		}

		public static bool matchType(IntPtr l, int total, int from, params Type[] t)
		{
			if (total - from + 1 != t.Length) return false;
			for (int i = 0; i < t.Length; i++)
				if (!S(l).match(K(l), from + i, t[i])) return false;
			return true;
		}

		public static void pushValue(IntPtr l, object o)
		{
			S(l).push(K(l), o);
		}

		public static void pushEnum(IntPtr l, int e)
		{
			K(l).PushInteger(e);
		}

		// Stores a changed value-type self into the userdata in slot 1.
		public static void setBack(IntPtr l, object o)
		{
			S(l).setBack(K(l), 1, o);
		}

		public static int error(IntPtr l, Exception e)
		{
			return error(l, e.Message);
		}

		public static int error(IntPtr l, string err)
		{
			KLua L = K(l);
			L.PushBoolean(false);
			pushStr(L, err);
			return 2;
		}

		public static void getTypeTable(IntPtr l, string t)
		{
			// SLua's getTypeTable creates the type's tables on the Lua stack for the calls that
			// follow. This stub pushes nothing: it only records the name and starts an empty
			// member list in the state, and createTypeMetatable builds the tables later from that
			// list.
			S(l).regName = t;
			S(l).reg = new List<(string, string, LuaCSFunction)>();
		}

		public static void getEnumTable(IntPtr l, string t)
		{
			KLua L = K(l);
			S(l).pushHelper(L, "path");
			pushStr(L, t);
			L.Call(1, 1);
		}

		public static void addMember(IntPtr l, int v, string name)
		{
			KLua L = K(l);
			pushStr(L, name);
			L.PushInteger(v);
			L.RawSet(-3);
		}

		// Names the member from the callback: Zenvivio_ dropped, _s static, get_/set_ accessors,
		// op_* operators, getItem/setItem indexers.
		public static void addMember(IntPtr l, LuaCSFunction f)
		{
			string n = f.Method.Name, k;
			if (n.StartsWith("Zenvivio_")) n = n.Substring(9);
			bool st = n.EndsWith("_s");
			if (st) n = n.Substring(0, n.Length - 2);
			k = st ? "sm" : "m";
			if (n.StartsWith("get_") || n.StartsWith("set_"))
			{
				k = (st ? "s" : "") + n[0];
				n = n.Substring(4);
			}
			else if (n == "getItem" || n == "setItem") k = "op";
			else if (n.StartsWith("op_"))
			{
				if (!ops.TryGetValue(n, out n)) return;
				k = "op";
			}
			S(l).reg.Add((k, n, f));
		}

		public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
		{
			var r = S(l).reg;
			if (get != null) r.Add((instance ? "g" : "sg", name, get));
			if (set != null) r.Add((instance ? "s" : "ss", name, set));
		}

		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
		{
			createTypeMetatable(l, con, self, null);
		}

		// Closes the type opened by getTypeTable: instance metatable chained to the parent's,
		// static table callable with the constructor; objects of self get this metatable.
		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
		{
			LuaState s = S(l);
			s.typeMts[self] = s.build(s.regName, true, s.reg, con, parent == null ? 0 : s.mtFor(parent, false));
			s.mtCache.Clear();
		}
	}
}
