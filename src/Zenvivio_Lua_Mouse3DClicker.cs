/*
 * Lets Lua set the onClick callback of a Mouse3DClicker through SLua; the property is write-only
 * because reg passes no getter.
 */
using System;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Zenvivio_Lua_Mouse3DClicker : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Zenvivio_set_onClick(IntPtr l)
    {
        try
        {
            Mouse3DClicker self = (Mouse3DClicker)checkSelf(l);
            System.Action v;
            // checkDelegate reads the Lua value in slot 2 and returns an op code: 0 replaces the
            // delegate, 1 adds to it and 2 removes from it. Any other code leaves onClick
            // unchanged but still reports success.
            int op = checkDelegate<System.Action>(l, 2, out v);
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
    [Preserve]
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "Mouse3DClicker");
        addMember(l, "onClick", null, Zenvivio_set_onClick, true);
        createTypeMetatable(l, null, typeof(Mouse3DClicker), typeof(UnityEngine.MonoBehaviour));
    }
}
