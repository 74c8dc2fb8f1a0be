/*
 * Makes sure _base_setting.json exists under the context's local resource path, copying it from
 * streaming assets when it is missing, and then raises the end event.
 */
using System;
using System.IO;
using UnityEngine;

namespace Game.Logic
{
    public class BaseSettingProcessor : IProcessor
    {
        private Action endEvent;
        private GameContext ctx;

        public BaseSettingProcessor(GameContext ctx)
        {
            this.ctx = ctx;
        }

        public void Deal()
        {
            var dst = ctx.LocalResPath + "/_base_setting.json";

            // If a local copy already exists, it is kept and the end callbacks fire right away
            // without loading.
            if (File.Exists(dst))
            {
                Fire();
                return;
            }

            var task = new LoadTask("_base_setting.json", OnCompleted, null);
            task.useRandom = false;
            ctx.LoaderManager.LoadFromStreaming(task);
        }

        private void OnCompleted(LoadTask task)
        {
            var dst = ctx.LocalResPath + "/_base_setting.json";
            // Creates the folder first so that the write does not fail when the directory is
            // missing.
            Directory.CreateDirectory(Path.GetDirectoryName(dst));
            File.WriteAllBytes(dst, task.www.bytes);
            // The download is disposed only after its bytes have been written.
            task.www.Dispose();
            Fire();
        }

        public void AddEndEvent(Action action)
        {
            this.endEvent += action;
        }

        private void Fire()
        {
            if (this.endEvent != null) this.endEvent();
        }
    }
}
