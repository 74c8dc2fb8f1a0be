/*
 * A lazily created singleton that owns the LuaState. Initialize builds the state, points require
 * at LoadFile, and runs every static GetBindList from types marked LuaBinder, in ascending order,
 * against the raw state pointer; then it calls complete. LoadFile serves local tables first and
 * then modules from the LuaAssetLoader. SetupFiles must come after Initialize, because luaState is
 * null until then.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using SLua;
using UnityEngine;

namespace Game.Logic
{
    /// <summary>
    /// 持有Lua虚拟机: 注册绑定, require从LuaAssetLoader和本地表读取, SetupFiles执行启动脚本
    /// </summary>
    public class LuaSvrManager
    {
        private const string START_FILE = "main";

        private static LuaSvrManager instance = null;

        private LuaState luaState;

        private LuaSvrManager() { }

        public static LuaSvrManager GetInstance()
        {
            if (instance == null)
            {
                instance = new LuaSvrManager();
            }
            return instance;
        }

        public LuaState LuaState
        {
            get { return luaState; }
        }

        /// <summary>
        /// 建立LuaState, 按LuaBinder的顺序执行每个绑定列表, 然后调用complete
        /// </summary>
        public void Initialize(Action<int> tick, Action complete)
        {
            luaState = new LuaState();
            luaState.loaderDelegate = LoadFile;

            List<KeyValuePair<int, Type>> binders = new List<KeyValuePair<int, Type>>();
            foreach (Type t in typeof(LuaSvrManager).Assembly.GetTypes())
            {
                LuaBinderAttribute attr = t.GetCustomAttribute<LuaBinderAttribute>();
                if (attr != null)
                {
                    binders.Add(new KeyValuePair<int, Type>(attr.order, t));
                }
            }
            // Sorted by ascending order value. List.Sort is not stable, so binders that share an
            // order value can register in either order.
            binders.Sort((a, b) => a.Key.CompareTo(b.Key));

            for (int i = 0; i < binders.Count; i++)
            {
                // GetBindList is invoked as a static method with no arguments. The cast throws if
                // it returns anything other than an Action<IntPtr> array.
                Action<IntPtr>[] list = (Action<IntPtr>[])binders[i].Value.GetMethod("GetBindList").Invoke(null, null);
                foreach (Action<IntPtr> reg in list)
                {
                    reg(luaState.L);
                }
            }

            complete();
        }

        private byte[] LoadFile(string name)
        {
            // Local tables win over a module of the same name in the Lua bundle.
            if (LocalTableConfig.GetInstance().IsLocalTable(name))
            {
                return LocalTableConfig.GetInstance().GetFileBytes(name);
            }
            LuaAssetLoader loader = GameContext.GetInstance().LuaAssetLoader;
            // Returns null when the Lua bundle loader does not exist yet or does not have the
            // name.
            return loader == null ? null : loader.GetFile(name);
        }

        /// <summary>
        /// 执行启动脚本main
        /// </summary>
        public void SetupFiles()
        {
            // Throws while luaState is still null, that is, before Initialize has run.
            luaState.doString(string.Format("require('{0}')", START_FILE));
        }
    }
}
