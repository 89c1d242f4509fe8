/*
 * Checks two send paths over the UDP link. The provisioning test fills COM1 and COM2 setup
 * controls, presses send, reads the provisioning message off the UdpDevice by offset, then returns
 * that same message as the device's answer and checks that the display labels and setup controls
 * reflect it. The raw send test checks that the hex text is refused with an odd digit count and
 * sent once it is whole.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ping200SControl;
using Xunit;

namespace Ping200X.Tests
{
    public class ProvisioningTests
    {
        [Fact]
        public void SendProvisioningCarriesComOneAndComTwoAndTheAnswerShowsBoth()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                h.Get<ComboBox>("comOneRateSetupComboBox").SelectedItem = "115200";
                h.Get<ComboBox>("comOneDataSetupComboBox").SelectedItem = "8N1";
                h.Get<ComboBox>("comOnePhyicalSetupComboBox").SelectedItem = "RS-232";
                h.Get<CheckBox>("comOneInProtocolUCP").Checked = true;
                h.Get<CheckBox>("comOneOutProtocolApollo").Checked = true;
                h.Get<ComboBox>("comTwoRateSetupComboBox").SelectedItem = "9600";
                h.Get<ComboBox>("comTwoDataSetupComboBox").SelectedItem = "8E1";
                h.Get<ComboBox>("comTwoPhyicalSetupComboBox").SelectedItem = "RS-422";
                h.Get<CheckBox>("comTwoInProtocolMavlink").Checked = true;
                h.Get<CheckBox>("baroTrimLowNotProvided").Checked = false;
                h.Get<NumericUpDown>("baroTrimLowNumericUpDown").Value = -100;
                h.Raise("SendProvisioningButton_Click");

                // The subtype at offset 2 tells the provisioning message apart from other messages
                // with the same id.
                byte[] m = device.WaitFor(GDL90Consts.ID_PELVIVEL, 5000, x => x[2] == GDL90Consts.ID_PELVIVEL_SUBTYPE_TRANSPONDER_PROVISIONING);
                Assert.NotNull(m);
                Assert.Equal(0xFFFF, BitConverter.ToUInt16(m, 4));
                Assert.Equal(new byte[] { 4, 0, 0 }, m.Skip(6).Take(3));          // COM1 115200, 8N1, RS-232
                // UCP in gives 0x0001 and Apollo out gives 0x0008.
                Assert.Equal(0x0001, BitConverter.ToUInt16(m, 9));
                Assert.Equal(0x0008, BitConverter.ToUInt16(m, 11));
                Assert.Equal(new byte[] { 0, 1, 1 }, m.Skip(13).Take(3));         // COM2 9600, 8E1, RS-422
                // Mavlink in gives 0x0004; no out protocol was ticked, so offset 18 holds 0xFFFF,
                // which the answer later shows as "Not Provided".
                Assert.Equal(0x0004, BitConverter.ToUInt16(m, 16));
                Assert.Equal(0xFFFF, BitConverter.ToUInt16(m, 18));
                Assert.Equal(-100, BitConverter.ToInt16(m, 20));
                // The high trim was left unset and carries 0x7FFF, shown as "Not Provided".
                Assert.Equal(0x7FFF, BitConverter.ToInt16(m, 22));

                // The device stores it and answers the request that follows with the same fields.
                Assert.NotNull(device.WaitFor(GDL90Consts.ID_PELVIVEL, 5000, x => (x[2] == GDL90Consts.ID_PELVIVEL_SUBTYPE_SOLICIT_RESPONSE) && (x[5] == GDL90Consts.ID_PELVIVEL_SUBTYPE_TRANSPONDER_PROVISIONING)));
                // Moving COM2's physical box away from RS-422 first lets the last checks show that
                // the answer writes it back.
                h.Get<ComboBox>("comTwoPhyicalSetupComboBox").SelectedIndex = 0;
                // The answer goes to the endpoint of the last datagram received, so it follows the
                // WaitFor calls above.
                device.Send(m);

                // Waiting on one label is enough; the rest are checked once it has changed.
                Assert.True(FormHarness.WaitFor(() => h.Get<Label>("comTwoPhyDisplayLabel").Text == "RS-422"));
                Assert.Equal("RS-232", h.Get<Label>("comOnePhyDisplayLabel").Text);
                Assert.Equal("115200", h.Get<Label>("comOneRateDisplayLabel").Text);
                Assert.Equal("9600", h.Get<Label>("comTwoRateDisplayLabel").Text);
                Assert.Equal("8E1", h.Get<Label>("comTwoDataDisplayLabel").Text);
                Assert.Equal("Apollo", h.Get<Label>("comOneOutProtocolDisplayLabel").Text);
                // The in protocol is shown as four hex digits.
                Assert.Equal("0x0004", h.Get<Label>("comTwoInProtocolHexDisplayLabel").Text);
                Assert.Equal("Not Provided", h.Get<Label>("comTwoOutProtocolDisplayLabel").Text);
                Assert.Equal("-100", h.Get<Label>("baroTrimLowDisplayLabel").Text);
                Assert.Equal("Not Provided", h.Get<Label>("baroTrimHighDisplayLabel").Text);
                Assert.Equal("RS-422", h.Get<ComboBox>("comTwoPhyicalSetupComboBox").Text);
                // The 0xFFFF out protocol also ticks its "Not Provided" box.
                Assert.True(h.Get<CheckBox>("comTwoOutProtocolNotProvided").Checked);
            }
        }

        [Fact]
        public void RawSendGoesOutAsHexBytesOnUcp()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                // Five digits cannot form whole bytes, so the send is refused, the status line
                // explains why, and the text is kept for correction.
                h.Get<TextBox>("rawSendTextBox").Text = "7F010";
                h.Raise("RawSendButton_Click");
                Assert.Equal("Raw Send takes hex bytes, two digits each", h.Get<ToolStripStatusLabel>("pingControlStatus").Text);
                Assert.Equal("7F010", h.Get<TextBox>("rawSendTextBox").Text);

                h.Get<TextBox>("rawSendTextBox").Text = "7F0102";
                h.Raise("RawSendButton_Click");

                // The bytes arrive framed with a valid CRC, so Unframe returns them, and 0x7F is
                // matched as the message id.
                Assert.Equal(new byte[] { 0x7F, 0x01, 0x02 }, device.WaitFor(0x7F));
                // A successful send clears the box.
                Assert.Equal("", h.Get<TextBox>("rawSendTextBox").Text);
            }
        }
    }
}
