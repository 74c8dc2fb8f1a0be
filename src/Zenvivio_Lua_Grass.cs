/*
 * Exposes Grass to Lua scripts through SLua. reg fills a type table named "Grass" with method
 * wrappers and getter/setter pairs, then builds its metatable with constructor as the creation
 * entry. Every wrapper follows one calling convention: on success it pushes true, then any result,
 * and returns how many values it pushed. Exceptions are caught and handed to error, so a C#
 * failure comes back to Lua as a result instead of unwinding through native code. Instance
 * wrappers get their target with checkSelf, while static ones touch Grass members directly; reg
 * has to run on a Lua state before scripts there can use Grass.
 */
using UnityEngine;
using System;
using SLua;

/// <summary>
/// Preserve keeps the class and its members from being removed by Unity's managed code stripping,
/// since they are reached only through runtime registration rather than direct calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_Grass : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback lets this static method be handed to native Lua as a function pointer in
    /// AOT builds; every wrapper below carries it along with Preserve.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int constructor(IntPtr l)
    {
        // The try spans every stack read and the construction itself, so nothing thrown here
        // escapes into the native Lua caller.
        try
        {
            // Arguments come from slots 2 to 6 and slot 1 is skipped, because calling the type
            // table as a function through its metatable puts that table itself in the first slot.
            Vector3 argument2;
            checkType(l, 2, out argument2);
            Quaternion argument3;
            checkType(l, 3, out argument3);
            float argument4;
            checkType(l, 4, out argument4);
            Vector4 argument5;
            checkType(l, 5, out argument5);
            int argument6;
            checkType(l, 6, out argument6);
            // The reads above follow the constructor's parameter order by type: Vector3,
            // Quaternion, float, Vector4, int; reordering them would feed slots into the wrong
            // parameters.
            var returnValue = new Grass(argument2, argument3, argument4, argument5, argument6);
            // The leading true is the success flag every wrapper puts before its results.
            pushValue(l, true);
            pushValue(l, returnValue);
            // Two values were pushed, the flag and the new Grass, so Lua receives both.
            return 2;
        }
        catch (Exception e)
        {
            // error reports the exception back to Lua and returns how many values it pushed, which
            // the wrapper passes on as its own result count.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_StartMove(IntPtr l)
    {
        try
        {
            // checkSelf reads slot 1, the object a colon-syntax call was made on; if that is not a
            // Grass the cast throws InvalidCastException, which the catch below turns into an
            // error result.
            Grass self = (Grass)checkSelf(l);
            self.StartMove();
            pushValue(l, true);
            // StartMove returns nothing, so only the success flag is on the stack and the count is
            // 1.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_MoveFast(IntPtr l)
    {
        try
        {
            // Same shape as the StartMove wrapper, calling MoveFast on the checked instance
            // instead.
            Grass self = (Grass)checkSelf(l);
            self.MoveFast();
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
    public static int Zenvivio_Move(IntPtr l)
    {
        try
        {
            // Same shape again for Move; the result is only the success flag.
            Grass self = (Grass)checkSelf(l);
            self.Move();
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
    public static int Zenvivio_GetPosKey_s(IntPtr l)
    {
        try
        {
            // Static wrapper with no checkSelf, so the two ints come from slots 1 and 2; calling
            // it with colon syntax would put the table in slot 1 and shift both arguments.
            int argument0;
            checkType(l, 1, out argument0);
            int argument1;
            checkType(l, 2, out argument1);
            // Whatever Grass.GetPosKey computes from the two ints is pushed unchanged after the
            // flag.
            var returnValue = Grass.GetPosKey(argument0, argument1);
            pushValue(l, true);
            pushValue(l, returnValue);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_MoveStep_s(IntPtr l)
    {
        try
        {
            // MoveStep takes no arguments and acts on Grass as a whole, so nothing is read from
            // the stack.
            Grass.MoveStep();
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
    public static int Zenvivio_get_offset(IntPtr l)
    {
        try
        {
            // Getters push the flag first and then the field value, so Lua receives true followed
            // by the current offset.
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.offset);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_offset(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            Vector2 v;
            // Setters read the new value from slot 2 because slot 1 holds the Grass instance; the
            // assignment comes after checkType, so a conversion that throws leaves offset as it
            // was.
            checkType(l, 2, out v);
            self.offset = v;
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
    public static int Zenvivio_get_pos(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            // pos is pushed as a Vector3 after the flag.
            pushValue(l, self.pos);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_pos(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            Vector3 v;
            // Same slot-2 rule as the offset setter, reading a Vector3 for pos.
            checkType(l, 2, out v);
            self.pos = v;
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
    public static int Zenvivio_get_isplay(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            // isplay goes back to Lua as a boolean.
            pushValue(l, self.isplay);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_isplay(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            bool v;
            // A bool is read from slot 2 and stored in isplay on this instance only.
            checkType(l, 2, out v);
            self.isplay = v;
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
    public static int Zenvivio_get_globalStep(IntPtr l)
    {
        try
        {
            // Static getter: there is no checkSelf, and the value comes from Grass.globalStep,
            // which every instance shares.
            pushValue(l, true);
            pushValue(l, Grass.globalStep);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_globalStep(IntPtr l)
    {
        try
        {
            int v;
            // The static setter also takes its value from slot 2 and never reads slot 1; writing
            // globalStep changes what every Grass sees.
            checkType(l, 2, out v);
            Grass.globalStep = v;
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
    public static int Zenvivio_get_selfStep(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            // selfStep belongs to each instance, unlike globalStep, which is read off the type.
            pushValue(l, self.selfStep);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_selfStep(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            int v;
            // The int from slot 2 replaces selfStep on this one instance.
            checkType(l, 2, out v);
            self.selfStep = v;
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
    public static int Zenvivio_get_passStep(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            // passStep is pushed as an int after the flag.
            pushValue(l, self.passStep);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_passStep(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            int v;
            // Same per-instance int write as selfStep, here for passStep.
            checkType(l, 2, out v);
            self.passStep = v;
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
    public static int Zenvivio_get_mat_id(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            // mat_id is returned as an int.
            pushValue(l, self.mat_id);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_mat_id(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            int v;
            // The int from slot 2 is stored in mat_id as given; no range check happens here.
            checkType(l, 2, out v);
            self.mat_id = v;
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
    public static int Zenvivio_get_rotation(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            // rotation is pushed as a Quaternion.
            pushValue(l, self.rotation);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_rotation(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            Quaternion v;
            // A Quaternion is read from slot 2 for rotation.
            checkType(l, 2, out v);
            self.rotation = v;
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
    public static int Zenvivio_get_color(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            // color is pushed as a Vector4, not a Color.
            pushValue(l, self.color);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_color(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            Vector4 v;
            // color is read as a Vector4, matching the type the constructor takes in slot 5.
            checkType(l, 2, out v);
            self.color = v;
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
    public static int Zenvivio_get_materix(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            // materix is pushed as a Matrix4x4.
            pushValue(l, self.materix);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_materix(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            Matrix4x4 v;
            // Matrix4x4 is read with checkValueType<Matrix4x4> instead of the checkType overloads
            // the other setters use.
            checkValueType<Matrix4x4>(l, 2, out v);
            self.materix = v;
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
    public static int Zenvivio_get_scale(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            // scale is pushed as a float.
            pushValue(l, self.scale);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_scale(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            float v;
            // scale takes a float, so a fractional Lua number is kept as a fraction.
            checkType(l, 2, out v);
            self.scale = v;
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
    public static int Zenvivio_get_isshow(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            // isshow is returned as a boolean.
            pushValue(l, self.isshow);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_isshow(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            bool v;
            // isshow is set per instance from the bool in slot 2.
            checkType(l, 2, out v);
            self.isshow = v;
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
    public static int Zenvivio_get_posKey(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            pushValue(l, true);
            // posKey is pushed as the int stored on this instance.
            pushValue(l, self.posKey);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_posKey(IntPtr l)
    {
        try
        {
            Grass self = (Grass)checkSelf(l);
            int v;
            // The setter only stores the int; it does not recompute it from pos through
            // Grass.GetPosKey.
            checkType(l, 2, out v);
            self.posKey = v;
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
    public static int Zenvivio_get_hitRange(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            // hitRange is static, so it is read off Grass with no instance check.
            pushValue(l, Grass.hitRange);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_hitRange(IntPtr l)
    {
        try
        {
            int v;
            // Writing hitRange changes it for every Grass at once.
            checkType(l, 2, out v);
            Grass.hitRange = v;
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
    public static int Zenvivio_get_normalSpeed(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            // normalSpeed is a static int shared across instances.
            pushValue(l, Grass.normalSpeed);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_normalSpeed(IntPtr l)
    {
        try
        {
            int v;
            // The static int from slot 2 replaces normalSpeed for all instances.
            checkType(l, 2, out v);
            Grass.normalSpeed = v;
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
    public static int Zenvivio_get_fastSpeed(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            // fastSpeed is a static int, read the same way as normalSpeed.
            pushValue(l, Grass.fastSpeed);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_fastSpeed(IntPtr l)
    {
        try
        {
            int v;
            // fastSpeed is updated for every instance at once.
            checkType(l, 2, out v);
            Grass.fastSpeed = v;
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
    public static int Zenvivio_get_fastSpeedCircle(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            // fastSpeedCircle is a static int pushed after the flag.
            pushValue(l, Grass.fastSpeedCircle);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_fastSpeedCircle(IntPtr l)
    {
        try
        {
            int v;
            // The int from slot 2 replaces fastSpeedCircle on the type.
            checkType(l, 2, out v);
            Grass.fastSpeedCircle = v;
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
    public static int Zenvivio_get_normalSwayRange(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            // normalSwayRange is a static float, unlike the int speed fields.
            pushValue(l, Grass.normalSwayRange);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_normalSwayRange(IntPtr l)
    {
        try
        {
            float v;
            // A float is read here, so fractional values survive, where the speed setters take
            // ints.
            checkType(l, 2, out v);
            Grass.normalSwayRange = v;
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
    public static int Zenvivio_get_fastSwayRange(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            // fastSwayRange is a static float pushed after the flag.
            pushValue(l, Grass.fastSwayRange);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Zenvivio_set_fastSwayRange(IntPtr l)
    {
        try
        {
            float v;
            // The float from slot 2 replaces fastSwayRange for every Grass.
            checkType(l, 2, out v);
            Grass.fastSwayRange = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    public static void reg(IntPtr l)
    {
        // All members must be added between getTypeTable and createTypeMetatable, because the
        // metatable is built from the type table filled here. Moving a registration past the end
        // leaves it out of what Lua sees for Grass.
        getTypeTable(l, "Grass");
        // The five method wrappers are registered first; the three instance ones resolve their
        // target with checkSelf, and the two ending in _s do not.
        addMember(l, Zenvivio_StartMove);
        addMember(l, Zenvivio_MoveFast);
        addMember(l, Zenvivio_Move);
        addMember(l, Zenvivio_GetPosKey_s);
        addMember(l, Zenvivio_MoveStep_s);
        // The final argument is true for every field reached through checkSelf and false for the
        // static ones (globalStep, hitRange, and the speed and sway values), matching how each
        // getter and setter gets at its data.
        addMember(l, "offset", Zenvivio_get_offset, Zenvivio_set_offset, true);
        addMember(l, "pos", Zenvivio_get_pos, Zenvivio_set_pos, true);
        addMember(l, "isplay", Zenvivio_get_isplay, Zenvivio_set_isplay, true);
        addMember(l, "globalStep", Zenvivio_get_globalStep, Zenvivio_set_globalStep, false);
        addMember(l, "selfStep", Zenvivio_get_selfStep, Zenvivio_set_selfStep, true);
        addMember(l, "passStep", Zenvivio_get_passStep, Zenvivio_set_passStep, true);
        addMember(l, "mat_id", Zenvivio_get_mat_id, Zenvivio_set_mat_id, true);
        addMember(l, "rotation", Zenvivio_get_rotation, Zenvivio_set_rotation, true);
        addMember(l, "color", Zenvivio_get_color, Zenvivio_set_color, true);
        addMember(l, "materix", Zenvivio_get_materix, Zenvivio_set_materix, true);
        addMember(l, "scale", Zenvivio_get_scale, Zenvivio_set_scale, true);
        addMember(l, "isshow", Zenvivio_get_isshow, Zenvivio_set_isshow, true);
        addMember(l, "posKey", Zenvivio_get_posKey, Zenvivio_set_posKey, true);
        addMember(l, "hitRange", Zenvivio_get_hitRange, Zenvivio_set_hitRange, false);
        addMember(l, "normalSpeed", Zenvivio_get_normalSpeed, Zenvivio_set_normalSpeed, false);
        addMember(l, "fastSpeed", Zenvivio_get_fastSpeed, Zenvivio_set_fastSpeed, false);
        addMember(l, "fastSpeedCircle", Zenvivio_get_fastSpeedCircle, Zenvivio_set_fastSpeedCircle, false);
        addMember(l, "normalSwayRange", Zenvivio_get_normalSwayRange, Zenvivio_set_normalSwayRange, false);
        addMember(l, "fastSwayRange", Zenvivio_get_fastSwayRange, Zenvivio_set_fastSwayRange, false);
        // createTypeMetatable finishes registration and attaches constructor, so calling the Grass
        // table from Lua builds an instance from the five arguments read in constructor.
        createTypeMetatable(l, constructor, typeof(Grass));
    }
}
