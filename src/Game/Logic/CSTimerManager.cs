/*
 * Singleton list of one-shot timer tasks, timed in milliseconds of real time since startup.
 * AddTimerTask sets each task's due time, and OnTick runs and removes the tasks that are due.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Game.Logic
{
    /// <summary>
    /// 定时任务管理, GameEnter每帧调用OnTick; 任务到期执行一次后移除
    /// </summary>
    public class CSTimerManager
    {
        private static CSTimerManager instance = null;

        private List<TimerTask> tasks = new List<TimerTask>();

        private CSTimerManager() { }

        public static CSTimerManager GetInstance()
        {
            if (instance == null)
            {
                instance = new CSTimerManager();
            }
            return instance;
        }

        private static double Now()
        {
            return Time.realtimeSinceStartup * 1000.0;
        }

        public void AddTimerTask(TimerTask task)
        {
            // For example, a delay of 500 added at 2000 ms makes the task due at 2500 ms; it runs
            // on the first tick at or after that.
            task.due = Now() + task.delay;
            tasks.Add(task);
        }

        public void OnTick()
        {
            double now = Now();
            // 执行中加入的任务留到之后的帧
            foreach (TimerTask task in tasks.ToArray())
            {
                if (task.due <= now)
                {
                    // The task is removed before its action runs, so an action that throws is not
                    // left to fire again.
                    tasks.Remove(task);
                    task.action();
                }
            }
        }
    }
}
