using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ping200SControl;
using Xunit;

namespace Ping200X.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// A version 5 configuration answer in the layout GDL90Receiver parses, all fields valid.
        /// </summary>
        private static byte[] ConfigAnswer(UInt32 icao, byte emitter, string registration)
        {
            byte[] m = new byte[31];
            m[0] = GDL90Consts.ID_TRANSPONDER_CONFIG;
            m[1] = 5;
            m[2] = (byte)(icao >> 16); m[3] = (byte)(icao >> 8); m[4] = (byte)icao;
            m[5] = 0xC0 | 0x20 | 0x03;                             // SIL 3, SDA 2, baro internal, 150-300 kt
            m[6] = 0x20 | 0x04;                                    // UAT in, L/W code 4
            m[7] = 0xA0 | 0x03;                                    // Right 2 m, 4 m
            Encoding.ASCII.GetBytes(registration.PadRight(8)).CopyTo(m, 8);
            BitConverter.GetBytes((UInt16)2572).CopyTo(m, 16);     // 50 kt
            m[18] = emitter;
            m[19] = 0x10 | 0x04;                                   // default mode A, 115200 bps
            BitConverter.GetBytes((UInt16)1200).CopyTo(m, 20);
            BitConverter.GetBytes(0x3FFFFFu).CopyTo(m, 22);
            m[26] = 0x80;                                          // baro 100 ft
            m[27] = 0x09;                                          // in: UCP, Apollo
            m[29] = 0x02;                                          // out: UCP-HD
            return m;
        }

        [Fact]
        public void DeviceConfigurationIsShownAndFillsTheEntryColumnOnce()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                h.Raise("getConfigButton_Click");
                Assert.NotNull(device.WaitFor(GDL90Consts.ID_MESSAGE_REQUEST, 5000, m => m[2] == GDL90Consts.ID_TRANSPONDER_CONFIG));
                device.Send(ConfigAnswer(0xA1B2C3, 7, "N123AB"));

                Assert.True(FormHarness.WaitFor(() => h.Get<Label>("icaoAddresDisplayLabel").Text == "A1B2C3"));
                Assert.Equal("N123AB", h.Get<Label>("aircraftRegDisplayLabel").Text);
                Assert.Equal("50", h.Get<Label>("stallSpeedDisplayLabel").Text);
                Assert.Equal("Rotorcraft", h.Get<Label>("emitterTypeDisplayLabel").Text);
                Assert.Equal("Right 2 m", h.Get<Label>("gpsLatOffsetDisplayLabel").Text);
                Assert.Equal("100 ft", h.Get<Label>("baro100DisplayLabel").Text);
                Assert.Equal("UCP, Apollo", h.Get<Label>("inProtocolDisplayLabel").Text);
                Assert.Equal("0x0009", h.Get<Label>("inProtocolHexDisplayLabel").Text);
                Assert.True(h.Get<CheckBox>("defaultControlModeADisplayCheckBox").Checked);
                Assert.True(h.Get<CheckBox>("capabilityUATDisplayCheckbox").Checked);

                Assert.Equal("A1B2C3", h.Get<TextBox>("icaoAddresEntryTextBox").Text);
                Assert.Equal(3, h.Get<ComboBox>("silEntryCombBox").SelectedIndex);
                Assert.Equal(7, h.Get<ComboBox>("emitterTypeEntryComboBox").SelectedIndex);
                Assert.Equal(3, h.Get<ComboBox>("gpsLonOffsetEntryComboBox").SelectedIndex);
                Assert.Equal(1200m, h.Get<NumericUpDown>("defaultSquawkEntrybox").Value);
                Assert.True(h.Get<CheckBox>("defaultControlModeAEntryCheckBox").Checked);
                Assert.True(h.Get<CheckBox>("outProtocolUcpHd").Checked);

                // A later answer changes the display column only.
                device.Send(ConfigAnswer(0x123456, 7, "N9"));
                Assert.True(FormHarness.WaitFor(() => h.Get<Label>("icaoAddresDisplayLabel").Text == "123456"));
                Assert.Equal("A1B2C3", h.Get<TextBox>("icaoAddresEntryTextBox").Text);
            }
        }

        [Fact]
        public void SendConfigurationCarriesTheEntryColumn()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                h.Set("attachLoadWarning", false);
                h.Get<TextBox>("icaoAddresEntryTextBox").Text = "A1B2C3";
                h.Get<ComboBox>("silEntryCombBox").SelectedIndex = 3;
                h.Get<ComboBox>("sdaEntryComboBox").SelectedIndex = 2;
                h.Get<ComboBox>("baroSourceEntryComboBox").SelectedIndex = 1;
                h.Get<ComboBox>("maxAircraftSpeedEntryComboBox").SelectedIndex = 4;
                h.Get<CheckBox>("capabilityUATEntryCheckbox").Checked = true;
                h.Get<ComboBox>("aircraftLengthWidthEntryComboBox").SelectedIndex = 5;
                h.Get<ComboBox>("gpsLatOffsetEntryComboBox").SelectedIndex = 5;
                h.Get<ComboBox>("gpsLonOffsetEntryComboBox").SelectedIndex = 3;
                h.Get<MaskedTextBox>("aircraftRegEntryTextBox").Text = "N123AB";
                h.Get<NumericUpDown>("stallSpeedNumericUpDown").Value = 50;
                h.Get<ComboBox>("emitterTypeEntryComboBox").SelectedIndex = 7;
                h.Get<ComboBox>("serialPortBaudEntryComboBox").SelectedIndex = 4;
                h.Get<CheckBox>("defaultControlModeAEntryCheckBox").Checked = true;
                h.Get<CheckBox>("defaultControlModeESEntryCheckBox").Checked = true;
                h.Get<NumericUpDown>("defaultSquawkEntrybox").Value = 7000;
                h.Get<ComboBox>("baro100EntryComboBox").SelectedIndex = 1;
                h.Get<CheckBox>("inProtocolUCP").Checked = true;
                h.Get<CheckBox>("inProtocolApollo").Checked = true;
                h.Get<CheckBox>("outProtocolUcpHd").Checked = true;
                h.Raise("sendConfigButton_Click");

                byte[] m = device.WaitFor(GDL90Consts.ID_TRANSPONDER_CONFIG);
                Assert.NotNull(m);
                // No identification was answered, so the legacy layout: version 4, ICAO low byte first.
                Assert.Equal(new byte[] { 4, 0xC3, 0xB2, 0xA1 }, new[] { m[1], m[2], m[3], m[4] });
                Assert.Equal(0xC0 | 0x20 | 0x08 | 0x04, m[5]);
                Assert.Equal(0x20 | 0x05, m[6]);
                Assert.Equal(0xA0 | 0x03, m[7]);
                Assert.Equal("N123AB  ", Encoding.ASCII.GetString(m, 8, 8));
                Assert.Equal(2572, BitConverter.ToUInt16(m, 16));
                Assert.Equal(7, m[18]);
                Assert.Equal(0x80 | 0x10 | 0x04, m[19]);
                Assert.Equal(7000, BitConverter.ToUInt16(m, 20));
                Assert.Equal(0x3FFFFFu, BitConverter.ToUInt32(m, 22));
                Assert.Equal(0x80, m[26]);
                Assert.Equal(0x09, BitConverter.ToUInt16(m, 27));
                Assert.Equal(0x02, BitConverter.ToUInt16(m, 29));
            }
        }

        [Fact]
        public void IcaoThatIsNotSixHexDigitsIsMarkedAndNotSent()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                TextBox icao = h.Get<TextBox>("icaoAddresEntryTextBox");
                icao.Text = "A1B2G3";
                Assert.NotEqual(SystemColors.Window, icao.BackColor);
                h.Raise("sendConfigButton_Click");

                byte[] m = device.WaitFor(GDL90Consts.ID_TRANSPONDER_CONFIG);
                Assert.NotNull(m);
                Assert.Equal(0u, BitConverter.ToUInt32(m, 22) & (1u << GDL90Consts.CONFIGURATION_BIT_ICAO));
                Assert.Equal(new byte[3], new[] { m[2], m[3], m[4] });

                icao.Text = "a1b2c3";
                Assert.Equal(SystemColors.Window, icao.BackColor);
            }
        }
    }
}
