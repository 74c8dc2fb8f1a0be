/*
 * Optional startup step. When NeedHotswap is set, it fetches the hot-swap script text from
 * RemotePath, stores it in the context and then fires the end event. Without the flag it fires at
 * once.
 */
using System;
using UnityEngine;

namespace Game.Logic
{
    /// <summary>
    /// 服务器设置needhotswap时下载热更脚本_hotswap.lua到ctx.hotswapLuaTxt, 由Lua启动后执行
    /// </summary>
    [SLua.CustomLuaClass]
    public class HotswapProcessor : IProcessor
    {
        private Action endEvent;
        private GameContext ctx;

        public HotswapProcessor(Action action)
        {
            ctx = GameContext.GetInstance();
            // The constructor's action becomes the first end event; AddEndEvent appends more.
            endEvent += action;
        }

        public void Deal()
        {
            if (!ctx.NeedHotswap)
            {
                Fire();
                return;
            }
            ctx.GetRemoteTxt(ctx.RemotePath + "/_hotswap.lua", OnLoaded, 3);
        }

        private void OnLoaded(string txt)
        {
            if (txt.StartsWith("error:"))
            {
                // A failed download is logged and the step still ends, leaving hotswapLuaTxt as it
                // was.
                Log.Error("下载热更脚本失败:" + txt);
            }
            else
            {
                ctx.hotswapLuaTxt = txt;
            }
            Fire();
        }

        public void AddEndEvent(Action action)
        {
            endEvent += action;
        }

        private void Fire()
        {
            if (endEvent != null) endEvent();
        }
    }
}
