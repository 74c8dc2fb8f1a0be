/*
 * Fetches text over HTTP with Unity's WWW and hands the body or the error string to
 * caller-supplied callbacks. GetServerList builds a signed query URL from channel, account and
 * extra info, while SendRequest takes a ready URL. Both store the URL and callbacks in fields and
 * then start DoDownload through the loader manager, so those fields must be set before the
 * coroutine starts. The signature is an MD5 of channel, timestamp, account and a fixed suffix,
 * rendered as lowercase hex.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace Game.Logic
{
    // 原始Http请求, 不做封装
    [SLua.CustomLuaClass]
    public class HttpClient
    {
        GameContext ctx;
        WWW www;
        string url;
        string channelId;
        string account;
        string extInfo;
        System.Action<string> successCallback;
        System.Action<string> failureCallback;
        public HttpClient()
        {
            ctx = GameContext.GetInstance();
        }

        /// <summary>
        /// 服务器列表
        /// </summary>
        public void GetServerList(string baseUrl, string channelId, string account, string extInfo, System.Action<string> successCallback, System.Action<string> failureCallback)
        {
            // Each request's coroutine keeps its own response and callbacks, so a second call on
            // this instance before the first completes does not disturb the first.
            this.successCallback = successCallback;
            this.failureCallback = failureCallback;
            StringBuilder sb = new StringBuilder();
            sb.Append(baseUrl);
            #region 子URL
            //随机数
            System.Random rand = new System.Random();
            // Next(1000) yields a value from 0 to 999.
            sb.AppendFormat("?random={0}", rand.Next(1000));
            //时间
            int dateTime = (int)(Utils.GetTimeInMillisecond() / 1000f);
            sb.AppendFormat("&date_time={0}", dateTime);
            // The same truncated dateTime goes into both date_time and the signature, so the two
            // agree for the server. The signature is computed over the raw account, not the
            // percent-encoded one.
            sb.AppendFormat("&sign={0}", GetSign(channelId, dateTime, account));
            sb.AppendFormat("&channelId={0}", channelId);
            // Only account and ext are percent-encoded. channelId and baseUrl are appended as
            // given.
            sb.AppendFormat("&account={0}", UrlEncode(account));
            sb.AppendFormat("&ext={0}", UrlEncode(extInfo));
            #endregion
            // DoDownload reads this field when it starts.
            url = sb.ToString();
            ctx.LoaderManager.StartCoroutine(DoDownload());
        }

        public void SendRequest(string fullUrl, System.Action<string> successCallback, System.Action<string> failureCallback)
        {
            this.successCallback = successCallback;
            this.failureCallback = failureCallback;
            url = fullUrl;
            ctx.LoaderManager.StartCoroutine(DoDownload());
        }

        IEnumerator DoDownload()
        {
            // Local copies, so this coroutine logs, reads and reports its own request even if the
            // fields are reassigned while waiting.
            string path = url;
            System.Action<string> successCallback = this.successCallback;
            System.Action<string> failureCallback = this.failureCallback;
            if (GameContext.GetInstance().IsDebug)
            {
                Log.Debug("HttpClient url:" + url);
            }
            // This local WWW hides the field of the same name.
            WWW www = new UnityEngine.WWW(url);
            yield return www;
            // On failure the error text goes to the failure callback and the WWW is disposed. The
            // success callback is not called in this case.
            if (www.error != null)
            {
                if (failureCallback != null) failureCallback(www.error);
                if (null != www)
                {
                    www.Dispose();
                    www = null;
                }
            }
            else
            {
                if (GameContext.GetInstance().IsDebug)
                {
                    Log.Debug("HttpClient Content:" + www.text);
                }
                if (null != www && null != successCallback)
                {
                    // An exception thrown by the success callback is logged with the URL and not
                    // rethrown, so the WWW below is still disposed.
                    try
                    {
                        successCallback(www.text);
                    }
                    catch (Exception ex)
                    {
                        Debug.LogException(ex);
                        Log.Error(path + "回调函数succe执行异常:" + ex.Message);
                    }
                }
                www.Dispose();
            }
        }
        /// <summary>
        /// urlencode加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        string UrlEncode(string str)
        {
            // Every UTF-8 byte is escaped, letters included, and a null input gives an empty
            // string. For example, "ab" gives "%61%62". Convert.ToString(b, 16) drops leading
            // zeros, so PadLeft restores them: byte 10 gives "a", which becomes "0a".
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
        /// <summary>
        /// Returns the UTF-8 MD5 digest as lowercase hex. The 16 bytes, each padded to two digits,
        /// give 32 characters.
        /// </summary>
        string GetMD5(string msg)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(msg);
            byte[] hHash = md5.ComputeHash(buffer, 0, buffer.Length);
            md5.Clear();
            String strHash = "";
            for (int i = 0; i < hHash.Length; i++)
            {
                strHash += Convert.ToString(hHash[i], 16).PadLeft(2, '0');
            }
            strHash = strHash.PadLeft(32, '0');
            return strHash.ToLower();
        }
        /// <summary>
        /// 签名
        /// </summary>
        /// <param name="channelId"></param>
        /// <param name="dateTime"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        private string GetSign(string channelId, int dateTime, string account)
        {
            // The argument order matters, because concatenation without separators changes the
            // digest if the order changes. The int dateTime is formatted as decimal text.
            return GetMD5(channelId + dateTime + account + "SIGN_SALT_PLACEHOLDER");
        }
    }
}
