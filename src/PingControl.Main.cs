/*
 * The form's main logic: start-up, connecting and disconnecting the link chosen on the Control
 * tab, the getters the links read on their timer threads, IDENT, the display of what the receiver
 * holds, the message list and message logging.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Ping200SControl
{
    public partial class PingControl : Form
    {
        /// <summary>
        /// UDP port of the device for the Network connection; the IP address field names the host.
        /// </summary>
        private const int GDL90_UDP_PORT = 4000;

        /// <summary>
        /// How long IDENT stays set after the button is pressed.
        /// </summary>
        private const int IDENT_DURATION_MS = 18000;

        /// <summary>
        /// protocolNames and protocolModes are parallel: protocolComboBox_SelectedIndexChanged uses
        /// the combo's index to pick the mode, so "Apollo" at index 0 becomes PROTOCOL_MODE.GDL90
        /// and "UCP" at index 1 becomes PROTOCOL_MODE.UCP. Both arrays must keep the same order and
        /// length.
        /// </summary>
        private static readonly string[] protocolNames = { "Apollo", "UCP", "UCP-HD", "SageTech" };
        private static readonly PROTOCOL_MODE[] protocolModes = { PROTOCOL_MODE.GDL90, PROTOCOL_MODE.UCP, PROTOCOL_MODE.UCP_HD, PROTOCOL_MODE.SAGETECH };
        /// <summary>
        /// modeNames fills three mode combos. apolloModeChars is indexed by the same positions, so
        /// "ALT" at index 2 sends 'A'. stModeCombobox casts its index straight to SAGETECH_MODE.
        /// </summary>
        private static readonly string[] modeNames = { "STANDBY", "ON", "ALT" };
        private static readonly char[] apolloModeChars = { 'S', 'O', 'A' };
        /// <summary>
        /// The index is the emergency code. gdl90PlusSquawk_ValueChanged picks 5, 4 and 1 for
        /// squawks 7500, 7600 and 7700. getGDL90EmergencyChar sends '0' plus the index.
        /// updateDisplay shows "Reserved" for any received code of 7 or more.
        /// </summary>
        private static readonly string[] emergencyNames = { "No Emergency", "General Emergency", "Medical Emergency", "Minimum Fuel", "No Communication", "Unlawful Interference", "Downed Aircraft" };
        /// <summary>
        /// Indexed by the received emitter category, 0 to 15; updateDisplay shows "Reserved" for
        /// anything past the last entry.
        /// </summary>
        private static readonly string[] emitterCategoryNames = { "No Info", "Light", "Small", "Large", "High Vortex", "Heavy", "Highly Maneuverable", "Rotorcraft", "Unassigned", "Glider", "Lighter Than Air", "Parachutist", "Ultralight", "Unassigned", "UAV", "Space Vehicle" };
        /// <summary>
        /// Offered as strings, and PingControl_Load selects "115200" by matching that string.
        /// </summary>
        private static readonly int[] baudRates = { 9600, 19200, 38400, 57600, 115200, 230400, 460800, 921600 };

        /// <summary>
        /// gpsSimulatorTick reads testParameterData.overrides on each simulator tick.
        /// </summary>
        public TestParameterData testParameterData = new TestParameterData();

        public PingControl()
        {
            InitializeComponent();

            // identTimer is a Windows Forms timer, so its Tick runs on the UI thread and may
            // recolour identButton directly.
            identTimer = new Timer();
            identTimer.Interval = IDENT_DURATION_MS;
            identTimer.Tick += identTimer_Tick;

            // Unlike identTimer, System.Timers.Timer raises Elapsed on a thread-pool thread.
            // secTickTimer fires every second once PingControl_Load starts it. testLogicTimer (3
            // s) is only created here.
            secTickTimer = new System.Timers.Timer(1000);
            secTickTimer.AutoReset = true;
            secTickTimer.Elapsed += secTickEvent;

            testLogicTimer = new System.Timers.Timer(3000);
            testLogicTimer.AutoReset = true;
            testLogicTimer.Elapsed += testLogicTimerEvent;

            // Hooked so that closing the window runs the same teardown as the Stop button.
            FormClosing += PingControl_FormClosing;
        }

        private void PingControl_Load(object sender, EventArgs e)
        {
            refreshPortList();
            baudRateComboBox.Items.AddRange(baudRates.Select(b => (object)b.ToString()).ToArray());
            // The item was added as a string, so the selection must be made with the string
            // "115200", not the number.
            baudRateComboBox.SelectedItem = "115200";
            parityComboBox.Items.AddRange(Enum.GetNames(typeof(Parity)));
            // connectLink turns parityComboBox.Text back into a Parity with Enum.Parse. This works
            // because the items are exactly the enum's names.
            parityComboBox.SelectedItem = Parity.None.ToString();
            protocolComboBox.Items.AddRange(protocolNames);
            // Index 1 is "UCP" in protocolNames.
            protocolComboBox.SelectedIndex = 1;
            connectionTypeComboBox.Items.AddRange(new object[] { "Serial", "Network" });
            connectionTypeComboBox.SelectedIndex = 0;
            stModeCombobox.Items.AddRange(modeNames);
            // The current stMode enum value is used as the combo index, the reverse of
            // stModeCombobox_SelectedIndexChanged.
            stModeCombobox.SelectedIndex = (int)stMode;
            modeStandbyOnAlt.Items.AddRange(modeNames);
            gdl90ModeComboBox.Items.AddRange(modeNames);
            gdl90ModeComboBox.SelectedIndex = 0;
            gdl90EmergComboBox.Items.AddRange(emergencyNames);
            gdl90EmergComboBox.SelectedIndex = 0;
            gdl90PlusEmergComboBox.Items.AddRange(emergencyNames);
            gdl90PlusEmergComboBox.SelectedIndex = currentEmergencyIndex;
            initConfigurationLists();
            resetCalibrationWizard();

            // portTimer keeps the COM port list current through refreshPortList.
            portTimer.Start();
            secTickTimer.Start();
        }

        #region Connection
        private void refreshPortList()
        {
            // Ports are sorted so the comparison with the combo's items is stable. The list is
            // only rebuilt when the set of ports changes, so a selection is not disturbed on every
            // tick. For example, COM3 and COM1 become COM1, COM3.
            string[] ports = SerialPort.GetPortNames().OrderBy(p => p).ToArray();
            if (!ports.SequenceEqual(comPortComboBox.Items.Cast<string>()))
            {
                // The previous choice is kept if that port still exists; otherwise the first port
                // is selected. With no ports nothing is selected, and connectLink then rejects the
                // empty name.
                object selected = comPortComboBox.SelectedItem;
                comPortComboBox.Items.Clear();
                comPortComboBox.Items.AddRange(ports);
                if ((selected != null) && ports.Contains((string)selected))
                {
                    comPortComboBox.SelectedItem = selected;
                }
                else if (ports.Length > 0)
                {
                    comPortComboBox.SelectedIndex = 0;
                }
            }
        }

        private void portTimer_Tick(object sender, EventArgs e)
        {
            refreshPortList();
        }

        private void protocolComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; returning here avoids indexing
            // protocolModes with -1.
            if (protocolComboBox.SelectedIndex < 0)
            {
                return;
            }
            protocolMode = protocolModes[protocolComboBox.SelectedIndex];
            apolloControlGroup.Visible = (protocolMode == PROTOCOL_MODE.GDL90);
            stControlGroup.Visible = (protocolMode == PROTOCOL_MODE.SAGETECH);
            // The UCP control group is enabled for both UCP and UCP-HD, while the Apollo and
            // SageTech groups are shown only for their own protocol.
            ucpControlGroup.Enabled = (protocolMode == PROTOCOL_MODE.UCP) || (protocolMode == PROTOCOL_MODE.UCP_HD);
        }

        private void setConnectionTypeMode(CONNECTION_TYPE_MODE mode)
        {
            connectionTypeMode = mode;
            // A serial connection shows the port, baud, auto-baud and parity fields; a network
            // connection shows only the IP address field.
            bool serial = (mode == CONNECTION_TYPE_MODE.SERIAL);
            comPortComboBox.Visible = serial;
            baudRateComboBox.Visible = serial;
            autoBaudCheckBox.Visible = serial;
            parityComboBox.Visible = serial;
            comIPAddressControl.Visible = !serial;
        }

        private void autoBaudCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            baudRateComboBox.Enabled = !autoBaudCheckBox.Checked;
        }

        private void portConnectButton_Click(object sender, EventArgs e)
        {
            // Connected means any of the three link objects exists. This is why connectLink's
            // failure path must null them all through closeLink.
            if ((gdl90Plus == null) && (gdl90Control == null) && (stControl == null))
            {
                connectLink();
            }
            else
            {
                disconnectLink();
            }
        }

        private void connectLink()
        {
            string where;
            bool opened;
            if (connectionTypeMode == CONNECTION_TYPE_MODE.NETWORK)
            {
                where = comIPAddressControl.Text;
                // The check comes before any object is created, so this early return leaves
                // nothing to close.
                if ((protocolMode != PROTOCOL_MODE.UCP) && (protocolMode != PROTOCOL_MODE.UCP_HD))
                {
                    pingControlStatus.Text = "The Network connection carries UCP only";
                    return;
                }
                // The UDP link goes to port 4000 on the host typed in the IP address field.
                gdl90Plus = new GDL90Plus(this, GDL90_UDP_PORT, where);
                gdl90OwnshipClass = gdl90Plus.gdl90Receiver;
                // For a network link, success is judged only by the link having a receiver, not by
                // an open port.
                opened = (gdl90OwnshipClass != null);
            }
            else
            {
                where = comPortComboBox.Text;
                int baudRate;
                // The baud text is parsed even when auto-baud has disabled the combo. An empty
                // port name or a non-numeric baud stops here with nothing created.
                if (String.IsNullOrEmpty(where) || !int.TryParse(baudRateComboBox.Text, out baudRate))
                {
                    pingControlStatus.Text = "Choose a port and a baud rate";
                    return;
                }
                Parity parity = (Parity)Enum.Parse(typeof(Parity), parityComboBox.Text);
                // Apollo runs over GDL90Control, SageTech over SageTechControl, and both UCP modes
                // over GDL90Plus. Each one supplies the receiver that updateDisplay reads.
                if (protocolMode == PROTOCOL_MODE.GDL90)
                {
                    gdl90Control = new GDL90Control(this, where, baudRate, parity);
                    gdl90OwnshipClass = gdl90Control.gdl90Ownship;
                    opened = gdl90Control.isPortOpen();
                }
                else if (protocolMode == PROTOCOL_MODE.SAGETECH)
                {
                    stControl = new SageTechControl(this, where, baudRate, parity);
                    gdl90OwnshipClass = stControl.gdl90Receiver;
                    opened = stControl.isPortOpen();
                }
                else
                {
                    gdl90Plus = new GDL90Plus(this, where, baudRate, parity);
                    gdl90OwnshipClass = gdl90Plus.gdl90Receiver;
                    opened = gdl90Plus.isPortOpen();
                }
            }

            // closeLink drops whatever object was just created. Without it,
            // portConnectButton_Click would see a link and treat the next click as Stop.
            if (!opened)
            {
                closeLink();
                pingControlStatus.Text = "Unable to open " + where;
                return;
            }

            // Display updates are subscribed only after the port has opened successfully.
            if (gdl90Plus != null)
            {
                gdl90Plus.updateGui += updateDisplay;
            }
            if (gdl90Control != null)
            {
                gdl90Control.updateGui += updateDisplay;
            }
            if (stControl != null)
            {
                stControl.updateGui += updateDisplay;
            }
            gdl90OwnshipClass.updateAltitude += pingControl_updateAltitude;

            // Clearing these flags makes the Configuration tab request a fresh configuration on
            // its next visit for the new device.
            configTabInited = false;
            provisioningTabInited = false;
            portConnectButton.Text = "Stop";
            // Every combo in the port settings group is locked while connected; disconnectLink
            // unlocks them.
            portSettingsGroup.Controls.OfType<ComboBox>().ToList().ForEach(c => c.Enabled = false);
            comIPAddressControl.Enabled = false;
            pingControlStatus.Text = "Connected to " + where + " (" + protocolComboBox.Text + ")";
            // The device's identification is requested as soon as the link is up.
            GetIdentification_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// The open link is closed as Stop closes it, so that no receiver or timer of it hands
        /// messages to a window being torn down.
        /// </summary>
        private void PingControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            disconnectLink();
        }

        private void closeLink()
        {
            // Only GDL90Plus is disposed after close; the other two links are just closed and
            // dropped.
            gdl90Plus?.close();
            gdl90Plus?.Dispose();
            gdl90Plus = null;
            gdl90Control?.close();
            gdl90Control = null;
            stControl?.close();
            stControl = null;
            // Once this is null, updateDisplay calls still queued on the UI thread return without
            // reading a closed link.
            gdl90OwnshipClass = null;
        }

        private void disconnectLink()
        {
            // Unchecking the box disposes the GPS simulator through its CheckedChanged handler.
            // This happens before the link closes, so no later tick sends a position.
            gpsSimEnableCheckbox.Checked = false;
            closeLink();
            portConnectButton.Text = "Start";
            portSettingsGroup.Controls.OfType<ComboBox>().ToList().ForEach(c => c.Enabled = true);
            // The blanket re-enable above also enabled the baud combo, so the auto-baud state is
            // applied again.
            baudRateComboBox.Enabled = !autoBaudCheckBox.Checked;
            comIPAddressControl.Enabled = true;
            pingControlStatus.Text = "Disconnected";
        }
        #endregion

        #region Apollo getters
        public bool getGDL90CallsignMsgEn()
        {
            return gdl90CallsignMsgEnCb.Checked;
        }

        public string getGDL90Callsign()
        {
            // The callsign is padded with spaces to eight characters but not cut, so "N123"
            // becomes "N123    "; gdlpGetCallsign also truncates.
            return gdl90FlightIdTb.Text.PadRight(8);
        }

        public bool getGDL90ModeMsgEn()
        {
            return gdl90ModeMsgEnCb.Checked;
        }

        public char getGDL90ModeChar()
        {
            // Math.Max turns a missing selection (-1) into index 0, which sends 'S'.
            return apolloModeChars[Math.Max(gdl90ModeComboBox.SelectedIndex, 0)];
        }

        public char getGDL90IdentChar()
        {
            return getIdent() ? 'I' : '-';
        }

        public string getGDL90SquawkString()
        {
            // D4 zero-pads to four digits, so 42 becomes "0042" and 1200 stays "1200".
            return ((int)gdl90Squawk.Value).ToString("D4");
        }

        public char getGDL90EmergencyChar()
        {
            // The emergency index becomes one digit character, so "Medical Emergency" at index 2
            // sends '2'.
            return (char)('0' + Math.Max(gdl90EmergComboBox.SelectedIndex, 0));
        }

        public char getGDL90HealthyChar()
        {
            return healthyCheckBox.Checked ? 'H' : '-';
        }
        #endregion

        #region SageTech getters
        public bool getSTPreFlightMsgEn()
        {
            return stPreFlightMsgEnCb.Checked;
        }

        public string getSTFlightId()
        {
            return stFlightId.Text;
        }

        public bool getSTModeMsgEn()
        {
            return stModeMsgEnCb.Checked;
        }

        /// <summary>
        /// Null means the altitude box is unchecked, so no altitude is given.
        /// </summary>
        public Int32? getSTAltitude()
        {
            if (!stAltitudeCheckbox.Checked)
            {
                return null;
            }
            return (Int32)stAltitude.Value;
        }

        public int getSTSquawkCode()
        {
            return (int)stSquawk.Value;
        }

        public SageTechControl.SAGETECH_MODE getSageTechMode()
        {
            return stMode;
        }

        private void stModeCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (stModeCombobox.SelectedIndex >= 0)
            {
                stMode = (SageTechControl.SAGETECH_MODE)stModeCombobox.SelectedIndex;
            }
        }

        private void stAltitudCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            stAltitude.Enabled = stAltitudeCheckbox.Checked;
        }

        private void flightId_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            toolTip1.Show("Letters and digits only, up to 8", (Control)sender, 0, -20, 2000);
        }
        #endregion

        #region UCP getters
        public bool gdlpControlEnabled()
        {
            return gdl90ControlEnableCheckbox.Checked;
        }

        public bool gdlpControlModeAEnabled()
        {
            return gdl90PlusModeACheckBox.Checked;
        }

        public bool gdlpControlModeCEnabled()
        {
            return gdl90PlusModeCCheckBox.Checked;
        }

        public bool gdlpControlModeSEnabled()
        {
            return gdl90PlusModeSCheckBox.Checked;
        }

        public bool gdlpControlModeESEnabled()
        {
            return gdl90PlusModeESCheckBox.Checked;
        }

        public bool getAgStateOnGround()
        {
            return gdl90PlusOnGroundCB.Checked;
        }

        public Int32 gdlpGetBaroAlt_mm()
        {
            // The box holds feet, and ftToMm converts them to the millimetres the UCP control
            // message carries.
            return ftToMm((int)gdl90PlusBaroAlt.Value);
        }

        public UInt16 gdlpGetSquawk()
        {
            return (UInt16)gdl90PlusSquawk.Value;
        }

        public byte gdlpGetEmergencyState()
        {
            return (byte)currentEmergencyIndex;
        }

        public string gdlpGetCallsign()
        {
            // PadRight then Substring always gives exactly eight characters, so "N12345678"
            // becomes "N1234567" and "AB" becomes "AB      ".
            return gdl90PlusFlightIdTb.Text.PadRight(8).Substring(0, 8);
        }

        private void gdl90PlusEmergComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for a user's choice, not when
            // gdl90PlusSquawk_ValueChanged sets SelectedIndex in code.
            currentEmergencyIndex = Math.Max(gdl90PlusEmergComboBox.SelectedIndex, 0);
        }

        /// <summary>
        /// The emergency squawks pick their emergency once; leaving them clears it again.
        /// </summary>
        private void gdl90PlusSquawk_ValueChanged(object sender, EventArgs e)
        {
            // The squawk maps to an index in emergencyNames: 7500 to 5, 7600 to 4 and 7700 to 1;
            // any other squawk maps to 0.
            int emergency = 0;
            if (gdl90PlusSquawk.Value == 7500)
            {
                emergency = 5;
            }
            else if (gdl90PlusSquawk.Value == 7600)
            {
                emergency = 4;
            }
            else if (gdl90PlusSquawk.Value == 7700)
            {
                emergency = 1;
            }

            // For example, 7700 sets index 1 and raises the flag. Moving on to 1200 clears the
            // emergency to 0 and drops the flag. A later change to 1201 then leaves a user-chosen
            // emergency untouched.
            if ((emergency != 0) || gdl90PlusSquawkOneShot)
            {
                gdl90PlusSquawkOneShot = (emergency != 0);
                currentEmergencyIndex = emergency;
                gdl90PlusEmergComboBox.SelectedIndex = emergency;
            }
        }
        #endregion

        #region IDENT
        public bool getIdent()
        {
            // IDENT is reported while the 18-second window runs or while the Test tab override is
            // checked.
            return identActive || testModeIdentOverride.Checked;
        }

        private void identButton_Click(object sender, EventArgs e)
        {
            identActive = true;
            identButton.BackColor = Color.LightGreen;
            // Stopping before starting restarts the full 18-second window when the button is
            // pressed again.
            identTimer.Stop();
            identTimer.Start();
        }

        private void identTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped so the tick acts once per press instead of repeating every 18
            // seconds.
            identTimer.Stop();
            identActive = false;
            identButton.BackColor = SystemColors.Control;
        }
        #endregion

        #region Display
        private static void setLed(Button led, bool good)
        {
            led.BackColor = good ? Color.LimeGreen : Color.Red;
        }

        private static void setStatus(Button status, bool on)
        {
            status.BackColor = on ? Color.LimeGreen : SystemColors.Control;
        }

        /// <summary>
        /// Raised by the links on their receive threads; the display is redrawn on the UI thread.
        /// </summary>
        private void updateDisplay()
        {
            // The links raise this on their own threads, so the call is queued onto the UI thread
            // and the current one returns.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(updateDisplay));
                return;
            }

            // A local copy is taken because closeLink can null the field between the check and the
            // reads.
            GDL90Receiver rx = gdl90OwnshipClass;
            if (rx == null)
            {
                return;
            }

            gdl90GoodPktLabel.Text = rx.goodPacketCnt.ToString();
            gdl90BadPktLabel.Text = rx.badPacketCnt.ToString();

            // Ownship Display
            if (rx.icaoAddressValid)
            {
                gdl90ICAOLabel.Text = rx.icaoAddress.ToString("X6");
            }
            gdl90LatLabel.Text = rx.lattitude.ToString("F6");
            gdl90LonLabel.Text = rx.longitude.ToString("F6");
            gdl90BaroAltLabel.Text = rx.baroAltitude.ToString();
            // The GNSS altitude is shown only while it is flagged valid and its timeout counter is
            // above zero; otherwise "---" is shown.
            gdl90GNSSAltLabel.Text = (rx.geometricAltitudeValid && (rx.geoAltTimeout > 0)) ? rx.gnssAltitude.ToString() : "---";
            gdl90HorzVelLabel.Text = rx.horizontalVelocity.ToString();
            gdl90VertVelLabel.Text = rx.vertVelocityValid ? rx.verticalVelocity.ToString() : "---";
            gdl90HeadingLabel.Text = rx.heading.ToString();
            gdl90NICLabel.Text = rx.NIC.ToString();
            gdl90NICStrLabel.Text = (rx.NIC == 0) ? "Unknown" : "NIC " + rx.NIC;
            gdl90NACpLabel.Text = rx.NACp.ToString();
            gdl90NACpStrLabel.Text = (rx.NACp == 0) ? "Unknown" : "NACp " + rx.NACp;
            if (rx.emitCatValid)
            {
                gdl90EmitterCatLabel.Text = rx.emitCat.ToString();
                gdl90EmitCatStrLabel.Text = (rx.emitCat < emitterCategoryNames.Length) ? emitterCategoryNames[rx.emitCat] : "Reserved";
            }
            if (rx.emergencyCodeValid)
            {
                gdl90EmergCodeLabel.Text = rx.emergencyCode.ToString();
                gdl90EmergStrLabel.Text = (rx.emergencyCode < emergencyNames.Length) ? emergencyNames[rx.emergencyCode] : "Reserved";
            }
            gdl90AGStateLabel.Text = rx.onGround ? "On Ground" : "Airborne";
            if (rx.temperatureValid)
            {
                gdl90TemperatureLabel.Text = rx.temperature.ToString();
                temperatureLabel.Text = rx.temperature.ToString();
            }

            // Heartbeat LEDs
            if (rx.statusBitsValid)
            {
                // Each LED is green when its error flag is clear and red when it is set.
                setLed(mainFreqLED, !rx.maintRequired);
                setLed(gnssAvailableLED, !rx.gnssUnavailable);
                setLed(gnssFixLED, !rx.gnssInvalid3dFix);
                setLed(txMessageLED, !rx.msgTransmitError);
                setLed(txMsgFreqLED, !rx.transmitPeriodError);
            }

            // Transponder Status
            setStatus(modeAStatusBtn, rx.modeAEnStatus);
            setStatus(modeCStatusBtn, rx.modeCEnStatus);
            setStatus(modeSStatusBtn, rx.modeSEnStatus);
            setStatus(modeESStatusBtn, rx.modeESEnStatus);
            setStatus(identStatusBtn, rx.identEnStatus);
            modeARateLabel.Text = rx.modeAIntRate.ToString();
            modeCRateLabel.Text = rx.modeCIntRate.ToString();
            modeSRateLabel.Text = rx.modeSIntRate.ToString();

            // Test tab link counters
            if (gdl90Plus != null)
            {
                appSentLabel.Text = gdl90Plus.AppTxPacketCnt.ToString();
                appRcvdLabel.Text = gdl90Plus.AppRxPacketCnt.ToString();
                crcSentLabel.Text = gdl90Plus.HostRxCrcErrors.ToString();
                crcRcvdLabel.Text = gdl90Plus.AppRxCrcErrors.ToString();
                hostSentLabel.Text = gdl90Plus.HostTxPacketCnt.ToString();
                hostRcvdLabel.Text = gdl90Plus.HostRxPacketCnt.ToString();
            }

            // Each received update also refreshes the Configuration, Provisioning and Service
            // tabs.
            updateConfigurationDisplay();
            updateProvisioningDisplay();
            updateServiceDisplay();
        }
        #endregion

        #region Message list and logging
        private static string toHex(byte[] data, int length)
        {
            // The length is clamped to the buffer, and the dashes become spaces, so { 0x7E, 0x0A }
            // becomes "7E 0A".
            return BitConverter.ToString(data, 0, Math.Min(length, data.Length)).Replace('-', ' ');
        }

        private void addNode(string text)
        {
            // Messages arrive from link threads, so each node is queued to the UI thread that owns
            // comMsgList.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(addNode), text);
                return;
            }
            comMsgList.Nodes.Add(text);
        }

        public void AddMessageToList(string direction, string name, byte[] data)
        {
            addNode(direction + " " + name + ": " + toHex(data, data.Length));
        }

        public void AddMessageToList(string direction, string name, string text)
        {
            addNode(direction + " " + name + ": " + text.TrimEnd('\r'));
        }

        private void writeLogLine(bool tx, string text)
        {
            // A local copy is taken so the writer cannot change between the check and the use. The
            // lock on it keeps lines from different threads whole, and Flush writes each line at
            // once.
            System.IO.StreamWriter writer = gdl90MsgWriter;
            if (writer != null)
            {
                lock (writer)
                {
                    writer.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}", DateTime.Now, tx ? "TX" : "RX", text);
                    writer.Flush();
                }
            }
        }

        public void LogGdl90Message(byte[] data, int length, bool tx)
        {
            writeLogLine(tx, toHex(data, length));
            // The first length bytes are also forwarded to Wireshark when a sender exists.
            wiresharkSender?.SendToWireshark(data, 0, Math.Min(length, data.Length));
        }

        public void LogApolloMessage(string text, bool tx)
        {
            writeLogLine(tx, text.TrimEnd('\r'));
        }

        public void LogApolloMessage(byte[] data, int length, bool tx)
        {
            // The buffer is decoded as ASCII up to length, and a trailing carriage return is
            // trimmed.
            writeLogLine(tx, System.Text.Encoding.ASCII.GetString(data, 0, length).TrimEnd('\r'));
        }

        private void clearMsgListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comMsgList.Nodes.Clear();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void windowsFormTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The configuration is fetched automatically only while configTabInited is false,
            // whereas the Service tab asks for identification on every visit.
            if ((windowsFormTab.SelectedTab == configurationTab) && !configTabInited)
            {
                getConfigButton_Click(this, EventArgs.Empty);
            }
            else if (windowsFormTab.SelectedTab == serviceTab)
            {
                GetIdentification_Click(this, EventArgs.Empty);
            }
        }
    }
}
