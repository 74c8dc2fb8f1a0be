// Plain stand-in of the CDN: a static file server on 127.0.0.1 at the given port, serving one
// folder (GET only; the query string is ignored; a missing file gives 404).
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Servers
{
    public class FileServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly string root;

        public FileServer(int port, string folder)
        {
            root = Path.GetFullPath(folder);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(Serve);
        }

        async Task Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext c = await listener.GetContextAsync();
                    string file = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(c.Request.Url.AbsolutePath).TrimStart('/')));
                    if (file.StartsWith(root) && File.Exists(file))
                    {
                        byte[] data = File.ReadAllBytes(file);
                        c.Response.ContentLength64 = data.Length;
                        c.Response.OutputStream.Write(data, 0, data.Length);
                    }
                    else c.Response.StatusCode = 404;
                    c.Response.Close();
                }
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
