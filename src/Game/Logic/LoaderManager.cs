/*
 * MonoBehaviour used as a coroutine host. LoadFile runs a WWW load for a LoadTask and calls its
 * completed or failure callback. InvokeNextNFrame runs an action after a given number of frames.
 * Other classes also start their own coroutines through it.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Game.Logic
{
    /// <summary>
    /// 挂在根节点上: 加载文件, 延帧执行, 并为其他类跑协程
    /// </summary>
    [SLua.CustomLuaClass]
    public class LoaderManager : MonoBehaviour
    {
        public void LoadFromStreaming(LoadTask task)
        {
            task.root = Application.streamingAssetsPath;
            task.path = IOSStreamAssetUtils.ToMd5Path(task.path);
            LoadFile(task);
        }

        public void LoadFile(LoadTask task)
        {
            StartCoroutine(DoLoad(task));
        }

        private IEnumerator DoLoad(LoadTask task)
        {
            string url = task.root + "/" + task.path;
            if (!url.Contains("://"))
            {
                url = "file://" + url;
            }
            if (task.useRandom)
            {
                url += "?randow=" + new System.Random().Next(1000);
            }
            task.www = new WWW(url);
            yield return task.www;
            if (task.www.error != null)
            {
                string error = task.www.error;
                // On error the message is copied out before the www is disposed. On success the
                // www stays open for the callback to use and release.
                task.www.Dispose();
                if (task.FailureCallback != null)
                {
                    task.FailureCallback(error);
                }
                else
                {
                    Log.Error("加载文件失败:" + url + " " + error);
                }
            }
            else if (task.CompletedCallback != null)
            {
                task.CompletedCallback(task);
            }
        }

        public void InvokeNextFrame(Action action)
        {
            InvokeNextNFrame(action, 1);
        }

        public void InvokeNextNFrame(Action action, int count)
        {
            StartCoroutine(DoInvoke(action, count));
        }

        private IEnumerator DoInvoke(Action action, int count)
        {
            // A count of 0 runs the action as soon as the coroutine starts; a count of 1 runs it
            // on the next frame.
            for (int i = 0; i < count; i++)
            {
                yield return null;
            }
            action();
        }
    }
}
