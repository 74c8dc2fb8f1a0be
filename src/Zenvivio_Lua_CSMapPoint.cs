/*
 * Makes the CSMapPoint class usable from Lua scripts through SLua by wrapping its constructor,
 * methods and properties in static callbacks that native Lua code invokes. Each callback follows
 * the same path: it reads the receiver from Lua stack slot 1 with checkSelf, reads any argument
 * from slot 2, calls the matching CSMapPoint member, then pushes true as a success flag followed
 * by any result and returns how many values it pushed. An exception anywhere in that path is
 * caught and passed to error, whose return value becomes the callback's result. Nothing is visible
 * to Lua until reg runs on a Lua state; it opens the type table, adds every callback, and finishes
 * with createTypeMetatable.
 */
using System;
using SLua;
using UnityEngine;
/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this type, because its callbacks are
/// reached from native Lua rather than from ordinary C# calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_CSMapPoint : LuaObject
{
	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a LuaCSFunction when
	/// the build is ahead-of-time compiled; every callback in this class carries it for the same
	/// reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l)
	{
		// Lua-side construction always uses the parameterless constructor, so any arguments passed
		// from Lua are ignored.
		try
		{
			CSMapPoint o;
			o = new CSMapPoint();
			// The leading true is the success flag that every callback here pushes before its
			// results; returning 2 tells Lua that the flag plus the new object sit on top of the
			// stack.
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			// Catching here keeps a managed exception from unwinding across the native Lua
			// boundary; error reports it to Lua instead.
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_CompareTo(IntPtr l)
	{
		try
		{
			// checkSelf reads slot 1, the receiver of a colon call such as p:CompareTo(q); if that
			// value is not a CSMapPoint the cast throws and the catch below reports it.
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			CSMapPoint a1;
			// The compared point comes from slot 2; a value of the wrong type makes checkType
			// fail, which reaches the catch before CompareTo is called.
			checkType <CSMapPoint>(l, 2, out a1);
			// The int result is whatever CSMapPoint.CompareTo returns; its ordering rule is
			// defined by that class, not by this wrapper.
			var ret = self.CompareTo(a1);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_CanWalk(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			// CanWalk takes no arguments, so only the receiver is read from the stack.
			var ret = self.CanWalk();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetCanWalkNeighbour(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			// The neighbour result is pushed as returned, with no conversion done here.
			var ret = self.GetCanWalkNeighbour();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_AddNeighbour(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			CSMapPoint a1;
			checkType <CSMapPoint>(l, 2, out a1);
			// AddNeighbour returns nothing, so only the success flag is pushed and the count is 1,
			// the pattern every void wrapper in this class follows.
			self.AddNeighbour(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_MyEquals(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			CSMapPoint a1;
			checkType <CSMapPoint>(l, 2, out a1);
			// MyEquals is a separate method from object.Equals and is called as written; the
			// pushed value is its result.
			var ret = self.MyEquals(a1);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Print(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			// Print, Print1 and Print2 each take no Lua arguments and push only the success flag.
			self.Print();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Print1(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			self.Print1();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Print2(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			self.Print2();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_Reset(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			// Reset runs on the receiver alone; what it clears is decided inside CSMapPoint.
			self.Reset();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_G(IntPtr l)
	{
		try
		{
			// Property getters read no argument beyond the receiver and push the flag followed by
			// the current value, so a Lua read such as p.G yields the value.
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.G);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_G(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			int v;
			// The new value comes from slot 2 and must convert to int, otherwise checkType fails
			// and the property keeps its old value because the assignment is never reached.
			checkType(l, 2, out v);
			self.G = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_H(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.H);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_H(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.H = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_F(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.F);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_F(IntPtr l)
	{
		try
		{
			// F is stored as given; this setter does not recompute it from G and H, so Lua code
			// that changes G or H must set F itself if it needs to stay consistent.
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.F = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_X(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.X);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_X(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.X = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Y(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Y);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_Y(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.Y = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Status(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Status);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_Status(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			// Status is read as a byte rather than an int, so Lua must pass a number that
			// checkType can convert to byte.
			byte v;
			checkType(l, 2, out v);
			self.Status = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Dir(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Dir);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_Dir(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			// Dir and WorldPosition are both read from Lua as UnityEngine.Vector2 values.
			UnityEngine.Vector2 v;
			checkType(l, 2, out v);
			self.Dir = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Source(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Source);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_Source(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			CSMapPoint v;
			// Source is another CSMapPoint, read from slot 2 with the same typed check used for
			// method arguments.
			checkType <CSMapPoint>(l, 2, out v);
			self.Source = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_WorldPosition(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.WorldPosition);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_WorldPosition(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l, 2, out v);
			self.WorldPosition = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsOpen(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.IsOpen);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_IsOpen(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			// IsOpen and IsClose are ints, not bools, so Lua must assign numbers to them;
			// IsNeighboursInit below is the only bool property here.
			int v;
			checkType(l, 2, out v);
			self.IsOpen = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsClose(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.IsClose);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_IsClose(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.IsClose = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_neighbournum(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.neighbournum);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_neighbournum(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			// neighbournum is set independently of the neighbours array; this setter does not
			// resize or check that array.
			self.neighbournum = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_neighbours(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			// The whole neighbours array is pushed as one value rather than element by element.
			pushValue(l, self.neighbours);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_neighbours(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			CSMapPoint[] v;
			// checkArray reads the Lua value in slot 2 as a CSMapPoint array before it is assigned
			// to neighbours.
			checkArray <CSMapPoint>(l, 2, out v);
			self.neighbours = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsNeighboursInit(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.IsNeighboursInit);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_IsNeighboursInit(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			bool v;
			// The argument must convert to bool; a value that checkType rejects fails before the
			// assignment.
			checkType(l, 2, out v);
			self.IsNeighboursInit = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_HeapIndex(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.HeapIndex);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_HeapIndex(IntPtr l)
	{
		try
		{
			CSMapPoint self = (CSMapPoint)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			// HeapIndex is exposed for writing like every other property, so Lua can change it
			// directly.
			self.HeapIndex = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
	{
		// Opens the type table under the Lua-visible name CSMapPoint; every addMember call below
		// adds to it, so it must come first.
		getTypeTable(l, "CSMapPoint");
		// Method callbacks are registered by delegate alone, while the properties after them get
		// an explicit Lua name.
		addMember(l, Zenvivio_CompareTo);
		addMember(l, Zenvivio_CanWalk);
		addMember(l, Zenvivio_GetCanWalkNeighbour);
		addMember(l, Zenvivio_AddNeighbour);
		addMember(l, Zenvivio_MyEquals);
		addMember(l, Zenvivio_Print);
		addMember(l, Zenvivio_Print1);
		addMember(l, Zenvivio_Print2);
		addMember(l, Zenvivio_Reset);
		// Each property gets a getter and setter pair, and the trailing true registers it as an
		// instance member, so it is reached on an object such as p.G rather than on the class
		// table.
		addMember(l, "G", Zenvivio_get_G, Zenvivio_set_G, true);
		addMember(l, "H", Zenvivio_get_H, Zenvivio_set_H, true);
		addMember(l, "F", Zenvivio_get_F, Zenvivio_set_F, true);
		addMember(l, "X", Zenvivio_get_X, Zenvivio_set_X, true);
		addMember(l, "Y", Zenvivio_get_Y, Zenvivio_set_Y, true);
		addMember(l, "Status", Zenvivio_get_Status, Zenvivio_set_Status, true);
		addMember(l, "Dir", Zenvivio_get_Dir, Zenvivio_set_Dir, true);
		addMember(l, "Source", Zenvivio_get_Source, Zenvivio_set_Source, true);
		addMember(l, "WorldPosition", Zenvivio_get_WorldPosition, Zenvivio_set_WorldPosition, true);
		addMember(l, "IsOpen", Zenvivio_get_IsOpen, Zenvivio_set_IsOpen, true);
		addMember(l, "IsClose", Zenvivio_get_IsClose, Zenvivio_set_IsClose, true);
		addMember(l, "neighbournum", Zenvivio_get_neighbournum, Zenvivio_set_neighbournum, true);
		addMember(l, "neighbours", Zenvivio_get_neighbours, Zenvivio_set_neighbours, true);
		addMember(l, "IsNeighboursInit", Zenvivio_get_IsNeighboursInit, Zenvivio_set_IsNeighboursInit, true);
		addMember(l, "HeapIndex", Zenvivio_get_HeapIndex, Zenvivio_set_HeapIndex, true);
		// createTypeMetatable must run last: it completes the table filled above, binds the
		// constructor callback, and ties it to the CSMapPoint CLR type.
		createTypeMetatable(l, constructor, typeof(CSMapPoint));
	}
}
