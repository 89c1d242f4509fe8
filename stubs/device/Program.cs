// Plain stand-in for the transponder device. It is not a rebuild of any device: it opens one end of
// a socat pty pair (--serial) or a UDP port on 127.0.0.1 (--udp), prints one line for every frame
// the program sends and for every frame it sends back, and answers the way the program expects, so
// that the program's own code can run on a machine without the hardware.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using static Ping200SControl.GDL90Consts;

namespace DeviceStandIn
{
    static class Program
    {
        /// <summary>
        /// Where UDP answers and periodic messages go: the endpoint of the program's last datagram.
        /// </summary>
        static volatile IPEndPoint udpRemote;

        static int Main(string[] args)
        {
            if ((args.Length == 2) && (args[0] == "--serial"))
            {
                return RunSerial(args[1]);
            }
            if ((args.Length == 2) && (args[0] == "--udp"))
            {
                return RunUdp(int.Parse(args[1]));
            }
            Console.Error.WriteLine("usage: device.exe --serial <pty path> | --udp <port>");
            return 2;
        }

        /// <summary>
        /// Works on the pty end of a socat pair. Frames are written by their own thread, so that a
        /// program which never reads the port (Mono raises no DataReceived) cannot stop the reading
        /// here once the pty buffers are full.
        /// </summary>
        static int RunSerial(string path)
        {
            FileStream input = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            FileStream output = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            BlockingCollection<byte[]> outgoing = new BlockingCollection<byte[]>();

            Thread writer = new Thread(() =>
            {
                foreach (byte[] frame in outgoing.GetConsumingEnumerable())
                {
                    output.Write(frame, 0, frame.Length);
                    output.Flush();
                }
            });
            writer.IsBackground = true;
            writer.Start();

            UcpDevice ucp = new UcpDevice(frame => outgoing.Add(frame));
            // Sends its periodic UCP messages from the start, until an Apollo or SageTech frame
            // shows the program talks another protocol.
            ucp.Active = true;
            FrameSplitter splitter = new FrameSplitter(ucp);
            Timer timer = new Timer(state => ucp.Tick(), null, 1000, 1000);

            Log.Text("device: serial on " + path);
            byte[] buffer = new byte[512];
            while (true)
            {
                int count;
                try
                {
                    count = input.Read(buffer, 0, buffer.Length);
                }
                catch (IOException error)
                {
                    Log.Text("device: serial read failed: " + error.Message);
                    return 1;
                }
                if (count == 0)
                {
                    Log.Text("device: serial end of file");
                    return 1;
                }
                splitter.Feed(buffer, count);
            }
        }

        /// <summary>
        /// Listens on 127.0.0.1:port. Each datagram holds whole GDL90 frames; answers and periodic
        /// messages start once the first datagram has shown where the program is.
        /// </summary>
        static int RunUdp(int port)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            UcpDevice ucp = new UcpDevice(frame =>
            {
                IPEndPoint remote = udpRemote;
                if (remote != null)
                {
                    udp.Send(frame, frame.Length, remote);
                }
            });
            FrameSplitter splitter = new FrameSplitter(ucp);
            Timer timer = new Timer(state => ucp.Tick(), null, 1000, 1000);

            Log.Text("device: udp on 127.0.0.1:" + port);
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] data;
                try
                {
                    data = udp.Receive(ref from);
                }
                catch (SocketException)
                {
                    // An unreachable program port is reported on the next Receive; keep listening.
                    continue;
                }
                if (!from.Equals(udpRemote))
                {
                    Log.Text("device: program at " + from);
                }
                udpRemote = from;
                ucp.Active = true;
                splitter.Feed(data, data.Length);
            }
        }
    }

    /// <summary>
    /// Cuts the received byte stream into frames and tells the protocol from each frame's first
    /// byte: 0x7E UCP (GDL90 framing), '^' Apollo text up to '\r', 0xA5 SageTech (length + 8
    /// bytes). Bytes between frames are skipped.
    /// </summary>
    class FrameSplitter
    {
        enum Protocol { None, Ucp, Apollo, SageTech }

        const byte APOLLO_START = (byte)'^';
        const byte APOLLO_END = (byte)'\r';
        const byte SAGETECH_START = 0xA5;
        const byte SAGETECH_END = 0x5A;

        readonly UcpDevice ucp;
        readonly List<byte> frame = new List<byte>();
        Protocol current = Protocol.None;

        public FrameSplitter(UcpDevice ucp)
        {
            this.ucp = ucp;
        }

        public void Feed(byte[] data, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Feed(data[i]);
            }
        }

        void Feed(byte data)
        {
            if (current == Protocol.None)
            {
                if (data == FLAG_START)
                {
                    current = Protocol.Ucp;
                }
                else if (data == APOLLO_START)
                {
                    current = Protocol.Apollo;
                }
                else if (data == SAGETECH_START)
                {
                    current = Protocol.SageTech;
                }
                else
                {
                    return;
                }
                frame.Clear();
                frame.Add(data);
                return;
            }

            frame.Add(data);
            if (current == Protocol.Ucp)
            {
                if (data == FLAG_START)
                {
                    if (frame.Count == 2)
                    {
                        // Two flags in a row: the second one starts the frame.
                        frame.RemoveAt(1);
                    }
                    else
                    {
                        Done();
                        ucp.Active = true;
                        ucp.HandleFrame(frame.ToArray());
                    }
                }
            }
            else if (current == Protocol.Apollo)
            {
                if (data == APOLLO_END)
                {
                    Done();
                    ucp.Active = false;
                    Apollo(frame.ToArray());
                }
                else if (frame.Count >= 512)
                {
                    Done();
                    Log.Line("RX", "Apollo", "no carriage return within 512 bytes, dropped", frame);
                }
            }
            else if ((frame.Count >= 5) && (frame.Count == frame[4] + 8))
            {
                Done();
                ucp.Active = false;
                SageTech(frame.ToArray());
            }
        }

        void Done()
        {
            current = Protocol.None;
        }

        /// <summary>
        /// "^XX ...<2 hex>\r": the two hex digits are the byte sum of everything before them.
        /// </summary>
        static void Apollo(byte[] data)
        {
            string text = Encoding.ASCII.GetString(data, 0, data.Length - 1);
            if (text.Length < 5)
            {
                Log.Line("RX", "Apollo", "too short", data);
                return;
            }

            string body = text.Substring(0, text.Length - 2);
            string checksum = text.Substring(text.Length - 2);
            byte sum = 0;
            foreach (char c in body)
            {
                sum += (byte)c;
            }
            string check = (checksum == sum.ToString("X2")) ? "checksum " + checksum + " ok"
                : "checksum " + checksum + " BAD (expected " + sum.ToString("X2") + ")";

            string type = body.Substring(1, 2);
            string fields = (body.Length > 4) ? body.Substring(4) : "";
            if (type == "CS")
            {
                Log.Line("RX", "Apollo CS Callsign", "callsign=\"" + fields + "\" " + check, data);
            }
            else if ((type == "MD") && (fields.Length >= 7) && (fields[1] == ',') && (fields[3] == ','))
            {
                // mode char ',' ident char ',' squawk, then one emergency and one healthy char
                string rest = fields.Substring(4);
                Log.Line("RX", "Apollo MD Mode", string.Format(
                    "mode={0} ident={1} squawk={2} emergency={3} healthy={4} {5}",
                    fields[0], fields[2], rest.Substring(0, rest.Length - 2), rest[rest.Length - 2],
                    rest[rest.Length - 1], check), data);
            }
            else
            {
                Log.Line("RX", "Apollo " + type, "text=\"" + body + "\" " + check, data);
            }
        }

        /// <summary>
        /// 0xA5, address, type, id, length, payload, fletcher, checksum, 0x5A. The checksum is the
        /// byte sum of header and payload, fletcher the sum of its running values.
        /// </summary>
        static void SageTech(byte[] data)
        {
            int length = data[4];
            byte checksum = 0;
            byte fletcher = 0;
            for (int i = 0; i < length + 5; i++)
            {
                checksum += data[i];
                fletcher += checksum;
            }
            string check = ((fletcher == data[length + 5]) && (checksum == data[length + 6]))
                ? "checksums ok" : string.Format("checksums BAD (expected {0:X2} {1:X2})", fletcher, checksum);
            if (data[length + 7] != SAGETECH_END)
            {
                check += " end byte BAD";
            }

            if ((data[2] == 2) && (length >= 8))
            {
                string flightId = Encoding.ASCII.GetString(data, 5, 8).TrimEnd('\0');
                Log.Line("RX", "SageTech Preflight", "flightId=\"" + flightId + "\" " + check, data);
            }
            else if ((data[2] == 3) && (length >= 5))
            {
                // Squawk digits are 3 bits each, highest digit first; altitude is in 100 ft,
                // 0x8000 meaning none; both big-endian.
                int code = (data[5] << 8) | data[6];
                string squawk = string.Format("{0}{1}{2}{3}", (code >> 9) & 7, (code >> 6) & 7, (code >> 3) & 7, code & 7);
                int altitude = (data[7] << 8) | data[8];
                string alt = (altitude == 0x8000) ? "none" : ((short)altitude * 100) + " ft";
                string[] modes = { "none", "STANDBY", "ON", "ALT" };
                Log.Line("RX", "SageTech Operating", string.Format("squawk={0} altitude={1} mode={2} ident={3} {4}",
                    squawk, alt, modes[data[9] & 3], (data[9] & 0x04) != 0 ? 1 : 0, check), data);
            }
            else
            {
                Log.Line("RX", "SageTech type " + data[2], check, data);
            }
        }
    }

    /// <summary>
    /// One line per frame, flushed at once so that a run can be followed while it goes.
    /// </summary>
    static class Log
    {
        static readonly object logLock = new object();

        public static void Line(string direction, string name, string fields, IEnumerable<byte> bytes)
        {
            string hex = string.Join(" ", bytes.Select(b => b.ToString("X2")));
            Text(string.Format("{0} {1}: {2} | {3}", direction, name, fields, hex));
        }

        public static void Text(string text)
        {
            lock (logLock)
            {
                Console.WriteLine("{0:HH:mm:ss.fff} {1}", DateTime.Now, text);
                Console.Out.Flush();
            }
        }
    }
}
