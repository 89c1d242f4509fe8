using System;
using System.IO;
using System.IO.Pipes;

namespace Wireshark
{
    /// <summary>
    /// Serves a named pipe that Wireshark (or any pcap reader) can open as a capture source. When a
    /// reader connects it gets the pcap file header with the given link type, then one record per
    /// message handed to SendToWireshark. Messages sent while no reader is connected are dropped.
    /// </summary>
    public class WiresharkSender
    {
        private readonly NamedPipeServerStream pipe;
        private readonly uint linkType;
        private readonly object pipeLock = new object();
        private bool connected;

        public WiresharkSender(string pipeName, uint linkType)
        {
            this.linkType = linkType;
            pipe = new NamedPipeServerStream(pipeName, PipeDirection.Out, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
            pipe.BeginWaitForConnection(PipeConnected, null);
        }

        private void PipeConnected(IAsyncResult result)
        {
            lock (pipeLock)
            {
                try
                {
                    pipe.EndWaitForConnection(result);
                    // pcap global header: magic, version 2.4, GMT offset, accuracy, snap length, link type
                    BinaryWriter header = new BinaryWriter(new MemoryStream());
                    header.Write(0xa1b2c3d4);
                    header.Write((UInt16)2);
                    header.Write((UInt16)4);
                    header.Write((Int32)0);
                    header.Write((UInt32)0);
                    header.Write((UInt32)65535);
                    header.Write(linkType);
                    WriteToPipe(((MemoryStream)header.BaseStream).ToArray());
                    connected = true;
                }
                catch (Exception)
                {
                    connected = false;
                }
            }
        }

        private void WriteToPipe(byte[] bytes)
        {
            pipe.Write(bytes, 0, bytes.Length);
            pipe.Flush();
        }

        /// <summary>
        /// Writes one pcap record holding length bytes of data, stamped with the current time.
        /// </summary>
        public void SendToWireshark(byte[] data, int offset, int length)
        {
            lock (pipeLock)
            {
                if (!connected)
                {
                    return;
                }
                TimeSpan sinceEpoch = DateTime.UtcNow - new DateTime(1970, 1, 1);
                BinaryWriter record = new BinaryWriter(new MemoryStream());
                record.Write((UInt32)sinceEpoch.TotalSeconds);
                record.Write((UInt32)((sinceEpoch.Ticks % TimeSpan.TicksPerSecond) / 10));
                record.Write((UInt32)length);
                record.Write((UInt32)length);
                record.Write(data, offset, length);
                try
                {
                    WriteToPipe(((MemoryStream)record.BaseStream).ToArray());
                }
                catch (IOException)
                {
                    // The reader went away: stop sending.
                    connected = false;
                }
            }
        }
    }
}
