/*
 * Add end events before calling Deal, since Deal may finish synchronously.
 */
using System;

namespace Game.Logic
{
    // 启动流程的处理器: Deal开始处理, 结束时触发AddEndEvent加入的事件
    public interface IProcessor
    {
        void Deal();

        void AddEndEvent(Action action);
    }
}
