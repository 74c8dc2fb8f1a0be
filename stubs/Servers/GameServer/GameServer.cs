// Plain stand-in of the game server: listens on 127.0.0.1 and sends back every byte it gets,
// so each framed message the client sends comes back to it as a message of the same command.
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Servers
{
    public class GameServer : System.IDisposable
    {
        TcpListener listener;

        // Port 0 takes a free port; Port then tells which.
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public GameServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(Accept);
        }

        async Task Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = await listener.AcceptTcpClientAsync();
                    _ = Task.Run(async () =>
                    {
                        using (client)
                        {
                            NetworkStream stream = client.GetStream();
                            try { await stream.CopyToAsync(stream); } catch (System.Exception) { }
                        }
                    });
                }
            }
            catch (System.Exception) { }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
