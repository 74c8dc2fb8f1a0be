/*
 * Runs a startup step before signalling the callbacks registered through AddEndEvent. When
 * IOSStreamAssetUtils.UseAssetPrefix is set, it loads _config.xml from streaming assets and hands
 * the text to IOSStreamAssetUtils.ReadConfig. The callbacks run only if ReadConfig succeeds. A
 * load failure or a failed read only logs an error, so the callbacks never run. When the prefix is
 * off, Fire runs inside Deal itself, so callbacks must be added before Deal is called.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
namespace  Game.Logic
{
    public class IOSStreamAssetProcessor:IProcessor
    {
        private Action endEvent;
        private GameContext ctx;
        public IOSStreamAssetProcessor(GameContext ctx)
        {
            this.ctx = ctx;
        }

        #region IProcessor implementation

        public void Deal ()
        {
            if(IOSStreamAssetUtils.UseAssetPrefix)
            {
                LoadTask task=new LoadTask("_config.xml",OnCompleted,OnFailureCallback);
                task.useRandom=false;
                ctx.LoaderManager.LoadFromStreaming(task);
            }else
            {
                Fire ();
            }
        }

        #endregion
        public void AddEndEvent(Action action)
        {
            // The delegates combine, so adding the same action twice makes Fire call it twice.
            endEvent+=action;
        }

        void OnCompleted(LoadTask task)
        {
            string text=task.www.text;
            if(IOSStreamAssetUtils.ReadConfig(text))
            {
                // The www is disposed on both branches, but only after its text has been read.
                task.www.Dispose();
                Fire();
            }else
            {
                task.www.Dispose();
                Log.Error("IOSStreamAssetProcessor ReadConfig Error:not found key");
            }
        }

        void OnFailureCallback(string msg)
        {
            Log.Error("IOSStreamAssetProcessor OnFailureCallback:"+msg);
        }

        void Fire()
        {
            // The null check covers Deal being called before any action was added.
            if(endEvent!=null)
            {
                endEvent();
            }
        }
    }
}
