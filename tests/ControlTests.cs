using System;
using System.IO;
using System.IO.Ports;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ping200SControl;
using Xunit;

namespace Ping200X.Tests
{
    public class ControlTests
    {
        [Fact]
        public void NetworkConnectSendsTheControlMessageFromTheControlTab()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.Get<NumericUpDown>("gdl90PlusSquawk").Value = 4321;
                h.Get<NumericUpDown>("gdl90PlusBaroAlt").Value = 1000;
                h.Get<MaskedTextBox>("gdl90PlusFlightIdTb").Text = "N12345";
                h.Get<CheckBox>("gdl90PlusModeACheckBox").Checked = true;
                h.Get<CheckBox>("gdl90PlusModeCCheckBox").Checked = false;
                h.Get<CheckBox>("gdl90PlusOnGroundCB").Checked = true;
                h.ConnectNetwork();

                Assert.Equal("Stop", h.Get<Button>("portConnectButton").Text);
                Assert.StartsWith("Connected", h.Get<ToolStripStatusLabel>("pingControlStatus").Text);
                byte[] control = device.WaitFor(GDL90Consts.ID_TRANSPONDER_CONTROL);
                Assert.NotNull(control);
                Assert.Equal(0x10 | 0x04, control[2] & 0xFC);
                Assert.Equal(304800, BitConverter.ToInt32(control, 3));
                Assert.Equal(4321, BitConverter.ToUInt16(control, 7));
                Assert.Equal("N12345  ", System.Text.Encoding.ASCII.GetString(control, 10, 8));
                // The link lists the message after sending it, from its timer's thread.
                Assert.True(FormHarness.WaitFor(() => h.Messages().Any(m => m.StartsWith("<-- UCP Transponder Control Message: 7E 2D"))));

                h.Raise("portConnectButton_Click");
                Assert.Equal("Start", h.Get<Button>("portConnectButton").Text);
                Assert.Equal("Disconnected", h.Get<ToolStripStatusLabel>("pingControlStatus").Text);
            }
        }

        [Fact]
        public void ClosingTheWindowWhileConnectedClosesTheLink()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                device.WaitFor(GDL90Consts.ID_TRANSPONDER_CONTROL);
                object link = h.Get("gdl90Plus");
                Gdl90.Receiver receiver = (Gdl90.Receiver)link.GetType().GetField("gdl90SharpReceiver", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(link);
                int received = 0;
                receiver.MessageReceivedEvent += (s, e) => received++;

                h.Form.Close();

                Assert.Null(h.Get("gdl90Plus"));
                Assert.False(receiver.Active);
                device.Send(GDL90Consts.ID_HEARTBEAT, 0, 0, 0, 0, 0, 0);
                FormHarness.Pump(300);
                Assert.Equal(0, received);
            }
        }

        [Fact]
        public void IdentIsSetForAWhileInTheControlMessageAndTheTextLink()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                Assert.Equal(0, device.WaitFor(GDL90Consts.ID_TRANSPONDER_CONTROL)[2] & 0x08);
                Assert.Equal('-', (char)h.Call("getGDL90IdentChar"));

                h.Raise("identButton_Click");
                Assert.NotNull(device.WaitFor(GDL90Consts.ID_TRANSPONDER_CONTROL, 3000, m => (m[2] & 0x08) != 0));
                Assert.Equal('I', (char)h.Call("getGDL90IdentChar"));
                Assert.True(h.Get<Timer>("identTimer").Enabled);

                h.Call("identTimer_Tick", h.Form, EventArgs.Empty);
                Assert.False((bool)h.Call("getIdent"));
                h.Get<CheckBox>("testModeIdentOverride").Checked = true;
                Assert.True((bool)h.Call("getIdent"));
            }
        }

        [Fact]
        public void DeviceAnswersFillTheOwnshipDisplayAndTransponderStatus()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                device.WaitFor(GDL90Consts.ID_TRANSPONDER_CONTROL);

                byte[] ownship = new byte[28];
                ownship[0] = GDL90Consts.ID_OWNSHIP_REPORT;
                ownship[2] = 0xAB; ownship[3] = 0xCD; ownship[4] = 0xEF;
                ownship[5] = 0x20;                                   // 45 degrees north
                ownship[11] = 0x05; ownship[12] = 0x08;              // 1000 ft, airborne
                ownship[13] = 0x8A;                                  // NIC 8, NACp 10
                ownship[18] = 1;
                device.Send(ownship);
                device.Send(GDL90Consts.ID_HEARTBEAT, 0x80, 0x02, 0, 0, 0, 0);
                device.Send(GDL90Consts.ID_OWNSHIP_GEOMETRIC_ALTITUDE, 0x00, 0xC8, 0, 10);
                byte[] status = new byte[17];
                status[0] = GDL90Consts.ID_TRANSPONDER_STATUS;
                status[1] = 3;
                status[2] = 0xD0;                                    // ES, S, A on
                status[3] = 0x20;
                BitConverter.GetBytes((UInt32)(84u << 20)).CopyTo(status, 9);  // 1100 ft
                status[16] = 31;
                device.Send(status);
                device.Send(GDL90Consts.ID_TRANSPONDER_STATUS, 1, 0xD0, 7, 0, 0, 0, 2, 0);

                Assert.True(FormHarness.WaitFor(() => h.Get<Label>("modeARateLabel").Text == "7"));
                Assert.Equal("ABCDEF", h.Get<Label>("gdl90ICAOLabel").Text);
                Assert.Equal("45.000000", h.Get<Label>("gdl90LatLabel").Text);
                Assert.Equal("1100", h.Get<Label>("gdl90BaroAltLabel").Text);
                Assert.Equal("1000", h.Get<Label>("gdl90GNSSAltLabel").Text);
                Assert.Equal("31", h.Get<Label>("temperatureLabel").Text);
                Assert.Equal("Airborne", h.Get<Label>("gdl90AGStateLabel").Text);
                Assert.Equal(System.Drawing.Color.Red, h.Get<Button>("gnssAvailableLED").BackColor);
                Assert.Equal(System.Drawing.Color.LimeGreen, h.Get<Button>("modeAStatusBtn").BackColor);
                Assert.NotEqual(System.Drawing.Color.LimeGreen, h.Get<Button>("modeCStatusBtn").BackColor);
                Assert.Equal("5", h.Get<Label>("gdl90GoodPktLabel").Text);

                // Stale geometric altitude times out after five seconds without a new one.
                GDL90Receiver rx = h.Get<GDL90Receiver>("gdl90OwnshipClass");
                for (int i = 0; i < 5; i++)
                {
                    rx.timeoutGDL90Data();
                }
                device.Send(GDL90Consts.ID_HEARTBEAT, 0x80, 0x00, 0, 0, 0, 0);
                Assert.True(FormHarness.WaitFor(() => h.Get<Label>("gdl90GNSSAltLabel").Text == "---"));
            }
        }

        [Fact]
        public void PortThatCannotOpenIsReportedAndApolloNeedsSerial()
        {
            using (FormHarness h = new FormHarness())
            {
                ComboBox ports = h.Get<ComboBox>("comPortComboBox");
                ports.Items.Add("/dev/ttyNoSuchPort");
                ports.SelectedItem = "/dev/ttyNoSuchPort";
                h.Raise("portConnectButton_Click");
                Assert.Equal("Unable to open /dev/ttyNoSuchPort", h.Get<ToolStripStatusLabel>("pingControlStatus").Text);
                Assert.Equal("Start", h.Get<Button>("portConnectButton").Text);
                Assert.Null(h.Get("gdl90Plus"));

                h.ConnectNetwork(0);
                Assert.Equal("The Network connection carries UCP only", h.Get<ToolStripStatusLabel>("pingControlStatus").Text);

                // A text link made without a port holds no port or timers and still disposes.
                ((IDisposable)Activator.CreateInstance(typeof(PingControl).Assembly.GetType("Ping200SControl.GDL90Control"), h.Form, null, 0, Parity.None)).Dispose();
            }
        }

        [Fact]
        public void MessageListShowsEveryMessageAndClears()
        {
            using (FormHarness h = new FormHarness())
            {
                h.Form.AddMessageToList("-->", "Apollo MD Message", "^MD A,-,1200014E\r");
                h.Form.AddMessageToList("<--", "UCP Raw Message", new byte[] { 0x7E, 0x01, 0x7E });
                FormHarness.Pump(50);
                Assert.Equal(new[] { "--> Apollo MD Message: ^MD A,-,1200014E", "<-- UCP Raw Message: 7E 01 7E" }, h.Messages());

                h.Raise("clearMsgListToolStripMenuItem_Click");
                Assert.Empty(h.Messages());
            }
        }

        [Fact]
        public void LoggingWritesADatedFileAndWiresharkPipeCarriesPcap()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pinglog-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("PING20XS_LOG_DIR", dir);
            try
            {
                using (FormHarness h = new FormHarness())
                {
                    h.Get<CheckBox>("logGdlMessages").Checked = true;
                    h.Get<CheckBox>("gdlToWireshark").Checked = true;
                    using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", "ping200X", PipeDirection.In))
                    {
                        pipe.Connect(5000);
                        byte[] header = new byte[24];
                        Assert.Equal(24, pipe.Read(header, 0, 24));
                        Assert.Equal(0xa1b2c3d4, BitConverter.ToUInt32(header, 0));
                        Assert.Equal(1u, BitConverter.ToUInt32(header, 20));

                        h.Form.LogGdl90Message(new byte[] { 0x7E, 0x00, 0x01, 0x7E, 0xFF }, 4, true);
                        h.Form.LogApolloMessage("^CS N1      1A\r", true);
                        byte[] record = new byte[20];
                        Assert.Equal(20, pipe.Read(record, 0, 20));
                        Assert.Equal(4u, BitConverter.ToUInt32(record, 8));
                        Assert.Equal(new byte[] { 0x7E, 0x00, 0x01, 0x7E }, record.Skip(16).ToArray());
                    }
                    h.Get<CheckBox>("logGdlMessages").Checked = false;
                }
                string[] logs = Directory.GetFiles(dir, "GdlMsgLog-*.log");
                Assert.Single(logs);
                string[] lines = File.ReadAllLines(logs[0]);
                Assert.EndsWith("TX 7E 00 01 7E", lines[0]);
                Assert.EndsWith("TX ^CS N1      1A", lines[1]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PING20XS_LOG_DIR", null);
                Directory.Delete(dir, true);
            }
        }
    }
}
