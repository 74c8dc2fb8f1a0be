/**
 * 用WWW加载Http文本类
 */
using System;
using System.Collections;
using UnityEngine;
using System.Text.RegularExpressions;
namespace Game.Logic
{
    /// <summary>
    /// Downloads a URL with WWW as a coroutine on the LoaderManager and retries on error until
    /// requestInfo.tryCount runs out. Each call to Download starts one attempt.
    /// </summary>
    [SLua.CustomLuaClass]
    public class HttpRequest
    {
        private GameContext ctx;

        private RequestInfo requestInfo;

        /// <summary>
        /// Counts the attempts made by this object. It only grows for https requests and is used
        /// just for the third-attempt downgrade.
        /// </summary>
        private int tryCount = 0;

        public HttpRequest(RequestInfo requestInfo)
        {
            ctx = GameContext.GetInstance();

            this.requestInfo = requestInfo;
        }

        public void Download()
        {
            ctx.LoaderManager.StartCoroutine(DoDownload());
        }

        private IEnumerator DoDownload()
        {
            string downloadPath = requestInfo.path;

            if (requestInfo.isHttps)
            {
                // The downgrade applies on the third attempt only. Later attempts use https again,
                // because downloadPath is rebuilt from requestInfo.path each time.
                tryCount++;
                //第3次尝试时降级为http
                if (tryCount == 3 && Regex.IsMatch(downloadPath, @"^https", RegexOptions.IgnoreCase))
                {
                    downloadPath = "http" + downloadPath.Substring(5);
                }
            }

            if (requestInfo.useRandom)
            {
                System.Random random = new System.Random();
                // Appends a query value from 0 to 999, for example ?randow=417.
                downloadPath += "?randow=" + random.Next(1000);
            }

            // The WWW of the previous failed attempt is kept until this point so it can be
            // disposed before the new one is made.
            if (requestInfo.www != null)
            {
                requestInfo.www.Dispose();
                requestInfo.www = null;
            }
            requestInfo.www = new WWW(downloadPath);

            yield return requestInfo.www;

            if (requestInfo.www.error != null)
            {
                try
                {
                    // requestInfo.tryCount is the number of attempts left. With 3, the first two
                    // failures retry and the third reports failure.
                    requestInfo.tryCount--;

                    if (requestInfo.tryCount <= 0)
                    {
                        string err = requestInfo.www.error;
                        //彻底失败了才释放请求
                        requestInfo.www.Dispose();
                        requestInfo.www = null;
                        if (requestInfo.failCallback != null)
                        {
                            requestInfo.failCallback(err);
                        }
                    }
                    else
                    {
                        // When one attempt is left, the CDN host in the path is replaced by its IP
                        // form, so the last attempt goes by IP. The change stays in
                        // requestInfo.path.
                        if (requestInfo.tryCount == 1)
                        {
                            //切换为CDN的IP地址
                            if (requestInfo.path.StartsWith(ctx.CdnPath) && ctx.CdnIpPath != null && ctx.CdnIpPath.Trim().Length > 0)
                            {
                                requestInfo.path = requestInfo.path.Replace(ctx.CdnPath, ctx.CdnIpPath.Trim());
                            }
                            else if (requestInfo.path.StartsWith(ctx.TheOneCdnPath) && ctx.TheOneCdnIpPath != null && ctx.TheOneCdnIpPath.Trim().Length > 0)
                            {
                                requestInfo.path = requestInfo.path.Replace(ctx.TheOneCdnPath, ctx.TheOneCdnIpPath.Trim());
                            }
                        }

                        if (requestInfo.alertTxt != null && requestInfo.alertTxt.Trim().Length > 0)
                        {
                            // Submit on the alert reruns Download. Show is also given Download, so
                            // it sets the same field again.
                            ctx.AlertWindow.OnSumbitClickEvent = Download;
                            ctx.AlertWindow.SetYellowTxt("建议更换网络环境后重试，谢谢。");
                            ctx.AlertWindow.SetTipsTxt(requestInfo.alertTxt);
                            ctx.AlertWindow.Show(Download);
                        }
                        else
                        {
                            // Without alert text, the retry starts at once with no prompt.
                            Download();
                        }
                    }
                }
                catch (Exception e1)
                {
                    // Exceptions from the fail callback or from the retry setup are logged with
                    // the attempted path.
                    Log.Error(downloadPath + "回调函数fail执行异常:" + e1.Message);
                }
            }
            else if (requestInfo.succeCallback != null)
            {
                try
                {
                    //WWW交给回调, 由回调释放
                    requestInfo.succeCallback(requestInfo.www, requestInfo.args);
                }
                catch (Exception e2)
                {
                    // An exception in the success callback is only logged; the request is not
                    // retried.
                    Log.Error(downloadPath + "回调函数succe执行异常:" + e2.Message);
                }
            }
        }
    }
}
