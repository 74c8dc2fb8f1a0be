/*
 * Calls Awake on the proxy table named by luaClass when Unity wakes this component.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class LuaCallCycleAwake : LuaCallCycleBase
{
    public LuaCallCycleAwake()
    {
    }

    private void Awake()
    {
        this.CallFunc("Awake");
    }
}
