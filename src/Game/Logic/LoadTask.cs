/*
 * Carries one file load: the directory and relative path that form the URL, the resulting WWW, and
 * the success and failure callbacks. LoaderManager fills www and calls back.
 */
using System;
using UnityEngine;
using Game.Asset;

namespace Game.Logic
{
    /// <summary>
    /// 一次文件加载: root为目录(本地res或streaming), path为相对路径, 结果在www中
    /// </summary>
    [SLua.CustomLuaClass]
    public class LoadTask
    {
        public string root;
        public string path;
        /// <summary>
        /// oldpath keeps the path as given, even after path is replaced by its MD5 form for
        /// streaming.
        /// </summary>
        public string oldpath;
        public string customStr;
        public WWW www;
        public bool useRandom;

        public Action<LoadTask> CompletedCallback { get; set; }
        public Action<string> FailureCallback { get; set; }

        /// <summary>
        /// The root is left null for callers such as LoadFromStreaming, which set it themselves.
        /// </summary>
        public LoadTask(string path, Action<LoadTask> completed, Action<string> failure)
            : this(null, path, completed, failure)
        {
        }

        public LoadTask(string root, string path, Action<LoadTask> completed, Action<string> failure)
        {
            this.root = root;
            this.path = path;
            this.oldpath = path;
            CompletedCallback = completed;
            FailureCallback = failure;
        }

        /// <summary>
        /// 已下载到本地的资源从LocalResPath读, 否则从包内streaming目录读
        /// </summary>
        public static LoadTask CreateTaskCalRoot(string path, Action<LoadTask> completed, Action<string> failure)
        {
            if (AssetManager.ExistLocalAsset(path))
            {
                return new LoadTask(GameContext.GetInstance().LocalResPath, path, completed, failure);
            }
            // Streaming assets are looked up by the name IOSStreamAssetUtils.ToMd5Path returns, so
            // oldpath is set back to the logical path.
            LoadTask task = new LoadTask(Application.streamingAssetsPath, IOSStreamAssetUtils.ToMd5Path(path), completed, failure);
            task.oldpath = path;
            return task;
        }
    }
}
