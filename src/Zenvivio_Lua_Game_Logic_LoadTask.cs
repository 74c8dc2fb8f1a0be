/*
 * Exposes Game.Logic.LoadTask to Lua through SLua with a constructor, the static
 * CreateTaskCalRoot, and accessors for the task's fields. Each wrapper reads its arguments off the
 * Lua stack with checkType, checkSelf or checkDelegate and calls into LoadTask. It then pushes
 * true followed by any result and returns how many values it pushed. Any exception is caught and
 * handed to error, so failures reach Lua through that call instead of unwinding into native code.
 * reg builds the type table and metatable that make these members visible to Lua.
 */
using System;
using Game.Logic;
using SLua;

/// <summary>
/// PreserveAttribute keeps this type from being removed by Unity's managed code stripping.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Zenvivio_Lua_Game_Logic_LoadTask : LuaObject {
    public Zenvivio_Lua_Game_Logic_LoadTask() {
    }
    /// <summary>
    /// Builds a LoadTask from Lua arguments. argc counts every stack slot including slot 1, which
    /// is never read here. So argc 4 means three values at slots 2-4: a string, a completion
    /// delegate and a failure delegate. argc 5 means two strings followed by the two delegates.
    /// MonoPInvokeCallbackAttribute lets native Lua code call this method back in AOT builds.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            Game.Logic.LoadTask o;
            // The overload is chosen only by argument count, not by type. With four slots the
            // single string becomes the first constructor argument.
            if (argc == 4) {
                string a1;
                checkType(l, 2, out a1);
                System.Action<Game.Logic.LoadTask> a2;
                checkDelegate<System.Action<Game.Logic.LoadTask>>(l, 3, out a2);
                System.Action<string> a3;
                checkDelegate<System.Action<string>>(l, 4, out a3);
                o = new Game.Logic.LoadTask(a1, a2, a3);
                // True is pushed before the object so the caller sees a success flag first; the
                // return value 2 counts both.
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            else if (argc == 5) {
                // With five slots, slots 2 and 3 are both strings and the delegates shift to slots
                // 4 and 5.
                string a1;
                checkType(l, 2, out a1);
                string a2;
                checkType(l, 3, out a2);
                System.Action<Game.Logic.LoadTask> a3;
                checkDelegate<System.Action<Game.Logic.LoadTask>>(l, 4, out a3);
                System.Action<string> a4;
                checkDelegate<System.Action<string>>(l, 5, out a4);
                o = new Game.Logic.LoadTask(a1, a2, a3, a4);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            // Any other count, for example argc 3, ends here with an error instead of producing a
            // task.
            return error(l, "New object failed.");
        }
        catch (Exception e) {
            // Exceptions from checkType, checkDelegate or the LoadTask constructor are turned into
            // a Lua error here instead of propagating into the native caller.
            return error(l, e);
        }
    }
    /// <summary>
    /// Static wrapper: there is no self on the stack, so arguments start at slot 1. The constructor
    /// and the instance setters start at slot 2. Returns true plus whatever CreateTaskCalRoot
    /// returns.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_CreateTaskCalRoot_s(IntPtr l) {
        try {
            string a1;
            checkType(l, 1, out a1);
            System.Action<Game.Logic.LoadTask> a2;
            checkDelegate<System.Action<Game.Logic.LoadTask>>(l, 2, out a2);
            System.Action<string> a3;
            checkDelegate<System.Action<string>>(l, 3, out a3);
            var ret = Game.Logic.LoadTask.CreateTaskCalRoot(a1, a2, a3);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Instance getter: checkSelf takes the object from slot 1 and the cast makes it a LoadTask. If
    /// the cast fails, the exception is reported through error. The path, oldpath, customStr, www
    /// and useRandom getters follow the same pattern.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_root(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.root);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Instance setter: the new value comes from slot 2 because slot 1 holds the object. Only true
    /// is pushed, so the method returns 1.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_root(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.root = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_path(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.path);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_path(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.path = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_oldpath(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.oldpath);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_oldpath(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.oldpath = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_customStr(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.customStr);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_customStr(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.customStr = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_www(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.www);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Takes a UnityEngine.WWW from slot 2. checkType performs the conversion from the Lua value,
    /// and any exception it raises lands in the catch below.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_www(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            UnityEngine.WWW v;
            checkType(l, 2, out v);
            self.www = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// checkDelegate reports how Lua wants the handler applied. op 0 replaces CompletedCallback, 1
    /// adds v to its invocation list and 2 removes v from it. Any other op leaves the field
    /// untouched but still returns success.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_CompletedCallback(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            System.Action<Game.Logic.LoadTask> v;
            int op = checkDelegate(l, 2, out v);
            if (op == 0) self.CompletedCallback = v;
            else if (op == 1) self.CompletedCallback += v;
            else if (op == 2) self.CompletedCallback -= v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Applies the same op handling as CompletedCallback to the Action&lt;string&gt; failure
    /// handler.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_FailureCallback(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            System.Action<string> v;
            int op = checkDelegate(l, 2, out v);
            if (op == 0) self.FailureCallback = v;
            else if (op == 1) self.FailureCallback += v;
            else if (op == 2) self.FailureCallback -= v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_get_useRandom(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.useRandom);
            return 2;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// useRandom is converted from the Lua value in slot 2 through checkType(out bool).
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Zenvivio_set_useRandom(IntPtr l) {
        try {
            Game.Logic.LoadTask self = (Game.Logic.LoadTask)checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            self.useRandom = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Registers the wrappers under the Lua type name Game.Logic.LoadTask. The addMember calls work
    /// on the table that getTypeTable sets up. createTypeMetatable then finishes that table with
    /// constructor as the creation handler, bound to typeof(Game.Logic.LoadTask).
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    static public void reg(IntPtr l) {
        getTypeTable(l, "Game.Logic.LoadTask");
        addMember(l, Zenvivio_CreateTaskCalRoot_s);
        // The trailing true matches these accessors reading their object through checkSelf.
        addMember(l, "root", Zenvivio_get_root, Zenvivio_set_root, true);
        addMember(l, "path", Zenvivio_get_path, Zenvivio_set_path, true);
        addMember(l, "oldpath", Zenvivio_get_oldpath, Zenvivio_set_oldpath, true);
        addMember(l, "customStr", Zenvivio_get_customStr, Zenvivio_set_customStr, true);
        addMember(l, "www", Zenvivio_get_www, Zenvivio_set_www, true);
        // A null getter makes both callbacks write-only from Lua; only the setters with their op
        // handling are registered.
        addMember(l, "CompletedCallback", null, Zenvivio_set_CompletedCallback, true);
        addMember(l, "FailureCallback", null, Zenvivio_set_FailureCallback, true);
        addMember(l, "useRandom", Zenvivio_get_useRandom, Zenvivio_set_useRandom, true);
        createTypeMetatable(l, constructor, typeof(Game.Logic.LoadTask));
    }
}
