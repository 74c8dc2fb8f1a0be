using Game.Logic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace Game.Logic
{
    // Http请求, URL字符串, 回馈都是字符串
    public class HttpPost
    {

        GameContext ctx;
        RequestFormInfo requestInfo;
        public HttpPost(RequestFormInfo requestInfo)
        {
            ctx = GameContext.GetInstance();
            this.requestInfo = requestInfo;
        }

        /// <summary>
        /// 发送请求
        /// </summary>
        public void SendPost()
        {
            ctx.LoaderManager.StartCoroutine(DoDownload());
        }

        IEnumerator DoDownload()
        {
            string path = requestInfo.path;
            System.Random rand = new System.Random();
            StringBuilder sb = new StringBuilder();
            sb.Append(path);
            sb.AppendFormat("?random={0}", rand.Next(1000));
            // The arguments are appended unchanged right after random=N, so they should begin with
            // "&" to form separate query parameters.
            sb.Append(requestInfo.arugments);

            // A WWW left over from an earlier request on the same info object is disposed before
            // being replaced.
            if (null != requestInfo.www)
            {
                requestInfo.www.Dispose();
                requestInfo.www = null;
            }

            requestInfo.www = new UnityEngine.WWW(sb.ToString());

            yield return requestInfo.www;
            if (requestInfo.www.error != null)
            {
                // failCallback is called without a null check, so it must be set before an error
                // can occur.
                requestInfo.failCallback(requestInfo.www.error + " path:" + path);
                if (null != requestInfo.www)
                {
                    requestInfo.www.Dispose();
                    requestInfo.www = null;
                }
            }
            else
            {
                // An exception from the success callback is logged with the path and not rethrown.
                if (null != requestInfo.www && null != requestInfo.succeCallback)
                {
                    try
                    {
                        requestInfo.succeCallback(requestInfo.www, requestInfo.www.text, requestInfo.step);
                    }
                    catch (Exception ex)
                    {
                        Debug.LogException(ex);
                        Log.Error(path + "回调函数succe执行异常:" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 字符串编码加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        string UrlEncode(string str)
        {
            if (str == null)
            {
                return String.Empty;
            }
            StringBuilder ret = new StringBuilder();
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
            for (int i = 0; i < bytes.Length; i++)
            {
                ret.Append("%" + Convert.ToString(bytes[i], 16).PadLeft(2, '0'));

            }
            return ret.ToString();
        }
    }

    public class RequestFormInfo
    {
        public string path;
        public WWW www;
        public string arugments;
        public Action<WWW, string, int> succeCallback;
        public Action<string> failCallback;
        public int step;
    }
}
