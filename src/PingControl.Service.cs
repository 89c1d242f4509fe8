using System;
using System.Windows.Forms;

namespace Ping200SControl
{
    public partial class PingControl : Form
    {
        private enum CalibrationState { Uninitialized, Initializing, WaitingForLowPoint, CalibratingLowPoint, WaitingForMidPoint, CalibratingMidPoint, WaitingForHighPoint, CalibratingHighPoint, WaitingForSend }
        private CalibrationState wizardState = CalibrationState.Uninitialized;

        private void updateServiceDisplay() { }
        private void pelviVelLogoPic_DoubleClick(object sender, EventArgs e) { }
        private void gdl90PlusModeLabel_MouseDoubleClick(object sender, MouseEventArgs e) { }
    }
}
