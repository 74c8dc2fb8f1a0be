/*
 * Exposes UnityEngine.Vector3Int to Lua scripts through SLua. Each static callback reads its
 * arguments from the Lua stack and calls the matching Vector3Int constructor, method, operator,
 * property or indexer. It then pushes true followed by any result, and an exception is turned into
 * an error through error(l,e). Vector3Int is a struct, so the callbacks that change a vector work
 * on a local copy and must call setBack to store the change in the Lua-side value. reg builds the
 * Lua type table, adds the callbacks and the property getter and setter pairs, and then creates
 * the metatable with constructor.
 */
using SLua;

/// <summary>
/// Preserve stops Unity's managed code stripping from removing this class and its callbacks, which
/// are handed to Lua as delegates in reg rather than called directly from C#.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_UnityEngine_Vector3Int : LuaObject
{
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			UnityEngine.Vector3Int o;
			int a1;
			// Stack position 1 is skipped, and the three ints come from positions 2 to 4.
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			int a3;
			checkType(l,4,out a3);
			o=new UnityEngine.Vector3Int(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,o);
			// Two results, the success flag and the new vector, as with every callback below that
			// produces a value.
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_Set(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			// self is a copy of the struct that Lua holds at position 1, and the three new
			// components follow at positions 2 to 4.
			checkValueType(l,1,ref self);
			int a1;
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			int a3;
			checkType(l,4,out a3);
			self.Set(a1,a2,a3);
			pushValue(l,true);
			// Set changed only the local copy, so without setBack the Lua vector would keep its
			// old components. Returning 1 leaves just the true flag as the result.
			setBack(l,self);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_Scale(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			checkValueType(l,1,ref self);
			UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
			checkValueType(l,2,ref a1);
			// Multiplies each component in place, so (1,2,3) scaled by (2,3,4) becomes (2,6,12).
			// setBack then stores the result in the Lua value.
			self.Scale(a1);
			pushValue(l,true);
			setBack(l,self);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_Clamp(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			checkValueType(l,1,ref self);
			UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
			checkValueType(l,2,ref a1);
			UnityEngine.Vector3Int a2=new UnityEngine.Vector3Int();
			checkValueType(l,3,ref a2);
			// Clamps each component between the matching components of a1 as minimum and a2 as
			// maximum, so (5,-3,2) clamped to (0,0,0) and (4,4,4) becomes (4,0,2).
			self.Clamp(a1,a2);
			pushValue(l,true);
			setBack(l,self);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_Distance_s(System.IntPtr l) {
		try {
			UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
			// There is no receiver here: both vectors come from positions 1 and 2, and neither is
			// changed.
			checkValueType(l,1,ref a1);
			UnityEngine.Vector3Int a2=new UnityEngine.Vector3Int();
			checkValueType(l,2,ref a2);
			// The result is a float, so (0,0,0) and (3,4,0) give 5.
			var ret=UnityEngine.Vector3Int.Distance(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_Min_s(System.IntPtr l) {
		try {
			UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
			checkValueType(l,1,ref a1);
			UnityEngine.Vector3Int a2=new UnityEngine.Vector3Int();
			checkValueType(l,2,ref a2);
			// Component-wise minimum, so (1,5,3) and (4,2,3) give (1,2,3). Max below gives (4,5,3)
			// for the same pair.
			var ret=UnityEngine.Vector3Int.Min(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_Max_s(System.IntPtr l) {
		try {
			UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
			checkValueType(l,1,ref a1);
			UnityEngine.Vector3Int a2=new UnityEngine.Vector3Int();
			checkValueType(l,2,ref a2);
			var ret=UnityEngine.Vector3Int.Max(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_Scale_s(System.IntPtr l) {
		try {
			UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
			checkValueType(l,1,ref a1);
			UnityEngine.Vector3Int a2=new UnityEngine.Vector3Int();
			checkValueType(l,2,ref a2);
			// Unlike the instance Scale above, this returns a new vector and leaves both inputs
			// unchanged, so no setBack is needed. (1,2,3) and (2,3,4) give (2,6,12).
			var ret=UnityEngine.Vector3Int.Scale(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_FloorToInt_s(System.IntPtr l) {
		try {
			UnityEngine.Vector3 a1=new UnityEngine.Vector3();
			// The argument is a float Vector3, read with checkType rather than checkValueType.
			// Flooring (1.4,-1.6,2.7) gives (1,-2,2).
			checkType(l,1,ref a1);
			var ret=UnityEngine.Vector3Int.FloorToInt(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_CeilToInt_s(System.IntPtr l) {
		try {
			UnityEngine.Vector3 a1=new UnityEngine.Vector3();
			checkType(l,1,ref a1);
			// Ceiling of (1.4,-1.6,2.7) gives (2,-1,3).
			var ret=UnityEngine.Vector3Int.CeilToInt(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_RoundToInt_s(System.IntPtr l) {
		try {
			UnityEngine.Vector3 a1=new UnityEngine.Vector3();
			checkType(l,1,ref a1);
			// Rounding (1.4,-1.6,2.7) to the nearest ints gives (1,-2,3).
			var ret=UnityEngine.Vector3Int.RoundToInt(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_op_Addition(System.IntPtr l) {
		try {
			UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
			checkValueType(l,1,ref a1);
			UnityEngine.Vector3Int a2=new UnityEngine.Vector3Int();
			checkValueType(l,2,ref a2);
			// Component-wise sum into a new vector, so (1,2,3) plus (2,3,4) gives (3,5,7).
			var ret=a1 + a2;
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_op_Subtraction(System.IntPtr l) {
		try {
			UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
			checkValueType(l,1,ref a1);
			UnityEngine.Vector3Int a2=new UnityEngine.Vector3Int();
			checkValueType(l,2,ref a2);
			// Component-wise difference, so (1,2,3) minus (2,3,4) gives (-1,-1,-1).
			var ret=a1 - a2;
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_op_Multiply(System.IntPtr l) {
		try {
			// argc is the count of values on the stack, which matchType uses to compare the
			// arguments from position 1 against each listed signature.
			int argc = LuaDLL.lua_gettop(l);
			// The (Vector3Int, int) form is tried first, so v * 2 with v = (1,2,3) gives (2,4,6).
			// With the number first, as in 2 * v, neither branch matches.
			if(matchType(l,argc,1,typeof(UnityEngine.Vector3Int),typeof(int))){
				UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
				checkValueType(l,1,ref a1);
				int a2;
				checkType(l,2,out a2);
				var ret=a1 * a2;
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Vector3Int),typeof(UnityEngine.Vector3Int))){
				UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
				checkValueType(l,1,ref a1);
				UnityEngine.Vector3Int a2=new UnityEngine.Vector3Int();
				checkValueType(l,2,ref a2);
				// Both operands are vectors and are multiplied component by component, so (1,2,3)
				// * (2,3,4) gives (2,6,12).
				var ret=a1 * a2;
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// When neither signature matches, the result is false plus a message, the same pair
			// that error(l,e) pushes; SLua raises it as a Lua error.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function op_Multiply to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_op_Equality(System.IntPtr l) {
		try {
			UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
			checkValueType(l,1,ref a1);
			UnityEngine.Vector3Int a2=new UnityEngine.Vector3Int();
			checkValueType(l,2,ref a2);
			// All three ints are compared exactly, and the result reaches Lua as a boolean.
			var ret=a1 == a2;
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_op_Inequality(System.IntPtr l) {
		try {
			UnityEngine.Vector3Int a1=new UnityEngine.Vector3Int();
			checkValueType(l,1,ref a1);
			UnityEngine.Vector3Int a2=new UnityEngine.Vector3Int();
			checkValueType(l,2,ref a2);
			// The result is true when at least one component differs.
			var ret=a1 != a2;
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_get_x(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			// A getter only reads the copy, so no setBack is needed.
			checkValueType(l,1,ref self);
			pushValue(l,true);
			pushValue(l,self.x);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_set_x(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			checkValueType(l,1,ref self);
			int v;
			checkType(l,2,out v);
			// The new int goes into the local copy. setBack stores it in the Lua value before true
			// is pushed, and returning 1 gives only the flag.
			self.x=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_get_y(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			checkValueType(l,1,ref self);
			pushValue(l,true);
			pushValue(l,self.y);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_set_y(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			checkValueType(l,1,ref self);
			int v;
			checkType(l,2,out v);
			// Follows the same copy-then-setBack order as set_x, for the y component.
			self.y=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_get_z(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			checkValueType(l,1,ref self);
			pushValue(l,true);
			pushValue(l,self.z);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_set_z(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			checkValueType(l,1,ref self);
			int v;
			checkType(l,2,out v);
			// Follows the same copy-then-setBack order as set_x, for the z component.
			self.z=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_get_magnitude(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			checkValueType(l,1,ref self);
			pushValue(l,true);
			// magnitude is the float square root of sqrMagnitude, so (3,4,0) gives 5.
			pushValue(l,self.magnitude);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_get_sqrMagnitude(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			checkValueType(l,1,ref self);
			pushValue(l,true);
			// sqrMagnitude stays an int with no square root, so (3,4,0) gives 25.
			pushValue(l,self.sqrMagnitude);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_get_zero(System.IntPtr l) {
		try {
			pushValue(l,true);
			// Static constants need no receiver, so nothing is read from the stack before the
			// push.
			pushValue(l,UnityEngine.Vector3Int.zero);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_get_one(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UnityEngine.Vector3Int.one);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_get_up(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UnityEngine.Vector3Int.up);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_get_down(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UnityEngine.Vector3Int.down);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_get_left(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UnityEngine.Vector3Int.left);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_get_right(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,UnityEngine.Vector3Int.right);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_getItem(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			checkValueType(l,1,ref self);
			int a1;
			checkType(l,2,out a1);
			// a1 selects a component: 0 is x, 1 is y and 2 is z. Any other index makes the
			// Vector3Int indexer throw, and the catch turns that into an error.
			int ret=self[a1];
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Zenvivio_setItem(System.IntPtr l) {
		UnityEngine.Vector3Int self=new UnityEngine.Vector3Int();;
		try {
			checkValueType(l,1,ref self);
			int v;
			checkType(l,2,out v);
			int a1;
			checkType(l,3,out a1);
			// Here v is the index from position 2 and a1 the new value from position 3. With stack
			// values (1,2,3), 1 and 9 the vector becomes (1,9,3), and setBack stores it.
			self[v]=a1;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	static SLua.LuaCSFunction fnSet,fnScale,fnClamp,fnDistance,fnMin,fnMax,fnScaleStatic,fnFloorToInt,fnCeilToInt,fnRoundToInt,fnAddition,fnSubtraction,fnMultiply,fnEquality,fnInequality,fnGetItem,fnSetItem,fnGetX,fnSetX,fnGetY,fnSetY,fnGetZ,fnSetZ,fnGetMagnitude,fnGetSqrMagnitude,fnGetZero,fnGetOne,fnGetUp,fnGetDown,fnGetLeft,fnGetRight,fnConstructor;
	[UnityEngine.Scripting.Preserve]
	public static void reg(System.IntPtr l) {
		// getTypeTable opens the table under this full type name. The addMember calls below fill
		// it, so they must run before createTypeMetatable completes the registration.
		getTypeTable(l,"UnityEngine.Vector3Int");
		addMember(l,Zenvivio_Set);
		addMember(l,Zenvivio_Scale);
		addMember(l,Zenvivio_Clamp);
		addMember(l,Zenvivio_Distance_s);
		addMember(l,Zenvivio_Min_s);
		addMember(l,Zenvivio_Max_s);
		addMember(l,Zenvivio_Scale_s);
		addMember(l,Zenvivio_FloorToInt_s);
		addMember(l,Zenvivio_CeilToInt_s);
		addMember(l,Zenvivio_RoundToInt_s);
		addMember(l,Zenvivio_op_Addition);
		addMember(l,Zenvivio_op_Subtraction);
		addMember(l,Zenvivio_op_Multiply);
		addMember(l,Zenvivio_op_Equality);
		addMember(l,Zenvivio_op_Inequality);
		addMember(l,Zenvivio_getItem);
		addMember(l,Zenvivio_setItem);
		// Named properties take a getter and a setter. The last argument is true for these
		// per-instance members and false for the type-level constants further down.
		addMember(l,"x",Zenvivio_get_x,Zenvivio_set_x,true);
		addMember(l,"y",Zenvivio_get_y,Zenvivio_set_y,true);
		addMember(l,"z",Zenvivio_get_z,Zenvivio_set_z,true);
		// With a null setter, magnitude and sqrMagnitude can only be read from Lua.
		addMember(l,"magnitude",Zenvivio_get_magnitude,null,true);
		addMember(l,"sqrMagnitude",Zenvivio_get_sqrMagnitude,null,true);
		addMember(l,"zero",Zenvivio_get_zero,null,false);
		addMember(l,"one",Zenvivio_get_one,null,false);
		addMember(l,"up",Zenvivio_get_up,null,false);
		addMember(l,"down",Zenvivio_get_down,null,false);
		addMember(l,"left",Zenvivio_get_left,null,false);
		addMember(l,"right",Zenvivio_get_right,null,false);
		// Registers constructor for creating vectors from Lua and gives System.ValueType as the
		// base type of the new metatable.
		createTypeMetatable(l,constructor, typeof(UnityEngine.Vector3Int),typeof(System.ValueType));
	}
}
