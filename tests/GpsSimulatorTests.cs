/*
 * Drives the GPS simulator through the form's boxes and checks the GPS data messages the program
 * sends over UDP to a UdpDevice on the loopback port. Each test opens its own device and form, and
 * disposing them disconnects and closes the window. StartSimulator connects, fills position,
 * altitude, heading, speed and climb, then ticks the enable box. The assertions read the unframed
 * message by offset: the id is at 0 and the version at 1. The last test needs no device and checks
 * only how a VFOM entry moves the neighbouring boxes.
 */
using System;
using System.Windows.Forms;
using Ping200SControl;
using Xunit;

namespace Ping200X.Tests
{
    public class GpsSimulatorTests
    {
        /// <summary>
        /// Offsets count from the message id at index 0; BitConverter reads in the machine's byte
        /// order.
        /// </summary>
        private static int I32(byte[] m, int at)
        {
            return BitConverter.ToInt32(m, at);
        }

        /// <summary>
        /// The fixed inputs give the expected numbers in the tests, e.g. latitude 47.25 × 10^7 =
        /// 472500000 and longitude -122.5 × 10^7 = -1225000000.
        /// </summary>
        private static void StartSimulator(FormHarness h, bool hiRes)
        {
            h.ConnectNetwork();
            h.Get<TextBox>("latitudeTextBox").Text = "47.25";
            h.Get<TextBox>("longitudeTextBox").Text = "-122.5";
            h.Get<NumericUpDown>("altitudeNumericBox").Value = 5000;
            h.Get<NumericUpDown>("headingNumericBox").Value = 0;
            h.Get<NumericUpDown>("velocityNumericBox").Value = 100;
            h.Get<NumericUpDown>("altitudeRateNumericBox").Value = 600;
            // Unticked, the messages carry version 1, which is what the tests check first.
            h.Get<CheckBox>("testHighResGPSVelocityEnabled").Checked = hiRes;
            h.Get<CheckBox>("gpsSimEnableCheckbox").Checked = true;
        }

        [Fact]
        public void GpsMessageCarriesTheBoxesPositionAndAccuracyAndMovesEachSecond()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                // The boxes take metres and metres per second: 185 becomes 185000 mm and 2.9
                // becomes 2900 mm/s.
                h.Get<NumericUpDown>("HPLNumericBox").Value = 185;
                h.Get<NumericUpDown>("HFOMNumericBox").Value = 92;
                h.Get<NumericUpDown>("VFOMNumericBox").Value = 45;
                h.Get<NumericUpDown>("VELFOMNumericBox").Value = 2.9M;
                StartSimulator(h, false);

                // Two messages in a row, so the difference between them is one simulated second of
                // motion.
                byte[] first = device.WaitFor(GDL90Consts.ID_GPS_DATA);
                byte[] second = device.WaitFor(GDL90Consts.ID_GPS_DATA);

                Assert.Equal(1, first[1]);
                Assert.Equal(472500000, I32(first, 6));
                Assert.Equal(-1225000000, I32(first, 10));
                // 5000 × 304.8 = 1524000.
                Assert.Equal(1524000, I32(first, 14));                  // 5000 ft in mm
                Assert.Equal(185000, I32(first, 18));                   // HPL mm
                Assert.Equal(92000, I32(first, 26));                    // HFOM mm
                Assert.Equal(4500, BitConverter.ToUInt16(first, 30));   // VFOM cm
                Assert.Equal(2900, BitConverter.ToUInt16(first, 32));   // VelFOM mm/s
                // 600 ft/min is 10 ft/s, 3.048 m/s or 304.8 cm/s, which rounds to 305.
                Assert.Equal(305, BitConverter.ToInt16(first, 36));     // 600 ft/min in cm/s
                // 100 kn is 51.444 m/s or 514.4 dm/s, which rounds to 514; heading 0 leaves the
                // east field at 40 zero.
                Assert.Equal(514, BitConverter.ToInt16(first, 38));     // 100 kn north in dm/s
                Assert.Equal(0, BitConverter.ToInt16(first, 40));
                Assert.Equal(GDL90PlusGPSData.GPS_FIX_TYPE_3D, first[42]);

                // One second at 100 kn due north is 51.44 m, 4.621e-4 degrees; 600 ft/min climbs 10 ft.
                Assert.InRange(I32(second, 6) - I32(first, 6), 4619, 4623);
                // With heading 0 the longitude never moves.
                Assert.Equal(I32(first, 10), I32(second, 10));
                // 10 ft × 304.8 = 3048 mm.
                Assert.Equal(3048, I32(second, 14) - I32(first, 14));
            }
        }

        [Fact]
        public void HiResCheckboxSwitchesToVersion2AndAnOverrideReplacesThePosition()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                StartSimulator(h, false);
                Assert.Equal(1, device.WaitFor(GDL90Consts.ID_GPS_DATA)[1]);

                h.Get<CheckBox>("testHighResGPSVelocityEnabled").Checked = true;
                // The version filter skips any version 1 messages still queued from before the box
                // was ticked.
                byte[] v2 = device.WaitFor(GDL90Consts.ID_GPS_DATA, 3000, m => m[1] == 2);
                Assert.NotNull(v2);
                // In version 2 the north speed is a 32-bit field in mm/s: 51.444 m/s becomes
                // 51444.
                Assert.Equal(51444, I32(v2, 38));                       // 100 kn north in mm/s

                h.Get<CheckBox>("NoGPSPosition").Checked = true;
                // Both latitude and longitude carry 0x7FFFFFFF once the override is ticked.
                byte[] noPosition = device.WaitFor(GDL90Consts.ID_GPS_DATA, 3000, m => I32(m, 6) == 0x7FFFFFFF);
                Assert.NotNull(noPosition);
                Assert.Equal(0x7FFFFFFF, I32(noPosition, 10));
            }
        }

        [Fact]
        public void VelocityOverride1023ReachesTheDeviceAs526MetresPerSecondInBothVersions()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.Get<CheckBox>("ewVelocity1023").Checked = true;
                h.Get<CheckBox>("nsVelocity1023").Checked = true;
                StartSimulator(h, false);

                byte[] v1 = device.WaitFor(GDL90Consts.ID_GPS_DATA, 3000, m => m[1] == 1);
                // 5260 dm/s and the 526000 mm/s below are the same 526 m/s.
                Assert.Equal(5260, BitConverter.ToInt16(v1, 38));       // north in dm/s
                Assert.Equal(5260, BitConverter.ToInt16(v1, 40));       // east in dm/s

                h.Get<CheckBox>("testHighResGPSVelocityEnabled").Checked = true;
                byte[] v2 = device.WaitFor(GDL90Consts.ID_GPS_DATA, 3000, m => m[1] == 2);
                Assert.Equal(526000, I32(v2, 38));                      // north in mm/s
                Assert.Equal(526000, I32(v2, 42));                      // east in mm/s

                // "No GPS Velocity" sends its marker, not a speed.
                h.Get<CheckBox>("NoGPSVelocity").Checked = true;
                // Waiting for the north field to leave 526000 skips messages sent before the box
                // was ticked.
                byte[] none = device.WaitFor(GDL90Consts.ID_GPS_DATA, 3000, m => I32(m, 38) != 526000);
                Assert.Equal(0x7FFFFFFF, I32(none, 38));
                Assert.Equal(0x7FFFFFFF, I32(none, 42));
            }
        }

        /// <summary>
        /// Only the form is needed: changing the VFOM box works on the other boxes at once.
        /// </summary>
        [Fact]
        public void VfomOf45MetresOrLessPairsWithGva2()
        {
            using (FormHarness h = new FormHarness())
            {
                NumericUpDown nacv = h.Get<NumericUpDown>("NACvNumericBox");
                // Read before the change so the test can show that NACv stays where it was.
                decimal nacvBefore = nacv.Value;

                h.Get<NumericUpDown>("VFOMNumericBox").Value = 40;

                // Entering 40 sets GVA to 2 and raises the VFOM box to 45.
                Assert.Equal(2, h.Get<NumericUpDown>("GVANumericBox").Value);
                Assert.Equal(45, h.Get<NumericUpDown>("VFOMNumericBox").Value);
                Assert.Equal(nacvBefore, nacv.Value);
            }
        }
    }
}
