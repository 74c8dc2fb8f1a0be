/*
 * Runs the resource update as a chain of callbacks. DoCheck either ends at once or downloads the
 * remote version list. OnVersionLoaded fills a queue with the files to fetch, and DownloadNext and
 * OnAssetLoaded take them one at a time until the queue is empty. Then the list is copied into
 * place and endEvent runs. A failed download shows the alert window, whose submit restarts the
 * check or retries the head of the queue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

namespace Game.Logic
{
    /// <summary>
    /// 资源更新: 远程资源版本与本地相同且本地已有_version.json时直接结束; 否则下载CDN上的
    /// _version.json, 把比包内版本新且本地没有的文件从PatchPath/版本号/路径下载到LocalResPath,
    /// 最后把_version.json放到LocalResPath
    /// </summary>
    public class AssetUpdater
    {
        private const string ALERT = "下载更新资源失败，可能是网络不稳定，是否重试？";

        private GameContext ctx;
        private Action endEvent;
        private string versionFile;
        private string tmpVersionFile;
        private Queue<VersionAsset> queue = new Queue<VersionAsset>();

        public AssetUpdater(Action action)
        {
            ctx = GameContext.GetInstance();
            endEvent = action;
            versionFile = ctx.LocalResPath + "/_version.json";
            tmpVersionFile = ctx.TmpPath + "/_version.json";
        }

        public void DoCheck()
        {
            // Both conditions are needed: a missing local _version.json forces the full check even
            // when the versions agree.
            if (File.Exists(versionFile) && ctx.RemoteResVersion == ctx.ResVersion)
            {
                Debug.Log("资源已是最新:" + ctx.ResVersion);
                endEvent();
                return;
            }
            Debug.Log("检查资源更新:" + ctx.ResVersion + " -> " + ctx.RemoteResVersion);
            Download(ctx.RemotePath + "/_version.json", null, OnVersionLoaded, true);
        }

        private void Download(string url, VersionAsset asset, Action<DownloadHandler, string> succe, bool useRandom)
        {
            WebRequest request = new WebRequest(new WebRequestInfo
            {
                path = url,
                useRandom = useRandom,
                webSucceCallback = succe,
                webFailCallback = OnFailed,
                alertTxt = ALERT,
                tryCount = 3
            }, asset);
            request.Download();
        }

        private void OnVersionLoaded(DownloadHandler handler, string args)
        {
            ctx.CreateDirectory(ctx.TmpPath);
            // The list goes to TmpPath first and is copied over versionFile only once every queued
            // file is written, so an interrupted update never leaves a new list that names files
            // not yet on disk.
            File.WriteAllBytes(tmpVersionFile, handler.data);
            VersionReader remote = new VersionReader(true, tmpVersionFile);
            VersionReader local = File.Exists(versionFile) ? new VersionReader(false, versionFile) : null;
            string streamVersion = ctx.StreamResVersion;
            foreach (VersionAsset asset in remote.list)
            {
                // Skips files with no patch version, and files whose patch version is not newer
                // than the packaged one. For example, with a packaged version of "1.2", a file at
                // "1.3" is fetched and a file at "1.2" is skipped. A null packaged version skips
                // only the null ones.
                if (asset.PatchVersion == null || streamVersion != null && asset.PatchVersion.CompareTo(streamVersion) <= 0)
                {
                    continue;
                }
                VersionAsset old;
                // A file is also skipped when the local list already records the same patch
                // version and the file exists on disk.
                if (local != null && local.dict.TryGetValue(asset.Path, out old) && old.PatchVersion == asset.PatchVersion
                    && File.Exists(ctx.LocalResPath + "/" + asset.Path))
                {
                    continue;
                }
                queue.Enqueue(asset);
            }
            Debug.Log("需要下载的资源:" + queue.Count);
            DownloadNext();
        }

        private void DownloadNext()
        {
            if (queue.Count == 0)
            {
                ctx.CreateDirectory(ctx.LocalResPath);
                File.Copy(tmpVersionFile, versionFile, true);
                ctx.ResVersion = ctx.RemoteResVersion;
                endEvent();
                return;
            }
            // Peek, not Dequeue: the asset stays at the head until its download succeeds, so a
            // retry from the alert fetches the same file.
            VersionAsset asset = queue.Peek();
            Download(ctx.PatchPath + "/" + asset.PatchVersion + "/" + asset.Path, asset, OnAssetLoaded, false);
        }

        private void OnAssetLoaded(DownloadHandler handler, string args)
        {
            VersionAsset asset = queue.Dequeue();
            string file = ctx.LocalResPath + "/" + asset.Path;
            ctx.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, handler.data);
            Debug.Log("下载资源:" + asset.Path);
            DownloadNext();
        }

        private void OnFailed(VersionAsset asset, string error)
        {
            Log.Error("资源更新失败:" + error);
            ctx.AlertWindow.SetTipsTxt(ALERT);
            // A null asset means the version list itself failed, so the retry reruns DoCheck;
            // otherwise DownloadNext retries the file still at the head of the queue.
            ctx.AlertWindow.Show(asset == null ? (Action)DoCheck : DownloadNext);
        }
    }
}
