/*
 * Tests the Test tab of the main window and the position and code tables behind it. Interactive
 * tests open the window in a harness, connect it over the network to a UDP device, wait for its
 * first transponder control message, then change controls and check both the shown text and the
 * GDL90 messages the device receives. Table tests read whole tables through Rows and check them
 * against BaseTable.CprEncode and the local NL zone count. Mode A code tables are checked as octal
 * bit patterns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ping200SControl;
using Xunit;

namespace Ping200X.Tests
{
    public class TestTabTests
    {
        /// <summary>
        /// Walks a table from Start to IsLast and returns every entry in order; the first entry is
        /// read before IsLast is asked, so the table must hold at least one row.
        /// </summary>
        private static List<Position> Rows(BaseTable table)
        {
            List<Position> rows = new List<Position>();
            table.Start();
            rows.Add(table.getPositionEntry());
            while (!table.IsLast())
            {
                table.GoToNext();
                rows.Add(table.getPositionEntry());
            }
            return rows;
        }

        /// <summary>
        /// Number of longitude zones at a latitude, from the CPR definition.
        /// </summary>
        private static int NL(double lat)
        {
            lat = Math.Abs(lat);
            // From 87 degrees poleward the formula is skipped and one zone is returned.
            if (lat >= 87.0)
            {
                return 1;
            }
            // π/30 is π/(2·NZ) with NZ = 15 latitude zones, as in the CPR formula.
            double a = 1 - Math.Cos(Math.PI / 30);
            double b = Math.Pow(Math.Cos(Math.PI / 180 * lat), 2);
            // As latitude grows, b shrinks, the acos argument falls and its angle widens, so the
            // floored zone count goes down.
            return (int)Math.Floor(2 * Math.PI / Math.Acos(1 - a / b));
        }

        [Fact]
        public void ModeAWalkShiftsTheSquawkWhenInterrogationsGrow()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                // Waits for the first control message after connecting, before any control is
                // changed.
                device.WaitFor(GDL90Consts.ID_TRANSPONDER_CONTROL);
                h.Get<NumericUpDown>("numericUpDown1").Value = 5;
                h.Get<CheckBox>("testModeAIncEnable").Checked = true;
                Assert.Equal(1, h.Get<NumericUpDown>("gdl90PlusSquawk").Value);

                // After this status report the receiver holds a total of 6, and the squawk must
                // have stepped from 1 to 2.
                device.Send(GDL90Consts.ID_TRANSPONDER_STATUS, 1, 0x10, 6, 0, 0, 0, 0, 0);
                FormHarness.Pump(2000);
                Assert.Equal(6u, h.Get<GDL90Receiver>("gdl90OwnshipClass").modeAIntTotal);
                Assert.Equal(2, h.Get<NumericUpDown>("gdl90PlusSquawk").Value);
                // The device must then see a control message whose 16-bit value at offset 7 is the
                // new squawk, 2.
                Assert.NotNull(device.WaitFor(GDL90Consts.ID_TRANSPONDER_CONTROL, 5000, m => BitConverter.ToUInt16(m, 7) == 2));
                h.Get<CheckBox>("testModeAIncEnable").Checked = false;

                // Checking it again steps once a tick, as the first time.
                h.Get<CheckBox>("testModeAIncEnable").Checked = true;
                System.Timers.Timer timer = h.Get<System.Timers.Timer>("testModeIncTimer");
                // Reads the timer's private field of type ElapsedEventHandler; Single fails unless
                // exactly one such field exists. Exactly one handler means re-checking the box did
                // not attach a second one.
                FieldInfo elapsed = typeof(System.Timers.Timer).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Single(f => f.FieldType == typeof(System.Timers.ElapsedEventHandler));
                Assert.Single(((Delegate)elapsed.GetValue(timer)).GetInvocationList());
                h.Get<CheckBox>("testModeAIncEnable").Checked = false;
            }
        }

        [Fact]
        public void TableStepShowsItsCprValuesAndMovesTheSimulator()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                device.WaitFor(GDL90Consts.ID_TRANSPONDER_CONTROL);
                // Velocity is set to zero before the simulator starts, so a latitude the device
                // receives can be compared with a table row.
                h.Get<NumericUpDown>("velocityNumericBox").Value = 0;
                h.Get<CheckBox>("gpsSimEnableCheckbox").Checked = true;
                h.Get<ComboBox>("listOfLatLonTables").SelectedIndex = 0;
                List<Position> rows = Rows(new AirbornePositionTable(true));
                // CPR values are shown as five-digit upper-case hex, so the expected text is
                // formatted the same way.
                Assert.Equal(rows[0].latEven.ToString("X5"), h.Get<TextBox>("CPREvenLat").Text);

                // Two clicks move the display from row 0 to row 1, which the next asserts check.
                h.Raise("StartButton_Click");
                h.Raise("StartButton_Click");
                Assert.Equal(rows[1].lat.ToString("F6"), h.Get<TextBox>("InputLat").Text);
                Assert.Equal(rows[1].lonOdd.ToString("X5"), h.Get<TextBox>("CPROddLon").Text);
                // Latitude in 1e-7 degrees, e.g. 52.2572021484375 gives 522572021; the tolerance
                // of under 2 allows for rounding on either side.
                int latE7 = (int)Math.Round(rows[1].lat * 1e7);
                Assert.NotNull(device.WaitFor(GDL90Consts.ID_GPS_DATA, 5000, m => Math.Abs(BitConverter.ToInt32(m, 6) - latE7) < 2));
            }
        }

        [Fact]
        public void CalcShowsTheAirborneCprEncodingOfATypedPosition()
        {
            using (FormHarness h = new FormHarness())
            {
                h.Get<CheckBox>("CalcCPR").Checked = true;
                h.Get<TextBox>("InputLat").Text = "52.2572021484375";
                h.Get<TextBox>("InputLon").Text = "3.91937255859375";
                // The typed position gives even values 93000 and 51372, shown as hex; for the odd
                // latitude only the five-digit width is checked.
                Assert.Equal(93000.ToString("X5"), h.Get<TextBox>("CPREvenLat").Text);
                Assert.Equal(51372.ToString("X5"), h.Get<TextBox>("CPREvenLon").Text);
                Assert.Equal(5, h.Get<TextBox>("CPROddLat").Text.Length);
            }
        }

        [Fact]
        public void AltitudeEncoderShowsGillhamAnd25FootCodes()
        {
            using (FormHarness h = new FormHarness())
            {
                NumericUpDown altitude = h.Get<NumericUpDown>("altitudeInput_ft");
                // Going through 3300 makes the value actually change to 3200, so a ValueChanged
                // handler runs even if 3200 was the starting value.
                altitude.Value = 3300;
                altitude.Value = 3200;
                Assert.Equal("0x860", h.Get<TextBox>("EncodedAltitude100").Text);
                Assert.Equal("0x158", h.Get<TextBox>("EncodedAltitude25").Text);
            }
        }

        [Fact]
        public void CrcErrorReportOptionReachesTheDeviceAndItsCountersShow()
        {
            using (UdpDevice device = new UdpDevice())
            using (FormHarness h = new FormHarness())
            {
                h.ConnectNetwork();
                device.WaitFor(GDL90Consts.ID_TRANSPONDER_CONTROL);
                h.Get<CheckBox>("crcErrorReportEnable").Checked = true;
                // Waits for the test-mode subtype message and checks the six bytes from offset 4
                // after enabling the option.
                byte[] option = device.WaitFor(GDL90Consts.ID_PELVIVEL, 5000, m => m[2] == GDL90Consts.OEM_PELVIVEL_SUBTYPE_TEST_MODE_MOPS);
                Assert.Equal(new byte[] { GDL90Consts.CRC_ERROR_REPORT, 0, 1, 0, 0, 0 }, new ArraySegment<byte>(option, 4, 6));

                byte s = GDL90Consts.SIGNATURE_PELVIVEL, r = GDL90Consts.ID_PELVIVEL_SUBTYPE_CRC_REPORT;
                // The expected labels equal the differences between these two reports: 30 − 20 =
                // 10, 15 − 10 = 5 and 3 − 2 = 1.
                device.Send(GDL90Consts.ID_PELVIVEL, s, r, 1, 10, 0, 2, 0, 20, 0);
                device.Send(GDL90Consts.ID_PELVIVEL, s, r, 1, 15, 0, 3, 0, 30, 0);
                Assert.True(FormHarness.WaitFor(() => h.Get<Label>("hostSentLabel").Text == "10"));
                Assert.Equal("5", h.Get<Label>("hostRcvdLabel").Text);
                Assert.Equal("1", h.Get<Label>("crcSentLabel").Text);
            }
        }

        [Fact]
        public void SurfaceTableValuesMatchTheSurfaceEncoding()
        {
            // Every row's stored binary, even and odd values must equal a fresh surface encoding,
            // with the flag true, of its latitude and longitude.
            foreach (Position p in Rows(new SurfacePositionTable(true)))
            {
                Position e = BaseTable.CprEncode(p.lat, p.lon, true);
                Assert.Equal(new[] { p.latBinary, p.lonBinary, p.latEven, p.lonEven, p.latOdd, p.lonOdd },
                             new[] { e.latBinary, e.lonBinary, e.latEven, e.lonEven, e.latOdd, e.lonOdd });
            }
        }

        [Fact]
        public void TransitionTablesStraddleEachLongitudeZoneChange()
        {
            List<Position> lower = Rows(new LatLowerTransitionTable(true));
            List<Position> upper = Rows(new LatUpperTransitionTable(true));
            // Rows are paired by index, so both tables need the same length.
            Assert.Equal(lower.Count, upper.Count);
            for (int i = 0; i < lower.Count; i++)
            {
                // The upper row lies in the next zone band poleward, one longitude zone fewer, and
                // within 0.01 degrees of its lower partner.
                Assert.Equal(NL(lower[i].lat) - 1, NL(upper[i].lat));
                Assert.True(Math.Abs(lower[i].lat - upper[i].lat) < 0.01);
                // Lower rows are checked against the airborne encoding, with the surface flag
                // false.
                Position e = BaseTable.CprEncode(lower[i].lat, lower[i].lon, false);
                Assert.Equal(new[] { e.latEven, e.lonEven, e.latOdd, e.lonOdd }, new[] { lower[i].latEven, lower[i].lonEven, lower[i].latOdd, lower[i].lonOdd });
            }

            List<Position> cross = Rows(new CrossTransitionTable(true));
            int changes = 0;
            for (int i = 1; i < cross.Count; i++)
            {
                // Latitudes must rise strictly, so each change in NL between neighbours counts one
                // crossing going north; the table must show 58 such changes.
                Assert.True(cross[i].lat > cross[i - 1].lat);
                changes += (NL(cross[i].lat) != NL(cross[i - 1].lat)) ? 1 : 0;
            }
            Assert.Equal(58, changes);
        }

        [Fact]
        public void ModeACodeTablesHoldTwoOnesOrTwoZerosInOctalDigits()
        {
            foreach (int[] table in new[] { PingTestRef.modeACodesTwoOnesTenZero, PingTestRef.modeACodesTwoZerosTenOnes })
            {
                // Picking two of 12 bits gives 12·11/2 = 66 codes, so each table needs 66 entries.
                Assert.Equal(66, table.Length);
            }
            for (int i = 0; i < PingTestRef.modeACodesTwoOnesTenZero.Length; i++)
            {
                // The decimal digits of each entry are read as octal, so an entry containing 8 or
                // 9 throws and fails the test.
                int ones = Convert.ToInt32(PingTestRef.modeACodesTwoOnesTenZero[i].ToString(), 8);
                int zeros = Convert.ToInt32(PingTestRef.modeACodesTwoZerosTenOnes[i].ToString(), 8);
                Assert.Equal(2, Convert.ToString(ones, 2).Replace("0", "").Length);
                // XOR to 0xFFF means the second table holds the 12-bit complement, e.g. octal 3
                // pairs with octal 7774.
                Assert.Equal(0xFFF, ones ^ zeros);
            }
            // The altitude table must stay below 256 entries.
            Assert.True(PingTestRef.modeCAltTable.Length < 256);
        }
    }
}
