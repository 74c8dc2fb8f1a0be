// Plain stand-in of SLua's LuaState, LuaTable and LuaFunction: the VM is a KeraLua (Lua 5.4) state.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Text;
using KLua = KeraLua.Lua;
using LuaType = KeraLua.LuaType;
using LuaRegistry = KeraLua.LuaRegistry;
using LuaStatus = KeraLua.LuaStatus;

namespace SLua
{
	public class LuaState : IDisposable
	{
		// Wraps every C# member so that (false, msg) from a callback becomes a Lua error; builds the
		// metatables of bound types and hooks the client's loader into require.
		const string Boot = @"
local gc, tostr, ldr = ...
local H = {cache = setmetatable({}, {__mode = 'v'})}
local function chk(ok, ...) if ok then return ... end error((...), 2) end
local function wrap(f) return function(...) return chk(f(...)) end end
function H.path(name)
	local t = _G
	for p in string.gmatch(name, '[^%.]+') do
		local n = rawget(t, p)
		if n == nil then n = {}; rawset(t, p, n) end
		t = n
	end
	return t
end
function H.trace(e) return debug.traceback(tostring(e), 2) end
function H.get(t, k) return t[k] end
function H.set(t, k, v) t[k] = v end
function H.build(name, isPath, defs, ctor, p)
	local m, g, s, sg, ss, st = {}, {}, {}, {}, {}, isPath and H.path(name) or {}
	local mt = {__name = name, _m = m, _g = g, _s = s, _p = p, __gc = gc, __tostring = tostr}
	local kinds = {m = m, g = g, s = s, sg = sg, ss = ss, sm = st, op = mt}
	for i = 1, #defs, 3 do rawset(kinds[defs[i]], defs[i + 1], wrap(defs[i + 2])) end
	if p then for k, v in pairs(p) do if mt[k] == nil and k ~= '__index' and k ~= '__newindex' then mt[k] = v end end end
	local gi, si = mt.getItem, mt.setItem
	function mt.__index(o, k)
		local c = mt
		repeat
			local v = c._m[k]
			if v ~= nil then return v end
			v = c._g[k]
			if v then return v(o) end
			c = c._p
		until not c
		if gi then return gi(o, k) end
	end
	function mt.__newindex(o, k, v)
		local c = mt
		repeat
			local f = c._s[k]
			if f then return f(o, v) end
			c = c._p
		until not c
		if si then return si(o, k, v) end
		error('field ' .. tostring(k) .. ' of ' .. name .. ' can not be set', 2)
	end
	setmetatable(st, {__index = function(t, k) local f = sg[k]; if f then return f(t) end end,
		__newindex = function(t, k, v) local f = ss[k]; if f then f(t, v) else rawset(t, k, v) end end,
		__call = ctor and wrap(ctor)})
	return mt
end
table.insert(package.searchers, 2, function(name)
	local s, e = ldr(name)
	if s == false then error(e, 0) end
	if s == nil then return 'no file from loader ' .. name end
	return assert(load(s, '@' .. name)), name
end)
return H";

		public static LuaState main;
		static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
		static readonly List<LuaCSFunction> fns = new List<LuaCSFunction>();
		static readonly Dictionary<LuaCSFunction, int> fnIds = new Dictionary<LuaCSFunction, int>();
		static readonly KeraLua.LuaFunction dispatcher = Dispatch;

		public readonly KLua lua;
		public IntPtr L { get { return lua.Handle; } }
		// Asked by require for a module name as written ("a.b"); returns the chunk or null.
		public Func<string, byte[]> loaderDelegate;

		readonly Dictionary<int, object> objs = new Dictionary<int, object>();
		readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
		internal readonly Dictionary<Type, int> typeMts = new Dictionary<Type, int>();
		internal readonly Dictionary<Type, int> mtCache = new Dictionary<Type, int>();
		readonly Dictionary<(IntPtr, Type), WeakReference<Delegate>> delegates = new Dictionary<(IntPtr, Type), WeakReference<Delegate>>();
		internal readonly ConcurrentQueue<int> freed = new ConcurrentQueue<int>();
		internal List<(string, string, LuaCSFunction)> reg;
		internal string regName;
		int nextId, helpers, objectMt;

		public LuaState()
		{
			lua = new KLua();
			lock (states) states[L] = this;
			main = this;
			lua.LoadString(Boot, "slua");
			pushFn(lua, FreeObject);
			pushFn(lua, ObjectToString);
			pushFn(lua, Load);
			lua.Call(3, 1);
			helpers = lua.Ref(LuaRegistry.Index);
			objectMt = build("System.Object", false, new List<(string, string, LuaCSFunction)>(), null, 0);
		}

		public static LuaState get(IntPtr l)
		{
			LuaState s;
			lock (states)
			{
				if (states.TryGetValue(l, out s)) return s;
			}
			IntPtr m = KLua.FromIntPtr(l).MainThread.Handle;
			lock (states) states.TryGetValue(m, out s);
			return s;
		}

		public object this[string name]
		{
			get { int top = begin("get"); lua.PushGlobalTable(); LuaObject.pushStr(lua, name); return pcall(top, 2); }
			set { int top = begin("set"); lua.PushGlobalTable(); LuaObject.pushStr(lua, name); push(lua, value); pcall(top, 3); }
		}

		// Runs a chunk and returns its first result; a Lua error is thrown as an Exception.
		public object doString(string str)
		{
			int top = begin(null);
			if (lua.LoadBuffer(Encoding.UTF8.GetBytes(str), "chunk") != LuaStatus.OK)
			{
				string e = LuaObject.toStr(lua, -1);
				lua.SetTop(top);
				throw new Exception(e);
			}
			return pcall(top, 0);
		}

		public void Close() { Dispose(); }

		public void Dispose()
		{
			if (lua.Handle == IntPtr.Zero) return;
			IntPtr h = L;
			lua.Close();
			lock (states) states.Remove(h);
			if (main == this) main = null;
		}

		int begin(string helper)
		{
			int r, top = lua.GetTop();
			while (freed.TryDequeue(out r)) lua.Unref(LuaRegistry.Index, r);
			lua.CheckStack(8);
			if (helper != null) pushHelper(lua, helper);
			return top;
		}

		internal void pushHelper(KLua L, string name)
		{
			L.RawGetInteger(LuaRegistry.Index, helpers);
			LuaObject.pushStr(L, name);
			L.RawGet(-2);
			L.Remove(-2);
		}

		// Calls the function above top with nargs arguments under a traceback handler; first result.
		internal object pcall(int top, int nargs)
		{
			pushHelper(lua, "trace");
			lua.Insert(top + 1);
			if (lua.PCall(nargs, -1, top + 1) != LuaStatus.OK)
			{
				string e = LuaObject.toStr(lua, -1);
				lua.SetTop(top);
				throw new Exception(e);
			}
			// Only the first result is kept, and any others are dropped. SLua gives an object
			// array back when a chunk or function returns more than one value.
			object r = lua.GetTop() > top + 1 ? toObject(lua, top + 2) : null;
			lua.SetTop(top);
			return r;
		}

		internal object getField(LuaVar t, object k)
		{
			int top = begin("get");
			t.push();
			push(lua, k);
			return pcall(top, 2);
		}

		internal void setField(LuaVar t, object k, object v)
		{
			int top = begin("set");
			t.push();
			push(lua, k);
			push(lua, v);
			pcall(top, 3);
		}

		internal object call(LuaVar f, object[] args)
		{
			int top = begin(null);
			lua.CheckStack(args.Length + 4);
			f.push();
			foreach (object a in args) push(lua, a);
			return pcall(top, args.Length);
		}

		static int Dispatch(IntPtr l)
		{
			LuaCSFunction f;
			lock (fns) f = fns[(int)KLua.FromIntPtr(l).ToInteger(KLua.UpValueIndex(1))];
			try { return f(l); }
			catch (Exception e) { return LuaObject.error(l, e); }
		}

		internal static void pushFn(KLua L, LuaCSFunction f)
		{
			int i;
			lock (fns)
			{
				if (!fnIds.TryGetValue(f, out i))
				{
					fnIds[f] = i = fns.Count;
					fns.Add(f);
				}
			}
			L.PushInteger(i);
			L.PushCClosure(dispatcher, 1);
		}

		static int FreeObject(IntPtr l)
		{
			LuaState s = get(l);
			object o;
			int j, id = s == null ? 0 : s.idAt(KLua.FromIntPtr(l), 1);
			if (id != 0 && s.objs.TryGetValue(id, out o))
			{
				s.objs.Remove(id);
				if (o != null && s.ids.TryGetValue(o, out j) && j == id) s.ids.Remove(o);
			}
			return 0;
		}

		static int ObjectToString(IntPtr l)
		{
			KLua L = KLua.FromIntPtr(l);
			object o = get(l).objAt(L, 1);
			LuaObject.pushStr(L, o == null ? "null" : o.ToString());
			return 1;
		}

		static int Load(IntPtr l)
		{
			KLua L = KLua.FromIntPtr(l);
			LuaState s = get(l);
			byte[] b = s.loaderDelegate == null ? null : s.loaderDelegate(LuaObject.toStr(L, 1));
			if (b == null) L.PushNil();
			else L.PushBuffer(b);
			return 1;
		}

		// Builds a type's metatable (and static table when isPath) from its members; returns its ref.
		internal int build(string name, bool isPath, List<(string, string, LuaCSFunction)> defs, LuaCSFunction ctor, int parent)
		{
			int top = begin("build");
			LuaObject.pushStr(lua, name);
			lua.PushBoolean(isPath);
			lua.CreateTable(defs.Count * 3, 0);
			for (int i = 0; i < defs.Count; i++)
			{
				LuaObject.pushStr(lua, defs[i].Item1);
				lua.RawSetInteger(-2, i * 3 + 1);
				LuaObject.pushStr(lua, defs[i].Item2);
				lua.RawSetInteger(-2, i * 3 + 2);
				pushFn(lua, defs[i].Item3);
				lua.RawSetInteger(-2, i * 3 + 3);
			}
			if (ctor == null) lua.PushNil();
			else pushFn(lua, ctor);
			if (parent == 0) lua.PushNil();
			else lua.RawGetInteger(LuaRegistry.Index, parent);
			var mt = (LuaTable)pcall(top, 5);
			GC.SuppressFinalize(mt);
			return mt.valueref;
		}

		// The metatable of t or of its nearest registered base type or interface.
		internal int mtFor(Type t, bool fallback)
		{
			int mt;
			if (mtCache.TryGetValue(t, out mt)) return mt != 0 || !fallback ? mt : objectMt;
			for (Type b = t; b != null && mt == 0; b = b.BaseType) typeMts.TryGetValue(b, out mt);
			foreach (Type i in t.GetInterfaces()) if (mt == 0) typeMts.TryGetValue(i, out mt);
			mtCache[t] = mt;
			return mt != 0 || !fallback ? mt : objectMt;
		}

		internal int idAt(KLua L, int i)
		{
			if (L.Type(i) != LuaType.UserData || !L.GetMetaTable(i)) return 0;
			LuaObject.pushStr(L, "_m");
			bool ours = L.RawGet(-2) == LuaType.Table;
			L.Pop(2);
			return ours ? Marshal.ReadInt32(L.ToUserData(i)) : 0;
		}

		internal object objAt(KLua L, int i)
		{
			object o;
			objs.TryGetValue(idAt(L, i), out o);
			return o;
		}

		internal void setBack(KLua L, int i, object o)
		{
			int id = idAt(L, i);
			if (id != 0) objs[id] = o;
		}

		internal object toObject(KLua L, int i)
		{
			switch (L.Type(i))
			{
				case LuaType.Boolean: return L.ToBoolean(i);
				case LuaType.Number: return L.ToNumber(i);
				case LuaType.String: return LuaObject.toStr(L, i);
				case LuaType.Table: L.PushCopy(i); return new LuaTable(this, L.Ref(LuaRegistry.Index));
				case LuaType.Function: L.PushCopy(i); return new LuaFunction(this, L.Ref(LuaRegistry.Index));
				case LuaType.UserData: return objAt(L, i);
			}
			return null;
		}

		internal void push(KLua L, object o)
		{
			if (o == null || o is UnityEngine.Object && (UnityEngine.Object)o == null) L.PushNil();
			else if (o is bool) L.PushBoolean((bool)o);
			else if (o is string) LuaObject.pushStr(L, (string)o);
			else if (o is LuaVar) L.RawGetInteger(LuaRegistry.Index, ((LuaVar)o).valueref);
			else if (o is double || o is float || o is decimal) L.PushNumber(Convert.ToDouble(o));
			else if (o is Enum || o.GetType().IsPrimitive && o is IConvertible) L.PushInteger(Convert.ToInt64(o));
			else if (o is Array)
			{
				var a = (Array)o;
				L.CreateTable(a.Length, 0);
				for (int i = 0; i < a.Length; i++)
				{
					push(L, a.GetValue(i));
					L.RawSetInteger(-2, i + 1);
				}
			}
			else pushObject(L, o);
		}

		// C# objects live in Lua as a userdata holding an id into objs; a reference object keeps
		// one userdata while Lua holds it, a value type is a boxed copy per push.
		void pushObject(KLua L, object o)
		{
			int id;
			bool byRef = !o.GetType().IsValueType;
			pushHelper(L, "cache");
			if (byRef && ids.TryGetValue(o, out id))
			{
				if (L.RawGetInteger(-1, id) == LuaType.UserData)
				{
					L.Remove(-2);
					return;
				}
				L.Pop(1);
			}
			objs[id = ++nextId] = o;
			if (byRef) ids[o] = id;
			Marshal.WriteInt32(L.NewUserData(4), id);
			L.RawGetInteger(LuaRegistry.Index, mtFor(o.GetType(), true));
			L.SetMetaTable(-2);
			if (byRef)
			{
				L.PushCopy(-1);
				L.RawSetInteger(-3, id);
			}
			L.Remove(-2);
		}

		internal bool match(KLua L, int p, Type t)
		{
			if (t == typeof(object)) return true;
			switch (L.Type(p))
			{
				case LuaType.None:
				case LuaType.Nil: return !t.IsValueType;
				case LuaType.Number: return t.IsPrimitive && t != typeof(bool) || t.IsEnum;
				case LuaType.String: return t == typeof(string);
				case LuaType.Boolean: return t == typeof(bool);
				case LuaType.Function: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
				case LuaType.Table: return t == typeof(LuaTable) || t.IsArray;
				case LuaType.UserData: return t.IsInstanceOfType(objAt(L, p));
			}
			return false;
		}

		// Converts the Lua value at p to type t, or throws naming what was expected.
		internal object checkVar(KLua L, int p, Type t)
		{
			p = L.AbsIndex(p);
			LuaType lt = L.Type(p);
			if (t == typeof(object)) return toObject(L, p);
			if (t == typeof(bool))
			{
				if (lt == LuaType.Boolean) return L.ToBoolean(p);
			}
			else if (lt <= LuaType.Nil)
			{
				if (!t.IsValueType) return null;
			}
			else if (t.IsPrimitive || t.IsEnum)
			{
				if (L.IsNumber(p))
				{
					double d = L.ToNumber(p);
					if (t.IsEnum) return Enum.ToObject(t, (long)d);
					return t == typeof(float) || t == typeof(double) ? Convert.ChangeType(d, t) : Convert.ChangeType((long)d, t);
				}
			}
			else if (t == typeof(string))
			{
				if (lt == LuaType.String || lt == LuaType.Number)
				{
					L.PushCopy(p);
					string s = LuaObject.toStr(L, -1);
					L.Pop(1);
					return s;
				}
			}
			else if (lt == LuaType.Function && typeof(Delegate).IsAssignableFrom(t)) return makeDelegate(L, p, t);
			else if (lt == LuaType.Table && t.IsArray)
			{
				var a = Array.CreateInstance(t.GetElementType(), (int)L.RawLen(p));
				for (int i = 0; i < a.Length; i++)
				{
					L.RawGetInteger(p, i + 1);
					a.SetValue(checkVar(L, -1, a.GetType().GetElementType()), i);
					L.Pop(1);
				}
				return a;
			}
			else
			{
				object o = toObject(L, p);
				if (t.IsInstanceOfType(o)) return o;
			}
			object got = objAt(L, p);
			throw new Exception(string.Format("{0} expected, got {1} at argument {2}", t.Name, got != null ? got.GetType().Name : L.TypeName(lt), p));
		}

		// While alive, one delegate per Lua function and type, so that removing it (-=) finds the one added.
		Delegate makeDelegate(KLua L, int p, Type t)
		{
			Delegate d;
			WeakReference<Delegate> w;
			var key = (L.ToPointer(p), t);
			if (delegates.TryGetValue(key, out w) && w.TryGetTarget(out d)) return d;
			L.PushCopy(p);
			var f = new LuaFunction(this, L.Ref(LuaRegistry.Index));
			var inv = t.GetMethod("Invoke");
			var ps = inv.GetParameters().Select(x => Expression.Parameter(x.ParameterType)).ToArray();
			Expression body = Expression.Call(Expression.Constant(f), typeof(LuaFunction).GetMethod("call", new[] { typeof(object[]) }),
				Expression.NewArrayInit(typeof(object), ps.Select(x => Expression.Convert(x, typeof(object)))));
			if (inv.ReturnType != typeof(void))
				body = Expression.Convert(Expression.Call(typeof(LuaState).GetMethod("convert", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static), body, Expression.Constant(inv.ReturnType)), inv.ReturnType);
			delegates[key] = new WeakReference<Delegate>(d = Expression.Lambda(t, body, ps).Compile());
			return d;
		}

		static object convert(object o, Type t)
		{
			if (o == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
			if (t.IsInstanceOfType(o)) return o;
			return t.IsEnum ? Enum.ToObject(t, Convert.ToInt64(o)) : Convert.ChangeType(o, t);
		}
	}

	public class LuaVar : IDisposable
	{
		public LuaState state;
		public int valueref;

		public LuaVar(LuaState state, int r)
		{
			this.state = state;
			valueref = r;
		}

		~LuaVar()
		{
			if (valueref != 0) state.freed.Enqueue(valueref);
		}

		internal void push()
		{
			state.lua.RawGetInteger(LuaRegistry.Index, valueref);
		}

		public void Dispose()
		{
			if (valueref != 0 && state.lua.Handle != IntPtr.Zero) state.lua.Unref(LuaRegistry.Index, valueref);
			valueref = 0;
			GC.SuppressFinalize(this);
		}
	}

	public class LuaTable : LuaVar
	{
		public LuaTable(LuaState state) : base(state, 0)
		{
			state.lua.NewTable();
			valueref = state.lua.Ref(LuaRegistry.Index);
		}

		internal LuaTable(LuaState state, int r) : base(state, r)
		{
		}

		public object this[string key]
		{
			get { return state.getField(this, key); }
			set { state.setField(this, key, value); }
		}

		public object this[int key]
		{
			get { return state.getField(this, key); }
			set { state.setField(this, key, value); }
		}

		public int length()
		{
			push();
			int n = (int)state.lua.RawLen(-1);
			state.lua.Pop(1);
			return n;
		}
	}

	public class LuaFunction : LuaVar
	{
		internal LuaFunction(LuaState state, int r) : base(state, r)
		{
		}

		public object call()
		{
			return state.call(this, new object[0]);
		}

		// Returns the first result; a Lua error is thrown as an Exception.
		public object call(params object[] args)
		{
			return state.call(this, args);
		}
	}
}
