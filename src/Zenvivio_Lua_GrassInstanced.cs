/// <summary>
/// Exposes the GrassInstanced component to Lua through SLua. reg builds a type table named
/// "GrassInstanced" with three callable methods and ten properties, then seals it with a metatable
/// whose parent is MonoBehaviour. Each callback reads the component from stack slot 1 and any
/// argument or new value from slot 2, and forwards the call or assignment to the component. It then
/// pushes SLua's status flag and any result. The one static member, instanceCount, is handled
/// without a component instance and is registered as a non-instance property, while every other
/// property acts on the component passed in.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_GrassInstanced : SLua.LuaObject
{
    #region register

	public Zenvivio_Lua_GrassInstanced()
	{
	}
    /// <summary>
    /// Registers the binding in the given Lua state and has to run before scripts touch
    /// GrassInstanced. The calls go in a fixed order: getTypeTable opens the table, the addMember
    /// calls fill it, and createTypeMetatable comes last to finish the type with those members
    /// attached.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]

    public static void reg(System.IntPtr l)
    {
        // The string passed here is the type name the binding is registered under, and it matches
        // the C# class name of the component.
        SLua.LuaObject.getTypeTable(l, "GrassInstanced");
        // These three method bindings are added without an explicit name, unlike the property
        // bindings below, which each pass a Lua-visible name.
        SLua.LuaObject.addMember(l, (SLua.LuaCSFunction)Zenvivio_AddMat);
        SLua.LuaObject.addMember(l, (SLua.LuaCSFunction)Zenvivio_AddHero);
        SLua.LuaObject.addMember(l, (SLua.LuaCSFunction)Zenvivio_RemoveHero);
        // Each property pairs a getter and a setter, and the final flag marks it as an instance
        // member. Every property except instanceCount passes true.
        SLua.LuaObject.addMember(l, "heroList", (SLua.LuaCSFunction)Zenvivio_get_heroList, (SLua.LuaCSFunction)Zenvivio_set_heroList, true);
        // instanceCount passes false because its accessors read and write
        // GrassInstanced.instanceCount as a static field and never look for a component in slot 1.
        SLua.LuaObject.addMember(l, "instanceCount", (SLua.LuaCSFunction)Zenvivio_get_instanceCount, (SLua.LuaCSFunction)Zenvivio_set_instanceCount, false);
        SLua.LuaObject.addMember(l, "instanceMesh", (SLua.LuaCSFunction)Zenvivio_get_instanceMesh, (SLua.LuaCSFunction)Zenvivio_set_instanceMesh, true);
        SLua.LuaObject.addMember(l, "instanceMaterial", (SLua.LuaCSFunction)Zenvivio_get_instanceMaterial, (SLua.LuaCSFunction)Zenvivio_set_instanceMaterial, true);
        SLua.LuaObject.addMember(l, "matList", (SLua.LuaCSFunction)Zenvivio_get_matList, (SLua.LuaCSFunction)Zenvivio_set_matList, true);
        SLua.LuaObject.addMember(l, "normalSpeed", (SLua.LuaCSFunction)Zenvivio_get_normalSpeed, (SLua.LuaCSFunction)Zenvivio_set_normalSpeed, true);
        SLua.LuaObject.addMember(l, "fastSpeed", (SLua.LuaCSFunction)Zenvivio_get_fastSpeed, (SLua.LuaCSFunction)Zenvivio_set_fastSpeed, true);
        SLua.LuaObject.addMember(l, "fastSpeedCircle", (SLua.LuaCSFunction)Zenvivio_get_fastSpeedCircle, (SLua.LuaCSFunction)Zenvivio_set_fastSpeedCircle, true);
        SLua.LuaObject.addMember(l, "normalSwayRange", (SLua.LuaCSFunction)Zenvivio_get_normalSwayRange, (SLua.LuaCSFunction)Zenvivio_set_normalSwayRange, true);
        SLua.LuaObject.addMember(l, "fastSwayRange", (SLua.LuaCSFunction)Zenvivio_get_fastSwayRange, (SLua.LuaCSFunction)Zenvivio_set_fastSwayRange, true);
        SLua.LuaObject.addMember(l, "useCommandBuffer", (SLua.LuaCSFunction)Zenvivio_get_useCommandBuffer, (SLua.LuaCSFunction)Zenvivio_set_useCommandBuffer, true);
        // The constructor argument is null, so no constructor callback is registered. Naming
        // MonoBehaviour as the parent type links this table to that base type's bindings.
        SLua.LuaObject.createTypeMetatable(l, (SLua.LuaCSFunction)null, typeof(GrassInstanced), typeof(UnityEngine.MonoBehaviour));
    }

    #endregion

    #region Lua++ interface
    /// <summary>
    /// Every callback follows SLua's status convention. It pushes true before any results, and the
    /// returned count includes that flag, which SLua takes off before a Lua caller sees the results.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_AddMat(System.IntPtr l)
    {
        try
        {
            // checkSelf reads slot 1, the component the method was called on with Lua's colon
            // syntax. The explicit cast throws if that value is some other type, and the catch
            // below reports that as an error.
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            UnityEngine.Material a1;
            // The material argument sits in slot 2, right after self. A wrong type there makes
            // checkType fail before AddMat runs, so the component is left unchanged.
            SLua.LuaObject.checkType<UnityEngine.Material>(l, 2, out a1);
            // AddMat's return value is pushed after the status flag, so a Lua caller gets it as
            // the single visible result.
            var ret = self.AddMat(a1);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            // Any exception from the type checks or from the component call is turned into an SLua
            // error result here, so it does not unwind across the native Lua boundary.
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_AddHero(System.IntPtr l)
    {
        try
        {
            // AddHero follows the same self-then-argument layout as AddMat. It takes a Transform
            // in slot 2.
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            UnityEngine.Transform a1;
            SLua.LuaObject.checkType<UnityEngine.Transform>(l, 2, out a1);
            // AddHero returns nothing, so only the status flag is pushed and the count is 1.
            self.AddHero(a1);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_RemoveHero(System.IntPtr l)
    {
        try
        {
            // argc is the full stack height, self plus every argument, so a plain one-argument
            // call has argc equal to 2.
            int argc = SLua.LuaDLL.lua_gettop(l);
            // The overloads are tried in a fixed order, int first. For example, RemoveHero(0)
            // lands in this branch, while a Transform argument fails this test and falls through
            // to the next one.
            if (SLua.LuaObject.matchType(l, argc, 2, typeof(int)))
            {
                GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
                System.Int32 a1;
                SLua.LuaObject.checkType(l, 2, out a1);
                self.RemoveHero(a1);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            else if (SLua.LuaObject.matchType(l, argc, 2, typeof(UnityEngine.Transform)))
            {
                GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
                UnityEngine.Transform a1;
                SLua.LuaObject.checkType<UnityEngine.Transform>(l, 2, out a1);
                self.RemoveHero(a1);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            else
            {
                // When neither overload matches, for example a string argument, the method throws
                // nothing. It returns a false status followed by a message, which makes SLua
                // report the call as failed with that text.
                SLua.LuaObject.pushValue(l, false);
                SLua.LuaDLL.lua_pushstring(l, "No matched override function RemoveHero to call");
                return 2;
            }
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_get_heroList(System.IntPtr l)
    {
        try
        {
            // Every getter follows this pattern. It checks self, pushes true, then pushes the
            // current field value, and returns 2 for the flag plus one value.
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // The heroList object itself is handed to pushValue. How SLua represents it on the Lua
            // side is left to that library.
            SLua.LuaObject.pushValue(l, self.heroList);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_set_heroList(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            System.Collections.Generic.List<UnityEngine.Transform> v;
            // The whole list is read from slot 2 as one value, which works because setters get
            // self in slot 1 and the new value in slot 2.
            SLua.LuaObject.checkType<System.Collections.Generic.List<UnityEngine.Transform>>(l, 2, out v);
            // The field is replaced outright rather than merged, so heroes added earlier through
            // AddHero are no longer in heroList unless the new list contains them.
            self.heroList = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_get_instanceCount(System.IntPtr l)
    {
        try
        {
            // No checkSelf call appears here because the value is static. The getter gives the
            // same result for any component.
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, GrassInstanced.instanceCount);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_set_instanceCount(System.IntPtr l)
    {
        try
        {
            int v;
            // The new count is read from slot 2 even though slot 1 is not used, because SLua keeps
            // the object-then-value slot layout for setters.
            SLua.LuaObject.checkType(l, 2, out v);
            // The assignment goes to the static field, so it changes the count seen by every
            // GrassInstanced component, not just the one it was called through.
            GrassInstanced.instanceCount = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_get_instanceMesh(System.IntPtr l)
    {
        try
        {
            // The mesh getter and setter read and write the component's instanceMesh field
            // directly, with no extra checks in this binding.
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.instanceMesh);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_set_instanceMesh(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            UnityEngine.Mesh v;
            // A value in slot 2 that is not a Mesh makes checkType fail, and the error path leaves
            // instanceMesh unchanged.
            SLua.LuaObject.checkType<UnityEngine.Mesh>(l, 2, out v);
            self.instanceMesh = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_get_instanceMaterial(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.instanceMaterial);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_set_instanceMaterial(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            UnityEngine.Material v;
            // instanceMaterial is a single field that is set directly here. It is separate from
            // matList, which AddMat and the matList setter work on.
            SLua.LuaObject.checkType<UnityEngine.Material>(l, 2, out v);
            self.instanceMaterial = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_get_matList(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // matList is pushed the same way as heroList, as the list object the component
            // currently holds.
            SLua.LuaObject.pushValue(l, self.matList);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_set_matList(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            System.Collections.Generic.List<UnityEngine.Material> v;
            // Like the heroList setter, this replaces the whole material list, including any
            // materials added earlier through AddMat.
            SLua.LuaObject.checkType<System.Collections.Generic.List<UnityEngine.Material>>(l, 2, out v);
            self.matList = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_get_normalSpeed(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.normalSpeed);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_set_normalSpeed(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // normalSpeed is read as an Int32, so the Lua value must pass SLua's integer check
            // before the field is touched.
            SLua.LuaObject.checkType(l, 2, out v);
            self.normalSpeed = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_get_fastSpeed(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.fastSpeed);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_set_fastSpeed(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // fastSpeed uses the same Int32 read as normalSpeed. The binding adds no check on its
            // range or on how it compares to normalSpeed.
            SLua.LuaObject.checkType(l, 2, out v);
            self.fastSpeed = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_get_fastSpeedCircle(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.fastSpeedCircle);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_set_fastSpeedCircle(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // fastSpeedCircle is also read as an Int32 and stored as it arrives, with no clamping.
            SLua.LuaObject.checkType(l, 2, out v);
            self.fastSpeedCircle = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_get_normalSwayRange(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.normalSwayRange);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_set_normalSwayRange(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            System.Single v;
            // Unlike the speed fields, the sway ranges are read as Single, so a fractional Lua
            // number such as 0.25 is accepted here.
            SLua.LuaObject.checkType(l, 2, out v);
            self.normalSwayRange = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_get_fastSwayRange(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.fastSwayRange);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_set_fastSwayRange(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            System.Single v;
            // fastSwayRange takes a Single just like normalSwayRange, and the value is stored
            // without any range check.
            SLua.LuaObject.checkType(l, 2, out v);
            self.fastSwayRange = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_get_useCommandBuffer(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.useCommandBuffer);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Zenvivio_set_useCommandBuffer(System.IntPtr l)
    {
        try
        {
            GrassInstanced self = (GrassInstanced)SLua.LuaObject.checkSelf(l);
            System.Boolean v;
            // useCommandBuffer is read as a Boolean from slot 2. It is a plain field assignment,
            // and any effect of the new value depends on how GrassInstanced uses the field.
            SLua.LuaObject.checkType(l, 2, out v);
            self.useCommandBuffer = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    #endregion
}
