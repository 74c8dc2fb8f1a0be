/*
 * Forwards Awake, OnEnable, OnDisable, Start and OnDestroy to the proxy table under the same
 * names, creating the proxy on the first of them.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class LuaCallCycleNotUpdate : LuaCallCycleBase
{
    public LuaCallCycleNotUpdate()
    {
    }

    private void Awake()
    {
        this.CallFunc("Awake");
    }

    protected void OnEnable()
    {
        this.CallFunc("OnEnable");
    }

    protected void OnDisable()
    {
        this.CallFunc("OnDisable");
    }

    protected void Start()
    {
        this.CallFunc("Start");
    }

    protected void OnDestroy()
    {
        this.CallFunc("OnDestroy");
    }
}
