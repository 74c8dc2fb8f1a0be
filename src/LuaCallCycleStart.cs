/*
 * Calls Start on the proxy table named by luaClass when Unity starts this component.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class LuaCallCycleStart : LuaCallCycleBase
{
    public LuaCallCycleStart()
    {
    }

    protected void Start()
    {
        this.CallFunc("Start");
    }
}
