/*
 * Startup step with up to three remote fetches in sequence. First comes the server setting from
 * CheckApkPath, retried on CheckApkPathIp when the first fetch returns "error:". Then comes the
 * base setting under RemotePath. A newer remote apk version starts a download-and-install
 * coroutine without firing the end event; otherwise the end event fires.
 */
using System;
using System.IO;
using LitJson;
using UnityEngine;

namespace Game.Logic
{
    /// <summary>
    /// 远程检查: CheckApk时先取服务器设置(CheckApkPath, 失败换CheckApkPathIp), 再取CDN上的
    /// _base_setting.json; CDN上的apk版本更高时下载新包并安装, 不再往下走
    /// </summary>
    public class CheckRemotApkProcessor : IProcessor
    {
        private const string ALERT = "获取版本信息失败，可能是网络不稳定，是否重试？";

        private Action endEvent;
        private GameContext ctx;

        public CheckRemotApkProcessor(GameContext ctx)
        {
            this.ctx = ctx;
        }

        public void Deal()
        {
            // Without CheckApk or a non-empty path, the server setting is skipped entirely.
            if (ctx.CheckApk && !string.IsNullOrEmpty(ctx.CheckApkPath))
            {
                Debug.Log("检查服务器设置:" + ctx.CheckApkPath);
                ctx.GetRemoteTxtWithAlertTxt(ctx.CheckApkPath, OnPhpLoaded, 3, ALERT);
            }
            else
            {
                LoadRemoteSetting();
            }
        }

        private void OnPhpLoaded(string txt)
        {
            // A failure is detected by the "error:" prefix of the returned text.
            if (txt.StartsWith("error:") && !string.IsNullOrEmpty(ctx.CheckApkPathIp))
            {
                ctx.GetRemoteTxtWithAlertTxt(ctx.CheckApkPathIp, OnPhpIpLoaded, 3, ALERT);
                return;
            }
            OnPhpIpLoaded(txt);
        }

        private void OnPhpIpLoaded(string txt)
        {
            if (txt.StartsWith("error:"))
            {
                // A failed server setting is only logged; the remote base setting is still loaded.
                Log.Error("服务器设置获取失败:" + txt);
            }
            else
            {
                ctx.ConvertPhpBaseSetting(JsonMapper.ToObject(txt));
            }
            LoadRemoteSetting();
        }

        private void LoadRemoteSetting()
        {
            Debug.Log("检查远程版本:" + ctx.RemotePath);
            ctx.GetRemoteTxtWithAlertTxt(ctx.RemotePath + "/_base_setting.json", OnRemoteLoaded, 3, ALERT);
        }

        private void OnRemoteLoaded(string txt)
        {
            if (txt.StartsWith("error:"))
            {
                ctx.AlertWindow.SetTipsTxt(ALERT);
                // Unlike the server setting, this fetch is required: the alert retries it on
                // submit, and the step goes no further until it loads.
                ctx.AlertWindow.Show(LoadRemoteSetting);
                return;
            }
            BaseSetting setting = new BaseSetting(txt);
            ctx.ConvertRemoteBaseSetting(setting);
            // Versions compare as strings, so "1.2.1" is newer than "1.2.0". If either side is
            // null, no update happens.
            if (setting.ApkVersion != null && ctx.ApkVersion != null && setting.ApkVersion.CompareTo(ctx.ApkVersion) > 0)
            {
                Debug.Log("需要更新安装包:" + ctx.ApkVersion + " -> " + setting.ApkVersion);
                ctx.LoaderManager.StartCoroutine(DownloadApk());
                return;
            }
            Fire();
        }

        private System.Collections.IEnumerator DownloadApk()
        {
            WWW www = new WWW(ctx.DownloadApkPath);
            yield return www;
            if (www.error != null)
            {
                ctx.AlertWindow.SetTipsTxt("下载安装包失败，是否重试？");
                ctx.AlertWindow.Show(() => ctx.LoaderManager.StartCoroutine(DownloadApk()));
                yield break;
            }
            File.WriteAllBytes(ctx.ApkTmpPath, www.bytes);
            www.Dispose();
            // The saved apk is passed to an InstallApk method on the current Android activity; the
            // coroutine ends there without firing the end event.
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            jo.Call("InstallApk", ctx.ApkTmpPath);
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
