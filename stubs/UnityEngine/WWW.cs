// Plain stand-in of UnityEngine.WWW: a real request (http through System.Net.Http, file:// and paths from
// disk) completing on a background task; a coroutine that yields it waits until isDone.
using System;
using System.Text;
using UnityEngine.Networking;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly string requestUrl;
        readonly Fetch fetch;
        AssetBundle bundle;

        public WWW(string url)
        {
            requestUrl = url;
            fetch = new Fetch(url, 0);
        }

        public string url { get { return requestUrl; } }
        public bool isDone { get { return fetch.done; } }
        public override bool keepWaiting { get { return !fetch.done; } }
        public string error { get { return !fetch.done ? null : fetch.error != null ? fetch.error : fetch.status >= 400 ? fetch.status + " " + fetch.reason : null; } }
        public byte[] bytes { get { return fetch.done && fetch.data != null ? fetch.data : new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
        public AssetBundle assetBundle
        {
            get
            {
                if (bundle == null && fetch.done && error == null) bundle = AssetBundle.Read(bytes);
                return bundle;
            }
        }

        public void Dispose() { }
    }
}
