/*
 * Requires the Lua modules named in the Lua global _LuaPreload in batches, one batch per 100-unit
 * timer task, then fires the end event. Deal reads the list and the batch size, queues the names
 * and schedules LoadLua. LoadLua reschedules itself until the queue is empty and moves the loading
 * page from 55 toward 68; ToBeContinue then calls Fire. In editor mode Deal fires at once without
 * loading anything, so handlers must be added with AddEndEvent before Deal.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

namespace Game.Logic
{
    public class LuaPreloadProcessor : IProcessor
    {
        Action endEvent;
        GameContext ctx;

        int lsize;
        /// <summary>
        /// Number of modules required per tick; replaced by _LuaPreloadSpan when that global is
        /// set.
        /// </summary>
        int span = 6;
        Queue<string> queue = new Queue<string>();

        public LuaPreloadProcessor(GameContext ctx)
        {
            this.ctx = ctx;
        }

        public void Deal()
        {
            if(ctx.Editor)
            {
                Fire();
                return;
            }
            var obj = ctx.LuaState["_LuaPreload"];
            var objspan = ctx.LuaState["_LuaPreloadSpan"];
            if (objspan != null)
            {
                span = Convert.ToInt32(objspan);
            }
            if (obj != null)
            {
                var luaTable = (SLua.LuaTable)obj;
                var length = luaTable.length();

                if (length > 0)
                {
                    // Lua tables are 1-based, so i runs from 1 to length; nil entries are skipped.
                    for (var i = 1; i <= length; i++)
                    {
                        var str = luaTable[i];
                        if (str != null)
                        {
                            queue.Enqueue(luaTable[i].ToString());
                        }
                    }
                }
            }

            ctx.LoadingPage.EnterGame(55f);
            // Total queued, used later as the denominator of the progress fraction.
            lsize = queue.Count;
            CSTimerManager.GetInstance().AddTimerTask(new TimerTask(100, LoadLua));
        }

        void LoadLua()
        {
            if (queue.Count == 0)
            {
                // If every module fits in one batch (span > lsize), progress stays at 55;
                // otherwise it ends at 68.
                if (span > lsize)
                {
                    ctx.LoadingPage.EnterGame(55f);
                }
                else
                {
                    ctx.LoadingPage.EnterGame(68f);
                }
                CSTimerManager.GetInstance().AddTimerTask(new TimerTask(100, ToBeContinue));
            }
            else
            {
                string str = null;
                for (int i = 0; i < span; i++)
                {
                    if (queue.Count > 0)
                    {
                        str = queue.Dequeue();
                        if (str != null && str.Trim().Length > 0)
                        {
                            ctx.LuaState.doString(string.Format("require('{0}')", str));
                        }
                    }
                    else
                    {
                        break;
                    }
                    
                }
                var count = queue.Count;
                if (lsize != 0)
                {
                    if (span > lsize)
                    {
                        ctx.LoadingPage.EnterGame(55f);
                    }
                    else
                    {
                        // Maps the finished fraction onto 55 to 68; with lsize 12 and span 6, the
                        // first tick leaves 6 queued, giving 55 + 0.5 * 13 = 61.5, and the second
                        // gives 68.
                        ctx.LoadingPage.EnterGame(55f + ((lsize - count) * 1.0f / lsize) * 13f);
                    }
                }
                CSTimerManager.GetInstance().AddTimerTask(new TimerTask(100, LoadLua));
            }
        }

        public void AddEndEvent(Action action)
        {
            endEvent += action;
        }

        public void ToBeContinue()
        {
            Fire();
        }

        void Fire()
        {            
            if(endEvent!=null)
            {
                endEvent();
            }
        }
    }
}
