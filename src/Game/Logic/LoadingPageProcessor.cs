/*
 * Creates a LoadingPage, publishes it as ctx.LoadingPage, and forwards the page's InitCompleted
 * callback to every action that was registered through AddEndEvent.
 */
using System;

namespace Game.Logic
{
    /// <summary>
    /// 建立加载页(ctx.LoadingPage), 加载完成(或失败)后结束
    /// </summary>
    public class LoadingPageProcessor : IProcessor
    {
        private Action endEvent;
        private GameContext ctx;

        public LoadingPageProcessor(GameContext ctx)
        {
            this.ctx = ctx;
        }

        public void Deal()
        {
            LoadingPage page = new LoadingPage();
            ctx.LoadingPage = page;
            // The callback is hooked before LoadPage runs, so a completion raised during that call
            // still reaches Fire.
            page.InitCompleted = Fire;
            page.LoadPage();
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
