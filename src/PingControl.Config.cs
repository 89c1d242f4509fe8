using System;
using System.Windows.Forms;

namespace Ping200SControl
{
    public partial class PingControl : Form
    {
        private bool attachLoadWarning = true;

        private byte[] transponderSetupBaudRateDefn = { 255 };
        private string[] transponderSetupBaudRateStrings = { "Not Provided" };
        private byte[] transponderSetupDataFormatDefn = { 255 };
        private string[] transponderSetupDataFormatStrings = { "Not Provided" };
        private byte[] transponderSetupPhysicalDefn = { 255 };
        private string[] transponderSetupPhysicalStrings = { "Not Provided" };
        private UInt16[] transponderSetupHwIdDefn = { 65535 };
        private CheckBox[] comOneInProtocolValueCheckboxes;
        private CheckBox[] comOneOutProtocolValueCheckboxes;
        private CheckBox[] comTwoInProtocolValueCheckboxes;
        private CheckBox[] comTwoOutProtocolValueCheckboxes;

        private void initConfigurationLists() { }
        private void updateConfigurationDisplay() { }
        private void updateProvisioningDisplay() { }
        public bool gdlpDefaultModeAEnabled() { return false; }
        public bool gdlpDefaultModeCEnabled() { return false; }
        public bool gdlpDefaultModeSEnabled() { return false; }
        public bool gdlpDefaultModeESEnabled() { return false; }
        private void getConfigButton_Click(object sender, EventArgs e) { }
        private void sendConfigButton_Click(object sender, EventArgs e) { }
        private void icaoAddresEntryTextBox_TextChanged(object sender, EventArgs e) { }
        private UInt16 updateProtocolFieldInMessage(CheckBox[] c) { return 0; }
        private Int16 updateTrimFieldInMessage(CheckBox notProvided, NumericUpDown n) { return 0; }
        private void gdlCopyDeviceToProvision() { }
    }
}
