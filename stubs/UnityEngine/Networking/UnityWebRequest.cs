// Plain stand-in of UnityEngine.Networking.UnityWebRequest and DownloadHandler: a real GET through Fetch.
using System;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        readonly string url;
        public int timeout;
        public DownloadHandler downloadHandler = new DownloadHandler();
        Fetch fetch;

        UnityWebRequest(string url) { this.url = url; }

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri); }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            fetch = new Fetch(url, timeout);
            return new UnityWebRequestAsyncOperation(this);
        }

        public bool isDone
        {
            get
            {
                if (fetch == null || !fetch.done) return false;
                downloadHandler.received = fetch.data;
                return true;
            }
        }
        public bool isNetworkError { get { return isDone && fetch.error != null; } }
        public bool isHttpError { get { return isDone && fetch.status >= 400; } }
        public string error
        {
            get
            {
                if (!isDone) return null;
                if (fetch.error != null) return fetch.error;
                return fetch.status >= 400 ? "HTTP/1.1 " + fetch.status + " " + fetch.reason : null;
            }
        }

        /// <summary>
        /// Dispose does nothing in this stub, unlike Unity, where it releases the request's native
        /// resources.
        /// </summary>
        public void Dispose() { }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        readonly UnityWebRequest request;
        internal UnityWebRequestAsyncOperation(UnityWebRequest request) { this.request = request; }
        internal override bool Check() { return request.isDone; }
    }

    public class DownloadHandler
    {
        internal byte[] received;
        public byte[] data { get { return received; } }
    }
}
