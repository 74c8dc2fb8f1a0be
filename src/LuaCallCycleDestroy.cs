/*
 * Calls OnDestroy on the proxy table named by luaClass when this component is destroyed.
 */
using SLua;
using UnityEngine;

public class LuaCallCycleDestroy : LuaCallCycleBase
{
    public LuaCallCycleDestroy()
    {
    }

    protected void OnDestroy()
    {
        this.CallFunc("OnDestroy");
    }
}
