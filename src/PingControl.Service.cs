/*
 * The Service tab: the Firmware Version group shows the device's identification (the primary
 * processor always, the secondary one in test mode), and the calibration wizard leaves
 * Initializing once the device's QI mode data has arrived. Double-clicking the logo or the UCP
 * Mode label switches test mode, which shows the controls the designer hides until then.
 */
using System;
using System.Windows.Forms;

namespace Ping200SControl
{
    public partial class PingControl : Form
    {
        private enum CalibrationState { Uninitialized, Initializing, WaitingForLowPoint, CalibratingLowPoint, WaitingForMidPoint, CalibratingMidPoint, WaitingForHighPoint, CalibratingHighPoint, WaitingForSend }
        private CalibrationState wizardState = CalibrationState.Uninitialized;

        /// <summary>
        /// Runs on the UI thread from updateDisplay after every message the receiver processed.
        /// </summary>
        private void updateServiceDisplay()
        {
            GDL90Receiver rx = gdl90OwnshipClass;

            if (rx.identificationData.dataValid)
            {
                GDL90PlusIdentificationData id = rx.identificationData;
                // Part numbers are fixed 15-byte fields, padded with zero bytes.
                adsbPN.Text = id.primaryFwPartNumber?.TrimEnd('\0');
                adsbVersion.Text = id.primaryFwMajor + "." + id.primaryFwMinor + "." + id.primaryFwBuild;
                adsbCRC.Text = id.primaryCrc.ToString("X8");
                gnssPN.Text = id.secondaryFwPartNumber?.TrimEnd('\0');
                gnssVersion.Text = id.secondaryFwMajor + "." + id.secondaryFwMinor + "." + id.secondaryFwBuild;
                gnssCRC.Text = id.secondaryCrc.ToString("X8");
            }

            // 'Get' asked for the QI mode data. The device's points and trims are shown in the
            // units of the inputs, feet for points and intercepts, and the wizard waits for the
            // low point.
            if ((wizardState == CalibrationState.Initializing) && rx.receiverQIModeData.dataValid)
            {
                GDL90PlusQIModeData qi = rx.receiverQIModeData;
                updateCalibrationValue(lowPointInput, mmToFt(qi.lowPoint_mm), testModeEnabled);
                updateCalibrationValue(midPointInput, mmToFt(qi.midPoint_mm), testModeEnabled);
                updateCalibrationValue(highPointInput, mmToFt(qi.highPoint_mm), testModeEnabled);
                updateCalibrationValue(lowTrimMInput, qi.lowTrimM, testModeEnabled);
                updateCalibrationValue(lowTrimBInput, mmToFt(qi.lowTrimB_mm), testModeEnabled);
                updateCalibrationValue(highTrimMInput, qi.highTrimM, testModeEnabled);
                updateCalibrationValue(highTrimBInput, mmToFt(qi.highTrimB_mm), testModeEnabled);
                wizardState = CalibrationState.WaitingForLowPoint;
                // The low point may not have changed, so the prompt is written here as well.
                LowPointInput_ValueChanged(this, EventArgs.Empty);
                wizardButton.Text = "Start";
                wizardButton.Enabled = true;
            }
        }

        private void pelviVelLogoPic_DoubleClick(object sender, EventArgs e)
        {
            setTestMode(!testModeEnabled);
        }

        private void gdl90PlusModeLabel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            setTestMode(!testModeEnabled);
        }

        /// <summary>
        /// Shows or hides the test-mode controls and restarts the calibration wizard, which
        /// unlocks its inputs and its manual entry only in test mode.
        /// </summary>
        private void setTestMode(bool enabled)
        {
            testModeEnabled = enabled;
            testModePic.Visible = enabled;

            // Configuration tab
            testModeLabel.Visible = enabled;
            testModeEntryBox.Visible = enabled;
            testModeDisplayLabel.Visible = enabled;
            inProtocolHexDisplayLabel.Visible = enabled;
            outProtocolHexDisplayLabel.Visible = enabled;

            // Provisioning tab
            comOneInProtocolHexDisplayLabel.Visible = enabled;
            comOneOutProtocolHexDisplayLabel.Visible = enabled;
            comTwoInProtocolHexDisplayLabel.Visible = enabled;
            comTwoOutProtocolHexDisplayLabel.Visible = enabled;

            // Service tab: the secondary processor's firmware
            gnssPN.Visible = enabled;
            gnssVersion.Visible = enabled;
            gnssCRC.Visible = enabled;

            resetCalibrationWizard();
        }
    }
}
