// Stand-in for the gdl90sharp library: the UDP transport.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Gdl90
{
    /// <summary>
    /// Sends to hostName:port from an ephemeral local port and unframes every datagram that comes
    /// back to that port on a background thread.
    /// </summary>
    public class UdpReceiver : Receiver
    {
        private UdpClient client;
        private int port;

        public string Hostname { get; }

        public UdpReceiver(string hostName, int port, bool start)
        {
            Hostname = hostName;
            this.port = port;
            client = new UdpClient(0);

            if (start)
            {
                Active = true;
                Thread thread = new Thread(ReceiveLoop);
                thread.IsBackground = true;
                thread.Start();
            }
        }

        public override void Write(byte[] data)
        {
            client.Send(data, data.Length, Hostname, port);
        }

        public override void Close()
        {
            // Closing the socket ends the blocking Receive, which ends the thread.
            Active = false;
            client.Close();
        }

        private void ReceiveLoop()
        {
            IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
            while (Active)
            {
                byte[] data;
                try
                {
                    data = client.Receive(ref remote);
                }
                catch (SocketException)
                {
                    // Windows reports an unreachable peer on the next Receive; keep listening.
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                ProcessData(data);
            }
            Active = false;
        }
    }
}
