/*
 * Requests the lua.folder bundle through ctx.LoaderManager. When it arrives, each TextAsset's
 * bytes are copied into a map keyed by dotted module name, the bundle and its WWW are released,
 * and the end action runs. GetFile later answers require lookups from that map alone.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Game.Logic
{
    /// <summary>
    /// 加载Lua脚本包(lua.folder, 每个TextAsset一个文件), 供require按模块名读取
    /// </summary>
    [SLua.CustomLuaClass]
    public class LuaAssetLoader
    {
        private const string LUA_BUNDLE = "lua.folder";

        private GameContext ctx;
        private Action endEvent;
        private Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        public LuaAssetLoader(GameContext ctx, Action endEvent)
        {
            this.ctx = ctx;
            this.endEvent = endEvent;
        }

        public void Load()
        {
            LoadTask task = LoadTask.CreateTaskCalRoot(LUA_BUNDLE, OnLoaded, OnFailed);
            ctx.LoaderManager.LoadFile(task);
        }

        private void OnLoaded(LoadTask task)
        {
            AssetBundle bundle = task.www.assetBundle;
            foreach (TextAsset asset in bundle.LoadAllAssets<TextAsset>())
            {
                // "game/connection.lua" 对应 require("game.connection")
                string name = asset.name;
                if (name.EndsWith(".lua"))
                {
                    name = name.Substring(0, name.Length - 4);
                }
                // Two assets that map to the same dotted key keep only the bytes of the one read
                // last.
                files[name.Replace('/', '.')] = asset.bytes;
            }
            // This runs only after every asset's bytes have been stored in files, which is all
            // that GetFile reads afterwards.
            bundle.Unload(true);
            task.www.Dispose();
            Debug.Log("Lua文件加载完成:" + files.Count);
            endEvent();
        }

        /// <summary>
        /// On failure nothing is stored and endEvent is never called, so anything waiting on it
        /// does not continue.
        /// </summary>
        private void OnFailed(string msg)
        {
            Log.Error("Lua文件加载失败:" + msg);
        }

        public byte[] GetFile(string name)
        {
            byte[] bytes;
            // An unknown module name leaves bytes null, and null is what GetFile returns.
            files.TryGetValue(name, out bytes);
            return bytes;
        }
    }
}
