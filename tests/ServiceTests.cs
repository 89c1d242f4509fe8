/*
 * Covers the service tab: the firmware identification display, the altitude calibration wizard,
 * and ground test mode. The helpers build device messages from 4-byte integers, 15-byte padded
 * text and baro sensor samples. GetCalibration connects, waits for the identification request,
 * presses the wizard button and answers the QI mode request with a stored calibration; Calibrate
 * then presses the button and feeds samples at one altitude. The wizard's progress is read through
 * the name of the form's wizardState value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ping200SControl;
using Xunit;

namespace Ping200X.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// 1000 × 304.8 = 304800; the other two points follow the same way.
        /// </summary>
        private const int LowPoint_mm = 304800;      // 1000 ft
        private const int MidPoint_mm = 3048000;     // 10000 ft
        private const int HighPoint_mm = 6096000;    // 20000 ft

        /// <summary>
        /// Each value adds four bytes in the machine's byte order: three values give 12 bytes.
        /// </summary>
        private static byte[] Int32s(params int[] values)
        {
            return values.SelectMany(BitConverter.GetBytes).ToArray();
        }

        /// <summary>
        /// PadRight does not cut, so a string longer than 15 characters would give more than 15
        /// bytes.
        /// </summary>
        private static byte[] Text15(string s)
        {
            return System.Text.Encoding.ASCII.GetBytes(s.PadRight(15, '\0'));
        }

        /// <summary>
        /// The altitude sits at offset 6 after the id, the sensor type and four zero bytes,
        /// followed by two zero bytes: 12 bytes in all.
        /// </summary>
        private static byte[] Baro(int alt_mm)
        {
            return new byte[] { GDL90Consts.ID_SENSOR_MESSAGE, GDL90Consts.SENSOR_TYPE_BARO, 0, 0, 0, 0 }.Concat(Int32s(alt_mm)).Concat(new byte[] { 0, 0 }).ToArray();
        }

        private static string State(FormHarness h)
        {
            return h.Get("wizardState").ToString();
        }

        /// <summary>
        /// Connects, presses 'Get' and answers the QI mode request with a stored calibration.
        /// </summary>
        private static void GetCalibration(FormHarness h, UdpDevice device)
        {
            h.ConnectNetwork();
            // Waiting for this request also records the program's endpoint, which UdpDevice.Send
            // needs before any reply can go out.
            Assert.NotNull(device.WaitFor(GDL90Consts.ID_MESSAGE_REQUEST, match: m => m[2] == GDL90Consts.ID_IDENTIFICATION));
            h.Raise("WizardButton_Click");
            Assert.NotNull(device.WaitFor(GDL90Consts.ID_PELVIVEL, match: m => (m[2] == GDL90Consts.ID_PELVIVEL_SUBTYPE_SOLICIT_RESPONSE) && (m[5] == GDL90Consts.ID_PELVIVEL_SUBTYPE_QI_MODE)));
            // The seven integers are low slope, low intercept, high slope, high intercept in mm,
            // then the three points in mm; 610 mm shows as 2 ft and -914 mm as -3 ft.
            device.Send(new byte[] { GDL90Consts.ID_PELVIVEL, GDL90Consts.SIGNATURE_PELVIVEL, GDL90Consts.ID_PELVIVEL_SUBTYPE_QI_MODE, 2, 0xFF }
                .Concat(Int32s(5, 610, -3, -914, LowPoint_mm, MidPoint_mm, HighPoint_mm)).ToArray());
            // Once the stored calibration arrives, the wizard waits for the low point.
            Assert.True(FormHarness.WaitFor(() => State(h) == "WaitingForLowPoint"));
        }

        /// <summary>
        /// Presses 'Start' and sends 20 baro samples at that altitude.
        /// </summary>
        private static void Calibrate(FormHarness h, UdpDevice device, int alt_mm)
        {
            h.Raise("WizardButton_Click");
            // Twenty samples are sent back to back at the same altitude.
            for (int i = 0; i < 20; i++)
            {
                device.Send(Baro(alt_mm));
            }
        }

        [Fact]
        public void FirmwareVersionShowsTheIdentificationAnswer()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                // The reply can only go out once this request has given the device the program's
                // endpoint.
                Assert.NotNull(device.WaitFor(GDL90Consts.ID_MESSAGE_REQUEST, match: m => m[2] == GDL90Consts.ID_IDENTIFICATION));
                // Version 3: firmware and serials, ids and CRCs, then the two part numbers.
                byte[] ident = new byte[] { GDL90Consts.ID_IDENTIFICATION, 3, 2, 5, 17, 40, 1, 2, 3, 4, 5, 6, 7, 8, 1, 9, 3, 41, 8, 7, 6, 5, 4, 3, 2, 1 }
                    .Concat(new byte[] { 1 }).Concat(Int32s(unchecked((int)0xCAFE1234)))
                    .Concat(new byte[] { 2 }).Concat(Int32s(0x00BEEF01))
                    .Concat(Text15("ADSB-PN-100")).Concat(Text15("GNSS-PN-200")).ToArray();
                device.Send(ident);

                // The version bytes 2, 5, 17 show joined by dots; the CRCs show as eight uppercase
                // hex digits with leading zeros kept, as in 00BEEF01.
                Assert.True(FormHarness.WaitFor(() => h.Get<Label>("adsbVersion").Text == "2.5.17"));
                Assert.Equal("ADSB-PN-100", h.Get<Label>("adsbPN").Text);
                Assert.Equal("CAFE1234", h.Get<Label>("adsbCRC").Text);
                Assert.Equal("GNSS-PN-200", h.Get<Label>("gnssPN").Text);
                Assert.Equal("1.9.3", h.Get<Label>("gnssVersion").Text);
                Assert.Equal("00BEEF01", h.Get<Label>("gnssCRC").Text);

                // The secondary processor's labels show in test mode only.
                h.Get<TabControl>("windowsFormTab").SelectedTab = h.Get<TabPage>("serviceTab");
                // A control reports Visible as false while its tab is hidden, so the service tab
                // is selected before this check.
                Assert.False(h.Get<Label>("gnssPN").Visible);
                h.Raise("pelviVelLogoPic_DoubleClick");
                Assert.True(h.Get<Label>("gnssPN").Visible);
            }
        }

        [Fact]
        public void WizardRunSendsTheNewCalibration()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                GetCalibration(h, device);
                // The stored calibration shows in feet.
                Assert.Equal(new decimal[] { 1000, 10000, 20000, 5, 2, -3, -3 },
                    new[] { "lowPointInput", "midPointInput", "highPointInput", "lowTrimMInput", "lowTrimBInput", "highTrimMInput", "highTrimBInput" }.Select(n => h.Get<NumericUpDown>(n).Value));
                // The button's text follows the wizard state.
                Assert.Equal("Start", h.Get<Button>("wizardButton").Text);

                // Measured altitudes read 600, 900 and 1200 mm low.
                Calibrate(h, device, LowPoint_mm - 600);
                Assert.True(FormHarness.WaitFor(() => State(h) == "WaitingForMidPoint"));
                Calibrate(h, device, MidPoint_mm - 900);
                Assert.True(FormHarness.WaitFor(() => State(h) == "WaitingForHighPoint"));
                Calibrate(h, device, HighPoint_mm - 1200);
                // The trim lines are written after the state changes; the high intercept is last.
                Assert.True(FormHarness.WaitFor(() => (State(h) == "WaitingForSend") && h.Get<NumericUpDown>("highTrimBInput").Enabled));
                // Shown in feet and rounded: 600 mm is 1.97 ft, 900 mm is 2.95 ft and 1200 mm is
                // 3.94 ft, giving 2, 3 and 4.
                Assert.Equal(new decimal[] { 2, 3, 4 }, new[] { "lowOffset", "midOffset", "highOffset" }.Select(n => h.Get<NumericUpDown>(n).Value));

                // Pressed in WaitingForSend, the button sends the new calibration.
                h.Raise("WizardButton_Click");
                // Byte 4 is 0xFF here, which tells this message apart from the ground test frame
                // with 0x00.
                byte[] frame = device.WaitFor(GDL90Consts.ID_PELVIVEL, match: m => (m[2] == GDL90Consts.ID_PELVIVEL_SUBTYPE_QI_MODE) && (m[4] == 0xFF));
                Assert.NotNull(frame);
                // Slopes 1 (x 10000), intercepts 2 ft = 610 mm, then the three points.
                Assert.Equal(Int32s(1, 610, 1, 610, LowPoint_mm, MidPoint_mm, HighPoint_mm), frame.Skip(5));
                // After sending, the wizard is back at Get.
                Assert.Equal("Get", h.Get<Button>("wizardButton").Text);
            }
        }

        [Fact]
        public void TooLargeOffsetResetsTheWizard()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                GetCalibration(h, device);
                // 2500 ft low: the failure message box blocks the receive thread until closed.
                // Mono's message box is a form nested in MessageBox, listed in OpenForms.
                Calibrate(h, device, LowPoint_mm - 762000);
                Form box = null;
                // The box is found by its type being nested in MessageBox.
                Assert.True(FormHarness.WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().DeclaringType == typeof(MessageBox))) != null));
                // Invoke runs Close on the box's own thread, which releases the receive thread.
                box.Invoke(new Action(box.Close));

                // Closing the failure box returns the wizard to Uninitialized and clears its
                // inputs, as the low point check below shows.
                Assert.True(FormHarness.WaitFor(() => State(h) == "Uninitialized"));
                Assert.Equal("Get", h.Get<Button>("wizardButton").Text);
                Assert.Equal(0, h.Get<NumericUpDown>("lowPointInput").Value);
            }
        }

        [Fact]
        public void GroundTestModeReachesTheDevice()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                h.Raise("EnableGroundTestModeButton_Click");
                byte[] frame = device.WaitFor(GDL90Consts.ID_PELVIVEL, match: m => (m[2] == GDL90Consts.ID_PELVIVEL_SUBTYPE_QI_MODE) && (m[4] == 0x00));
                Assert.NotNull(frame);
                // Ground test mode sends Int32.MaxValue in all seven fields.
                Assert.Equal(Int32s(Enumerable.Repeat(int.MaxValue, 7).ToArray()), frame.Skip(5));
            }
        }
    }
}
