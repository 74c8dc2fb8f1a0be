/*
 * Startup step that loads the packaged base setting from streaming assets without a random query
 * and stores its resource version in the context. If a local copy of the file exists and its apk
 * version differs, that copy is deleted. The end event then fires.
 */
using System;
using System.IO;
using UnityEngine;

namespace Game.Logic
{
    /// <summary>
    /// 读包内的_base_setting.json, 记下包内资源版本(StreamResVersion); 本地副本的apk版本
    /// 与包内不同(装了新包)时删掉本地副本, 让BaseSettingProcessor重新拷贝
    /// </summary>
    public class CheckLocalApkVersionProcessor : IProcessor
    {
        private Action endEvent;
        private GameContext ctx;

        public CheckLocalApkVersionProcessor(GameContext ctx)
        {
            this.ctx = ctx;
        }

        public void Deal()
        {
            LoadTask task = new LoadTask("_base_setting.json", OnCompleted, OnFailure);
            task.useRandom = false;
            ctx.LoaderManager.LoadFromStreaming(task);
        }

        private void OnCompleted(LoadTask task)
        {
            BaseSetting streamSetting = new BaseSetting(task.www.text);
            // The loader hands the www to the completed callback undisposed, so it is released
            // here.
            task.www.Dispose();
            ctx.StreamResVersion = streamSetting.ResVersion;

            string localFile = ctx.LocalResPath + "/_base_setting.json";
            if (File.Exists(localFile))
            {
                BaseSetting localSetting = new BaseSetting(File.ReadAllText(localFile));
                // Either version may be null; a local copy without apk_version, compared against a
                // packaged one that has it, counts as a new install.
                if (localSetting.ApkVersion != streamSetting.ApkVersion)
                {
                    Debug.Log("安装了新包:" + localSetting.ApkVersion + " -> " + streamSetting.ApkVersion);
                    File.Delete(localFile);
                }
            }
            Fire();
        }

        private void OnFailure(string msg)
        {
            // The end event is not fired on failure, so the startup chain stops at this step.
            Log.Error("包内找不到_base_setting.json:" + msg);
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
