/*
 * Runs the form's test and calibration controls: buttons and checkboxes either send commands
 * through gdl90Plus in the UCP modes or through gdl90Control in GDL90 mode, or write values into
 * testParameterData.overrides. The position-table test keeps a cursor in
 * testParameterData.activeTable. Picking a table restarts that cursor and shows its first entry,
 * and each Start/Next click or testLogicTimer tick pushes the current entry to gpsSimulator and
 * then advances. The link counter accessors wrap gdl90Plus and do nothing, or return 0, while it
 * is null. The altitude calibration wizard is a state machine in wizardState: WizardButton_Click
 * moves between waiting and calibrating states, pingControl_updateAltitude averages 20 samples per
 * point and derives offsets and two trim lines, and resetCalibrationWizard returns to
 * Uninitialized, with control updates marshalled to the UI thread through Invoke.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Gdl90SharpLib;

namespace Ping200SControl
{
    public partial class PingControl : Form
    {
        private void GetProvisioningButton_Click(object sender, EventArgs e)
        {
            // Provisioning exists only on the UCP link, so in GDL90 mode, or with no gdl90Plus,
            // the click does nothing.
            if (protocolMode == PROTOCOL_MODE.UCP || protocolMode == PROTOCOL_MODE.UCP_HD)
            {
                if (gdl90Plus != null)
                {
                    // The flag is cleared before the request goes out, and
                    // gdlCopyDeviceToProvision runs straight after the send, with no wait for a
                    // reply in this handler.
                    provisioningTabInited = false;
                    gdl90Plus.gdl90TxProvisioningMsgRequest();
                    gdlCopyDeviceToProvision();
                }
            }
        }

        private void RawSendButton_Click(object sender, EventArgs e)
        {
            // Both protocol branches are tested separately, but protocolMode holds one value, so
            // at most one of them sends.
            if (protocolMode == PROTOCOL_MODE.UCP || protocolMode == PROTOCOL_MODE.UCP_HD)
            {
                if (gdl90Plus != null)
                {
                    // The UCP link takes bytes parsed from hex text. Text that is not whole hex
                    // bytes is reported and nothing is sent; the typed text stays in place.
                    try
                    {
                        gdl90Plus.rawMessageData = StringToByteArray(rawSendTextBox.Text);
                    }
                    catch (Exception)
                    {
                        pingControlStatus.Text = "Raw Send takes hex bytes, two digits each";
                        return;
                    }
                    rawSendTextBox.Text = "";
                    gdl90Plus.gdl90TxRawMessage();
                }
            }
            if (protocolMode == PROTOCOL_MODE.GDL90)
            {
                if (gdl90Control != null)
                {
                    // The GDL90 link takes the text unchanged, with no hex parsing on this side.
                    gdl90Control.rawMessageData = rawSendTextBox.Text;
                    rawSendTextBox.Text = "";
                    gdl90Control.gdl90TxRawMessage();
                }
            }
        }

        /// <summary>
        /// Each pair of hex characters becomes one byte, so "0A1F" gives {0x0A, 0x1F} and an empty
        /// string gives an empty array. A non-hex character makes Convert.ToByte throw. An odd
        /// length such as 5 makes the last Substring(4, 2) run past the end and throw.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        /// <summary>
        /// Keeps one "not provided" checkbox exclusive with its group of value checkboxes. The
        /// sender is compared with na to decide which side changed.
        /// </summary>
        private void Protocol_CheckChanged(CheckBox sender, CheckBox na, CheckBox[] checkboxes)
        {
            // Only checking na calls setNotApplicableProtocolCheckbox. Unchecking na leaves the
            // value boxes as they are.
            if (sender == na)
            {
                if (sender.Checked)
                {
                    setNotApplicableProtocolCheckbox(checkboxes);
                }
            }
            else
            {
                // This branch runs on any change to a value box, unchecking included, so touching
                // any value clears na. Clearing na raises na's own event, which reaches the first
                // branch, finds it unchecked and stops.
                na.Checked = false;
            }
        }

        /// <summary>
        /// The four COM handlers differ only in which na checkbox and value group they pass to
        /// Protocol_CheckChanged.
        /// </summary>
        private void ComOneInProtocol_CheckedChanged(object sender, EventArgs e)
        {
            Protocol_CheckChanged((CheckBox)sender, comOneInProtocolNotProvided, comOneInProtocolValueCheckboxes);
        }

        private void ComOneOutProtocol_CheckedChanged(object sender, EventArgs e)
        {
            Protocol_CheckChanged((CheckBox)sender, comOneOutProtocolNotProvided, comOneOutProtocolValueCheckboxes);
        }

        private void ComTwoInProtocol_CheckedChanged(object sender, EventArgs e)
        {
            Protocol_CheckChanged((CheckBox)sender, comTwoInProtocolNotProvided, comTwoInProtocolValueCheckboxes);
        }

        private void ComTwoOutProtocol_CheckedChanged(object sender, EventArgs e)
        {
            Protocol_CheckChanged((CheckBox)sender, comTwoOutProtocolNotProvided, comTwoOutProtocolValueCheckboxes);
        }

        private void RemoveNICSuppBInput_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking writes 0 back, not a saved earlier value.
            testParameterData.overrides.HPL = removeNICBInput.Checked ? 0xffffffff : 0;
        }

        private void EwVelocity1023_CheckedChanged(object sender, EventArgs e)
        {
            // This field is shared with NoGPSVelocity, so whichever checkbox changed last sets it.
            // Unchecking here writes 0 even while NoGPSVelocity is still checked.
            testParameterData.overrides.ewVelocity_mps = ewVelocity1023.Checked ? 526 : 0;
        }

        private void NsVelocity1023_CheckedChanged(object sender, EventArgs e)
        {
            // Shares nsVelocity_mps with NoGPSVelocity in the same way as the east-west handler.
            testParameterData.overrides.nsVelocity_mps = nsVelocity1023.Checked ? 526 : 0;
        }

        private void BaroCrossChecked_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            testParameterData.overrides.baroCrossChecked = BaroCrossChecked_checkBox1.Checked;
        }

        private void NoGPSVelocity_CheckedChanged(object sender, EventArgs e)
        {
            // Sets all three velocity overrides together. Unchecking zeroes all three, which also
            // wipes a 526 left by the EwVelocity1023 or NsVelocity1023 checkboxes while they still
            // show checked.
            if (NoGPSVelocity.Checked)
            {
                testParameterData.overrides.ewVelocity_mps = NO_GPS_VELOCITY;
                testParameterData.overrides.nsVelocity_mps = NO_GPS_VELOCITY;
                testParameterData.overrides.vertVelocity_ftpm = 0x7FFF;
            }
            else
            {
                testParameterData.overrides.ewVelocity_mps = 0;
                testParameterData.overrides.nsVelocity_mps = 0;
                testParameterData.overrides.vertVelocity_ftpm = 0;
            }
        }

        /// <summary>
        /// Selecting a table restarts the position test on it. Indexes 0 to 3 reuse tables already
        /// built in testParameterData. Index 4 builds a new CrossTransitionTable each time and
        /// steps faster, at 1000 ms against 3000 ms.
        /// </summary>
        private void ListOfLatLonTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedTable = listOfLatLonTables.SelectedIndex;
            // The timer stops first so that an auto-increment run on the previous table cannot
            // tick against the new one. It is not restarted here; testLogicDoNext starts it on the
            // first step.
            testLogicTimer.Stop();
            if (selectedTable == 0)
            {
                testParameterData.activeTable = testParameterData.airTable;
                testLogicTimer.Interval = 3000;
            }
            else if (selectedTable == 1)
            {
                testParameterData.activeTable = testParameterData.surfTable;
                testLogicTimer.Interval = 3000;
            }
            else if (selectedTable == 2)
            {
                testParameterData.activeTable = testParameterData.latLowerTransTable;
                testLogicTimer.Interval = 3000;
            }
            else if (selectedTable == 3)
            {
                testParameterData.activeTable = testParameterData.latUpperTransTable;
                testLogicTimer.Interval = 3000;
            }
            else if (selectedTable == 4)
            {
                testParameterData.activeTable = testParameterData.crossTransTable = new CrossTransitionTable(true);
                testLogicTimer.Interval = 1000;
            }
            else
            {
                // Any other index, such as -1 when the selection is cleared, returns with the
                // timer stopped and the old active table left in place.
                return;
            }

            // Start puts the table cursor on its first entry. That entry is shown now, and
            // testLogicDoNext then sends it without showing it again.
            testParameterData.activeTable.Start();
            Position p = testParameterData.activeTable.getPositionEntry();

            InputLat.SetTextTS(p.lat.ToString("F6"));
            InputLon.SetTextTS(p.lon.ToString("F6"));
            CPREvenLat.SetTextTS(p.latEven.ToString("X5"));
            CPREvenLon.SetTextTS(p.lonEven.ToString("X5"));
            CPROddLat.SetTextTS(p.latOdd.ToString("X5"));
            CPROddLon.SetTextTS(p.lonOdd.ToString("X5"));
            StartButton.SetTextTS("Start");
            // The button is enabled again here because testLogicDoNext disables it after the last
            // entry of a table.
            StartButton.Enabled = true;
        }

        /// <summary>
        /// Timer ticks and button clicks take the same path, so auto-increment is a repeated click.
        /// </summary>
        public void testLogicTimerEvent(object sender, EventArgs e)
        {
            testLogicDoNext();
        }

        public void StartButton_Click(object sender, EventArgs e)
        {
            testLogicDoNext();
        }

        /// <summary>
        /// Runs one step of the table test: shows the current entry, sends it to the simulator and
        /// moves the cursor on. The entry is read before the simulator check, but without a
        /// simulator the method returns before GoToNext, so the cursor stays where it was.
        /// </summary>
        public void testLogicDoNext()
        {
            Position p = testParameterData.activeTable.getPositionEntry();

            if (gpsSimulator == null)
            {
                MessageBox.Show("To run this test, enable the GPS Simulator with Velocity=0");
                return;
            }

            // On the first entry the fields already show it from the selection handler, so only
            // the button label changes and the auto-increment timer starts if enabled.
            if (testParameterData.activeTable.IsFirst())
            {
                StartButton.SetTextTS("Next");
                if (testParameterData.autoIncrement)
                {
                    testLogicTimer.Start();
                }
            }
            else
            {
                // On the last entry the button is disabled and the timer stopped. The entry is
                // still shown and sent below, so the last position is not skipped.
                if (testParameterData.activeTable.IsLast())
                {
                    StartButton.SetTextTS("Start");
                    StartButton.Enabled = false;
                    if (testLogicTimer.Enabled)
                    {
                        testLogicTimer.Stop();
                    }
                }
                InputLat.SetTextTS(p.lat.ToString("F6"));
                InputLon.SetTextTS(p.lon.ToString("F6"));
                CPREvenLat.SetTextTS(p.latEven.ToString("X5"));
                CPREvenLon.SetTextTS(p.lonEven.ToString("X5"));
                CPROddLat.SetTextTS(p.latOdd.ToString("X5"));
                CPROddLon.SetTextTS(p.lonOdd.ToString("X5"));
            }

            gpsSimulator?.setLatitude_dd(p.lat);
            gpsSimulator?.setLongitude_dd(p.lon);

            // The cursor moves only after the simulator has this entry, so the next call sends the
            // following one.
            testParameterData.activeTable.GoToNext();
        }

        private void AutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            testParameterData.autoIncrement = AutoIncrement.Checked;
        }

        private void NoGPSAltitude_CheckedChanged(object sender, EventArgs e)
        {
            testParameterData.overrides.gpsAltitude = noGPSAltitude.Checked ? 0x7fffffff : 0;
        }

        private void LatitudeTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void InputAltitude_ft_TextChanged(object sender, EventArgs e)
        {

        }

        private void AltitudeInput_ft_ValueChanged(object sender, EventArgs e)
        {
            // Shows two encodings of the same altitude in feet. The first comes from ADSB_COMMON
            // through a Gillham code. The second is computed here and only inside -1013 to 50175
            // ft.
            int aFt = (int)altitudeInput_ft.Value;
            UInt16 encodedAlt;
            encodedAlt = ADSB_COMMON.AirbornePositionMessageAltitude100(ADSB_COMMON.AltitudeToGillham(aFt));
            EncodedAltitude100.SetTextTS("0x" + encodedAlt.ToString("X3"));
            if (aFt >= -1013 && aFt <= 50175)
            {
                // Counts 25 ft steps from -1000 ft with integer division, which truncates toward
                // zero, so -1013 through -976 all give 0. 50175 gives 2047, the largest 11-bit
                // count.
                uint aFtCalc = (uint)((aFt + 1000) / 25);
                // The count's upper seven bits move up one place to leave room for a fixed set
                // bit, then the low four bits go in underneath. Worked example for 1000 ft: count
                // 80 = 0x50, (0x50 & 0x7f0) << 1 = 0xA0, OR 0x010 = 0xB0, OR 0x0 = 0xB0, shown as
                // "0x0B0".
                encodedAlt = (UInt16)((aFtCalc & 0x7f0) << 1);
                encodedAlt |= 0x010;
                encodedAlt |= (UInt16)(aFtCalc & 0x00f);
                EncodedAltitude25.SetTextTS("0x" + encodedAlt.ToString("X3"));
            }
            else
            {
                EncodedAltitude25.SetTextTS("NA");
            }
        }

        private void CalcCPR_CheckedChanged(object sender, EventArgs e)
        {
            // Switches between manual entry, with the fields editable and table stepping locked,
            // and table mode, with the fields read-only and the table controls enabled. The Start
            // button label follows the mode.
            if (CalcCPR.Checked)
            {
                InputLat.ReadOnly = false;
                InputLon.ReadOnly = false;
                CPREvenLat.ReadOnly = false;
                CPREvenLon.ReadOnly = false;
                CPROddLat.ReadOnly = false;
                CPROddLon.ReadOnly = false;
                AutoIncrement.SetEnabledTS(false);
                listOfLatLonTables.SetEnabledTS(false);
                StartButton.SetTextTS("Calc");
            }
            else
            {
                InputLat.ReadOnly = true;
                InputLon.ReadOnly = true;
                CPREvenLat.ReadOnly = true;
                CPREvenLon.ReadOnly = true;
                CPROddLat.ReadOnly = true;
                CPROddLon.ReadOnly = true;
                AutoIncrement.SetEnabledTS(true);
                listOfLatLonTables.SetEnabledTS(true);
                StartButton.SetTextTS("Start");
            }
        }

        private void InputLat_TextChanged(object sender, EventArgs e)
        {
            if (CalcCPR.Checked)
            {
                showCprEncoding();
            }
        }

        private void InputLon_TextChanged(object sender, EventArgs e)
        {
            if (CalcCPR.Checked)
            {
                showCprEncoding();
            }
        }

        /// <summary>
        /// Shows the airborne even/odd CPR encodings of the typed lat/lon; text that is not a
        /// number leaves the boxes as they are.
        /// </summary>
        private void showCprEncoding()
        {
            double lat, lon;
            if (double.TryParse(InputLat.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                && double.TryParse(InputLon.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out lon))
            {
                Position p = BaseTable.CprEncode(lat, lon, false);
                CPREvenLat.SetTextTS(p.latEven.ToString("X5"));
                CPREvenLon.SetTextTS(p.lonEven.ToString("X5"));
                CPROddLat.SetTextTS(p.latOdd.ToString("X5"));
                CPROddLon.SetTextTS(p.lonOdd.ToString("X5"));
            }
        }

        private void CPREvenLat_TextChanged(object sender, EventArgs e)
        {
            if (CalcCPR.Checked)
            {

            }
        }

        private void CPREvenLon_TextChanged(object sender, EventArgs e)
        {
            if (CalcCPR.Checked)
            {

            }
        }

        private void CPROddLat_TextChanged(object sender, EventArgs e)
        {
            if (CalcCPR.Checked)
            {

            }
        }

        private void CPROddLon_TextChanged(object sender, EventArgs e)
        {
            if (CalcCPR.Checked)
            {

            }
        }

        private void BaroTrimLowNotProvided_CheckedChanged(object sender, EventArgs e)
        {
            // While the "not provided" box is checked the matching numeric input is disabled, but
            // its value is kept.
            if (((CheckBox)sender).Checked)
            {
                baroTrimLowNumericUpDown.Enabled = false;
            }
            else
            {
                baroTrimLowNumericUpDown.Enabled = true;
            }
        }

        private void BaroTrimHighNotProvided_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                baroTrimHighNumericUpDown.Enabled = false;
            }
            else
            {
                baroTrimHighNumericUpDown.Enabled = true;
            }
        }

        private void FdeFault_CheckedChanged(object sender, EventArgs e)
        {
            // The whole byte is written, so unchecking sets navState to 0 whatever it held before.
            testParameterData.overrides.navState = fdeFault.Checked ? (byte)0x02 : (byte)0x00;
        }

        private void TimerMonitorEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Sends the checkbox state to the device as 0x01 or 0x00. With no gdl90Plus the
            // checkbox still changes but nothing is sent.
            if (timerMonitorEnable.Checked)
            {
                gdl90Plus?.gdl90TxPelvivelOemMops(GDL90Consts.TIMER_MONITOR, 0x01);
            }
            else
            {
                gdl90Plus?.gdl90TxPelvivelOemMops(GDL90Consts.TIMER_MONITOR, 0x00);
            }
        }
        /// <summary>
        /// Shifts the simulator latitude by 10.1 times a fixed factor on top of its current value,
        /// so repeated clicks add up. gpsSimulator is used without a null check here.
        /// </summary>
        private void Move10Point1_Click(object sender, EventArgs e)
        {
            var lat = gpsSimulator.getLatitude_dd();
            gpsSimulator.setLatitude_dd(lat + 10.1 * 8.98311174991017e-06);
        }

        private void CrcErrorReportEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (crcErrorReportEnable.Checked)
            {
                if (gdl90Plus != null)
                {
                    gdl90Plus.gdl90TxPelvivelOemMops(GDL90Consts.CRC_ERROR_REPORT, 0x01);
                    gdl90Plus.AppRxPacketCnt = 0;
                    gdl90Plus.AppRxCrcErrors = 0;
                    gdl90Plus.AppTxPacketCnt = 0;
                    // These setters check gdl90Plus again, which always passes here, so every
                    // counter is zeroed.
                    setHostRxPacketCounter(0);
                    setHostRxCrcCounter(0);
                    setHostTxPacketCounter(0);
                    setHostRxCrcErrors(0);
                    setHostRxPackets(0);
                    setHostTxPackets(0);
                }
            }
            else
            {
                gdl90Plus?.gdl90TxPelvivelOemMops(GDL90Consts.CRC_ERROR_REPORT, 0x00);
            }
        }

        /// <summary>
        /// The counter helpers below write or read fields on gdl90Plus. Writes are dropped while it
        /// is null, and reads return 0.
        /// </summary>
        public void incrementAppRxPackets()
        {
            if (gdl90Plus != null)
            {
                gdl90Plus.AppRxPacketCnt++;
            }
        }

        public void incrementAppRxCrcErrors()
        {
            if (gdl90Plus != null)
            {
                gdl90Plus.AppRxCrcErrors++;
            }
        }

        /// <summary>
        /// The host increments add a batch count c instead of one, unlike the app increments above.
        /// </summary>
        public void incrementHostRxPackets(UInt16 c)
        {
            if (gdl90Plus != null)
            {
                gdl90Plus.HostRxPacketCnt += c;
            }
        }

        public void incrementHostTxPackets(UInt16 c)
        {
            if (gdl90Plus != null)
            {
                gdl90Plus.HostTxPacketCnt += c;
            }
        }

        public void incrementHostRxCrcErrors(UInt16 c)
        {
            if (gdl90Plus != null)
            {
                gdl90Plus.HostRxCrcErrors += c;
            }
        }

        /// <summary>
        /// setHostRxPackets writes HostRxPacketCnt, which is a different field from the
        /// HostRxPacketCounter written by setHostRxPacketCounter further down.
        /// </summary>
        public void setHostRxPackets(UInt16 c)
        {
            if (gdl90Plus != null)
            {
                gdl90Plus.HostRxPacketCnt = c;
            }
        }

        public void setHostTxPackets(UInt16 c)
        {
            if (gdl90Plus != null)
            {
                gdl90Plus.HostTxPacketCnt = c;
            }
        }

        public void setHostRxCrcErrors(UInt16 c)
        {
            if (gdl90Plus != null)
            {
                gdl90Plus.HostRxCrcErrors = c;
            }
        }

        /// <summary>
        /// Reads the *Counter fields, not the *Cnt fields that the increment methods change.
        /// </summary>
        public UInt16 getHostRxPacketCounter()
        {
            if (gdl90Plus != null)
            {
                return gdl90Plus.HostRxPacketCounter;
            }
            else
            {
                return 0;
            }
        }

        public UInt16 getHostTxPacketCounter()
        {
            if (gdl90Plus != null)
            {
                return gdl90Plus.HostTxPacketCounter;
            }
            else
            {
                return 0;
            }
        }

        public UInt16 getHostRxCrcCounter()
        {
            if (gdl90Plus != null)
            {
                return gdl90Plus.HostRxCrcCounter;
            }
            else
            {
                return 0;
            }
        }

        public void setHostRxPacketCounter(UInt16 c)
        {
            if (gdl90Plus != null)
            {
                gdl90Plus.HostRxPacketCounter = c;
            }
        }

        public void setHostTxPacketCounter(UInt16 c)
        {
            if (gdl90Plus != null)
            {
                gdl90Plus.HostTxPacketCounter = c;
            }
        }

        public void setHostRxCrcCounter(UInt16 c)
        {
            if (gdl90Plus != null)
            {
                gdl90Plus.HostRxCrcCounter = c;
            }
        }

        /// <summary>
        /// Checking starts a 3000 ms repeating System.Timers.Timer that calls testModeTimeTick and
        /// locks the other test-mode options. That timer raises Elapsed on a thread-pool thread,
        /// not on the UI thread.
        /// </summary>
        private void TestICAOTimeEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (testICAOTimeEnable.Checked)
            {
                // A timer that still exists is reused, but the else branch always sets it to null,
                // so each check normally makes a new one with a single Elapsed subscription.
                if (testModeTimer == null)
                {
                    testModeTimer = new System.Timers.Timer(3000);
                }
                testModeTimer.AutoReset = true;
                testModeTimer.Elapsed += testModeTimeTick;
                testModeTimer.Start();
                testICAOIncEnable.Enabled = false;
                testModeAIncEnable.Enabled = false;
                testModeCIncEnable.Enabled = false;
                testModeAZeroCodes.Enabled = false;
                testModeAOnesCodes.Enabled = false;
                testModeCTable.Enabled = false;
                testModeDisableBaro.Enabled = false;
            }
            else
            {
                // Stopping, disposing and setting to null together make sure no tick fires after
                // unchecking and the handler is not added twice on the next check.
                testModeTimer.Stop();
                testModeTimer.Dispose();
                testModeTimer = null;
                testICAOTimeEnable.Enabled = true;
                testICAOIncEnable.Enabled = true;
                testModeAIncEnable.Enabled = true;
                testModeCIncEnable.Enabled = true;
                testModeAZeroCodes.Enabled = true;
                testModeAOnesCodes.Enabled = true;
                testModeCTable.Enabled = true;
                testModeDisableBaro.Enabled = true;
            }
        }

        private void NoGPSPosition_CheckedChanged(object sender, EventArgs e)
        {
            if (NoGPSPosition.Checked)
            {
                testParameterData.overrides.latitude = 0x7FFFFFFF;
                testParameterData.overrides.longitude = 0x7FFFFFFF;
            }
            else
            {
                testParameterData.overrides.latitude = 0;
                testParameterData.overrides.longitude = 0;
            }
        }

        private void InvalidVFOM_CheckedChanged(object sender, EventArgs e)
        {
            if (InvalidVFOM.Checked)
            {
                testParameterData.overrides.VFOM = 0xFFFF;
            }
            else
            {
                testParameterData.overrides.VFOM = 0;
            }
        }

        private void CheckInvalidBaroAlt_CheckedChanged(object sender, EventArgs e)
        {
            if (InvalidBaroAlt.Checked)
            {
                testParameterData.overrides.barometricAltitude = 0x7fffffff;
            }
            else
            {
                testParameterData.overrides.barometricAltitude = 0;
            }
        }

        private void ModeStandbyOnAlt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the selected mode onto the four transmit-mode checkboxes. ON leaves Mode C off
            // and ALT turns all four on. Any other text leaves the checkboxes unchanged.
            if (modeStandbyOnAlt.Text == "STANDBY")
            {
                gdl90PlusModeACheckBox.Checked = false;
                gdl90PlusModeSCheckBox.Checked = false;
                gdl90PlusModeCCheckBox.Checked = false;
                gdl90PlusModeESCheckBox.Checked = false;
            }
            else if (modeStandbyOnAlt.Text == "ON")
            {
                gdl90PlusModeACheckBox.Checked = true;
                gdl90PlusModeSCheckBox.Checked = true;
                gdl90PlusModeCCheckBox.Checked = false;
                gdl90PlusModeESCheckBox.Checked = true;
            }
            else if (modeStandbyOnAlt.Text == "ALT")
            {
                gdl90PlusModeACheckBox.Checked = true;
                gdl90PlusModeSCheckBox.Checked = true;
                gdl90PlusModeCCheckBox.Checked = true;
                gdl90PlusModeESCheckBox.Checked = true;
            }
        }

        /// <summary>
        /// Converts millimetres to whole feet at 304.8 mm per foot. Math.Round rounds halves to
        /// even, and 600 mm gives 1.97, which rounds to 2.
        /// </summary>
        int mmToFt(int mmVal)
        {
            return (int)Math.Round(mmVal / 304.8);
        }

        /// <summary>
        /// Converts whole feet to millimetres and rounds, so 2000 ft gives 609600 mm. The wizard
        /// keeps its altitudes and offsets in millimetres and shows them in feet.
        /// </summary>
        int ftToMm(int ftVal)
        {
            return (int)Math.Round(ftVal * 304.8);
        }

        private void wizardText_DoubleClick(object sender, EventArgs e)
        {
            // Go to "send" state to manually enter calibration points
            if (wizardState == CalibrationState.WaitingForLowPoint && testModeEnabled)
            {
                wizardState = CalibrationState.WaitingForSend;
                wizardText.Text = "Enter calibration data and click 'Send' to send calibration information to device";
                wizardButton.Text = "Send";
                lowTrimMInput.Enabled = true;
                lowTrimBInput.Enabled = true;
                highTrimMInput.Enabled = true;
                highTrimBInput.Enabled = true;
            }
        }

        void resetCalibrationWizard()
        {
            // Invoke is synchronous, so a caller on another thread returns only after the reset is
            // done and wizardState is already Uninitialized.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate (Object o, EventArgs a) { resetCalibrationWizard(); }));
                return;
            }
            wizardState = CalibrationState.Uninitialized;
            // The device-side calibration copy held by gdl90OwnshipClass is marked invalid and
            // zeroed together with the form inputs.
            if (gdl90OwnshipClass != null)
            {
                gdl90OwnshipClass.receiverQIModeData.dataValid = false;
                gdl90OwnshipClass.receiverQIModeData.lowPoint_mm = 0;
                gdl90OwnshipClass.receiverQIModeData.midPoint_mm = 0;
                gdl90OwnshipClass.receiverQIModeData.highPoint_mm = 0;
                gdl90OwnshipClass.receiverQIModeData.lowTrimM = 0;
                gdl90OwnshipClass.receiverQIModeData.lowTrimB_mm = 0;
                gdl90OwnshipClass.receiverQIModeData.highTrimM = 0;
                gdl90OwnshipClass.receiverQIModeData.highTrimB_mm = 0;
            }
            // Setting lowPointInput to 0 can raise LowPointInput_ValueChanged, which rewrites
            // wizardText. The prompt is set after these resets so that it is the text left
            // showing.
            lowPointInput.Value = 0;
            midPointInput.Value = 0;
            highPointInput.Value = 0;
            lowOffset.Value = 0;
            midOffset.Value = 0;
            highOffset.Value = 0;
            lowTrimMInput.Value = 0;
            lowTrimBInput.Value = 0;
            highTrimMInput.Value = 0;
            highTrimBInput.Value = 0;
            // The point and trim inputs, and the labels for them, are shown and editable only in
            // test mode. Otherwise they are hidden or locked and the wizard works from the
            // device's data alone.
            if(testModeEnabled)
            {
                lowPointInput.Enabled = true;
                midPointInput.Enabled = true;
                highPointInput.Enabled = true;
                lowTrimMInput.Enabled = true;
                lowTrimBInput.Enabled = true;
                highTrimMInput.Enabled = true;
                highTrimBInput.Enabled = true;
                lowTrimMInput.Visible = true;
                lowTrimBInput.Visible = true;
                highTrimMInput.Visible = true;
                highTrimBInput.Visible = true;
                lowLabel.Visible = true;
                highLabel.Visible = true;
                slopeLabel.Visible = true;
                interceptLabel.Visible = true;
            }
            else
            {
                lowPointInput.Enabled = false;
                midPointInput.Enabled = false;
                highPointInput.Enabled = false;
                lowTrimMInput.Enabled = false;
                lowTrimBInput.Enabled = false;
                highTrimMInput.Enabled = false;
                highTrimBInput.Enabled = false;
                lowTrimMInput.Visible = false;
                lowTrimBInput.Visible = false;
                highTrimMInput.Visible = false;
                highTrimBInput.Visible = false;
                lowLabel.Visible = false;
                highLabel.Visible = false;
                slopeLabel.Visible = false;
                interceptLabel.Visible = false;

            }
            wizardText.Text = "To retrieve calibration information from the device press 'Get'";
            wizardButton.Text = "Get";
            wizardButton.Enabled = true;
            wizardCancelButton.Enabled = false;
        }

        private void WizardButton_Click(object sender, EventArgs e)
        {
            // Each click moves the wizard one step. Waiting states become calibrating states, and
            // sampling then goes on in pingControl_updateAltitude until that method sets the next
            // waiting state.
            switch (wizardState)
            {
                case CalibrationState.Uninitialized:
                    // Without gdl90Plus the state stays Uninitialized and nothing is sent.
                    // Otherwise the state becomes Initializing and a QI mode request goes out, and
                    // this handler sets no further state.
                    if (gdl90Plus != null)
                    {
                        wizardState = CalibrationState.Initializing;
                        gdl90Plus.gdl90TxQIModeMessageRequest();
                        wizardCancelButton.Enabled = true;
                    }
                    break;
                case CalibrationState.WaitingForLowPoint:
                    // The reference points are locked for the rest of the run and the trims
                    // zeroed, because the measured offsets and the trim lines computed later
                    // depend on these values.
                    lowPointInput.Enabled = false;
                    midPointInput.Enabled = false;
                    highPointInput.Enabled = false;
                    lowTrimBInput.Value = 0;
                    lowTrimBInput.Enabled = false;
                    lowTrimMInput.Value = 0;
                    lowTrimMInput.Enabled = false;
                    highTrimBInput.Value = 0;
                    highTrimBInput.Enabled = false;
                    highTrimMInput.Value = 0;
                    highTrimMInput.Enabled = false;
                    wizardState = CalibrationState.CalibratingLowPoint;
                    wizardText.Text = "Calibrating...  Please wait.";
                    wizardButton.Text = "Calibrating...";
                    wizardButton.Enabled = false;
                    // Clearing the sample count and the sum starts a new 20-sample average for
                    // this point. The mid and high cases do the same.
                    calibrationSamples = 0;
                    altitudeSummation_mm = 0;
                    break;
                case CalibrationState.WaitingForMidPoint:
                    wizardState = CalibrationState.CalibratingMidPoint;
                    wizardText.Text = "Calibrating...  Please wait.";
                    wizardButton.Text = "Calibrating...";
                    wizardButton.Enabled = false;
                    calibrationSamples = 0;
                    altitudeSummation_mm = 0;
                    break;
                case CalibrationState.WaitingForHighPoint:
                    wizardState = CalibrationState.CalibratingHighPoint;
                    wizardText.Text = "Calibrating...  Please wait.";
                    wizardButton.Text = "Calibrating...";
                    wizardButton.Enabled = false;
                    calibrationSamples = 0;
                    altitudeSummation_mm = 0;
                    break;
                case CalibrationState.WaitingForSend:
                    // The points and intercepts are entered in feet and sent in millimetres. The
                    // slopes go as entered, already scaled by 10000 when the wizard computed them.
                    gdl90Plus.sendQIModeData.qiModeID = 255;
                    gdl90Plus.sendQIModeData.lowTrimM = (int)lowTrimMInput.Value;
                    gdl90Plus.sendQIModeData.lowTrimB_mm = ftToMm((int)lowTrimBInput.Value);
                    gdl90Plus.sendQIModeData.highTrimM = (int)highTrimMInput.Value;
                    gdl90Plus.sendQIModeData.highTrimB_mm = ftToMm((int)highTrimBInput.Value);
                    gdl90Plus.sendQIModeData.lowPoint_mm = ftToMm((int)lowPointInput.Value);
                    gdl90Plus.sendQIModeData.midPoint_mm = ftToMm((int)midPointInput.Value);
                    gdl90Plus.sendQIModeData.highPoint_mm = ftToMm((int)highPointInput.Value);
                    gdl90Plus.gdl90TxQIModeCalibration();
                    // The wizard returns to Uninitialized right after sending, so a new run must
                    // begin with 'Get'.
                    resetCalibrationWizard();
                    break;
            }
        }

        /// <summary>
        /// Marshals wizard prompt and button updates onto the UI thread, because
        /// pingControl_updateAltitude may run on another thread.
        /// </summary>
        void updateWizardState(string lText, string bText, bool bState)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate (Object o, EventArgs a) { updateWizardState(lText, bText, bState); }));
                return;
            }
            wizardText.Text = lText;
            wizardButton.Text = bText;
            wizardButton.Enabled = bState;
        }

        /// <summary>
        /// Sets a numeric input's value and enabled state on the UI thread. Assigning a value
        /// outside the control's Minimum to Maximum range throws.
        /// </summary>
        void updateCalibrationValue(NumericUpDown n, int val, bool en)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate (Object o, EventArgs a) { updateCalibrationValue(n, val, en); }));
                return;
            }
            n.Value = val;
            n.Enabled = en;
        }

        /// <summary>
        /// Takes altitude samples in millimetres while a point is being calibrated and ignores them
        /// in every other state. After 20 samples the truncated integer average is compared with
        /// the reference point to give that point's offset.
        /// </summary>
        void pingControl_updateAltitude(int alt_mm)
        {
            if ((wizardState == CalibrationState.CalibratingLowPoint) || (wizardState == CalibrationState.CalibratingMidPoint) || (wizardState == CalibrationState.CalibratingHighPoint))
            {
                calibrationSamples++;
                altitudeSummation_mm += alt_mm;
                // The check is for exactly 20. The state then changes to a waiting state or to
                // Uninitialized, so later samples are ignored until the next Start clears the
                // count.
                if (calibrationSamples == 20)
                {
                    if (wizardState == CalibrationState.CalibratingLowPoint)
                    {
                        // The offset is reference minus measured. For a low point of 1000 ft
                        // (304800 mm) and an average of 304200 mm, the offset is 600 mm and shows
                        // as 2 ft.
                        recordedAltitudeLowOffset_mm = ftToMm((int)lowPointInput.Value) - altitudeSummation_mm / calibrationSamples;
                        // The limit is 2000 ft, which is 609600 mm, in either direction. A larger
                        // offset shows a message and resets the whole wizard.
                        if (Math.Abs(recordedAltitudeLowOffset_mm) > (ftToMm(2000)))
                        {
                            MessageBox.Show("Calibration failure. Altitude offset of " + mmToFt(recordedAltitudeLowOffset_mm).ToString() + " is too large.");
                            resetCalibrationWizard();
                        }
                        else
                        {
                            updateWizardState("Adjust the Pitot Static Test Set to " + midPointInput.Value.ToString() + " feet and press 'Start'", "Start", true);
                            updateCalibrationValue(lowOffset, mmToFt(recordedAltitudeLowOffset_mm), false);
                            // The state moves to a waiting state, not to the next calibrating
                            // state, so the CalibratingMidPoint check below does not also run on
                            // this sample.
                            wizardState = CalibrationState.WaitingForMidPoint;
                        }
                    }
                    // The three checks are separate ifs. They stay exclusive because each
                    // successful branch sets a waiting state and each failure resets to
                    // Uninitialized.
                    if (wizardState == CalibrationState.CalibratingMidPoint)
                    {
                        recordedAltitudeMidOffset_mm = ftToMm((int)midPointInput.Value) - altitudeSummation_mm / calibrationSamples;
                        if (Math.Abs(recordedAltitudeMidOffset_mm) > (ftToMm(2000)))
                        {
                            MessageBox.Show("Calibration failure. Altitude offset of " + mmToFt(recordedAltitudeMidOffset_mm).ToString() + " is too large.");
                            resetCalibrationWizard();
                        }
                        else
                        {
                            updateWizardState("Adjust the Pitot Static Test Set to " + highPointInput.Value.ToString() + " feet and press 'Start'", "Start", true);
                            updateCalibrationValue(midOffset, mmToFt(recordedAltitudeMidOffset_mm), false);
                            wizardState = CalibrationState.WaitingForHighPoint;
                        }
                    }
                    if (wizardState == CalibrationState.CalibratingHighPoint)
                    {
                        recordedAltitudeHighOffset_mm = ftToMm((int)highPointInput.Value) - altitudeSummation_mm / calibrationSamples;
                        if (Math.Abs(recordedAltitudeHighOffset_mm) > (ftToMm(2000)))
                        {
                            MessageBox.Show("Calibration failure. Altitude offset of " + mmToFt(recordedAltitudeHighOffset_mm).ToString() + " is too large.");
                            resetCalibrationWizard();
                        }
                        else
                        {
                            updateWizardState("Click 'Send' to send calibration information to device", "Send", true);
                            updateCalibrationValue(highOffset, mmToFt(recordedAltitudeHighOffset_mm), false);
                            wizardState = CalibrationState.WaitingForSend;
                            // The low trim line goes through the low and mid points: m =
                            // (midOffset - lowOffset) / (midPoint - lowPoint) in mm per mm, and b
                            // = lowOffset - m * lowPoint, shown in feet. Equal low and mid points
                            // make the divisor zero.
                            int offset1 = recordedAltitudeLowOffset_mm;
                            int offset2 = recordedAltitudeMidOffset_mm;
                            int pt1 = ftToMm((int)lowPointInput.Value);
                            int pt2 = ftToMm((int)midPointInput.Value);
                            double m = (double)(offset2 - offset1) / (double)(pt2 - pt1);
                            int b = mmToFt((int)Math.Round(offset1 - m * pt1));
                            // The slope is scaled by 10000 and rounded to fit an integer input.
                            // With offsets of 600 mm at 0 ft and 900 mm at 10000 ft (3048000 mm),
                            // m is about 9.84e-5, which becomes 1, and b is 600 mm, which becomes
                            // 2 ft.
                            updateCalibrationValue(lowTrimMInput, (int)Math.Round(m * 10000), true);
                            updateCalibrationValue(lowTrimBInput, b, true);

                            // The high trim line is fitted the same way between the mid and high
                            // points, so the calibration is two linear pieces that meet at the mid
                            // point.
                            offset1 = recordedAltitudeMidOffset_mm;
                            int offset3 = recordedAltitudeHighOffset_mm;
                            pt1 = ftToMm((int)midPointInput.Value);
                            pt2 = ftToMm((int)highPointInput.Value);
                            m = (double)(offset3 - offset1) / (double)(pt2 - pt1);
                            b = mmToFt((int)Math.Round(offset1 - m * pt1));
                            updateCalibrationValue(highTrimMInput, (int)Math.Round(m * 10000), true);
                            updateCalibrationValue(highTrimBInput, b, true);
                        }
                    }
                }
            }
        }

        private void WizardCancelButton_Click(object sender, EventArgs e)
        {
            resetCalibrationWizard();
        }

        /// <summary>
        /// Rewrites the prompt on every change to the low point, in any wizard state, including the
        /// changes made by resetCalibrationWizard.
        /// </summary>
        private void LowPointInput_ValueChanged(object sender, EventArgs e)
        {
            wizardText.Text = "Adjust the Pitot Static Test Set to " + lowPointInput.Value.ToString() + " feet and press 'Start'";
        }

        private void EnableGroundTestModeButton_Click(object sender, EventArgs e)
        {
            // gdl90Plus is used without a null check here, unlike the other UCP senders in this
            // form.
            gdl90Plus.gdl90TxQIModeGroundTestMode();
        }

        private void GroupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void defaultControlModeEntryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // attachLoadWarning is cleared before the message is shown, so later checks in this
            // run of the program skip it. Unchecking never shows the warning.
            if( (sender as CheckBox).Checked && attachLoadWarning)
            {
                attachLoadWarning = false;  // Just show this message once per instance of the application
                MessageBox.Show("Warning, this enables automatic transmission anytime the unit is powered on. Ensure a proper antenna or dummy load installed to prevent transponder damage.", "Attention!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The link objects and the GPS simulator are disposed together with the designer
            // components, and only when disposing is true and components is not null.
            if (disposing && (components != null))
            {
                components?.Dispose();
                gdl90Control?.Dispose();
                gdl90Plus?.Dispose();
                gpsSimulator?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
