/*
 * Resolves a global Lua class table once at construction and keeps the resolved table as chunk.
 * CallMethod then looks up a function on chunk and calls it with chunk as the first argument.
 */
using System;
using SLua;
using UnityEngine;

namespace Game.Logic
{
    /// <summary>
    /// C#调用Lua类的代理: 类表有Instance时用Instance, 有new时新建实例, 否则用类表本身;
    /// 方法以冒号形式调用(第一个参数是表自己)
    /// </summary>
    public class LuaTableProxy
    {
        private LuaTable chunk;

        public LuaTableProxy(string luaClassName)
        {
            LuaState luaState = LuaSvrManager.GetInstance().LuaState;
            if (luaState == null)
            {
                // With no LuaState, chunk stays null and every CallMethod returns null.
                return;
            }
            LuaTable clazz = luaState[luaClassName] as LuaTable;
            if (clazz == null)
            {
                Log.Error("找不到Lua类:" + luaClassName);
                return;
            }
            chunk = clazz["Instance"] as LuaTable;
            if (chunk == null)
            {
                LuaFunction ctor = clazz["new"] as LuaFunction;
                // The class table is passed as self, as Class:new() would pass it. If new returns
                // something that is not a table, chunk ends up null.
                chunk = ctor != null ? ctor.call(clazz) as LuaTable : clazz;
            }
        }

        public LuaTable GetChunk()
        {
            return chunk;
        }

        public object CallMethod(string funcName)
        {
            return Call(funcName, new object[] { chunk });
        }

        public object CallMethod(string funcName, object param)
        {
            return Call(funcName, new object[] { chunk, param });
        }

        private object Call(string funcName, object[] args)
        {
            if (chunk == null)
            {
                return null;
            }
            LuaFunction func = chunk[funcName] as LuaFunction;
            if (func == null)
            {
                return null;
            }
            // A Lua error is logged and turned into null, the same result as a missing function,
            // so callers cannot tell the two apart.
            try
            {
                return func.call(args);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return null;
            }
        }
    }
}
