/*
 * Runs the program over a serial link made from a socat pty pair. PtyPair starts socat, opens the
 * test's end as a FileStream, and a background thread appends everything read into a shared list
 * that WaitForBytes searches under a lock. The theory connects with each protocol and checks that
 * its periodic message reaches the wire and the message list. The other test writes frames into
 * the link and calls GDL90Receiver's handler directly on a SerialPort that the test opens itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ping200SControl;
using Xunit;

namespace Ping200X.Tests
{
    /// <summary>
    /// A socat pty pair: the program opens PortName (a /dev/ttyUSB* link, so the port list shows
    /// it), the test reads and writes the other end. Mono needs the ptyfix library preloaded to
    /// open a pty, as the README's test command does.
    /// </summary>
    public sealed class PtyPair : IDisposable
    {
        /// <summary>
        /// Random.Next excludes its upper bound, so the number runs from 50 to 98.
        /// </summary>
        public readonly string PortName = "/dev/ttyUSB" + new Random().Next(50, 99);
        /// <summary>
        /// A Guid in the name gives each pair its own link in the temp directory.
        /// </summary>
        private readonly string deviceEnd = Path.Combine(Path.GetTempPath(), "pingtest-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly FileStream device;
        private readonly List<byte> received = new List<byte>();

        public PtyPair()
        {
            // Raw mode with echo off passes bytes through unchanged and sends nothing back to the
            // writer.
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={deviceEnd} pty,raw,echo=0,link={PortName}") { UseShellExecute = false });
            // Opening the link before socat creates it would fail, so this waits until both links
            // exist.
            Assert.True(FormHarness.WaitFor(() => File.Exists(deviceEnd) && File.Exists(PortName)));
            device = new FileStream(deviceEnd, FileMode.Open, FileAccess.ReadWrite);
            // The reader ends when Read returns 0 or throws; any exception is swallowed. Being a
            // background thread, it does not hold the process open.
            new Thread(() =>
            {
                byte[] buffer = new byte[512];
                try
                {
                    int n;
                    while ((n = device.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // The test thread reads the same list in WaitForBytes, so both sides take
                        // this lock.
                        lock (received)
                        {
                            received.AddRange(buffer.Take(n));
                        }
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public bool WaitForBytes(params byte[] pattern)
        {
            return FormHarness.WaitFor(() =>
            {
                lock (received)
                {
                    // Slides the pattern over every start position: with 5 bytes received and a
                    // 3-byte pattern, i runs from 0 to 2.
                    for (int i = 0; i + pattern.Length <= received.Count; i++)
                    {
                        if (received.Skip(i).Take(pattern.Length).SequenceEqual(pattern))
                        {
                            return true;
                        }
                    }
                }
                return false;
            });
        }

        public void Write(byte[] data)
        {
            device.Write(data, 0, data.Length);
            // Flush pushes the bytes to the pty at once rather than leaving them in the
            // FileStream's buffer.
            device.Flush();
        }

        public void Dispose()
        {
            // The process must have exited before its links are deleted.
            socat.Kill();
            socat.WaitForExit();
            // A killed socat leaves its links behind.
            File.Delete(PortName);
            File.Delete(deviceEnd);
        }
    }

    public class SerialTests
    {
        /// <summary>
        /// Each case gives a protocol index, the first bytes its periodic message puts on the wire,
        /// and the start of its entry in the message list.
        /// </summary>
        [Theory]
        [InlineData(0, new byte[] { (byte)'^', (byte)'M', (byte)'D', (byte)' ' }, "<-- UCP Mode Message: ^MD S,-,1200")]
        [InlineData(1, new byte[] { 0x7E, GDL90Consts.ID_TRANSPONDER_CONTROL, 1 }, "<-- UCP Transponder Control Message: 7E 2D 01")]
        [InlineData(3, new byte[] { 0xA5, 0x01, 0x03, 0x00, 0x08 }, "<-- ST Operating Data Message: A5 01 03 00 08")]
        public void SerialLinkSendsItsPeriodicMessages(int protocolIndex, byte[] frameStart, string listed)
        {
            using (PtyPair pty = new PtyPair())
            using (FormHarness h = new FormHarness())
            {
                // Raising the timer's handler refreshes the port list now, so the new link is
                // listed without waiting for the timer.
                h.Raise("portTimer_Tick");
                ComboBox ports = h.Get<ComboBox>("comPortComboBox");
                Assert.Contains(pty.PortName, ports.Items.Cast<string>());
                ports.SelectedItem = pty.PortName;
                h.Get<ComboBox>("protocolComboBox").SelectedIndex = protocolIndex;
                h.Raise("portConnectButton_Click");

                // The status line confirms the connection before the test waits for traffic.
                Assert.StartsWith("Connected to " + pty.PortName, h.Get<ToolStripStatusLabel>("pingControlStatus").Text);
                Assert.True(pty.WaitForBytes(frameStart));
                Assert.True(FormHarness.WaitFor(() => h.Messages().Any(m => m.StartsWith(listed))));
            }
        }

        [Fact]
        public void SerialReceiveBuildsFramesAndCountsBadOnes()
        {
            using (PtyPair pty = new PtyPair())
            using (FormHarness h = new FormHarness())
            using (SerialPort port = new SerialPort(pty.PortName, 115200))
            {
                port.Open();
                // This receiver is tied to the form but reads from the port the test opened, not
                // through the connect button.
                GDL90Receiver rx = new GDL90Receiver(h.Form);
                byte[] ownship = new byte[28];
                ownship[0] = GDL90Consts.ID_OWNSHIP_REPORT;
                ownship[2] = 0x12; ownship[3] = 0x7E; ownship[4] = 0x7D;   // needs stuffing
                byte[] good = UdpDevice.Frame(ownship);
                byte[] bad = UdpDevice.Frame(new byte[] { GDL90Consts.ID_HEARTBEAT, 0x80, 0, 0, 0, 0, 0 });
                // Flipping one bit inside the bad frame's body makes its CRC check fail without
                // touching the flags.
                bad[3] ^= 0x01;
                pty.Write(good.Concat(bad).ToArray());

                // Waiting for both frames' bytes lets a single handler call see both.
                Assert.True(FormHarness.WaitFor(() => port.BytesToRead >= good.Length + bad.Length));
                Assert.True(rx.dataReceivedHandler(port));
                // The three address bytes arrive stuffed, and the unstuffed values read big-endian
                // give 0x127E7D.
                Assert.Equal(0x127E7Du, rx.icaoAddress);
                Assert.Equal(1, rx.goodPacketCnt);
                Assert.Equal(1, rx.badPacketCnt);
                // The list shows the unstuffed bytes.
                Assert.True(FormHarness.WaitFor(() => h.Messages().Any(m => m.StartsWith("--> UCP Ownship Report: 0A 00 12 7E 7D"))));
            }
        }
    }
}
