/*
 * Wraps one callback so that Deal runs it first and then any end callbacks added through
 * AddEndEvent.
 */
using System;
using UnityEngine;

namespace Game.Logic
{
    // 事件处理器
    public class ActionProcessor : IProcessor
    {
        private Action doAction;
        private Action endAction;

        public ActionProcessor(Action action)
        {
            doAction += action;
        }

        public void AddEndEvent(Action action)
        {
            this.endAction += action;
        }

        public void Deal()
        {
            if (this.doAction != null) this.doAction();
            // End callbacks still run when the wrapped action was null.
            if (this.endAction != null) this.endAction();
        }
    }
}
