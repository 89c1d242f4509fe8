/*
 * The Configuration and Provisioning tabs: the entry lists, reading the device's configuration and
 * provisioning into the display column (and once into the entry column), and copying the entry
 * column into the messages GDL90Plus sends.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ping200SControl
{
    public partial class PingControl : Form
    {
        private bool attachLoadWarning = true;

        // Configuration entry lists: the index of each text is the code the field carries.
        private static readonly string[] silStrings = { "0 (Unknown)", "1 (<= 1E-3)", "2 (<= 1E-5)", "3 (<= 1E-7)" };
        private static readonly string[] sdaStrings = { "0 (Unknown)", "1 (Minor)", "2 (Major)", "3 (Hazardous)" };
        private static readonly string[] baroSourceStrings = { "Internal", "External" };
        private static readonly string[] maxSpeedStrings = { "No Data", "<= 75 kt", "75-150 kt", "150-300 kt", "300-600 kt", "600-1200 kt", "> 1200 kt" };
        private static readonly string[] lengthWidthStrings =
        {
            "No Data", "L <= 15 m, W <= 23 m", "L <= 25 m, W <= 28.5 m", "L <= 25 m, W <= 34 m",
            "L <= 35 m, W <= 33 m", "L <= 35 m, W <= 38 m", "L <= 45 m, W <= 39.5 m", "L <= 45 m, W <= 45 m",
            "L <= 55 m, W <= 45 m", "L <= 55 m, W <= 52 m", "L <= 65 m, W <= 59.5 m", "L <= 65 m, W <= 67 m",
            "L <= 75 m, W <= 72.5 m", "L <= 75 m, W <= 80 m", "L <= 85 m, W <= 80 m", "L > 85 m, W > 80 m"
        };
        private static readonly string[] gpsLatOffsetStrings = { "No Data", "Left 2 m", "Left 4 m", "Left 6 m", "0 m", "Right 2 m", "Right 4 m", "Right 6 m" };
        private static readonly string[] gpsLonOffsetStrings = new[] { "No Data", "Applied by Sensor" }.Concat(Enumerable.Range(1, 30).Select(m => (m * 2) + " m")).ToArray();
        private readonly string[] serialBaudStrings = baudRates.Select(b => b + " bps").ToArray();
        private static readonly string[] baro100Strings = { "25 ft", "100 ft" };
        private static readonly string[] protocolBitNames = { "UCP", "UCP-HD", "MAVLink", "Apollo", "SageTech" };

        // Provisioning entry lists: wire codes and their texts, 255 (65535) meaning "Not Provided".
        private byte[] transponderSetupBaudRateDefn = { 255, 0, 1, 2, 3, 4, 5, 6, 7 };
        private string[] transponderSetupBaudRateStrings = { "Not Provided", "9600", "19200", "38400", "57600", "115200", "230400", "460800", "921600" };
        private byte[] transponderSetupDataFormatDefn = { 255, 0, 1, 2 };
        private string[] transponderSetupDataFormatStrings = { "Not Provided", "8N1", "8E1", "8O1" };
        private byte[] transponderSetupPhysicalDefn = { 255, 0, 1, 2 };
        private string[] transponderSetupPhysicalStrings = { "Not Provided", "RS-232", "RS-422", "TTL" };
        private UInt16[] transponderSetupHwIdDefn = { 65535, 38, 39, 40 };
        private string[] transponderSetupHwIdStrings = { "Not Provided", "38", "39", "40" };

        // Protocol checkboxes in bit order; the provisioning arrays end with their "not provided" box.
        private CheckBox[] inProtocolCheckboxes;
        private CheckBox[] outProtocolCheckboxes;
        private CheckBox[] comOneInProtocolValueCheckboxes;
        private CheckBox[] comOneOutProtocolValueCheckboxes;
        private CheckBox[] comTwoInProtocolValueCheckboxes;
        private CheckBox[] comTwoOutProtocolValueCheckboxes;

        private void initConfigurationLists()
        {
            inProtocolCheckboxes = new[] { inProtocolUCP, inProtocolUcpHd, inProtocolMavlink, inProtocolApollo, inProtocolST };
            outProtocolCheckboxes = new[] { outProtocolUCP, outProtocolUcpHd, outProtocolMavlink, outProtocolApollo, outProtocolST };
            comOneInProtocolValueCheckboxes = new[] { comOneInProtocolUCP, comOneInProtocolUcpHd, comOneInProtocolMavlink, comOneInProtocolApollo, comOneInProtocolSageTech, comOneInProtocolNotProvided };
            comOneOutProtocolValueCheckboxes = new[] { comOneOutProtocolUCP, comOneOutProtocolUcpHd, comOneOutProtocolMavlink, comOneOutProtocolApollo, comOneOutProtocolSageTech, comOneOutProtocolNotProvided };
            comTwoInProtocolValueCheckboxes = new[] { comTwoInProtocolUCP, comTwoInProtocolUcpHd, comTwoInProtocolMavlink, comTwoInProtocolApollo, comTwoInProtocolSageTech, comTwoInProtocolNotProvided };
            comTwoOutProtocolValueCheckboxes = new[] { comTwoOutProtocolUCP, comTwoOutProtocolUcpHd, comTwoOutProtocolMavlink, comTwoOutProtocolApollo, comTwoOutProtocolSageTech, comTwoOutProtocolNotProvided };

            fillList(silEntryCombBox, silStrings, 0);
            fillList(sdaEntryComboBox, sdaStrings, 0);
            fillList(baroSourceEntryComboBox, baroSourceStrings, 0);
            fillList(maxAircraftSpeedEntryComboBox, maxSpeedStrings, 0);
            fillList(aircraftLengthWidthEntryComboBox, lengthWidthStrings, 0);
            fillList(gpsLatOffsetEntryComboBox, gpsLatOffsetStrings, 0);
            fillList(gpsLonOffsetEntryComboBox, gpsLonOffsetStrings, 0);
            fillList(emitterTypeEntryComboBox, emitterCategoryNames, 1);
            fillList(serialPortBaudEntryComboBox, serialBaudStrings, Array.IndexOf(baudRates, 115200));
            fillList(baro100EntryComboBox, baro100Strings, 0);

            fillList(comOneRateSetupComboBox, transponderSetupBaudRateStrings, 0);
            fillList(comOneDataSetupComboBox, transponderSetupDataFormatStrings, 0);
            fillList(comOnePhyicalSetupComboBox, transponderSetupPhysicalStrings, 0);
            fillList(comTwoRateSetupComboBox, transponderSetupBaudRateStrings, 0);
            fillList(comTwoDataSetupComboBox, transponderSetupDataFormatStrings, 0);
            fillList(comTwoPhyicalSetupComboBox, transponderSetupPhysicalStrings, 0);
            fillList(hwIdSetupComboBox, transponderSetupHwIdStrings, 0);
            setNotApplicableProtocolCheckbox(comOneInProtocolValueCheckboxes);
            setNotApplicableProtocolCheckbox(comOneOutProtocolValueCheckboxes);
            setNotApplicableProtocolCheckbox(comTwoInProtocolValueCheckboxes);
            setNotApplicableProtocolCheckbox(comTwoOutProtocolValueCheckboxes);
            baroTrimLowNotProvided.Checked = true;
            baroTrimHighNotProvided.Checked = true;
        }

        private static void fillList(ComboBox box, string[] texts, int selected)
        {
            box.Items.AddRange(texts);
            box.SelectedIndex = selected;
        }

        /// <summary>
        /// Selects the entry at index code, when the list has one.
        /// </summary>
        private static void selectCode(ComboBox box, int code)
        {
            if (code < box.Items.Count)
            {
                box.SelectedIndex = code;
            }
        }

        private static void selectCode<T>(ComboBox box, T[] defn, T code)
        {
            int index = Array.IndexOf(defn, code);
            if (index >= 0)
            {
                box.SelectedIndex = index;
            }
        }

        private static string codeText(string[] texts, int code)
        {
            return (code < texts.Length) ? texts[code] : code.ToString();
        }

        private static string codeText<T>(T[] defn, string[] texts, T code)
        {
            int index = Array.IndexOf(defn, code);
            return (index >= 0) ? texts[index] : code.ToString();
        }

        private static decimal clamp(NumericUpDown n, decimal value)
        {
            return Math.Max(n.Minimum, Math.Min(n.Maximum, value));
        }

        #region Protocol bits
        private static UInt16 protocolBits(CheckBox[] c, int count)
        {
            UInt16 bits = 0;
            for (int i = 0; i < count; i++)
            {
                if (c[i].Checked)
                {
                    bits |= (UInt16)(1 << i);
                }
            }
            return bits;
        }

        private static void setProtocolBits(CheckBox[] c, int count, UInt16 bits)
        {
            for (int i = 0; i < count; i++)
            {
                c[i].Checked = (bits & (1 << i)) != 0;
            }
        }

        private static string protocolText(UInt16 bits)
        {
            if (bits == NOT_PROVIDED_UINT16)
            {
                return "Not Provided";
            }
            string[] names = protocolBitNames.Where((name, i) => (bits & (1 << i)) != 0).ToArray();
            return (names.Length > 0) ? String.Join(", ", names) : "None";
        }

        private static string protocolHexText(UInt16 bits)
        {
            return "0x" + bits.ToString("X4");
        }

        /// <summary>
        /// The protocol bits of the checked value boxes, or 0xFFFF when the last box, "not
        /// provided", is checked.
        /// </summary>
        private UInt16 updateProtocolFieldInMessage(CheckBox[] c)
        {
            if (c[c.Length - 1].Checked)
            {
                return NOT_PROVIDED_UINT16;
            }
            return protocolBits(c, c.Length - 1);
        }

        private void setProtocolEntry(CheckBox[] c, UInt16 bits)
        {
            if (bits == NOT_PROVIDED_UINT16)
            {
                setNotApplicableProtocolCheckbox(c);
            }
            else
            {
                setProtocolBits(c, c.Length - 1, bits);
                c[c.Length - 1].Checked = false;
            }
        }
        #endregion

        #region Configuration
        public bool gdlpDefaultModeAEnabled()
        {
            return defaultControlModeAEntryCheckBox.Checked;
        }

        public bool gdlpDefaultModeCEnabled()
        {
            return defaultControlModeCEntryCheckBox.Checked;
        }

        public bool gdlpDefaultModeSEnabled()
        {
            return defaultControlModeSEntryCheckBox.Checked;
        }

        public bool gdlpDefaultModeESEnabled()
        {
            return defaultControlModeESEntryCheckBox.Checked;
        }

        private static bool isIcaoAddress(string text)
        {
            return (text != null) && (text.Length == 6) && text.All(Uri.IsHexDigit);
        }

        private void icaoAddresEntryTextBox_TextChanged(object sender, EventArgs e)
        {
            icaoAddresEntryTextBox.BackColor = isIcaoAddress(icaoAddresEntryTextBox.Text) ? SystemColors.Window : Color.LightCoral;
        }

        private void getConfigButton_Click(object sender, EventArgs e)
        {
            if ((protocolMode == PROTOCOL_MODE.UCP) || (protocolMode == PROTOCOL_MODE.UCP_HD))
            {
                gdl90Plus?.gdl90TxConfigQuery();
            }
        }

        /// <summary>
        /// Copies the entry column into the configuration message and sends it. The test modes call
        /// this from timer threads, so it only reads the controls.
        /// </summary>
        private void sendConfigButton_Click(object sender, EventArgs e)
        {
            GDL90Plus link = gdl90Plus;
            if (((protocolMode != PROTOCOL_MODE.UCP) && (protocolMode != PROTOCOL_MODE.UCP_HD)) || (link == null))
            {
                return;
            }

            GDL90PlusConfigData c = link.sendConfigData;
            // Every field but the ICAO address is always sent; the address only when it is six hex digits.
            UInt32 validity = ((1u << (GDL90Consts.CONFIGURATION_BIT_OUT_PROTOCOL + 1)) - 1) & ~(1u << GDL90Consts.CONFIGURATION_BIT_ICAO);
            string icao = icaoAddresEntryTextBox.Text;
            if (isIcaoAddress(icao))
            {
                c.icaoConfigAddress = Convert.ToUInt32(icao, 16);
                validity |= 1u << GDL90Consts.CONFIGURATION_BIT_ICAO;
            }
            else
            {
                c.icaoConfigAddress = 0;
            }
            c.sil = (UInt16)Math.Max(silEntryCombBox.SelectedIndex, 0);
            c.sda = (UInt16)Math.Max(sdaEntryComboBox.SelectedIndex, 0);
            c.baroSource = (UInt16)Math.Max(baroSourceEntryComboBox.SelectedIndex, 0);
            c.maxAircraftSpeed = (UInt16)Math.Max(maxAircraftSpeedEntryComboBox.SelectedIndex, 0);
            c.uatCapability = capabilityUATEntryCheckbox.Checked;
            c.es1090Capability = capability1090EntryCheckbox.Checked;
            c.aircraftLengthWidth = (UInt16)Math.Max(aircraftLengthWidthEntryComboBox.SelectedIndex, 0);
            c.gpsLatOffset = (UInt16)Math.Max(gpsLatOffsetEntryComboBox.SelectedIndex, 0);
            c.gpsLonOffset = (UInt16)Math.Max(gpsLonOffsetEntryComboBox.SelectedIndex, 0);
            c.aircraftRegistration = aircraftRegEntryTextBox.Text.Trim();
            c.stallSpeed_kn = (UInt16)stallSpeedNumericUpDown.Value;
            c.emitterType = (UInt16)Math.Max(emitterTypeEntryComboBox.SelectedIndex, 0);
            c.baudRate = (UInt16)Math.Max(serialPortBaudEntryComboBox.SelectedIndex, 0);
            c.defaultSquawk = (UInt16)defaultSquawkEntrybox.Value;
            c.testMode = (UInt16)testModeEntryBox.Value;
            c.baro100 = (baro100EntryComboBox.SelectedIndex == 1);
            c.inProtocol = protocolBits(inProtocolCheckboxes, inProtocolCheckboxes.Length);
            c.outProtocol = protocolBits(outProtocolCheckboxes, outProtocolCheckboxes.Length);
            c.validityBitmask = validity;

            // A new emitter type stays in the entry until the device reports it back.
            GDL90Receiver rx = gdl90OwnshipClass;
            if ((rx != null) && (c.emitterType != rx.receiverConfigData.emitterType))
            {
                latchEmitterType = true;
            }

            link.gdl90TxConfig();
        }

        private void updateConfigurationDisplay()
        {
            GDL90PlusConfigData d = gdl90OwnshipClass?.receiverConfigData;
            if ((d == null) || !d.dataValid)
            {
                return;
            }

            icaoAddresDisplayLabel.Text = d.icaoConfigAddress.ToString("X6");
            maxAirSpeedDisplayLabel.Text = codeText(maxSpeedStrings, d.maxAircraftSpeed);
            stallSpeedDisplayLabel.Text = d.stallSpeed_kn.ToString();
            aircraftLengthWidthDisplayLabel.Text = codeText(lengthWidthStrings, d.aircraftLengthWidth);
            aircraftRegDisplayLabel.Text = (d.aircraftRegistration ?? "").Trim();
            gpsLatOffsetDisplayLabel.Text = codeText(gpsLatOffsetStrings, d.gpsLatOffset);
            gpsLonOffsetDisplayLabel.Text = codeText(gpsLonOffsetStrings, d.gpsLonOffset);
            emitterTypeDisplayLabel.Text = codeText(emitterCategoryNames, d.emitterType);
            capabilityUATDisplayCheckbox.Checked = d.uatCapability;
            capability1090DisplayCheckbox.Checked = d.es1090Capability;
            baroSourceDisplayLabel.Text = codeText(baroSourceStrings, d.baroSource);
            serialPortBaudDisplayLabel.Text = codeText(serialBaudStrings, d.baudRate);
            silDisplayLabel.Text = codeText(silStrings, d.sil);
            sdaDisplayLabel.Text = codeText(sdaStrings, d.sda);
            defaultControlModeADisplayCheckBox.Checked = d.modeAEnabled;
            defaultControlModeCDisplayCheckBox.Checked = d.modeCEnabled;
            defaultControlModeSDisplayCheckBox.Checked = d.modeSEnabled;
            defaultControlModeESDisplayCheckBox.Checked = d.es1090Enabled;
            defaultSquawkDisplayLabel.Text = d.defaultSquawk.ToString("D4");
            testModeDisplayLabel.Text = d.testMode.ToString();
            baro100DisplayLabel.Text = codeText(baro100Strings, d.baro100 ? 1 : 0);
            inProtocolDisplayLabel.Text = protocolText(d.inProtocol);
            inProtocolHexDisplayLabel.Text = protocolHexText(d.inProtocol);
            outProtocolDisplayLabel.Text = protocolText(d.outProtocol);
            outProtocolHexDisplayLabel.Text = protocolHexText(d.outProtocol);

            if (!configTabInited)
            {
                copyDeviceToConfig(d);
                configTabInited = true;
            }
        }

        private void copyDeviceToConfig(GDL90PlusConfigData d)
        {
            icaoAddresEntryTextBox.Text = d.icaoConfigAddress.ToString("X6");
            selectCode(maxAircraftSpeedEntryComboBox, d.maxAircraftSpeed);
            stallSpeedNumericUpDown.Value = clamp(stallSpeedNumericUpDown, d.stallSpeed_kn);
            selectCode(aircraftLengthWidthEntryComboBox, d.aircraftLengthWidth);
            aircraftRegEntryTextBox.Text = (d.aircraftRegistration ?? "").Trim();
            selectCode(gpsLatOffsetEntryComboBox, d.gpsLatOffset);
            selectCode(gpsLonOffsetEntryComboBox, d.gpsLonOffset);
            if (!latchEmitterType)
            {
                selectCode(emitterTypeEntryComboBox, d.emitterType);
            }
            capabilityUATEntryCheckbox.Checked = d.uatCapability;
            capability1090EntryCheckbox.Checked = d.es1090Capability;
            selectCode(baroSourceEntryComboBox, d.baroSource);
            selectCode(serialPortBaudEntryComboBox, d.baudRate);
            selectCode(silEntryCombBox, d.sil);
            selectCode(sdaEntryComboBox, d.sda);

            // Copying what the device holds is not the user turning the default modes on: no warning.
            bool warning = attachLoadWarning;
            attachLoadWarning = false;
            defaultControlModeAEntryCheckBox.Checked = d.modeAEnabled;
            defaultControlModeCEntryCheckBox.Checked = d.modeCEnabled;
            defaultControlModeSEntryCheckBox.Checked = d.modeSEnabled;
            defaultControlModeESEntryCheckBox.Checked = d.es1090Enabled;
            attachLoadWarning = warning;

            defaultSquawkEntrybox.Value = clamp(defaultSquawkEntrybox, d.defaultSquawk);
            testModeEntryBox.Value = clamp(testModeEntryBox, d.testMode);
            baro100EntryComboBox.SelectedIndex = d.baro100 ? 1 : 0;
            setProtocolBits(inProtocolCheckboxes, inProtocolCheckboxes.Length, d.inProtocol);
            setProtocolBits(outProtocolCheckboxes, outProtocolCheckboxes.Length, d.outProtocol);
        }
        #endregion

        #region Provisioning
        /// <summary>
        /// The trim value, or INT16_MAX ("not provided") when its box is checked.
        /// </summary>
        private Int16 updateTrimFieldInMessage(CheckBox notProvided, NumericUpDown n)
        {
            return notProvided.Checked ? INT16_MAX : (Int16)n.Value;
        }

        private static string trimText(Int16 trim)
        {
            return (trim == INT16_MAX) ? "Not Provided" : trim.ToString();
        }

        private void updateProvisioningDisplay()
        {
            GDL90PlusTransponderProvisioningData d = gdl90OwnshipClass?.receiverProvisioningData;
            if ((d == null) || !d.dataValid)
            {
                return;
            }

            hwIdDisplayLabel.Text = codeText(transponderSetupHwIdDefn, transponderSetupHwIdStrings, d.hwId);
            comOneRateDisplayLabel.Text = codeText(transponderSetupBaudRateDefn, transponderSetupBaudRateStrings, d.comOneRate);
            comOneDataDisplayLabel.Text = codeText(transponderSetupDataFormatDefn, transponderSetupDataFormatStrings, d.comOneData);
            comOnePhyDisplayLabel.Text = codeText(transponderSetupPhysicalDefn, transponderSetupPhysicalStrings, d.comOnePhysical);
            comOneInProtocolDisplayLabel.Text = protocolText(d.comOneInProtocol);
            comOneInProtocolHexDisplayLabel.Text = protocolHexText(d.comOneInProtocol);
            comOneOutProtocolDisplayLabel.Text = protocolText(d.comOneOutProtocol);
            comOneOutProtocolHexDisplayLabel.Text = protocolHexText(d.comOneOutProtocol);
            comTwoRateDisplayLabel.Text = codeText(transponderSetupBaudRateDefn, transponderSetupBaudRateStrings, d.comTwoRate);
            comTwoDataDisplayLabel.Text = codeText(transponderSetupDataFormatDefn, transponderSetupDataFormatStrings, d.comTwoData);
            comTwoPhyDisplayLabel.Text = codeText(transponderSetupPhysicalDefn, transponderSetupPhysicalStrings, d.comTwoPhysical);
            comTwoInProtocolDisplayLabel.Text = protocolText(d.comTwoInProtocol);
            comTwoInProtocolHexDisplayLabel.Text = protocolHexText(d.comTwoInProtocol);
            comTwoOutProtocolDisplayLabel.Text = protocolText(d.comTwoOutProtocol);
            comTwoOutProtocolHexDisplayLabel.Text = protocolHexText(d.comTwoOutProtocol);
            baroTrimLowDisplayLabel.Text = trimText(d.baroTrimLow);
            baroTrimHighDisplayLabel.Text = trimText(d.baroTrimHigh);

            if (!provisioningTabInited)
            {
                gdlCopyDeviceToProvision();
                provisioningTabInited = true;
            }
        }

        /// <summary>
        /// Copies the device's provisioning into the entry column, when the receiver holds it.
        /// </summary>
        private void gdlCopyDeviceToProvision()
        {
            GDL90PlusTransponderProvisioningData d = gdl90OwnshipClass?.receiverProvisioningData;
            if ((d == null) || !d.dataValid)
            {
                return;
            }

            // The hardware id first: choosing one resets the COM entries.
            selectCode(hwIdSetupComboBox, transponderSetupHwIdDefn, d.hwId);
            selectCode(comOneRateSetupComboBox, transponderSetupBaudRateDefn, d.comOneRate);
            selectCode(comOneDataSetupComboBox, transponderSetupDataFormatDefn, d.comOneData);
            selectCode(comOnePhyicalSetupComboBox, transponderSetupPhysicalDefn, d.comOnePhysical);
            setProtocolEntry(comOneInProtocolValueCheckboxes, d.comOneInProtocol);
            setProtocolEntry(comOneOutProtocolValueCheckboxes, d.comOneOutProtocol);
            selectCode(comTwoRateSetupComboBox, transponderSetupBaudRateDefn, d.comTwoRate);
            selectCode(comTwoDataSetupComboBox, transponderSetupDataFormatDefn, d.comTwoData);
            selectCode(comTwoPhyicalSetupComboBox, transponderSetupPhysicalDefn, d.comTwoPhysical);
            setProtocolEntry(comTwoInProtocolValueCheckboxes, d.comTwoInProtocol);
            setProtocolEntry(comTwoOutProtocolValueCheckboxes, d.comTwoOutProtocol);
            baroTrimLowNotProvided.Checked = (d.baroTrimLow == INT16_MAX);
            if (d.baroTrimLow != INT16_MAX)
            {
                baroTrimLowNumericUpDown.Value = clamp(baroTrimLowNumericUpDown, d.baroTrimLow);
            }
            baroTrimHighNotProvided.Checked = (d.baroTrimHigh == INT16_MAX);
            if (d.baroTrimHigh != INT16_MAX)
            {
                baroTrimHighNumericUpDown.Value = clamp(baroTrimHighNumericUpDown, d.baroTrimHigh);
            }
        }
        #endregion
    }
}
