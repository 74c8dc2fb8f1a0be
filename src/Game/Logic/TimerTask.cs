/*
 * A plain holder for a delayed one-shot action. due starts at 0 and can be set only by code in
 * this assembly.
 */
using System;

namespace Game.Logic
{
    /// <summary>
    /// 延时delay毫秒后执行一次的任务, 由CSTimerManager驱动
    /// </summary>
    public class TimerTask
    {
        internal double delay;
        internal Action action;
        internal double due;

        public TimerTask(double delay, Action action)
        {
            this.delay = delay;
            this.action = action;
        }
    }
}
