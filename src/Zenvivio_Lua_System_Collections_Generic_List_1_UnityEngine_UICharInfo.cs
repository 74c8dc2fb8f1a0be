/*
 * Exposes List<UICharInfo> to Lua scripts through SLua. Each callback reads the list from stack
 * index 1 with checkSelf and any arguments from index 2 upward. It then calls the matching List
 * member and returns how many values it pushed: true first, then the result when there is one.
 * Overloaded members choose a branch by the stack count from lua_gettop, and the constructor and
 * Sort also test argument types with matchType. reg connects all of this to Lua: getTypeTable
 * first, then one addMember per callback, then createTypeMetatable with the constructor and the
 * CLR type.
 */
using System;
/// <summary>
/// The Preserve attribute keeps Unity's code stripping from removing this class, because its
/// methods are reached only through the delegates handed to SLua in reg. Each method carries the
/// same attribute for the same reason.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute()]
public class Zenvivio_Lua_System_Collections_Generic_List_1_UnityEngine_UICharInfo : SLua.LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as a LuaCSFunction that native Lua code calls back
	/// into, which ahead-of-time compiled platforms need for static methods used this way. Every
	/// callback in this class has this attribute and returns the count of values it pushed.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int constructor(System.IntPtr l) {
		try {
			// argc counts every value on the Lua stack, including the one at index 1. A call with
			// no script arguments therefore gives 1, and the first real argument sits at index 2,
			// which is why the reads below start at 2.
			int argc = SLua.LuaDLL.lua_gettop(l);
			System.Collections.Generic.List<UnityEngine.UICharInfo> o;
			// With a single argument on the stack no list data is passed, so an empty list is
			// created. Every constructor branch pushes true before the new list, which gives the
			// caller two results.
			if (argc == 1) {
				// A list created here starts with Count 0 and Capacity 0. The first Add allocates
				// four slots.
				o = new System.Collections.Generic.List<UnityEngine.UICharInfo>();
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, o);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(System.Collections.Generic.IEnumerable<UnityEngine.UICharInfo>))) {
				System.Collections.Generic.IEnumerable<UnityEngine.UICharInfo> a1;
				// The argument is read as an IEnumerable<UICharInfo>, and List's constructor
				// copies every item it yields into the new list. Later changes to the source
				// sequence do not reach the new list. A null sequence makes the constructor throw,
				// and the catch below reports it.
				SLua.LuaObject.checkType<System.Collections.Generic.IEnumerable<UnityEngine.UICharInfo>>(l, 2, out a1);
				o = new System.Collections.Generic.List<UnityEngine.UICharInfo>(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, o);
				return 2;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(System.Int32))) {
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				// The number is an initial capacity, not an item count. Passing 16 gives a list
				// with Count 0 and Capacity 16, so getItem(0) still throws until items are added.
				// A negative number makes the constructor throw.
				o = new System.Collections.Generic.List<UnityEngine.UICharInfo>(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, o);
				return 2;
			}
			// Only the counts 1 and 2 are tried. Any other count, or a second argument that is
			// neither a sequence nor an Int32, ends here as a Lua error, the same as a
			// false/message pair.
			return SLua.LuaObject.error(l, "New object failed.");
		}
		catch (Exception e) {
			// Any exception from argument checks or List calls is caught here and passed to Lua as
			// an error. It never crosses back into the native caller.
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Add(System.IntPtr l) {
		try {
			// checkSelf reads the object at stack index 1, which is the list the script called the
			// method on. The cast throws InvalidCastException when that object is not a
			// List<UICharInfo>, and the catch turns it into a Lua error. Every callback below
			// starts with this same step.
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			UnityEngine.UICharInfo a1;
			// The struct is read as a value, so the list holds its own copy. Later edits to the
			// Lua-side value do not change the stored item.
			SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 2, out a1);
			// When Count equals Capacity, Add first grows the backing array, doubling it once it
			// is non-empty. A full list with Capacity 4 has Capacity 8 after a fifth Add.
			self.Add(a1);
			// Calls that return nothing push only true and report one result. Calls that return a
			// value push true and then the value, and report two.
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_AddRange(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Collections.Generic.IEnumerable<UnityEngine.UICharInfo> a1;
			// The argument at index 2 must be a sequence of UICharInfo. AddRange appends its items
			// to the end in the order the sequence yields them, and a null sequence throws.
			SLua.LuaObject.checkType<System.Collections.Generic.IEnumerable<UnityEngine.UICharInfo>>(l, 2, out a1);
			self.AddRange(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_AsReadOnly(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			// The read-only view wraps this same list, so later changes to the list show through
			// the view.
			System.Collections.ObjectModel.ReadOnlyCollection<UnityEngine.UICharInfo> ret=self.AsReadOnly();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_BinarySearch(System.IntPtr l) {
		try {
			// The branch is picked by stack count alone: 2 means item only, 3 means item and
			// comparer, 5 means index, count, item and comparer. A value of the wrong type in a
			// matching count is rejected by the check calls, not by this dispatch.
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 2) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				UnityEngine.UICharInfo a1;
				SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 2, out a1);
				// List.BinarySearch assumes the list is already sorted by the same ordering. When
				// the item is absent, the result is the bitwise complement of the insertion point.
				// For example, with an insertion point of 2, ~2 gives -3.
				System.Int32 ret=self.BinarySearch(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				UnityEngine.UICharInfo a1;
				SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 2, out a1);
				System.Collections.Generic.IComparer<UnityEngine.UICharInfo> a2;
				SLua.LuaObject.checkType<System.Collections.Generic.IComparer<UnityEngine.UICharInfo>>(l, 3, out a2);
				// This form orders items with the given comparer, which must be the same ordering
				// the list was sorted with. Otherwise the returned index has no meaning.
				System.Int32 ret=self.BinarySearch(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 5) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				UnityEngine.UICharInfo a3;
				SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 4, out a3);
				System.Collections.Generic.IComparer<UnityEngine.UICharInfo> a4;
				SLua.LuaObject.checkType<System.Collections.Generic.IComparer<UnityEngine.UICharInfo>>(l, 5, out a4);
				// Index and count come before the item in this form. Only items index through
				// index + count - 1 are searched, so index 2 with count 3 looks at items 2, 3 and
				// 4. A found index, or the complement of an insertion point, is still counted from
				// the start of the whole list.
				System.Int32 ret=self.BinarySearch(a1,a2,a3,a4);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			// Argument counts with no matching overload return false plus a message, which SLua
			// raises as a Lua error in the script. A count of 4 is one
			// of these cases.
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function BinarySearch to call");
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Clear(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			// Clear sets Count to 0 but keeps Capacity, so the backing array stays allocated.
			// Calling TrimExcess or setting Capacity afterwards releases it.
			self.Clear();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Contains(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			UnityEngine.UICharInfo a1;
			SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 2, out a1);
			// Contains compares the struct by value equality, since the argument is read as a
			// UICharInfo value.
			System.Boolean ret=self.Contains(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Exists(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Predicate<UnityEngine.UICharInfo> a1;
			// checkDelegate turns the Lua function at index 2 into a Predicate, so each test of an
			// item calls back into Lua.
			SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 2, out a1);
			// Exists stops at the first item for which the predicate returns true. It returns
			// false for an empty list without calling the predicate at all.
			System.Boolean ret=self.Exists(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Find(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Predicate<UnityEngine.UICharInfo> a1;
			// Find tests items from the front and stops at the first one the predicate accepts.
			SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 2, out a1);
			// UICharInfo is a struct, so when nothing matches Find returns a default-valued
			// struct, not nil. A script cannot tell "no match" apart from a matching default
			// entry.
			UnityEngine.UICharInfo ret=self.Find(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_FindAll(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Predicate<UnityEngine.UICharInfo> a1;
			SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 2, out a1);
			// FindAll returns a new list with the matching items in their original order. Unlike
			// Find, a script can see that nothing matched, because the returned list has Count 0.
			System.Collections.Generic.List<UnityEngine.UICharInfo> ret=self.FindAll(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_FindIndex(System.IntPtr l) {
		try {
			// The FindIndex forms are told apart by count: 2 is predicate only, 3 is a start index
			// then predicate, and 4 is a start index, a count and a predicate. Each returns -1
			// when no item matches. The index comes before the predicate, the reverse of IndexOf,
			// where the item comes first.
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 2) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				System.Predicate<UnityEngine.UICharInfo> a1;
				SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 2, out a1);
				System.Int32 ret=self.FindIndex(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Predicate<UnityEngine.UICharInfo> a2;
				SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 3, out a2);
				// The search runs from the start index to the end, so on a 5-item list a start of
				// 2 tests items 2, 3 and 4. A start equal to Count tests nothing and returns -1,
				// and a start above Count throws.
				System.Int32 ret=self.FindIndex(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 4) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Predicate<UnityEngine.UICharInfo> a3;
				SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 4, out a3);
				// With start 1 and count 2, only items 1 and 2 are tested. A start + count past
				// Count throws rather than being clipped.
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
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_FindLast(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Predicate<UnityEngine.UICharInfo> a1;
			SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 2, out a1);
			// FindLast has the same default-struct result as Find when no item matches.
			UnityEngine.UICharInfo ret=self.FindLast(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_FindLastIndex(System.IntPtr l) {
		try {
			// FindLastIndex searches backward. With 2 values it searches the whole list from the
			// end. With 3 it starts at the given index and goes down to 0. With 4 it covers count
			// items ending at the start index. A result of -1 means no match.
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 2) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				System.Predicate<UnityEngine.UICharInfo> a1;
				SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 2, out a1);
				System.Int32 ret=self.FindLastIndex(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Predicate<UnityEngine.UICharInfo> a2;
				SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 3, out a2);
				// On a 5-item list, a start of 3 tests items 3, 2, 1 and 0 in that order.
				System.Int32 ret=self.FindLastIndex(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 4) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Predicate<UnityEngine.UICharInfo> a3;
				SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 4, out a3);
				// On a 5-item list, start 4 with count 2 tests items 4 and then 3. The returned
				// index still counts from the front of the list.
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
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_ForEach(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Action<UnityEngine.UICharInfo> a1;
			// The Lua function at index 2 becomes an Action that receives a copy of each struct.
			// Assigning to its fields inside the callback does not change the stored items.
			SLua.LuaObject.checkDelegate<System.Action<UnityEngine.UICharInfo>>(l, 2, out a1);
			// The Lua callback runs once per item. Adding or removing items during the loop makes
			// List throw, and that becomes a Lua error.
			self.ForEach(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_GetRange(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			// The first number is the start index and the second is the item count, not an end
			// index.
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			// GetRange returns a new list that holds copies of count items starting at index. On a
			// 5-item list, GetRange(1, 3) gives items 1, 2 and 3, while GetRange(3, 3) throws.
			System.Collections.Generic.List<UnityEngine.UICharInfo> ret=self.GetRange(a1,a2);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_IndexOf(System.IntPtr l) {
		try {
			// IndexOf picks its form by count: 2 is item only, 3 adds a start index and searches
			// to the end, and 4 adds a start index and a count. The item always comes first here.
			// Items are matched by value equality, and -1 means absent.
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 2) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				UnityEngine.UICharInfo a1;
				SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 2, out a1);
				System.Int32 ret=self.IndexOf(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				UnityEngine.UICharInfo a1;
				SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				// On a 5-item list, a start of 2 searches items 2, 3 and 4. The result counts from
				// the front of the whole list.
				System.Int32 ret=self.IndexOf(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 4) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				UnityEngine.UICharInfo a1;
				SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Int32 a3;
				SLua.LuaObject.checkType(l, 4, out a3);
				// Start 1 with count 3 searches items 1, 2 and 3. A start or count that runs past
				// Count throws and is reported to Lua.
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
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Insert(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UICharInfo a2;
			SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 3, out a2);
			// Insert accepts index 0 through Count. Items at and after the index move up one
			// place.
			self.Insert(a1,a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_InsertRange(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Collections.Generic.IEnumerable<UnityEngine.UICharInfo> a2;
			SLua.LuaObject.checkType<System.Collections.Generic.IEnumerable<UnityEngine.UICharInfo>>(l, 3, out a2);
			// InsertRange accepts an index equal to Count, which appends to the list. Any index
			// above Count throws.
			self.InsertRange(a1,a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_LastIndexOf(System.IntPtr l) {
		try {
			// LastIndexOf searches backward, either from the end or from the index given at stack
			// position 3. With a count as well, item x with index 4 and count 2 on a 5-item list
			// searches items 4 and 3. A result of -1 means the item was not found, which includes
			// every search of an empty list in the two-value form.
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 2) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				UnityEngine.UICharInfo a1;
				SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 2, out a1);
				System.Int32 ret=self.LastIndexOf(a1);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				UnityEngine.UICharInfo a1;
				SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Int32 ret=self.LastIndexOf(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				SLua.LuaObject.pushValue(l, ret);
				return 2;
			}
			else if (argc == 4) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				UnityEngine.UICharInfo a1;
				SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 2, out a1);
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
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Remove(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			UnityEngine.UICharInfo a1;
			SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 2, out a1);
			// Remove takes out only the first equal item. It returns false, not an error, when the
			// item is not present.
			System.Boolean ret=self.Remove(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_RemoveAll(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Predicate<UnityEngine.UICharInfo> a1;
			SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 2, out a1);
			// The result is the number of items removed, and it is 0 for an empty list.
			System.Int32 ret=self.RemoveAll(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_RemoveAt(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			// RemoveAt throws for an index below 0 or at or above Count, so an empty list rejects
			// every index.
			self.RemoveAt(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_RemoveRange(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			// a1 is the start index and a2 is how many items to remove, not an end index. A start
			// + count past Count throws.
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			// RemoveRange shifts the later items down. After RemoveRange(1, 2) on 5 items, Count
			// is 3, and the old item 3 is now at index 1.
			self.RemoveRange(a1,a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Reverse(System.IntPtr l) {
		try {
			// With 1 value the whole list is reversed in place. With 3 values, the second and
			// third are an index and a count, and only that span is reversed.
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 1) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				self.Reverse();
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (argc == 3) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				// Reversing index 1 with count 3 on items a, b, c, d, e gives a, d, c, b, e. A
				// span that runs past Count throws.
				self.Reverse(a1,a2);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			// Only zero or two extra arguments match Reverse. A count of 2 (self plus one
			// argument) falls through to the false/message result.
			SLua.LuaObject.pushValue(l, false);
			SLua.LuaDLL.lua_pushstring(l, "No matched override function Reverse to call");
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_Sort(System.IntPtr l) {
		try {
			// Sort is dispatched by count and type: 1 value sorts with the default comparer, and 4
			// values mean index, count and comparer. For one argument, a Comparison at index 2 is
			// tested before an IComparer, so a Lua function passed there is taken as a Comparison.
			// List.Sort is not stable, so equal items may change their relative order.
			int argc = SLua.LuaDLL.lua_gettop(l);
			if (argc == 1) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				// With no argument, the ordering comes from Comparer<UICharInfo>.Default.
				self.Sort();
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(System.Comparison<UnityEngine.UICharInfo>))) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				System.Comparison<UnityEngine.UICharInfo> a1;
				SLua.LuaObject.checkDelegate<System.Comparison<UnityEngine.UICharInfo>>(l, 2, out a1);
				// The Lua function is called for pairs of items. It must return a negative number,
				// zero or a positive number consistently, meaning less than, equal and greater
				// than.
				self.Sort(a1);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (SLua.LuaObject.matchType(l, argc, 2, typeof(System.Collections.Generic.IComparer<UnityEngine.UICharInfo>))) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				System.Collections.Generic.IComparer<UnityEngine.UICharInfo> a1;
				SLua.LuaObject.checkType<System.Collections.Generic.IComparer<UnityEngine.UICharInfo>>(l, 2, out a1);
				self.Sort(a1);
				SLua.LuaObject.pushValue(l, true);
				return 1;
			}
			else if (argc == 4) {
				System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				SLua.LuaObject.checkType(l, 2, out a1);
				System.Int32 a2;
				SLua.LuaObject.checkType(l, 3, out a2);
				System.Collections.Generic.IComparer<UnityEngine.UICharInfo> a3;
				SLua.LuaObject.checkType<System.Collections.Generic.IComparer<UnityEngine.UICharInfo>>(l, 4, out a3);
				// Only the span starting at the index is sorted. Index 1 with count 3 sorts items
				// 1 to 3 and leaves the rest in place.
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
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_ToArray(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			// ToArray copies the items. Writing to the returned array does not change the list.
			UnityEngine.UICharInfo[] ret=self.ToArray();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_TrimExcess(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			// TrimExcess shrinks Capacity to Count only when Count is below about 90 percent of
			// Capacity. Count 10 with Capacity 100 trims to 10, but Count 95 with Capacity 100 is
			// left unchanged.
			self.TrimExcess();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_TrueForAll(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Predicate<UnityEngine.UICharInfo> a1;
			SLua.LuaObject.checkDelegate<System.Predicate<UnityEngine.UICharInfo>>(l, 2, out a1);
			// TrueForAll returns true on an empty list, because no item can fail the predicate.
			System.Boolean ret=self.TrueForAll(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_get_Capacity(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Capacity is the number of allocated slots and is never below Count.
			SLua.LuaObject.pushValue(l, self.Capacity);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_set_Capacity(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The new capacity is read from index 2. Any value at or above Count that differs from
			// the current Capacity moves the items into a new backing array of that size.
			SLua.LuaObject.checkType(l,2,out v);
			// Setting Capacity below Count throws. Setting it to the current Count after removals
			// frees the unused slots, the same as TrimExcess.
			self.Capacity=v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_get_Count(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Count is the number of stored items. The index bounds of getItem, setItem, Insert
			// and RemoveAt are checked against it.
			SLua.LuaObject.pushValue(l, self.Count);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_getItem(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// The index is 0-based. The valid range is 0 to Count - 1, and an index outside it
			// throws and is reported to Lua.
			UnityEngine.UICharInfo ret=self[v];
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Zenvivio_setItem(System.IntPtr l) {
		try {
			System.Collections.Generic.List<UnityEngine.UICharInfo> self=(System.Collections.Generic.List<UnityEngine.UICharInfo>)SLua.LuaObject.checkSelf(l);
			System.Int32 i;
			// The index is read from stack position 2 and the new value from position 3. The
			// struct is copied into the slot, so later edits to the Lua value do not reach the
			// list.
			SLua.LuaObject.checkType(l,2,out i);
			UnityEngine.UICharInfo v;
			SLua.LuaObject.checkValueType<UnityEngine.UICharInfo>(l, 3, out v);
			// setItem can only replace an existing slot. To grow the list, use Add or Insert,
			// because an index equal to Count throws here.
			self[i]=v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// reg must be called with a Lua state before scripts can use this type. It opens the type
	/// table named by the string below, attaches the callbacks, and finishes with
	/// createTypeMetatable. Every addMember call sits between those two steps.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(System.IntPtr l) {
		// The type name string must match the name SLua uses to look up this list type. The
		// members registered below are attached to that table.
		SLua.LuaObject.getTypeTable(l,"List<<UnityEngine.UICharInfo, UnityEngine.TextRenderingModule, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null>>");
		// Each of these 27 lines attaches one method callback. A callback defined above but not
		// listed here cannot be reached from Lua.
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
		// Capacity gets both a getter and a setter. Count gets null for its setter, so scripts can
		// read Count but not assign it.
		SLua.LuaObject.addMember(l,"Capacity", Zenvivio_get_Capacity, Zenvivio_set_Capacity, true);
		SLua.LuaObject.addMember(l,"Count", Zenvivio_get_Count, null, true);
		// getItem and setItem are registered last, after the named members, and give scripts
		// indexed access to the list.
		SLua.LuaObject.addMember(l, Zenvivio_getItem);
		SLua.LuaObject.addMember(l, Zenvivio_setItem);
		// This binds the constructor above to the List<UICharInfo> type, so scripts that create
		// this type run the argument checks shown in the constructor.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(System.Collections.Generic.List<UnityEngine.UICharInfo>));
	}
}
