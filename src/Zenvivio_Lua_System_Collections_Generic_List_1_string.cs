/*
 * Exposes System.Collections.Generic.List<string> to Lua through SLua, so scripts can create,
 * search and edit string lists directly. reg fills the type table with one wrapper per List
 * method, two named properties and the indexer pair, then builds the metatable with constructor as
 * the creation entry point. Every wrapper follows one protocol: slot 1 holds the list, arguments
 * start at slot 2, a leading true is pushed before any result, and the returned count includes
 * that flag. Overloaded methods pick a .NET overload by stack size or by matchType. An unmatched
 * argument count returns false plus a message as ordinary results rather than raising.
 */
using System;
[UnityEngine.Scripting.PreserveAttribute()]
public class Zenvivio_Lua_System_Collections_Generic_List_1_string : SLua.LuaObject {
	/// <summary>
	/// Creates a list from Lua. Branches are tried in order: no argument gives an empty list, an
	/// enumerable of strings is copied, and an integer sets only the starting capacity, so passing
	/// 10 yields Count 0 with room for ten entries.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int constructor(System.IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			System.Collections.Generic.List<string> o;
			// argc counts the whole stack; a single slot means nothing follows the first value,
			// which matches the parameterless overload.
			if (argc == 1) {
				o = new System.Collections.Generic.List<string>();
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, o);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(System.Collections.Generic.IEnumerable<string>))) {
				System.Collections.Generic.IEnumerable<string> a1;
				SLua.LuaObject.checkType<System.Collections.Generic.IEnumerable<string>>(l, 2, out a1);
				o = new System.Collections.Generic.List<string>(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, o);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(System.Int32))) {
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				// A negative capacity makes the List constructor throw
				// ArgumentOutOfRangeException, which the catch below turns into a Lua error.
				o = new System.Collections.Generic.List<string>(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, o);
				return 2;
			}
			// Reached when arguments were given but neither typed branch accepted them; unlike the
			// method wrappers, this path goes through error instead of pushing false and a
			// message.
			return SLua.LuaObject.error(l, "New object failed.");
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Appends at position Count. List&lt;string&gt; itself accepts duplicates and null, so no
	/// uniqueness is kept.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Add(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.Add(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Appends every element of the sequence in its own order. A null sequence makes AddRange throw
	/// ArgumentNullException, which the catch reports.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_AddRange(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Collections.Generic.IEnumerable<string> a1;
			SLua.LuaObject.checkType<System.Collections.Generic.IEnumerable<string>>(l, 2, out a1);
			self.AddRange(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes a read-only wrapper over the same list, not a copy, so later Add or Remove calls
	/// through this binding show up in it.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_AsReadOnly(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Collections.ObjectModel.ReadOnlyCollection<string> ret=self.AsReadOnly();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Chooses an overload by stack size: 2 is (item), 3 is (item, comparer), and 5 is (index,
	/// count, item, comparer). A stack of 4 has no overload. The list must already be sorted by the
	/// same ordering for the result to be meaningful.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_BinarySearch(System.IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 2) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				string a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				// A miss returns the bitwise complement of the insertion point: in {"a", "c"},
				// searching "b" gives ~1, that is -2, so a negative result means not found.
				System.Int32 ret=self.BinarySearch(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				string a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Collections.Generic.IComparer<string> a2;
				SLua.LuaObject.checkType<System.Collections.Generic.IComparer<string>>(l, 3, out a2);
				System.Int32 ret=self.BinarySearch(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 5) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				string a3;
				SLua.LuaObject.checkType(l, 4, out a3);
				System.Collections.Generic.IComparer<string> a4;
				SLua.LuaObject.checkType<System.Collections.Generic.IComparer<string>>(l, 5, out a4);
				// Only count elements from index are searched; index 1, count 2 on five entries
				// looks at positions 1 and 2.
				System.Int32 ret=self.BinarySearch(a1,a2,a3,a4);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			// No overload fits the argument count, so the wrapper returns false and a message as
			// two plain values instead of raising; Lua callers have to test the first value.
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function BinarySearch to call");
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Sets Count to zero but keeps Capacity, so the backing array stays allocated until TrimExcess
	/// or a Capacity write shrinks it.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Clear(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			self.Clear();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Linear scan with the default string equality, which is ordinal and case-sensitive, so "A"
	/// does not match "a".
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Contains(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Boolean ret=self.Contains(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Calls the predicate until it first returns true; an empty list yields false without calling
	/// it at all.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Exists(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Predicate<string> a1;
			SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 2, out a1);
			System.Boolean ret=self.Exists(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Returns the first element the predicate accepts, or null when none does; a matching null
	/// element therefore looks the same as no match.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Find(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Predicate<string> a1;
			SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 2, out a1);
			string ret=self.Find(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Builds a new List&lt;string&gt; with every match in original order and pushes that new list,
	/// leaving the source list unchanged.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_FindAll(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Predicate<string> a1;
			SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 2, out a1);
			System.Collections.Generic.List<string> ret=self.FindAll(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Overloads by stack size: 2 is (predicate), 3 is (startIndex, predicate), and 4 is
	/// (startIndex, count, predicate). Positions are zero-based .NET indices, and -1 means no
	/// match.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_FindIndex(System.IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 2) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				System.Predicate<string> a1;
				SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 2, out a1);
				System.Int32 ret=self.FindIndex(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Predicate<string> a2;
				SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 3, out a2);
				// The search runs from a1 to the end; with startIndex 2 on a list of five,
				// positions 2 through 4 are tested.
				System.Int32 ret=self.FindIndex(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 4) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Predicate<string> a3;
				SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 4, out a3);
				System.Int32 ret=self.FindIndex(a1,a2,a3);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function FindIndex to call");
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Scans from the end, so with {"ab", "ac"} and a predicate testing for a leading "a" it
	/// returns "ac"; it returns null when nothing matches.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_FindLast(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Predicate<string> a1;
			SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 2, out a1);
			string ret=self.FindLast(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Uses the same stack-size dispatch as FindIndex, but the search walks backward from
	/// startIndex, and count covers startIndex plus the count - 1 positions before it. A result of
	/// -1 means no match.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_FindLastIndex(System.IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 2) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				System.Predicate<string> a1;
				SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 2, out a1);
				System.Int32 ret=self.FindLastIndex(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Predicate<string> a2;
				SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 3, out a2);
				System.Int32 ret=self.FindLastIndex(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 4) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Predicate<string> a3;
				SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 4, out a3);
				// With startIndex 4 and count 2, positions 4 and then 3 are tested; a range that
				// reaches below 0 throws.
				System.Int32 ret=self.FindLastIndex(a1,a2,a3);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function FindLastIndex to call");
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Calls the Lua-side action once per element in index order; only the success flag is
	/// returned, so nothing from the callbacks comes back to the caller.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_ForEach(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Action<string> a1;
			SLua.LuaObject.checkDelegate<System.Action<string>>(l, 2, out a1);
			self.ForEach(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Copies count elements from index into a new list that shares the same strings but is
	/// separate. Index 1, count 2 on {"a","b","c","d"} gives {"b","c"}, and a range past the end
	/// throws.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_GetRange(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			System.Collections.Generic.List<string> ret=self.GetRange(a1,a2);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Overloads by stack size: 2 is (item), 3 is (item, start), and 4 is (item, start, count). The
	/// item comes first here, while FindIndex puts the position arguments first.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_IndexOf(System.IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 2) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				string a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 ret=self.IndexOf(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				string a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				// Searches from a2 to the end; with {"x","y","x"}, IndexOf("x", 1) returns 2.
				System.Int32 ret=self.IndexOf(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 4) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				string a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Int32 a3;
				SLua.LuaObject.checkType(l, 4, out a3);
				System.Int32 ret=self.IndexOf(a1,a2,a3);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function IndexOf to call");
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Inserts before zero-based position a1 and shifts later elements up. An a1 equal to Count
	/// appends, and any a1 above Count throws ArgumentOutOfRangeException.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Insert(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			string a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			self.Insert(a1,a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Inserts the whole sequence at a1 and keeps its order: {"a","d"} with InsertRange(1,
	/// {"b","c"}) becomes {"a","b","c","d"}.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_InsertRange(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Collections.Generic.IEnumerable<string> a2;
			SLua.LuaObject.checkType<System.Collections.Generic.IEnumerable<string>>(l, 3, out a2);
			self.InsertRange(a1,a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Takes the same argument shapes as IndexOf, but the search runs backward from the given
	/// start; with {"x","y","x"}, LastIndexOf("x") is 2 and LastIndexOf("x", 1) is 0.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_LastIndexOf(System.IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 2) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				string a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 ret=self.LastIndexOf(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				string a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Int32 ret=self.LastIndexOf(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 4) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				string a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Int32 a3;
				SLua.LuaObject.checkType(l, 4, out a3);
				System.Int32 ret=self.LastIndexOf(a1,a2,a3);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function LastIndexOf to call");
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Removes only the first equal element. The pushed boolean is false when nothing matched, and
	/// the list is then unchanged.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Remove(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			string a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Boolean ret=self.Remove(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Removes every element the predicate accepts and pushes how many were removed; {"a","b","a"}
	/// with a test for "a" returns 2 and leaves {"b"}.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_RemoveAll(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Predicate<string> a1;
			SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 2, out a1);
			System.Int32 ret=self.RemoveAll(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Removes at zero-based position a1 with no shift from Lua-style numbering, so passing 1
	/// removes the second element. An a1 outside 0..Count-1 throws.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_RemoveAt(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			self.RemoveAt(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Removes a2 elements starting at a1. An a2 of 0 is allowed and changes nothing, but a range
	/// that runs past the end throws.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_RemoveRange(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			self.RemoveRange(a1,a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// One slot reverses the whole list; three slots reverse only a2 elements from a1, so
	/// Reverse(1, 2) on {"a","b","c","d"} gives {"a","c","b","d"}. Two slots fall through to the
	/// false reply.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Reverse(System.IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 1) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				self.Reverse();
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				self.Reverse(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function Reverse to call");
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Tries, in order: no argument, a Comparison delegate, an IComparer, then (index, count,
	/// comparer) with four slots. The Comparison test runs before the IComparer test, so a value
	/// both tests accept is sorted through the delegate.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Sort(System.IntPtr l) {
		try {
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 1) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				// The parameterless form uses the default string comparer, which is
				// culture-sensitive, unlike the ordinal equality behind Contains and IndexOf. The
				// sort is not stable, so equal strings may swap places.
				self.Sort();
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(System.Comparison<string>))) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				System.Comparison<string> a1;
				SLua.LuaObject.checkDelegate<System.Comparison<string>>(l, 2, out a1);
				self.Sort(a1);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(System.Collections.Generic.IComparer<string>))) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				System.Collections.Generic.IComparer<string> a1;
				SLua.LuaObject.checkType<System.Collections.Generic.IComparer<string>>(l, 2, out a1);
				self.Sort(a1);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (argc == 4) {
				System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Collections.Generic.IComparer<string> a3;
				SLua.LuaObject.checkType<System.Collections.Generic.IComparer<string>>(l, 4, out a3);
				// Sorts only a2 elements from a1 and leaves the rest in place; a range past the
				// end throws.
				self.Sort(a1,a2,a3);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function Sort to call");
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Copies into a new array sized to Count, so later list edits do not reach the pushed array.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_ToArray(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			string[] ret=self.ToArray();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// May shrink Capacity toward Count, but List leaves Capacity unchanged when the list is nearly
	/// full, so the two are not guaranteed to be equal afterwards.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_TrimExcess(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			self.TrimExcess();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stops at the first element the predicate rejects; an empty list yields true without calling
	/// it.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_TrueForAll(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Predicate<string> a1;
			SLua.LuaObject.checkDelegate<System.Predicate<string>>(l, 2, out a1);
			System.Boolean ret=self.TrueForAll(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Capacity is the size of the backing array and is never below Count; a list created with 10
	/// reports 10 here while Count is 0.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_get_Capacity(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.Capacity);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setting a value below Count throws ArgumentOutOfRangeException; setting a larger value
	/// reallocates and copies the existing elements.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_set_Capacity(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.Capacity=v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Count is read-only from Lua because reg passes no setter for it.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_get_Count(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.Count);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads slot 2 as a zero-based index and passes it straight to the indexer, so 0 is the first
	/// string. Any index outside 0..Count-1 throws and comes back as an error.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_getItem(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			string ret=self[v];
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Replaces an existing element only. An index equal to Count throws rather than appending, so
	/// new entries need Add or Insert.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_setItem(System.IntPtr l) {
		try {
			System.Collections.Generic.List<string> self=(System.Collections.Generic.List<string>)SLua.LuaObject.checkSelf(l);
			System.Int32 i;
			SLua.LuaObject.checkType(l,2,out i);
			string v;
			SLua.LuaObject.checkType(l, 3, out v);
			self[i]=v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Opens the type table under the given name, adds each wrapper, and then builds the metatable;
	/// the type is usable from Lua only after this has run on the state.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"List<<System.String, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089>>");
		SLua.LuaObject.addMember(l, Zenvivio_Add);
		SLua.LuaObject.addMember(l, Zenvivio_AddRange);
		SLua.LuaObject.addMember(l, Zenvivio_AsReadOnly);
		SLua.LuaObject.addMember(l, Zenvivio_BinarySearch);
		SLua.LuaObject.addMember(l, Zenvivio_Clear);
		SLua.LuaObject.addMember(l, Zenvivio_Contains);
		SLua.LuaObject.addMember(l, Zenvivio_Exists);
		SLua.LuaObject.addMember(l, Zenvivio_Find);
		SLua.LuaObject.addMember(l, Zenvivio_FindAll);
		SLua.LuaObject.addMember(l, Zenvivio_FindIndex);
		SLua.LuaObject.addMember(l, Zenvivio_FindLast);
		SLua.LuaObject.addMember(l, Zenvivio_FindLastIndex);
		SLua.LuaObject.addMember(l, Zenvivio_ForEach);
		SLua.LuaObject.addMember(l, Zenvivio_GetRange);
		SLua.LuaObject.addMember(l, Zenvivio_IndexOf);
		SLua.LuaObject.addMember(l, Zenvivio_Insert);
		SLua.LuaObject.addMember(l, Zenvivio_InsertRange);
		SLua.LuaObject.addMember(l, Zenvivio_LastIndexOf);
		SLua.LuaObject.addMember(l, Zenvivio_Remove);
		SLua.LuaObject.addMember(l, Zenvivio_RemoveAll);
		SLua.LuaObject.addMember(l, Zenvivio_RemoveAt);
		SLua.LuaObject.addMember(l, Zenvivio_RemoveRange);
		SLua.LuaObject.addMember(l, Zenvivio_Reverse);
		SLua.LuaObject.addMember(l, Zenvivio_Sort);
		SLua.LuaObject.addMember(l, Zenvivio_ToArray);
		SLua.LuaObject.addMember(l, Zenvivio_TrimExcess);
		SLua.LuaObject.addMember(l, Zenvivio_TrueForAll);
		// Capacity gets both a getter and a setter so Lua can read and assign it like a field;
		// Count passes null for the setter.
		SLua.LuaObject.addMember(l,"Capacity", Zenvivio_get_Capacity, Zenvivio_set_Capacity, true);
		SLua.LuaObject.addMember(l,"Count", Zenvivio_get_Count, null, true);
		// getItem and setItem are registered as ordinary members, not through the named-property
		// overload used for Capacity and Count.
		SLua.LuaObject.addMember(l, Zenvivio_getItem);
		SLua.LuaObject.addMember(l, Zenvivio_setItem);
		// Unlike the two MonoBehaviour bindings, this passes constructor as the creation entry
		// point and names no base type.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(System.Collections.Generic.List<string>));
	}
}
