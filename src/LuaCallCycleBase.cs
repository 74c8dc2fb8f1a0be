/*
 * Component that lazily builds a LuaTableProxy from the luaClass name and forwards calls to it by
 * method name. CallFunc and GetChunk create the proxy on first use, so the name must be set before
 * then.
 */
using Game.Logic;
using SLua;
using System;
using UnityEngine;

[CustomLuaClass]
public class LuaCallCycleBase : MonoBehaviour
{
    public LuaCallCycleBase()
    {
    }

    protected void CallFunc(string funcName)
    {
        if (this.table == null)
        {
            this.initClass();
        }
        if (this.table != null)
        {
            this.table.CallMethod(funcName);
        }
    }

    public void SetClass(string className)
    {
        this.luaClass = className;
    }

    public void initClass()
    {
        // A blank name leaves table null, so CallFunc does nothing and GetChunk returns null; a
        // built table is kept even if SetClass later changes the name.
        if (this.luaClass != null && this.luaClass.Trim().Length > 0 && this.table == null)
        {
            this.table = new LuaTableProxy(this.luaClass);
        }
    }

    public LuaTable GetChunk()
    {
        if (this.table == null)
        {
            this.initClass();
        }
        if (this.table != null)
        {
            return this.table.GetChunk();
        }
        return null;
    }

    public string luaClass;

    public LuaTableProxy table;
}
