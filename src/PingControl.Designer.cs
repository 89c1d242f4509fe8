namespace Ping200SControl
{
    partial class PingControl
    {
        /// <summary>
        /// Creates every control of the form, sets up the ones the later parts leave alone, and
        /// hands on to InitializeComponentPart2 to Part5, which lay out the rest and resume layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pingControlStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.portTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.gdl90Squawk = new System.Windows.Forms.NumericUpDown();
            this.gdl90FlightIdTb = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gdl90ModeComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.healthyCheckBox = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gdl90EmergComboBox = new System.Windows.Forms.ComboBox();
            this.gdl90CallsignMsgEnCb = new System.Windows.Forms.CheckBox();
            this.gdl90ModeMsgEnCb = new System.Windows.Forms.CheckBox();
            this.apolloControlGroup = new System.Windows.Forms.GroupBox();
            this.stFlightId = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.stSquawk = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.stAltitude = new System.Windows.Forms.NumericUpDown();
            this.stModeCombobox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.stAltitudeCheckbox = new System.Windows.Forms.CheckBox();
            this.stPreFlightMsgEnCb = new System.Windows.Forms.CheckBox();
            this.stModeMsgEnCb = new System.Windows.Forms.CheckBox();
            this.stControlGroup = new System.Windows.Forms.GroupBox();
            this.portConnectButton = new System.Windows.Forms.Button();
            this.identButton = new System.Windows.Forms.Button();
            this.pelviVelLogoPic = new System.Windows.Forms.PictureBox();
            this.appBaudLabel = new System.Windows.Forms.Label();
            this.portLabel = new System.Windows.Forms.Label();
            this.baudRateComboBox = new System.Windows.Forms.ComboBox();
            this.comPortComboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.protocolComboBox = new System.Windows.Forms.ComboBox();
            this.portSettingsGroup = new System.Windows.Forms.GroupBox();
            this.gdl90ICAOLabel = new System.Windows.Forms.Label();
            this.gdl90NICStrLabel = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.gdl90EmergCodeLabel = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gdl90NACpStrLabel = new System.Windows.Forms.Label();
            this.gdl90HorzVelLabel = new System.Windows.Forms.Label();
            this.gdl90LatLabel = new System.Windows.Forms.Label();
            this.gdl90NACpLabel = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.gdl90EmergStrLabel = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.gdl90LonLabel = new System.Windows.Forms.Label();
            this.gdl90VertVelLabel = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.gdl90GNSSAltLabel = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.gdl90EmitterCatLabel = new System.Windows.Forms.Label();
            this.gdl90NICLabel = new System.Windows.Forms.Label();
            this.gdl90BaroAltLabel = new System.Windows.Forms.Label();
            this.gdl90HeadingLabel = new System.Windows.Forms.Label();
            this.gdl90EmitCatStrLabel = new System.Windows.Forms.Label();
            this.gdl90GoodPktLabel = new System.Windows.Forms.Label();
            this.gdl90BadPktLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.gdl90OwnshipGroupBox = new System.Windows.Forms.GroupBox();
            this.windowsFormTab = new System.Windows.Forms.TabControl();
            this.controlTab = new System.Windows.Forms.TabPage();
            this.configurationTab = new System.Windows.Forms.TabPage();
            this.serviceTab = new System.Windows.Forms.TabPage();
            this.configGroupBox = new System.Windows.Forms.GroupBox();
            this.deviceGroupBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.icaoAddresEntryTextBox = new System.Windows.Forms.TextBox();
            this.icaoAddresDisplayLabel = new System.Windows.Forms.Label();
            this.maxAircraftSpeedEntryComboBox = new System.Windows.Forms.ComboBox();
            this.maxAirSpeedDisplayLabel = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.stallSpeedDisplayLabel = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.aircraftLengthWidthEntryComboBox = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.aircraftRegEntryTextBox = new System.Windows.Forms.MaskedTextBox();
            this.aircraftRegDisplayLabel = new System.Windows.Forms.Label();
            this.aircraftLengthWidthDisplayLabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.emitterTypeEntryComboBox = new System.Windows.Forms.ComboBox();
            this.gpsLonOffsetEntryComboBox = new System.Windows.Forms.ComboBox();
            this.gpsLatOffsetEntryComboBox = new System.Windows.Forms.ComboBox();
            this.emitterTypeDisplayLabel = new System.Windows.Forms.Label();
            this.gpsLonOffsetDisplayLabel = new System.Windows.Forms.Label();
            this.gpsLatOffsetDisplayLabel = new System.Windows.Forms.Label();
            this.capabilityUATDisplayCheckbox = new System.Windows.Forms.CheckBox();
            this.capability1090DisplayCheckbox = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.sendConfigButton = new System.Windows.Forms.Button();
            this.sdaEntryComboBox = new System.Windows.Forms.ComboBox();
            this.silEntryCombBox = new System.Windows.Forms.ComboBox();
            this.serialPortBaudEntryComboBox = new System.Windows.Forms.ComboBox();
            this.baroSourceEntryComboBox = new System.Windows.Forms.ComboBox();
            this.capabilityUATEntryCheckbox = new System.Windows.Forms.CheckBox();
            this.capability1090EntryCheckbox = new System.Windows.Forms.CheckBox();
            this.sdaDisplayLabel = new System.Windows.Forms.Label();
            this.silDisplayLabel = new System.Windows.Forms.Label();
            this.serialPortBaudDisplayLabel = new System.Windows.Forms.Label();
            this.baroSourceDisplayLabel = new System.Windows.Forms.Label();
            this.ucpControlGroup = new System.Windows.Forms.GroupBox();
            this.gdl90PlusEmergComboBox = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.gdl90PlusModeLabel = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.gdl90PlusFlightIdTb = new System.Windows.Forms.MaskedTextBox();
            this.gdl90PlusSquawk = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.gdl90PlusModeESCheckBox = new System.Windows.Forms.CheckBox();
            this.gdl90PlusModeSCheckBox = new System.Windows.Forms.CheckBox();
            this.gdl90PlusModeCCheckBox = new System.Windows.Forms.CheckBox();
            this.gdl90PlusModeACheckBox = new System.Windows.Forms.CheckBox();
            this.gdl90PlusBaroAlt = new System.Windows.Forms.NumericUpDown();
            this.getConfigButton = new System.Windows.Forms.Button();
            this.comMsgList = new System.Windows.Forms.TreeView();
            this.clearMsgListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gdlpGPSLocationGroup = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.longitudeTextBox = new System.Windows.Forms.TextBox();
            this.latitudeTextBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.gpsSimEnableCheckbox = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.headingNumericBox = new System.Windows.Forms.NumericUpDown();
            this.altitudeNumericBox = new System.Windows.Forms.NumericUpDown();
            this.velocityNumericBox = new System.Windows.Forms.NumericUpDown();
            this.headingRateNumericBox = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.altitudeRateNumericBox = new System.Windows.Forms.NumericUpDown();
            this.autoBaudCheckBox = new System.Windows.Forms.CheckBox();
            this.label51 = new System.Windows.Forms.Label();
            this.defaultControlModeESEntryCheckBox = new System.Windows.Forms.CheckBox();
            this.defaultControlModeSEntryCheckBox = new System.Windows.Forms.CheckBox();
            this.defaultControlModeCEntryCheckBox = new System.Windows.Forms.CheckBox();
            this.defaultControlModeAEntryCheckBox = new System.Windows.Forms.CheckBox();
            this.defaultControlModeESDisplayCheckBox = new System.Windows.Forms.CheckBox();
            this.defaultControlModeSDisplayCheckBox = new System.Windows.Forms.CheckBox();
            this.defaultControlModeCDisplayCheckBox = new System.Windows.Forms.CheckBox();
            this.defaultControlModeADisplayCheckBox = new System.Windows.Forms.CheckBox();
            this.mainFreqLED = new System.Windows.Forms.Button();
            this.txMessageLED = new System.Windows.Forms.Button();
            this.gnssFixLED = new System.Windows.Forms.Button();
            this.gnssAvailableLED = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txMsgFreqLED = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.gdl90ControlEnableCheckbox = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.defaultSquawkEntrybox = new System.Windows.Forms.NumericUpDown();
            this.defaultSquawkDisplayLabel = new System.Windows.Forms.Label();
            this.gdl90AGStateLabel = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.gdl90PlusOnGroundCB = new System.Windows.Forms.CheckBox();
            this.transponderStatusGroupBox = new System.Windows.Forms.GroupBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.modeSRateLabel = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.modeCRateLabel = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.modeARateLabel = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.identStatusBtn = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.modeESStatusBtn = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.modeSStatusBtn = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.modeCStatusBtn = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.modeAStatusBtn = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.testModeLabel = new System.Windows.Forms.Label();
            this.testModeEntryBox = new System.Windows.Forms.NumericUpDown();
            this.testModeDisplayLabel = new System.Windows.Forms.Label();
            this.testModePic = new System.Windows.Forms.PictureBox();
            this.testTab = new System.Windows.Forms.TabPage();
            this.testModeGroup = new System.Windows.Forms.GroupBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.testModeCIncEnable = new System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.testModeAIncEnable = new System.Windows.Forms.CheckBox();
            this.testModeAZeroCodes = new System.Windows.Forms.CheckBox();
            this.testModeAOnesCodes = new System.Windows.Forms.CheckBox();
            this.testModeCTable = new System.Windows.Forms.CheckBox();
            this.testModeDisableBaro = new System.Windows.Forms.CheckBox();
            this.testModeIdentOverride = new System.Windows.Forms.CheckBox();
            this.testICAOIncEnable = new System.Windows.Forms.CheckBox();
            this.NACPNumericBox = new System.Windows.Forms.NumericUpDown();
            this.label75 = new System.Windows.Forms.Label();
            this.HFOMNumericBox = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.NICNumericBox = new System.Windows.Forms.NumericUpDown();
            this.label67 = new System.Windows.Forms.Label();
            this.HPLNumericBox = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.NACvNumericBox = new System.Windows.Forms.NumericUpDown();
            this.label79 = new System.Windows.Forms.Label();
            this.VELFOMNumericBox = new System.Windows.Forms.NumericUpDown();
            this.label80 = new System.Windows.Forms.Label();
            this.GVANumericBox = new System.Windows.Forms.NumericUpDown();
            this.label78 = new System.Windows.Forms.Label();
            this.VFOMNumericBox = new System.Windows.Forms.NumericUpDown();
            this.label77 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.communicationGroup = new System.Windows.Forms.GroupBox();
            this.testHighResGPSVelocityEnabled = new System.Windows.Forms.CheckBox();
            this.loggingGroup = new System.Windows.Forms.GroupBox();
            this.gdlToWireshark = new System.Windows.Forms.CheckBox();
            this.logGdlMessages = new System.Windows.Forms.CheckBox();
            this.testInhibitAquisitionSquitterEnable = new System.Windows.Forms.CheckBox();
            this.connectionTypeLabel = new System.Windows.Forms.Label();
            this.connectionTypeComboBox = new System.Windows.Forms.ComboBox();
            this.comIPAddressControl = new IPAddressControlLib.IPAddressControl();
            this.removeNICBInput = new System.Windows.Forms.CheckBox();
            this.ewVelocity1023 = new System.Windows.Forms.CheckBox();
            this.nsVelocity1023 = new System.Windows.Forms.CheckBox();
            this.BaroCrossChecked_checkBox1 = new System.Windows.Forms.CheckBox();
            this.NoGPSVelocity = new System.Windows.Forms.CheckBox();
            this.LatLonTable = new System.Windows.Forms.Label();
            this.Lon = new System.Windows.Forms.Label();
            this.InputLon = new System.Windows.Forms.TextBox();
            this.Lat = new System.Windows.Forms.Label();
            this.InputLat = new System.Windows.Forms.TextBox();
            this.StartButton = new System.Windows.Forms.Button();
            this.listOfLatLonTables = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.baro100Label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.temperatureLabel = new System.Windows.Forms.Label();
            this.CPROddLon = new System.Windows.Forms.TextBox();
            this.CPROddLat = new System.Windows.Forms.TextBox();
            this.CPREvenLon = new System.Windows.Forms.TextBox();
            this.CPREvenLat = new System.Windows.Forms.TextBox();
            this.AutoIncrement = new System.Windows.Forms.CheckBox();
            this.noGPSAltitude = new System.Windows.Forms.CheckBox();
            this.EncodedAltitude25 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.inProtocolLabel = new System.Windows.Forms.Label();
            this.outProtocolLabel = new System.Windows.Forms.Label();
            this.EncodedAltitude100 = new System.Windows.Forms.TextBox();
            this.QLabel = new System.Windows.Forms.Label();
            this.Altitude = new System.Windows.Forms.Label();
            this.altitudeInput_ft = new System.Windows.Forms.NumericUpDown();
            this.CalcCPR = new System.Windows.Forms.CheckBox();
            this.gdl90TemperatureLabel = new System.Windows.Forms.Label();
            this.baro100EntryComboBox = new System.Windows.Forms.ComboBox();
            this.outProtocolHexDisplayLabel = new System.Windows.Forms.Label();
            this.inProtocolHexDisplayLabel = new System.Windows.Forms.Label();
            this.baro100DisplayLabel = new System.Windows.Forms.Label();
            this.provisioningTab = new System.Windows.Forms.TabPage();
            this.inProtocolApollo = new System.Windows.Forms.CheckBox();
            this.inProtocolMavlink = new System.Windows.Forms.CheckBox();
            this.inProtocolUcpHd = new System.Windows.Forms.CheckBox();
            this.inProtocolUCP = new System.Windows.Forms.CheckBox();
            this.outProtocolApollo = new System.Windows.Forms.CheckBox();
            this.outProtocolMavlink = new System.Windows.Forms.CheckBox();
            this.outProtocolUcpHd = new System.Windows.Forms.CheckBox();
            this.outProtocolUCP = new System.Windows.Forms.CheckBox();
            this.inProtocolDisplayLabel = new System.Windows.Forms.Label();
            this.outProtocolDisplayLabel = new System.Windows.Forms.Label();
            this.comTwoPhyicalSetupComboBox = new System.Windows.Forms.ComboBox();
            this.comTwoDataSetupComboBox = new System.Windows.Forms.ComboBox();
            this.comTwoRateSetupComboBox = new System.Windows.Forms.ComboBox();
            this.comOnePhyicalSetupComboBox = new System.Windows.Forms.ComboBox();
            this.comOneDataSetupComboBox = new System.Windows.Forms.ComboBox();
            this.comOneRateSetupComboBox = new System.Windows.Forms.ComboBox();
            this.comTwoOutProtocolLabel = new System.Windows.Forms.Label();
            this.comTwoInProtocolLabel = new System.Windows.Forms.Label();
            this.comTwoPhysicalLabel = new System.Windows.Forms.Label();
            this.comTwoDataLabel = new System.Windows.Forms.Label();
            this.comTwoRateLabel = new System.Windows.Forms.Label();
            this.comOneOutProtocolLabel = new System.Windows.Forms.Label();
            this.comOneInProtocolLabel = new System.Windows.Forms.Label();
            this.comOnePhysicalLabel = new System.Windows.Forms.Label();
            this.comOneDataLabel = new System.Windows.Forms.Label();
            this.comOneRateLabel = new System.Windows.Forms.Label();
            this.comTwoLabel = new System.Windows.Forms.Label();
            this.comOneLabel = new System.Windows.Forms.Label();
            this.sendProvisioningButton = new System.Windows.Forms.Button();
            this.label84 = new System.Windows.Forms.Label();
            this.hwIdSetupComboBox = new System.Windows.Forms.ComboBox();
            this.deviceProvisioningGroupBox = new System.Windows.Forms.GroupBox();
            this.getProvisioningButton = new System.Windows.Forms.Button();
            this.provisioningGroupBox = new System.Windows.Forms.GroupBox();
            this.baroTrimLowLabel = new System.Windows.Forms.Label();
            this.baroTrimHighLabel = new System.Windows.Forms.Label();
            this.comTwoOutProtocolApollo = new System.Windows.Forms.CheckBox();
            this.comTwoOutProtocolMavlink = new System.Windows.Forms.CheckBox();
            this.comTwoOutProtocolUcpHd = new System.Windows.Forms.CheckBox();
            this.comTwoOutProtocolUCP = new System.Windows.Forms.CheckBox();
            this.comTwoInProtocolApollo = new System.Windows.Forms.CheckBox();
            this.comTwoInProtocolMavlink = new System.Windows.Forms.CheckBox();
            this.comTwoInProtocolUcpHd = new System.Windows.Forms.CheckBox();
            this.comTwoInProtocolUCP = new System.Windows.Forms.CheckBox();
            this.comOneOutProtocolApollo = new System.Windows.Forms.CheckBox();
            this.comOneOutProtocolMavlink = new System.Windows.Forms.CheckBox();
            this.comOneOutProtocolUcpHd = new System.Windows.Forms.CheckBox();
            this.comOneOutProtocolUCP = new System.Windows.Forms.CheckBox();
            this.comOneInProtocolApollo = new System.Windows.Forms.CheckBox();
            this.comOneInProtocolMavlink = new System.Windows.Forms.CheckBox();
            this.comOneInProtocolUcpHd = new System.Windows.Forms.CheckBox();
            this.comOneInProtocolUCP = new System.Windows.Forms.CheckBox();
            this.baroTrimHighDisplayLabel = new System.Windows.Forms.Label();
            this.baroTrimLowDisplayLabel = new System.Windows.Forms.Label();
            this.comTwoPhyDisplayLabel = new System.Windows.Forms.Label();
            this.comTwoDataDisplayLabel = new System.Windows.Forms.Label();
            this.comTwoRateDisplayLabel = new System.Windows.Forms.Label();
            this.comOnePhyDisplayLabel = new System.Windows.Forms.Label();
            this.comOneDataDisplayLabel = new System.Windows.Forms.Label();
            this.comOneRateDisplayLabel = new System.Windows.Forms.Label();
            this.comOneOutProtocolDisplayLabel = new System.Windows.Forms.Label();
            this.comOneInProtocolDisplayLabel = new System.Windows.Forms.Label();
            this.comOneOutProtocolHexDisplayLabel = new System.Windows.Forms.Label();
            this.comOneInProtocolHexDisplayLabel = new System.Windows.Forms.Label();
            this.comTwoOutProtocolDisplayLabel = new System.Windows.Forms.Label();
            this.comTwoInProtocolDisplayLabel = new System.Windows.Forms.Label();
            this.comTwoOutProtocolHexDisplayLabel = new System.Windows.Forms.Label();
            this.comTwoInProtocolHexDisplayLabel = new System.Windows.Forms.Label();
            this.hwIdDisplayLabel = new System.Windows.Forms.Label();
            this.comOneInProtocolNotProvided = new System.Windows.Forms.CheckBox();
            this.comOneOutProtocolNotProvided = new System.Windows.Forms.CheckBox();
            this.comTwoOutProtocolNotProvided = new System.Windows.Forms.CheckBox();
            this.comTwoInProtocolNotProvided = new System.Windows.Forms.CheckBox();
            this.rawSendGroupBox = new System.Windows.Forms.GroupBox();
            this.rawSendButton = new System.Windows.Forms.Button();
            this.rawSendTextBox = new System.Windows.Forms.TextBox();
            this.baroTrimHighNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.baroTrimLowNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.baroTrimHighNotProvided = new System.Windows.Forms.CheckBox();
            this.baroTrimLowNotProvided = new System.Windows.Forms.CheckBox();
            this.parityLabel = new System.Windows.Forms.Label();
            this.parityComboBox = new System.Windows.Forms.ComboBox();
            this.stallSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.fdeFault = new System.Windows.Forms.CheckBox();
            this.timerMonitorEnable = new System.Windows.Forms.CheckBox();
            this.move10Point1 = new System.Windows.Forms.Button();
            this.crcErrorReportEnable = new System.Windows.Forms.CheckBox();
            this.hostLabel = new System.Windows.Forms.Label();
            this.crcLabel = new System.Windows.Forms.Label();
            this.appLabel = new System.Windows.Forms.Label();
            this.rcvdLabel = new System.Windows.Forms.Label();
            this.hostRcvdLabel = new System.Windows.Forms.Label();
            this.crcRcvdLabel = new System.Windows.Forms.Label();
            this.appRcvdLabel = new System.Windows.Forms.Label();
            this.sentLabel = new System.Windows.Forms.Label();
            this.hostSentLabel = new System.Windows.Forms.Label();
            this.crcSentLabel = new System.Windows.Forms.Label();
            this.appSentLabel = new System.Windows.Forms.Label();
            this.testICAOTimeEnable = new System.Windows.Forms.CheckBox();
            this.NoGPSPosition = new System.Windows.Forms.CheckBox();
            this.InvalidVFOM = new System.Windows.Forms.CheckBox();
            this.InvalidBaroAlt = new System.Windows.Forms.CheckBox();
            this.modeStandbyOnAlt = new System.Windows.Forms.ComboBox();
            this.highPointInput = new System.Windows.Forms.NumericUpDown();
            this.midPointInput = new System.Windows.Forms.NumericUpDown();
            this.lowPointInput = new System.Windows.Forms.NumericUpDown();
            this.highTrimBInput = new System.Windows.Forms.NumericUpDown();
            this.highTrimMInput = new System.Windows.Forms.NumericUpDown();
            this.lowTrimBInput = new System.Windows.Forms.NumericUpDown();
            this.lowTrimMInput = new System.Windows.Forms.NumericUpDown();
            this.wizardText = new System.Windows.Forms.Label();
            this.wizardButton = new System.Windows.Forms.Button();
            this.wizardCancelButton = new System.Windows.Forms.Button();
            this.highOffset = new System.Windows.Forms.NumericUpDown();
            this.midOffset = new System.Windows.Forms.NumericUpDown();
            this.lowOffset = new System.Windows.Forms.NumericUpDown();
            this.label93 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.interceptLabel = new System.Windows.Forms.Label();
            this.slopeLabel = new System.Windows.Forms.Label();
            this.highLabel = new System.Windows.Forms.Label();
            this.lowLabel = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.enableGroundTestModeButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.adsbCRC = new System.Windows.Forms.Label();
            this.adsbVersion = new System.Windows.Forms.Label();
            this.adsbPN = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.gnssCRC = new System.Windows.Forms.Label();
            this.gnssVersion = new System.Windows.Forms.Label();
            this.gnssPN = new System.Windows.Forms.Label();
            this.outProtocolST = new System.Windows.Forms.CheckBox();
            this.inProtocolST = new System.Windows.Forms.CheckBox();
            this.comOneInProtocolSageTech = new System.Windows.Forms.CheckBox();
            this.comTwoOutProtocolSageTech = new System.Windows.Forms.CheckBox();
            this.comTwoInProtocolSageTech = new System.Windows.Forms.CheckBox();
            this.comOneOutProtocolSageTech = new System.Windows.Forms.CheckBox();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.apolloControlGroup.SuspendLayout();
            this.stControlGroup.SuspendLayout();
            this.portSettingsGroup.SuspendLayout();
            this.gdl90OwnshipGroupBox.SuspendLayout();
            this.windowsFormTab.SuspendLayout();
            this.controlTab.SuspendLayout();
            this.configurationTab.SuspendLayout();
            this.serviceTab.SuspendLayout();
            this.configGroupBox.SuspendLayout();
            this.deviceGroupBox.SuspendLayout();
            this.ucpControlGroup.SuspendLayout();
            this.gdlpGPSLocationGroup.SuspendLayout();
            this.transponderStatusGroupBox.SuspendLayout();
            this.testTab.SuspendLayout();
            this.testModeGroup.SuspendLayout();
            this.communicationGroup.SuspendLayout();
            this.loggingGroup.SuspendLayout();
            this.provisioningTab.SuspendLayout();
            this.deviceProvisioningGroupBox.SuspendLayout();
            this.provisioningGroupBox.SuspendLayout();
            this.rawSendGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdl90Squawk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stSquawk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stAltitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelviVelLogoPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdl90PlusSquawk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdl90PlusBaroAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headingNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altitudeNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velocityNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headingRateNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altitudeRateNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultSquawkEntrybox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testModeEntryBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testModePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NACPNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HFOMNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NICNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HPLNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NACvNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VELFOMNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVANumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VFOMNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.altitudeInput_ft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baroTrimHighNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baroTrimLowNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stallSpeedNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highPointInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.midPointInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowPointInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highTrimBInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highTrimMInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowTrimBInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowTrimMInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.midOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(879, 33);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearMsgListToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(50, 29);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // clearMsgListToolStripMenuItem
            // 
            this.clearMsgListToolStripMenuItem.Name = "clearMsgListToolStripMenuItem";
            this.clearMsgListToolStripMenuItem.Size = new System.Drawing.Size(252, 34);
            this.clearMsgListToolStripMenuItem.Text = "Clear Message List";
            this.clearMsgListToolStripMenuItem.Click += new System.EventHandler(this.clearMsgListToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(252, 34);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.pingControlStatus,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 1103);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(879, 32);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(120, 25);
            this.toolStripStatusLabel1.Text = "Status:";
            // 
            // pingControlStatus
            // 
            this.pingControlStatus.Name = "pingControlStatus";
            this.pingControlStatus.Size = new System.Drawing.Size(120, 25);
            this.pingControlStatus.Text = "Not Connected";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(120, 25);
            this.toolStripStatusLabel2.Text = "";
            // 
            // portTimer
            // 
            this.portTimer.Interval = 1000;
            this.portTimer.Tick += new System.EventHandler(this.portTimer_Tick);
            this.apolloControlGroup.Controls.Add(this.gdl90ModeMsgEnCb);
            this.apolloControlGroup.Controls.Add(this.gdl90CallsignMsgEnCb);
            this.apolloControlGroup.Controls.Add(this.gdl90EmergComboBox);
            this.apolloControlGroup.Controls.Add(this.label7);
            this.apolloControlGroup.Controls.Add(this.healthyCheckBox);
            this.apolloControlGroup.Controls.Add(this.label6);
            this.apolloControlGroup.Controls.Add(this.gdl90ModeComboBox);
            this.apolloControlGroup.Controls.Add(this.label5);
            this.apolloControlGroup.Controls.Add(this.gdl90FlightIdTb);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 34);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 20);
            this.label5.TabIndex = 22;
            this.label5.Text = "FlightID";
            // 
            // gdl90FlightIdTb
            // 
            this.gdl90FlightIdTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gdl90FlightIdTb.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.gdl90FlightIdTb.Location = new System.Drawing.Point(153, 29);
            this.gdl90FlightIdTb.Mask = ">AAAAAAAA";
            this.gdl90FlightIdTb.Name = "gdl90FlightIdTb";
            this.gdl90FlightIdTb.PromptChar = ' ';
            this.gdl90FlightIdTb.Size = new System.Drawing.Size(109, 26);
            this.gdl90FlightIdTb.TabIndex = 11;
            this.gdl90FlightIdTb.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.flightId_MaskInputRejected);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 74);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 20);
            this.label4.TabIndex = 19;
            this.label4.Text = "Squawk";
            // 
            // gdl90Squawk
            // 
            this.gdl90Squawk.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gdl90Squawk.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.gdl90Squawk.Location = new System.Drawing.Point(153, 71);
            this.gdl90Squawk.Maximum = new decimal(new int[] {
            7777,
            0,
            0,
            0});
            this.gdl90Squawk.Name = "gdl90Squawk";
            this.gdl90Squawk.Size = new System.Drawing.Size(111, 26);
            this.gdl90Squawk.TabIndex = 12;
            this.gdl90Squawk.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 117);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 20);
            this.label6.TabIndex = 24;
            this.label6.Text = "Mode";
            // 
            // gdl90ModeComboBox
            // 
            this.gdl90ModeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gdl90ModeComboBox.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.gdl90ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gdl90ModeComboBox.FormattingEnabled = true;
            this.gdl90ModeComboBox.Location = new System.Drawing.Point(153, 112);
            this.gdl90ModeComboBox.Name = "gdl90ModeComboBox";
            this.gdl90ModeComboBox.Size = new System.Drawing.Size(109, 28);
            this.gdl90ModeComboBox.TabIndex = 13;
            // 
            // gdl90EmergComboBox
            // 
            this.gdl90EmergComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gdl90EmergComboBox.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.gdl90EmergComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gdl90EmergComboBox.FormattingEnabled = true;
            this.gdl90EmergComboBox.Location = new System.Drawing.Point(153, 150);
            this.gdl90EmergComboBox.Name = "gdl90EmergComboBox";
            this.gdl90EmergComboBox.Size = new System.Drawing.Size(109, 28);
            this.gdl90EmergComboBox.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 155);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 20);
            this.label7.TabIndex = 27;
            this.label7.Text = "Emergency";
            // 
            // healthyCheckBox
            // 
            this.healthyCheckBox.AutoSize = true;
            this.healthyCheckBox.Checked = true;
            this.healthyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.healthyCheckBox.Location = new System.Drawing.Point(12, 184);
            this.healthyCheckBox.Name = "healthyCheckBox";
            this.healthyCheckBox.Size = new System.Drawing.Size(86, 21);
            this.healthyCheckBox.TabIndex = 15;
            this.healthyCheckBox.Text = "Healthy";
            this.healthyCheckBox.UseVisualStyleBackColor = true;
            // 
            // gdl90CallsignMsgEnCb
            // 
            this.gdl90CallsignMsgEnCb.AutoSize = true;
            this.gdl90CallsignMsgEnCb.Checked = true;
            this.gdl90CallsignMsgEnCb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.gdl90CallsignMsgEnCb.Location = new System.Drawing.Point(123, 32);
            this.gdl90CallsignMsgEnCb.Name = "gdl90CallsignMsgEnCb";
            this.gdl90CallsignMsgEnCb.Size = new System.Drawing.Size(22, 21);
            this.gdl90CallsignMsgEnCb.TabIndex = 28;
            this.gdl90CallsignMsgEnCb.UseVisualStyleBackColor = true;
            // 
            // gdl90ModeMsgEnCb
            // 
            this.gdl90ModeMsgEnCb.AutoSize = true;
            this.gdl90ModeMsgEnCb.Checked = true;
            this.gdl90ModeMsgEnCb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.gdl90ModeMsgEnCb.Location = new System.Drawing.Point(123, 72);
            this.gdl90ModeMsgEnCb.Name = "gdl90ModeMsgEnCb";
            this.gdl90ModeMsgEnCb.Size = new System.Drawing.Size(22, 21);
            this.gdl90ModeMsgEnCb.TabIndex = 29;
            this.gdl90ModeMsgEnCb.UseVisualStyleBackColor = true;
            // 
            // inProtocolUCP
            // 
            this.inProtocolUCP.AutoSize = true;
            this.inProtocolUCP.Location = new System.Drawing.Point(6, 553);
            this.inProtocolUCP.Name = "inProtocolUCP";
            this.inProtocolUCP.Size = new System.Drawing.Size(58, 21);
            this.inProtocolUCP.TabIndex = 200;
            this.inProtocolUCP.Text = "UCP";
            this.inProtocolUCP.UseVisualStyleBackColor = true;
            // 
            // inProtocolUcpHd
            // 
            this.inProtocolUcpHd.AutoSize = true;
            this.inProtocolUcpHd.Location = new System.Drawing.Point(100, 553);
            this.inProtocolUcpHd.Name = "inProtocolUcpHd";
            this.inProtocolUcpHd.Size = new System.Drawing.Size(58, 21);
            this.inProtocolUcpHd.TabIndex = 201;
            this.inProtocolUcpHd.Text = "UCP-HD";
            this.inProtocolUcpHd.UseVisualStyleBackColor = true;
            // 
            // inProtocolMavlink
            // 
            this.inProtocolMavlink.AutoSize = true;
            this.inProtocolMavlink.Location = new System.Drawing.Point(193, 553);
            this.inProtocolMavlink.Name = "inProtocolMavlink";
            this.inProtocolMavlink.Size = new System.Drawing.Size(58, 21);
            this.inProtocolMavlink.TabIndex = 202;
            this.inProtocolMavlink.Text = "MAVLink";
            this.inProtocolMavlink.UseVisualStyleBackColor = true;
            // 
            // inProtocolApollo
            // 
            this.inProtocolApollo.AutoSize = true;
            this.inProtocolApollo.Location = new System.Drawing.Point(100, 578);
            this.inProtocolApollo.Name = "inProtocolApollo";
            this.inProtocolApollo.Size = new System.Drawing.Size(58, 21);
            this.inProtocolApollo.TabIndex = 203;
            this.inProtocolApollo.Text = "Apollo";
            this.inProtocolApollo.UseVisualStyleBackColor = true;
            // 
            // inProtocolST
            // 
            this.inProtocolST.AutoSize = true;
            this.inProtocolST.Location = new System.Drawing.Point(193, 578);
            this.inProtocolST.Name = "inProtocolST";
            this.inProtocolST.Size = new System.Drawing.Size(58, 21);
            this.inProtocolST.TabIndex = 204;
            this.inProtocolST.Text = "SageTech";
            this.inProtocolST.UseVisualStyleBackColor = true;
            // 
            // outProtocolUCP
            // 
            this.outProtocolUCP.AutoSize = true;
            this.outProtocolUCP.Location = new System.Drawing.Point(6, 604);
            this.outProtocolUCP.Name = "outProtocolUCP";
            this.outProtocolUCP.Size = new System.Drawing.Size(58, 21);
            this.outProtocolUCP.TabIndex = 205;
            this.outProtocolUCP.Text = "UCP";
            this.outProtocolUCP.UseVisualStyleBackColor = true;
            // 
            // outProtocolUcpHd
            // 
            this.outProtocolUcpHd.AutoSize = true;
            this.outProtocolUcpHd.Location = new System.Drawing.Point(100, 604);
            this.outProtocolUcpHd.Name = "outProtocolUcpHd";
            this.outProtocolUcpHd.Size = new System.Drawing.Size(58, 21);
            this.outProtocolUcpHd.TabIndex = 206;
            this.outProtocolUcpHd.Text = "UCP-HD";
            this.outProtocolUcpHd.UseVisualStyleBackColor = true;
            // 
            // outProtocolMavlink
            // 
            this.outProtocolMavlink.AutoSize = true;
            this.outProtocolMavlink.Location = new System.Drawing.Point(193, 604);
            this.outProtocolMavlink.Name = "outProtocolMavlink";
            this.outProtocolMavlink.Size = new System.Drawing.Size(58, 21);
            this.outProtocolMavlink.TabIndex = 207;
            this.outProtocolMavlink.Text = "MAVLink";
            this.outProtocolMavlink.UseVisualStyleBackColor = true;
            // 
            // outProtocolApollo
            // 
            this.outProtocolApollo.AutoSize = true;
            this.outProtocolApollo.Location = new System.Drawing.Point(100, 629);
            this.outProtocolApollo.Name = "outProtocolApollo";
            this.outProtocolApollo.Size = new System.Drawing.Size(58, 21);
            this.outProtocolApollo.TabIndex = 208;
            this.outProtocolApollo.Text = "Apollo";
            this.outProtocolApollo.UseVisualStyleBackColor = true;
            // 
            // outProtocolST
            // 
            this.outProtocolST.AutoSize = true;
            this.outProtocolST.Location = new System.Drawing.Point(193, 629);
            this.outProtocolST.Name = "outProtocolST";
            this.outProtocolST.Size = new System.Drawing.Size(58, 21);
            this.outProtocolST.TabIndex = 209;
            this.outProtocolST.Text = "SageTech";
            this.outProtocolST.UseVisualStyleBackColor = true;
            // 
            // comOneInProtocolUCP
            // 
            this.comOneInProtocolUCP.AutoSize = true;
            this.comOneInProtocolUCP.Location = new System.Drawing.Point(6, 184);
            this.comOneInProtocolUCP.Name = "comOneInProtocolUCP";
            this.comOneInProtocolUCP.Size = new System.Drawing.Size(58, 21);
            this.comOneInProtocolUCP.TabIndex = 210;
            this.comOneInProtocolUCP.Text = "UCP";
            this.comOneInProtocolUCP.UseVisualStyleBackColor = true;
            this.comOneInProtocolUCP.CheckedChanged += new System.EventHandler(this.ComOneInProtocol_CheckedChanged);
            // 
            // comOneInProtocolUcpHd
            // 
            this.comOneInProtocolUcpHd.AutoSize = true;
            this.comOneInProtocolUcpHd.Location = new System.Drawing.Point(105, 184);
            this.comOneInProtocolUcpHd.Name = "comOneInProtocolUcpHd";
            this.comOneInProtocolUcpHd.Size = new System.Drawing.Size(58, 21);
            this.comOneInProtocolUcpHd.TabIndex = 211;
            this.comOneInProtocolUcpHd.Text = "UCP-HD";
            this.comOneInProtocolUcpHd.UseVisualStyleBackColor = true;
            this.comOneInProtocolUcpHd.CheckedChanged += new System.EventHandler(this.ComOneInProtocol_CheckedChanged);
            // 
            // comOneInProtocolMavlink
            // 
            this.comOneInProtocolMavlink.AutoSize = true;
            this.comOneInProtocolMavlink.Location = new System.Drawing.Point(215, 184);
            this.comOneInProtocolMavlink.Name = "comOneInProtocolMavlink";
            this.comOneInProtocolMavlink.Size = new System.Drawing.Size(58, 21);
            this.comOneInProtocolMavlink.TabIndex = 212;
            this.comOneInProtocolMavlink.Text = "MAVLink";
            this.comOneInProtocolMavlink.UseVisualStyleBackColor = true;
            this.comOneInProtocolMavlink.CheckedChanged += new System.EventHandler(this.ComOneInProtocol_CheckedChanged);
            // 
            // comOneInProtocolApollo
            // 
            this.comOneInProtocolApollo.AutoSize = true;
            this.comOneInProtocolApollo.Location = new System.Drawing.Point(6, 209);
            this.comOneInProtocolApollo.Name = "comOneInProtocolApollo";
            this.comOneInProtocolApollo.Size = new System.Drawing.Size(58, 21);
            this.comOneInProtocolApollo.TabIndex = 213;
            this.comOneInProtocolApollo.Text = "Apollo";
            this.comOneInProtocolApollo.UseVisualStyleBackColor = true;
            this.comOneInProtocolApollo.CheckedChanged += new System.EventHandler(this.ComOneInProtocol_CheckedChanged);
            // 
            // comOneInProtocolSageTech
            // 
            this.comOneInProtocolSageTech.AutoSize = true;
            this.comOneInProtocolSageTech.Location = new System.Drawing.Point(105, 209);
            this.comOneInProtocolSageTech.Name = "comOneInProtocolSageTech";
            this.comOneInProtocolSageTech.Size = new System.Drawing.Size(58, 21);
            this.comOneInProtocolSageTech.TabIndex = 214;
            this.comOneInProtocolSageTech.Text = "SageTech";
            this.comOneInProtocolSageTech.UseVisualStyleBackColor = true;
            this.comOneInProtocolSageTech.CheckedChanged += new System.EventHandler(this.ComOneInProtocol_CheckedChanged);
            // 
            // comOneInProtocolNotProvided
            // 
            this.comOneInProtocolNotProvided.AutoSize = true;
            this.comOneInProtocolNotProvided.Location = new System.Drawing.Point(215, 209);
            this.comOneInProtocolNotProvided.Name = "comOneInProtocolNotProvided";
            this.comOneInProtocolNotProvided.Size = new System.Drawing.Size(58, 21);
            this.comOneInProtocolNotProvided.TabIndex = 215;
            this.comOneInProtocolNotProvided.Text = "N/A";
            this.comOneInProtocolNotProvided.UseVisualStyleBackColor = true;
            this.comOneInProtocolNotProvided.CheckedChanged += new System.EventHandler(this.ComOneInProtocol_CheckedChanged);
            // 
            // comOneOutProtocolUCP
            // 
            this.comOneOutProtocolUCP.AutoSize = true;
            this.comOneOutProtocolUCP.Location = new System.Drawing.Point(6, 234);
            this.comOneOutProtocolUCP.Name = "comOneOutProtocolUCP";
            this.comOneOutProtocolUCP.Size = new System.Drawing.Size(58, 21);
            this.comOneOutProtocolUCP.TabIndex = 216;
            this.comOneOutProtocolUCP.Text = "UCP";
            this.comOneOutProtocolUCP.UseVisualStyleBackColor = true;
            this.comOneOutProtocolUCP.CheckedChanged += new System.EventHandler(this.ComOneOutProtocol_CheckedChanged);
            // 
            // comOneOutProtocolUcpHd
            // 
            this.comOneOutProtocolUcpHd.AutoSize = true;
            this.comOneOutProtocolUcpHd.Location = new System.Drawing.Point(105, 234);
            this.comOneOutProtocolUcpHd.Name = "comOneOutProtocolUcpHd";
            this.comOneOutProtocolUcpHd.Size = new System.Drawing.Size(58, 21);
            this.comOneOutProtocolUcpHd.TabIndex = 217;
            this.comOneOutProtocolUcpHd.Text = "UCP-HD";
            this.comOneOutProtocolUcpHd.UseVisualStyleBackColor = true;
            this.comOneOutProtocolUcpHd.CheckedChanged += new System.EventHandler(this.ComOneOutProtocol_CheckedChanged);
            // 
            // comOneOutProtocolMavlink
            // 
            this.comOneOutProtocolMavlink.AutoSize = true;
            this.comOneOutProtocolMavlink.Location = new System.Drawing.Point(215, 234);
            this.comOneOutProtocolMavlink.Name = "comOneOutProtocolMavlink";
            this.comOneOutProtocolMavlink.Size = new System.Drawing.Size(58, 21);
            this.comOneOutProtocolMavlink.TabIndex = 218;
            this.comOneOutProtocolMavlink.Text = "MAVLink";
            this.comOneOutProtocolMavlink.UseVisualStyleBackColor = true;
            this.comOneOutProtocolMavlink.CheckedChanged += new System.EventHandler(this.ComOneOutProtocol_CheckedChanged);
            // 
            // comOneOutProtocolApollo
            // 
            this.comOneOutProtocolApollo.AutoSize = true;
            this.comOneOutProtocolApollo.Location = new System.Drawing.Point(6, 259);
            this.comOneOutProtocolApollo.Name = "comOneOutProtocolApollo";
            this.comOneOutProtocolApollo.Size = new System.Drawing.Size(58, 21);
            this.comOneOutProtocolApollo.TabIndex = 219;
            this.comOneOutProtocolApollo.Text = "Apollo";
            this.comOneOutProtocolApollo.UseVisualStyleBackColor = true;
            this.comOneOutProtocolApollo.CheckedChanged += new System.EventHandler(this.ComOneOutProtocol_CheckedChanged);
            // 
            // comOneOutProtocolSageTech
            // 
            this.comOneOutProtocolSageTech.AutoSize = true;
            this.comOneOutProtocolSageTech.Location = new System.Drawing.Point(105, 259);
            this.comOneOutProtocolSageTech.Name = "comOneOutProtocolSageTech";
            this.comOneOutProtocolSageTech.Size = new System.Drawing.Size(58, 21);
            this.comOneOutProtocolSageTech.TabIndex = 220;
            this.comOneOutProtocolSageTech.Text = "SageTech";
            this.comOneOutProtocolSageTech.UseVisualStyleBackColor = true;
            this.comOneOutProtocolSageTech.CheckedChanged += new System.EventHandler(this.ComOneOutProtocol_CheckedChanged);
            // 
            // comOneOutProtocolNotProvided
            // 
            this.comOneOutProtocolNotProvided.AutoSize = true;
            this.comOneOutProtocolNotProvided.Location = new System.Drawing.Point(215, 259);
            this.comOneOutProtocolNotProvided.Name = "comOneOutProtocolNotProvided";
            this.comOneOutProtocolNotProvided.Size = new System.Drawing.Size(58, 21);
            this.comOneOutProtocolNotProvided.TabIndex = 221;
            this.comOneOutProtocolNotProvided.Text = "N/A";
            this.comOneOutProtocolNotProvided.UseVisualStyleBackColor = true;
            this.comOneOutProtocolNotProvided.CheckedChanged += new System.EventHandler(this.ComOneOutProtocol_CheckedChanged);
            // 
            // comTwoInProtocolUCP
            // 
            this.comTwoInProtocolUCP.AutoSize = true;
            this.comTwoInProtocolUCP.Location = new System.Drawing.Point(6, 398);
            this.comTwoInProtocolUCP.Name = "comTwoInProtocolUCP";
            this.comTwoInProtocolUCP.Size = new System.Drawing.Size(58, 21);
            this.comTwoInProtocolUCP.TabIndex = 222;
            this.comTwoInProtocolUCP.Text = "UCP";
            this.comTwoInProtocolUCP.UseVisualStyleBackColor = true;
            this.comTwoInProtocolUCP.CheckedChanged += new System.EventHandler(this.ComTwoInProtocol_CheckedChanged);
            // 
            // comTwoInProtocolUcpHd
            // 
            this.comTwoInProtocolUcpHd.AutoSize = true;
            this.comTwoInProtocolUcpHd.Location = new System.Drawing.Point(105, 398);
            this.comTwoInProtocolUcpHd.Name = "comTwoInProtocolUcpHd";
            this.comTwoInProtocolUcpHd.Size = new System.Drawing.Size(58, 21);
            this.comTwoInProtocolUcpHd.TabIndex = 223;
            this.comTwoInProtocolUcpHd.Text = "UCP-HD";
            this.comTwoInProtocolUcpHd.UseVisualStyleBackColor = true;
            this.comTwoInProtocolUcpHd.CheckedChanged += new System.EventHandler(this.ComTwoInProtocol_CheckedChanged);
            // 
            // comTwoInProtocolMavlink
            // 
            this.comTwoInProtocolMavlink.AutoSize = true;
            this.comTwoInProtocolMavlink.Location = new System.Drawing.Point(215, 398);
            this.comTwoInProtocolMavlink.Name = "comTwoInProtocolMavlink";
            this.comTwoInProtocolMavlink.Size = new System.Drawing.Size(58, 21);
            this.comTwoInProtocolMavlink.TabIndex = 224;
            this.comTwoInProtocolMavlink.Text = "MAVLink";
            this.comTwoInProtocolMavlink.UseVisualStyleBackColor = true;
            this.comTwoInProtocolMavlink.CheckedChanged += new System.EventHandler(this.ComTwoInProtocol_CheckedChanged);
            // 
            // comTwoInProtocolApollo
            // 
            this.comTwoInProtocolApollo.AutoSize = true;
            this.comTwoInProtocolApollo.Location = new System.Drawing.Point(6, 423);
            this.comTwoInProtocolApollo.Name = "comTwoInProtocolApollo";
            this.comTwoInProtocolApollo.Size = new System.Drawing.Size(58, 21);
            this.comTwoInProtocolApollo.TabIndex = 225;
            this.comTwoInProtocolApollo.Text = "Apollo";
            this.comTwoInProtocolApollo.UseVisualStyleBackColor = true;
            this.comTwoInProtocolApollo.CheckedChanged += new System.EventHandler(this.ComTwoInProtocol_CheckedChanged);
            // 
            // comTwoInProtocolSageTech
            // 
            this.comTwoInProtocolSageTech.AutoSize = true;
            this.comTwoInProtocolSageTech.Location = new System.Drawing.Point(105, 423);
            this.comTwoInProtocolSageTech.Name = "comTwoInProtocolSageTech";
            this.comTwoInProtocolSageTech.Size = new System.Drawing.Size(58, 21);
            this.comTwoInProtocolSageTech.TabIndex = 226;
            this.comTwoInProtocolSageTech.Text = "SageTech";
            this.comTwoInProtocolSageTech.UseVisualStyleBackColor = true;
            this.comTwoInProtocolSageTech.CheckedChanged += new System.EventHandler(this.ComTwoInProtocol_CheckedChanged);
            // 
            // comTwoInProtocolNotProvided
            // 
            this.comTwoInProtocolNotProvided.AutoSize = true;
            this.comTwoInProtocolNotProvided.Location = new System.Drawing.Point(215, 423);
            this.comTwoInProtocolNotProvided.Name = "comTwoInProtocolNotProvided";
            this.comTwoInProtocolNotProvided.Size = new System.Drawing.Size(58, 21);
            this.comTwoInProtocolNotProvided.TabIndex = 227;
            this.comTwoInProtocolNotProvided.Text = "N/A";
            this.comTwoInProtocolNotProvided.UseVisualStyleBackColor = true;
            this.comTwoInProtocolNotProvided.CheckedChanged += new System.EventHandler(this.ComTwoInProtocol_CheckedChanged);
            // 
            // comTwoOutProtocolUCP
            // 
            this.comTwoOutProtocolUCP.AutoSize = true;
            this.comTwoOutProtocolUCP.Location = new System.Drawing.Point(6, 448);
            this.comTwoOutProtocolUCP.Name = "comTwoOutProtocolUCP";
            this.comTwoOutProtocolUCP.Size = new System.Drawing.Size(58, 21);
            this.comTwoOutProtocolUCP.TabIndex = 228;
            this.comTwoOutProtocolUCP.Text = "UCP";
            this.comTwoOutProtocolUCP.UseVisualStyleBackColor = true;
            this.comTwoOutProtocolUCP.CheckedChanged += new System.EventHandler(this.ComTwoOutProtocol_CheckedChanged);
            // 
            // comTwoOutProtocolUcpHd
            // 
            this.comTwoOutProtocolUcpHd.AutoSize = true;
            this.comTwoOutProtocolUcpHd.Location = new System.Drawing.Point(105, 448);
            this.comTwoOutProtocolUcpHd.Name = "comTwoOutProtocolUcpHd";
            this.comTwoOutProtocolUcpHd.Size = new System.Drawing.Size(58, 21);
            this.comTwoOutProtocolUcpHd.TabIndex = 229;
            this.comTwoOutProtocolUcpHd.Text = "UCP-HD";
            this.comTwoOutProtocolUcpHd.UseVisualStyleBackColor = true;
            this.comTwoOutProtocolUcpHd.CheckedChanged += new System.EventHandler(this.ComTwoOutProtocol_CheckedChanged);
            // 
            // comTwoOutProtocolMavlink
            // 
            this.comTwoOutProtocolMavlink.AutoSize = true;
            this.comTwoOutProtocolMavlink.Location = new System.Drawing.Point(215, 448);
            this.comTwoOutProtocolMavlink.Name = "comTwoOutProtocolMavlink";
            this.comTwoOutProtocolMavlink.Size = new System.Drawing.Size(58, 21);
            this.comTwoOutProtocolMavlink.TabIndex = 230;
            this.comTwoOutProtocolMavlink.Text = "MAVLink";
            this.comTwoOutProtocolMavlink.UseVisualStyleBackColor = true;
            this.comTwoOutProtocolMavlink.CheckedChanged += new System.EventHandler(this.ComTwoOutProtocol_CheckedChanged);
            // 
            // comTwoOutProtocolApollo
            // 
            this.comTwoOutProtocolApollo.AutoSize = true;
            this.comTwoOutProtocolApollo.Location = new System.Drawing.Point(6, 473);
            this.comTwoOutProtocolApollo.Name = "comTwoOutProtocolApollo";
            this.comTwoOutProtocolApollo.Size = new System.Drawing.Size(58, 21);
            this.comTwoOutProtocolApollo.TabIndex = 231;
            this.comTwoOutProtocolApollo.Text = "Apollo";
            this.comTwoOutProtocolApollo.UseVisualStyleBackColor = true;
            this.comTwoOutProtocolApollo.CheckedChanged += new System.EventHandler(this.ComTwoOutProtocol_CheckedChanged);
            // 
            // comTwoOutProtocolSageTech
            // 
            this.comTwoOutProtocolSageTech.AutoSize = true;
            this.comTwoOutProtocolSageTech.Location = new System.Drawing.Point(105, 473);
            this.comTwoOutProtocolSageTech.Name = "comTwoOutProtocolSageTech";
            this.comTwoOutProtocolSageTech.Size = new System.Drawing.Size(58, 21);
            this.comTwoOutProtocolSageTech.TabIndex = 232;
            this.comTwoOutProtocolSageTech.Text = "SageTech";
            this.comTwoOutProtocolSageTech.UseVisualStyleBackColor = true;
            this.comTwoOutProtocolSageTech.CheckedChanged += new System.EventHandler(this.ComTwoOutProtocol_CheckedChanged);
            // 
            // comTwoOutProtocolNotProvided
            // 
            this.comTwoOutProtocolNotProvided.AutoSize = true;
            this.comTwoOutProtocolNotProvided.Location = new System.Drawing.Point(215, 473);
            this.comTwoOutProtocolNotProvided.Name = "comTwoOutProtocolNotProvided";
            this.comTwoOutProtocolNotProvided.Size = new System.Drawing.Size(58, 21);
            this.comTwoOutProtocolNotProvided.TabIndex = 233;
            this.comTwoOutProtocolNotProvided.Text = "N/A";
            this.comTwoOutProtocolNotProvided.UseVisualStyleBackColor = true;
            this.comTwoOutProtocolNotProvided.CheckedChanged += new System.EventHandler(this.ComTwoOutProtocol_CheckedChanged);
            // 
            // baroTrimLowNotProvided
            // 
            this.baroTrimLowNotProvided.AutoSize = true;
            this.baroTrimLowNotProvided.Location = new System.Drawing.Point(215, 500);
            this.baroTrimLowNotProvided.Name = "baroTrimLowNotProvided";
            this.baroTrimLowNotProvided.Size = new System.Drawing.Size(58, 21);
            this.baroTrimLowNotProvided.TabIndex = 234;
            this.baroTrimLowNotProvided.Text = "N/A";
            this.baroTrimLowNotProvided.UseVisualStyleBackColor = true;
            this.baroTrimLowNotProvided.CheckedChanged += new System.EventHandler(this.BaroTrimLowNotProvided_CheckedChanged);
            // 
            // baroTrimHighNotProvided
            // 
            this.baroTrimHighNotProvided.AutoSize = true;
            this.baroTrimHighNotProvided.Location = new System.Drawing.Point(215, 537);
            this.baroTrimHighNotProvided.Name = "baroTrimHighNotProvided";
            this.baroTrimHighNotProvided.Size = new System.Drawing.Size(58, 21);
            this.baroTrimHighNotProvided.TabIndex = 235;
            this.baroTrimHighNotProvided.Text = "N/A";
            this.baroTrimHighNotProvided.UseVisualStyleBackColor = true;
            this.baroTrimHighNotProvided.CheckedChanged += new System.EventHandler(this.BaroTrimHighNotProvided_CheckedChanged);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
