// The stand-in's own GET worker behind WWW and UnityWebRequest: http(s) through System.Net.Http,
// file:// URLs and plain paths from disk, on a background task.
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    internal sealed class Fetch
    {
        static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        public volatile bool done;
        public byte[] data;
        public string error, reason;
        public int status;

        public Fetch(string url, int timeout)
        {
            Task.Run(async () =>
            {
                try
                {
                    if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                    {
                        var path = Host.LocalPath(url);
                        if (File.Exists(path)) data = File.ReadAllBytes(path);
                        else error = "Couldn't open file " + path;
                        return;
                    }
                    using (var cts = new CancellationTokenSource())
                    {
                        if (timeout > 0) cts.CancelAfter(timeout * 1000);
                        using (var res = await client.GetAsync(url, cts.Token))
                        {
                            status = (int)res.StatusCode;
                            reason = res.ReasonPhrase;
                            data = await res.Content.ReadAsByteArrayAsync(cts.Token);
                        }
                    }
                }
                catch (OperationCanceledException) { error = "Request timeout"; }
                catch (Exception e) { error = "Cannot connect to destination host: " + e.Message; }
                finally { done = true; }
            });
        }
    }
}
