using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Ping200SControl;

namespace Ping200X.Tests
{
    /// <summary>
    /// Opens the program's main window as the program does, and reaches its controls and handlers.
    /// </summary>
    public sealed class FormHarness : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public readonly PingControl Form;

        public FormHarness()
        {
            Form = new PingControl();
            Form.Show();
            Pump(100);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(PingControl).GetField(field, Any).GetValue(Form);
        }

        public object Get(string field)
        {
            return typeof(PingControl).GetField(field, Any).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(PingControl).GetField(field, Any).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            MethodInfo m = typeof(PingControl).GetMethods(Any).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(Form, args);
        }

        /// <summary>
        /// Calls an event handler of the form, as a click or a change would.
        /// </summary>
        public void Raise(string handler)
        {
            Call(handler, Form, EventArgs.Empty);
        }

        /// <summary>
        /// The texts of the message list.
        /// </summary>
        public List<string> Messages()
        {
            return Get<TreeView>("comMsgList").Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
        }

        /// <summary>
        /// Connects over the network to a device at 127.0.0.1 with the protocol at that index.
        /// </summary>
        public void ConnectNetwork(int protocolIndex = 1)
        {
            Get<ComboBox>("protocolComboBox").SelectedIndex = protocolIndex;
            Get<ComboBox>("connectionTypeComboBox").SelectedItem = "Network";
            Get<Control>("comIPAddressControl").Text = "127.0.0.1";
            Raise("portConnectButton_Click");
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            } while (sw.ElapsedMilliseconds < ms);
        }

        public static bool WaitFor(Func<bool> condition, int timeoutMs = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                if (condition())
                {
                    return true;
                }
                System.Threading.Thread.Sleep(10);
            }
            return condition();
        }

        public void Dispose()
        {
            if ((Form.Get("gdl90Plus") != null) || (Form.Get("gdl90Control") != null) || (Form.Get("stControl") != null))
            {
                Raise("portConnectButton_Click");
            }
            Form.Close();
            Form.Dispose();
        }
    }

    internal static class FormExtensions
    {
        public static object Get(this PingControl form, string field)
        {
            return typeof(PingControl).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }
    }

    /// <summary>
    /// Plays the device end of the UDP link in a test: takes the program's GDL90 frames apart and
    /// sends framed messages back to where they came from.
    /// </summary>
    public sealed class UdpDevice : IDisposable
    {
        public const int Port = 4000;
        private readonly UdpClient udp = new UdpClient(AddressFamily.InterNetwork);
        private IPEndPoint program;

        public UdpDevice()
        {
            // Mono's UdpClient(IPEndPoint) would share the port; a second device must fail instead.
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
            udp.Client.Bind(new IPEndPoint(IPAddress.Loopback, Port));
        }

        /// <summary>
        /// Waits for the next frame whose message id is id and returns it unframed (id first, CRC
        /// removed); pumps the window's messages while waiting.
        /// </summary>
        public byte[] WaitFor(byte id, int timeoutMs = 5000, Func<byte[], bool> match = null)
        {
            byte[] found = null;
            FormHarness.WaitFor(() =>
            {
                while (udp.Available > 0)
                {
                    IPEndPoint from = null;
                    byte[] datagram = udp.Receive(ref from);
                    program = from;
                    byte[] msg = Unframe(datagram);
                    if ((found == null) && (msg != null) && (msg[0] == id) && ((match == null) || match(msg)))
                    {
                        found = msg;
                    }
                }
                return found != null;
            }, timeoutMs);
            return found;
        }

        public void Send(params byte[] message)
        {
            byte[] frame = Frame(message);
            udp.Send(frame, frame.Length, program);
        }

        public static ushort Crc(IEnumerable<byte> data)
        {
            ushort crc = 0;
            foreach (byte b in data)
            {
                crc = (ushort)(GDL90Consts._GDL90crcTable[crc >> 8] ^ (crc << 8) ^ b);
            }
            return crc;
        }

        public static byte[] Frame(byte[] message)
        {
            ushort crc = Crc(message);
            List<byte> body = message.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToList();
            List<byte> frame = new List<byte> { GDL90Consts.FLAG_START };
            foreach (byte b in body)
            {
                if ((b == GDL90Consts.FLAG_START) || (b == GDL90Consts.FLAG_ESCAPE))
                {
                    frame.Add(GDL90Consts.FLAG_ESCAPE);
                    frame.Add((byte)(b ^ GDL90Consts.FLAG_STUFF));
                }
                else
                {
                    frame.Add(b);
                }
            }
            frame.Add(GDL90Consts.FLAG_START);
            return frame.ToArray();
        }

        /// <summary>
        /// Removes flags and stuffing and checks the CRC; null when it does not match.
        /// </summary>
        public static byte[] Unframe(byte[] frame)
        {
            List<byte> body = new List<byte>();
            for (int i = 1; i < frame.Length - 1; i++)
            {
                body.Add((frame[i] == GDL90Consts.FLAG_ESCAPE) ? (byte)(frame[++i] ^ GDL90Consts.FLAG_STUFF) : frame[i]);
            }
            if (body.Count < 3)
            {
                return null;
            }
            ushort crc = Crc(body.Take(body.Count - 2));
            if ((body[body.Count - 2] != (byte)crc) || (body[body.Count - 1] != (byte)(crc >> 8)))
            {
                return null;
            }
            return body.Take(body.Count - 2).ToArray();
        }

        public void Dispose()
        {
            udp.Close();
        }
    }
}
