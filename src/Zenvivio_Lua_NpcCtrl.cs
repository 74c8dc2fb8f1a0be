/*
 * Exposes NpcCtrl to Lua through SLua as a forwarded OnPointerClick handler plus eight callback
 * fields that Lua can set but not read. reg gives each field a setter and a null getter. Four
 * fields take parameterless Action callbacks and four take Action<int>. Every setter follows one
 * pattern: checkDelegate converts the Lua value in slot 2 and returns an op code that chooses
 * replace, add or remove on the delegate field. Each wrapper pushes true on success and routes
 * exceptions to error.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Zenvivio_Lua_NpcCtrl : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_OnPointerClick(IntPtr l)
    {
        try
        {
            NpcCtrl self = (NpcCtrl)checkSelf(l);
            UnityEngine.EventSystems.PointerEventData a1;
            // The event data comes from slot 2 and is passed straight to NpcCtrl.OnPointerClick;
            // nothing is returned beyond the flag.
            checkType<UnityEngine.EventSystems.PointerEventData>(l, 2, out a1);
            self.OnPointerClick(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_set_onStart(IntPtr l)
    {
        try
        {
            NpcCtrl self = (NpcCtrl)checkSelf(l);
            System.Action v;
            // Op 0 assigns v and drops any earlier callbacks, op 1 appends v to the invocation
            // list and op 2 removes it; other codes change nothing yet still report success.
            int op = checkDelegate<System.Action>(l, 2, out v);
            if (op == 0) {
                // Example: op 0 with f followed by op 1 with g leaves onStart invoking f and then
                // g; a further op 0 with h would replace both with h.
                self.onStart = v;
            }
            else if (op == 1) {
                self.onStart += v;
            }
            else if (op == 2) {
                self.onStart -= v;
            }
            // The flag is pushed even when the op code matched no branch.
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) { 
            return error(l,e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_set_onDestroy(IntPtr l)
    {
        try
        {
            NpcCtrl self = (NpcCtrl)checkSelf(l);
            System.Action v;
            // onDestroy uses the same op codes; assigning with op 0 discards any callbacks added
            // before, whether from Lua or C#.
            int op = checkDelegate<System.Action>(l, 2, out v);
            if (op == 0) {
                self.onDestroy = v;
            }
            else if (op == 1) {
                self.onDestroy += v;
            }
            else if (op == 2) {
                self.onDestroy -= v;
            }
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) { 
            return error(l,e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_set_onVisable(IntPtr l)
    {
        try
        {
            NpcCtrl self = (NpcCtrl)checkSelf(l);
            System.Action v;
            // Same replace, add or remove handling as onStart, here for the onVisable field.
            int op = checkDelegate<System.Action>(l, 2, out v);
            if (op == 0) {
                self.onVisable = v;
            }
            else if (op == 1) {
                self.onVisable += v;
            }
            else if (op == 2) {
                self.onVisable -= v;
            }
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) { 
            return error(l,e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_set_onInVisable(IntPtr l)
    {
        try
        {
            NpcCtrl self = (NpcCtrl)checkSelf(l);
            System.Action v;
            // Mirrors onVisable for onInVisable; the two fields are set independently, so each
            // needs its own registration from Lua.
            int op = checkDelegate<System.Action>(l, 2, out v);
            if (op == 0) {
                self.onInVisable = v;
            }
            else if (op == 1) {
                self.onInVisable += v;
            }
            else if (op == 2) {
                self.onInVisable -= v;
            }
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) { 
            return error(l,e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_set_onClick(IntPtr l)
    {
        try
        {
            NpcCtrl self = (NpcCtrl)checkSelf(l);
            System.Action<System.Int32> v;
            // Unlike the four setters above, this one asks checkDelegate for an Action<int>, the
            // type of onClick.
            int op = checkDelegate<System.Action<System.Int32>>(l, 2, out v);
            if (op == 0) {
                self.onClick = v;
            }
            else if (op == 1) {
                self.onClick += v;
            }
            else if (op == 2) {
                self.onClick -= v;
            }
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) { 
            return error(l,e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_set_triggerEnter(IntPtr l)
    {
        try
        {
            NpcCtrl self = (NpcCtrl)checkSelf(l);
            System.Action<System.Int32> v;
            // triggerEnter also holds an Action<int>; the op code applies as for onClick, and
            // removal with op 2 affects only this field.
            int op = checkDelegate<System.Action<System.Int32>>(l, 2, out v);
            if (op == 0) {
                self.triggerEnter = v;
            }
            else if (op == 1) {
                self.triggerEnter += v;
            }
            else if (op == 2) {
                self.triggerEnter -= v;
            }
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) { 
            return error(l,e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_set_triggerStay(IntPtr l)
    {
        try
        {
            NpcCtrl self = (NpcCtrl)checkSelf(l);
            System.Action<System.Int32> v;
            // triggerStay follows the onClick pattern: replace, add to or remove from an
            // Action<int>.
            int op = checkDelegate<System.Action<System.Int32>>(l, 2, out v);
            if (op == 0) {
                self.triggerStay = v;
            }
            else if (op == 1) {
                self.triggerStay += v;
            }
            else if (op == 2) {
                self.triggerStay -= v;
            }
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) { 
            return error(l,e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_set_triggerExit(IntPtr l)
    {
        try
        {
            NpcCtrl self = (NpcCtrl)checkSelf(l);
            System.Action<System.Int32> v;
            // triggerExit follows the same pattern; op values outside 0 to 2 fall through every
            // branch.
            int op = checkDelegate<System.Action<System.Int32>>(l, 2, out v);
            if (op == 0) {
                self.triggerExit = v;
            }
            else if (op == 1) {
                self.triggerExit += v;
            }
            else if (op == 2) {
                self.triggerExit -= v;
            }
            pushValue(l, true);
            return 1;
        }
        catch (Exception e) { 
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "NpcCtrl");
        addMember(l, Zenvivio_OnPointerClick);
        // Each callback member passes null as its getter, so Lua can set it but no getter is
        // registered.
        addMember(l, "onStart", null, Zenvivio_set_onStart, true);
        addMember(l, "onDestroy", null, Zenvivio_set_onDestroy, true);
        addMember(l, "onVisable", null, Zenvivio_set_onVisable, true);
        addMember(l, "onInVisable", null, Zenvivio_set_onInVisable, true);
        addMember(l, "onClick", null, Zenvivio_set_onClick, true);
        addMember(l, "triggerEnter", null, Zenvivio_set_triggerEnter, true);
        addMember(l, "triggerStay", null, Zenvivio_set_triggerStay, true);
        addMember(l, "triggerExit", null, Zenvivio_set_triggerExit, true);
        // No constructor is registered, so Lua cannot create an NpcCtrl through this binding.
        createTypeMetatable(l, null, typeof(NpcCtrl), typeof(UnityEngine.MonoBehaviour));
    }
}
