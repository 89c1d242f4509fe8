namespace Ping200SControl
{
    public partial class PingControl
    {
        private void InitializeComponentPart3()
        {
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(36, 20);
            label34.TabIndex = 36;
            label34.Text = "Lon";
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(4, 28);
            label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(32, 20);
            label33.TabIndex = 35;
            label33.Text = "Lat";
            longitudeTextBox.Location = new System.Drawing.Point(38, 57);
            longitudeTextBox.Name = "longitudeTextBox";
            longitudeTextBox.Size = new System.Drawing.Size(109, 26);
            longitudeTextBox.TabIndex = 31;
            longitudeTextBox.Text = "-114";
            latitudeTextBox.Location = new System.Drawing.Point(38, 25);
            latitudeTextBox.Name = "latitudeTextBox";
            latitudeTextBox.Size = new System.Drawing.Size(109, 26);
            latitudeTextBox.TabIndex = 30;
            latitudeTextBox.Text = "48";
            latitudeTextBox.TextChanged += LatitudeTextBox_TextChanged;
            ucpControlGroup.Controls.Add(modeStandbyOnAlt);
            ucpControlGroup.Controls.Add(label45);
            ucpControlGroup.Controls.Add(gdl90PlusOnGroundCB);
            ucpControlGroup.Controls.Add(gdl90ControlEnableCheckbox);
            ucpControlGroup.Controls.Add(gdl90PlusBaroAlt);
            ucpControlGroup.Controls.Add(gdl90PlusModeESCheckBox);
            ucpControlGroup.Controls.Add(gdl90PlusModeSCheckBox);
            ucpControlGroup.Controls.Add(gdl90PlusModeCCheckBox);
            ucpControlGroup.Controls.Add(gdl90PlusModeACheckBox);
            ucpControlGroup.Controls.Add(gdl90PlusEmergComboBox);
            ucpControlGroup.Controls.Add(label44);
            ucpControlGroup.Controls.Add(gdl90PlusModeLabel);
            ucpControlGroup.Controls.Add(label46);
            ucpControlGroup.Controls.Add(gdl90PlusFlightIdTb);
            ucpControlGroup.Controls.Add(gdl90PlusSquawk);
            ucpControlGroup.Controls.Add(label47);
            ucpControlGroup.Location = new System.Drawing.Point(8, 174);
            ucpControlGroup.Name = "ucpControlGroup";
            ucpControlGroup.Size = new System.Drawing.Size(330, 251);
            ucpControlGroup.TabIndex = 28;
            ucpControlGroup.TabStop = false;
            ucpControlGroup.Text = "UCP Control Settings";
            modeStandbyOnAlt.FormattingEnabled = true;
            modeStandbyOnAlt.Location = new System.Drawing.Point(165, 54);
            modeStandbyOnAlt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            modeStandbyOnAlt.Name = "modeStandbyOnAlt";
            modeStandbyOnAlt.Size = new System.Drawing.Size(152, 28);
            modeStandbyOnAlt.TabIndex = 83;
            modeStandbyOnAlt.SelectedIndexChanged += ModeStandbyOnAlt_SelectedIndexChanged;
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(8, 188);
            label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(101, 20);
            label45.TabIndex = 46;
            label45.Text = "Baro Altitude";
            gdl90PlusOnGroundCB.AutoSize = true;
            gdl90PlusOnGroundCB.Checked = true;
            gdl90PlusOnGroundCB.CheckState = System.Windows.Forms.CheckState.Checked;
            gdl90PlusOnGroundCB.Location = new System.Drawing.Point(197, 220);
            gdl90PlusOnGroundCB.Name = "gdl90PlusOnGroundCB";
            gdl90PlusOnGroundCB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gdl90PlusOnGroundCB.Size = new System.Drawing.Size(114, 24);
            gdl90PlusOnGroundCB.TabIndex = 45;
            gdl90PlusOnGroundCB.Text = "On Ground";
            gdl90PlusOnGroundCB.UseVisualStyleBackColor = true;
            gdl90ControlEnableCheckbox.AutoSize = true;
            gdl90ControlEnableCheckbox.Checked = true;
            gdl90ControlEnableCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            gdl90ControlEnableCheckbox.Location = new System.Drawing.Point(8, 220);
            gdl90ControlEnableCheckbox.Name = "gdl90ControlEnableCheckbox";
            gdl90ControlEnableCheckbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gdl90ControlEnableCheckbox.Size = new System.Drawing.Size(173, 24);
            gdl90ControlEnableCheckbox.TabIndex = 44;
            gdl90ControlEnableCheckbox.Text = "Send UCP Cnt Msg";
            gdl90ControlEnableCheckbox.UseVisualStyleBackColor = true;
            gdl90PlusBaroAlt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            gdl90PlusBaroAlt.Increment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            gdl90PlusBaroAlt.Location = new System.Drawing.Point(206, 185);
            gdl90PlusBaroAlt.Maximum = new decimal(new int[] {
            160000,
            0,
            0,
            0});
            gdl90PlusBaroAlt.Minimum = new decimal(new int[] {
            1200,
            0,
            0,
            -2147483648});
            gdl90PlusBaroAlt.Name = "gdl90PlusBaroAlt";
            gdl90PlusBaroAlt.Size = new System.Drawing.Size(111, 26);
            gdl90PlusBaroAlt.TabIndex = 34;
            gdl90PlusBaroAlt.Value = new decimal(new int[] {
            3200,
            0,
            0,
            0});
            gdl90PlusModeESCheckBox.AutoSize = true;
            gdl90PlusModeESCheckBox.Location = new System.Drawing.Point(234, 91);
            gdl90PlusModeESCheckBox.Name = "gdl90PlusModeESCheckBox";
            gdl90PlusModeESCheckBox.Size = new System.Drawing.Size(57, 24);
            gdl90PlusModeESCheckBox.TabIndex = 32;
            gdl90PlusModeESCheckBox.Text = "ES";
            gdl90PlusModeESCheckBox.UseVisualStyleBackColor = true;
            gdl90PlusModeSCheckBox.AutoSize = true;
            gdl90PlusModeSCheckBox.Location = new System.Drawing.Point(182, 91);
            gdl90PlusModeSCheckBox.Name = "gdl90PlusModeSCheckBox";
            gdl90PlusModeSCheckBox.Size = new System.Drawing.Size(46, 24);
            gdl90PlusModeSCheckBox.TabIndex = 31;
            gdl90PlusModeSCheckBox.Text = "S";
            gdl90PlusModeSCheckBox.UseVisualStyleBackColor = true;
            gdl90PlusModeCCheckBox.AutoSize = true;
            gdl90PlusModeCCheckBox.Location = new System.Drawing.Point(129, 91);
            gdl90PlusModeCCheckBox.Name = "gdl90PlusModeCCheckBox";
            gdl90PlusModeCCheckBox.Size = new System.Drawing.Size(46, 24);
            gdl90PlusModeCCheckBox.TabIndex = 30;
            gdl90PlusModeCCheckBox.Text = "C";
            gdl90PlusModeCCheckBox.UseVisualStyleBackColor = true;
            gdl90PlusModeACheckBox.AutoSize = true;
            gdl90PlusModeACheckBox.Location = new System.Drawing.Point(76, 91);
            gdl90PlusModeACheckBox.Name = "gdl90PlusModeACheckBox";
            gdl90PlusModeACheckBox.Size = new System.Drawing.Size(46, 24);
            gdl90PlusModeACheckBox.TabIndex = 29;
            gdl90PlusModeACheckBox.Text = "A";
            gdl90PlusModeACheckBox.UseVisualStyleBackColor = true;
            gdl90PlusEmergComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            gdl90PlusEmergComboBox.FormattingEnabled = true;
            gdl90PlusEmergComboBox.Location = new System.Drawing.Point(162, 151);
            gdl90PlusEmergComboBox.Name = "gdl90PlusEmergComboBox";
            gdl90PlusEmergComboBox.Size = new System.Drawing.Size(156, 28);
            gdl90PlusEmergComboBox.TabIndex = 8;
            gdl90PlusEmergComboBox.SelectionChangeCommitted += gdl90PlusEmergComboBox_SelectionChangeCommitted;
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(8, 152);
            label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(93, 20);
            label44.TabIndex = 25;
            label44.Text = "Emergency ";
            gdl90PlusModeLabel.AutoSize = true;
            gdl90PlusModeLabel.Location = new System.Drawing.Point(8, 57);
            gdl90PlusModeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            gdl90PlusModeLabel.Name = "gdl90PlusModeLabel";
            gdl90PlusModeLabel.Size = new System.Drawing.Size(49, 20);
            gdl90PlusModeLabel.TabIndex = 24;
            gdl90PlusModeLabel.Text = "Mode";
            gdl90PlusModeLabel.MouseDoubleClick += gdl90PlusModeLabel_MouseDoubleClick;
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(8, 25);
            label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(65, 20);
            label46.TabIndex = 22;
            label46.Text = "FlightID";
            gdl90PlusFlightIdTb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            gdl90PlusFlightIdTb.Location = new System.Drawing.Point(208, 20);
            gdl90PlusFlightIdTb.Mask = "AAAAAAAA";
            gdl90PlusFlightIdTb.Name = "gdl90PlusFlightIdTb";
            gdl90PlusFlightIdTb.PromptChar = ' ';
            gdl90PlusFlightIdTb.Size = new System.Drawing.Size(109, 26);
            gdl90PlusFlightIdTb.TabIndex = 6;
            gdl90PlusSquawk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            gdl90PlusSquawk.Location = new System.Drawing.Point(208, 118);
            gdl90PlusSquawk.Maximum = new decimal(new int[] {
            7777,
            0,
            0,
            0});
            gdl90PlusSquawk.Name = "gdl90PlusSquawk";
            gdl90PlusSquawk.Size = new System.Drawing.Size(111, 26);
            gdl90PlusSquawk.TabIndex = 5;
            gdl90PlusSquawk.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            gdl90PlusSquawk.ValueChanged += gdl90PlusSquawk_ValueChanged;
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(8, 122);
            label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(66, 20);
            label47.TabIndex = 19;
            label47.Text = "Squawk";
            // 
            // pelviVelLogoPic
            // 
            pelviVelLogoPic.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pelviVelLogoPic.Image = Ping200X.Properties.Resources.pelviVel;
            pelviVelLogoPic.Location = new System.Drawing.Point(591, 8);
            pelviVelLogoPic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pelviVelLogoPic.Name = "pelviVelLogoPic";
            pelviVelLogoPic.Size = new System.Drawing.Size(208, 103);
            pelviVelLogoPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pelviVelLogoPic.TabIndex = 10;
            pelviVelLogoPic.TabStop = false;
            pelviVelLogoPic.DoubleClick += pelviVelLogoPic_DoubleClick;
            // 
            // configurationTab
            // 
            configurationTab.Controls.Add(outProtocolLabel);
            configurationTab.Controls.Add(inProtocolLabel);
            configurationTab.Controls.Add(baro100Label);
            configurationTab.Controls.Add(testModeLabel);
            configurationTab.Controls.Add(label53);
            configurationTab.Controls.Add(label51);
            configurationTab.Controls.Add(getConfigButton);
            configurationTab.Controls.Add(label43);
            configurationTab.Controls.Add(label41);
            configurationTab.Controls.Add(label42);
            configurationTab.Controls.Add(label40);
            configurationTab.Controls.Add(label39);
            configurationTab.Controls.Add(label38);
            configurationTab.Controls.Add(label37);
            configurationTab.Controls.Add(label15);
            configurationTab.Controls.Add(label32);
            configurationTab.Controls.Add(configGroupBox);
            configurationTab.Controls.Add(label36);
            configurationTab.Controls.Add(deviceGroupBox);
            configurationTab.Controls.Add(label16);
            configurationTab.Controls.Add(label3);
            configurationTab.Controls.Add(label31);
            configurationTab.Location = new System.Drawing.Point(4, 29);
            configurationTab.Name = "configurationTab";
            configurationTab.Padding = new System.Windows.Forms.Padding(3);
            configurationTab.Size = new System.Drawing.Size(842, 764);
            configurationTab.TabIndex = 1;
            configurationTab.Text = "Configuration";
            configurationTab.UseVisualStyleBackColor = true;
            // 
            // outProtocolLabel
            // 
            outProtocolLabel.AutoSize = true;
            outProtocolLabel.Location = new System.Drawing.Point(4, 606);
            outProtocolLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            outProtocolLabel.Name = "outProtocolLabel";
            outProtocolLabel.Size = new System.Drawing.Size(105, 20);
            outProtocolLabel.TabIndex = 57;
            outProtocolLabel.Text = "Out Protocols";
            // 
            // inProtocolLabel
            // 
            inProtocolLabel.AutoSize = true;
            inProtocolLabel.Location = new System.Drawing.Point(8, 569);
            inProtocolLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            inProtocolLabel.Name = "inProtocolLabel";
            inProtocolLabel.Size = new System.Drawing.Size(93, 20);
            inProtocolLabel.TabIndex = 56;
            inProtocolLabel.Text = "In Protocols";
            // 
            // baro100Label
            // 
            baro100Label.AutoSize = true;
            baro100Label.Location = new System.Drawing.Point(4, 532);
            baro100Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            baro100Label.Name = "baro100Label";
            baro100Label.Size = new System.Drawing.Size(181, 20);
            baro100Label.TabIndex = 55;
            baro100Label.Text = "Baro Altitude Resolution";
            // 
            // testModeLabel
            // 
            testModeLabel.AutoSize = true;
            testModeLabel.Location = new System.Drawing.Point(4, 643);
            testModeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            testModeLabel.Name = "testModeLabel";
            testModeLabel.Size = new System.Drawing.Size(84, 20);
            testModeLabel.TabIndex = 54;
            testModeLabel.Text = "Test Mode";
            testModeLabel.Visible = false;
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(4, 495);
            label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(122, 20);
            label53.TabIndex = 53;
            label53.Text = "Default Squawk";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(4, 465);
            label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(160, 20);
            label51.TabIndex = 52;
            label51.Text = "Default Control Mode";
            // 
            // getConfigButton
            // 
            getConfigButton.Location = new System.Drawing.Point(260, 678);
            getConfigButton.Name = "getConfigButton";
            getConfigButton.Size = new System.Drawing.Size(240, 42);
            getConfigButton.TabIndex = 51;
            getConfigButton.Text = "Get Configuration";
            getConfigButton.UseVisualStyleBackColor = true;
            getConfigButton.Click += getConfigButton_Click;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(4, 429);
            label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(43, 20);
            label43.TabIndex = 44;
            label43.Text = "SDA";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(4, 398);
            label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(34, 20);
            label41.TabIndex = 43;
            label41.Text = "SIL";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(4, 360);
            label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(163, 20);
            label42.TabIndex = 42;
            label42.Text = "Serial Port Baud Rate";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(4, 326);
            label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(156, 20);
            label40.TabIndex = 41;
            label40.Text = "Baro Altitude Source";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(4, 295);
            label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(149, 20);
            label39.TabIndex = 40;
            label39.Text = "ADS-B In Capability";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(4, 260);
            label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(153, 20);
            label38.TabIndex = 39;
            label38.Text = "Aircraft Emitter Type";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(4, 226);
            label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(246, 20);
            label37.TabIndex = 38;
            label37.Text = "GPS Antenna Longitudinal Offset";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(4, 192);
            label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(209, 20);
            label15.TabIndex = 37;
            label15.Text = "GPS Antenna Lateral Offset";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(4, 160);
            label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(150, 20);
            label32.TabIndex = 36;
            label32.Text = "Aircraft Registration";
            // 
            // configGroupBox
            // 
            configGroupBox.Controls.Add(outProtocolST);
            configGroupBox.Controls.Add(inProtocolST);
            configGroupBox.Controls.Add(stallSpeedNumericUpDown);
            configGroupBox.Controls.Add(outProtocolApollo);
            configGroupBox.Controls.Add(outProtocolMavlink);
            configGroupBox.Controls.Add(outProtocolUcpHd);
            configGroupBox.Controls.Add(outProtocolUCP);
            configGroupBox.Controls.Add(sendConfigButton);
            configGroupBox.Controls.Add(inProtocolApollo);
            configGroupBox.Controls.Add(inProtocolMavlink);
            configGroupBox.Controls.Add(inProtocolUcpHd);
            configGroupBox.Controls.Add(inProtocolUCP);
            configGroupBox.Controls.Add(baro100EntryComboBox);
            configGroupBox.Controls.Add(testModeEntryBox);
            configGroupBox.Controls.Add(defaultSquawkEntrybox);
            configGroupBox.Controls.Add(defaultControlModeESEntryCheckBox);
            configGroupBox.Controls.Add(defaultControlModeSEntryCheckBox);
            configGroupBox.Controls.Add(defaultControlModeCEntryCheckBox);
            configGroupBox.Controls.Add(defaultControlModeAEntryCheckBox);
            configGroupBox.Controls.Add(sdaEntryComboBox);
            configGroupBox.Controls.Add(silEntryCombBox);
            configGroupBox.Controls.Add(serialPortBaudEntryComboBox);
            configGroupBox.Controls.Add(baroSourceEntryComboBox);
            configGroupBox.Controls.Add(capabilityUATEntryCheckbox);
            configGroupBox.Controls.Add(capability1090EntryCheckbox);
            configGroupBox.Controls.Add(emitterTypeEntryComboBox);
            configGroupBox.Controls.Add(gpsLonOffsetEntryComboBox);
            configGroupBox.Controls.Add(gpsLatOffsetEntryComboBox);
            configGroupBox.Controls.Add(aircraftRegEntryTextBox);
            configGroupBox.Controls.Add(aircraftLengthWidthEntryComboBox);
            configGroupBox.Controls.Add(label21);
            configGroupBox.Controls.Add(maxAircraftSpeedEntryComboBox);
            configGroupBox.Controls.Add(icaoAddresEntryTextBox);
            configGroupBox.Location = new System.Drawing.Point(532, 5);
            configGroupBox.Name = "configGroupBox";
            configGroupBox.Size = new System.Drawing.Size(303, 745);
            configGroupBox.TabIndex = 1;
            configGroupBox.TabStop = false;
            configGroupBox.Text = "Config";
            // 
            // stallSpeedNumericUpDown
            // 
            stallSpeedNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            stallSpeedNumericUpDown.Location = new System.Drawing.Point(8, 85);
            stallSpeedNumericUpDown.Maximum = new decimal(new int[] {
            1273,
            0,
            0,
            0});
            stallSpeedNumericUpDown.Name = "stallSpeedNumericUpDown";
            stallSpeedNumericUpDown.Size = new System.Drawing.Size(111, 26);
            stallSpeedNumericUpDown.TabIndex = 69;
            // 
            // sendConfigButton
            // 
            sendConfigButton.Location = new System.Drawing.Point(0, 674);
            sendConfigButton.Name = "sendConfigButton";
            sendConfigButton.Size = new System.Drawing.Size(262, 42);
            sendConfigButton.TabIndex = 50;
            sendConfigButton.Text = "Send Configuration";
            sendConfigButton.UseVisualStyleBackColor = true;
            sendConfigButton.Click += sendConfigButton_Click;
            // 
            // baro100EntryComboBox
            // 
            baro100EntryComboBox.FormattingEnabled = true;
            baro100EntryComboBox.Location = new System.Drawing.Point(6, 523);
            baro100EntryComboBox.Name = "baro100EntryComboBox";
            baro100EntryComboBox.Size = new System.Drawing.Size(109, 28);
            baro100EntryComboBox.TabIndex = 56;
            // 
            // testModeEntryBox
            // 
            testModeEntryBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            testModeEntryBox.Location = new System.Drawing.Point(40, 635);
            testModeEntryBox.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            testModeEntryBox.Name = "testModeEntryBox";
            testModeEntryBox.Size = new System.Drawing.Size(56, 26);
            testModeEntryBox.TabIndex = 55;
            testModeEntryBox.Visible = false;
            // 
            // defaultSquawkEntrybox
            // 
            defaultSquawkEntrybox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            defaultSquawkEntrybox.Location = new System.Drawing.Point(6, 489);
            defaultSquawkEntrybox.Maximum = new decimal(new int[] {
            7777,
            0,
            0,
            0});
            defaultSquawkEntrybox.Name = "defaultSquawkEntrybox";
            defaultSquawkEntrybox.Size = new System.Drawing.Size(111, 26);
            defaultSquawkEntrybox.TabIndex = 54;
            defaultSquawkEntrybox.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            // 
            // defaultControlModeESEntryCheckBox
            // 
            defaultControlModeESEntryCheckBox.AutoSize = true;
            defaultControlModeESEntryCheckBox.Location = new System.Drawing.Point(130, 457);
            defaultControlModeESEntryCheckBox.Name = "defaultControlModeESEntryCheckBox";
            defaultControlModeESEntryCheckBox.Size = new System.Drawing.Size(57, 24);
            defaultControlModeESEntryCheckBox.TabIndex = 53;
            defaultControlModeESEntryCheckBox.Text = "ES";
            defaultControlModeESEntryCheckBox.UseVisualStyleBackColor = true;
            defaultControlModeESEntryCheckBox.CheckedChanged += defaultControlModeEntryCheckBox_CheckedChanged;
            // 
            // defaultControlModeSEntryCheckBox
            // 
            defaultControlModeSEntryCheckBox.AutoSize = true;
            defaultControlModeSEntryCheckBox.Location = new System.Drawing.Point(88, 457);
            defaultControlModeSEntryCheckBox.Name = "defaultControlModeSEntryCheckBox";
            defaultControlModeSEntryCheckBox.Size = new System.Drawing.Size(46, 24);
            defaultControlModeSEntryCheckBox.TabIndex = 52;
            defaultControlModeSEntryCheckBox.Text = "S";
            defaultControlModeSEntryCheckBox.UseVisualStyleBackColor = true;
            defaultControlModeSEntryCheckBox.CheckedChanged += defaultControlModeEntryCheckBox_CheckedChanged;
            // 
            // defaultControlModeCEntryCheckBox
            // 
            defaultControlModeCEntryCheckBox.AutoSize = true;
            defaultControlModeCEntryCheckBox.Location = new System.Drawing.Point(46, 457);
            defaultControlModeCEntryCheckBox.Name = "defaultControlModeCEntryCheckBox";
            defaultControlModeCEntryCheckBox.Size = new System.Drawing.Size(46, 24);
            defaultControlModeCEntryCheckBox.TabIndex = 51;
            defaultControlModeCEntryCheckBox.Text = "C";
            defaultControlModeCEntryCheckBox.UseVisualStyleBackColor = true;
            defaultControlModeCEntryCheckBox.CheckedChanged += defaultControlModeEntryCheckBox_CheckedChanged;
            // 
            // defaultControlModeAEntryCheckBox
            // 
            defaultControlModeAEntryCheckBox.AutoSize = true;
            defaultControlModeAEntryCheckBox.Location = new System.Drawing.Point(6, 457);
            defaultControlModeAEntryCheckBox.Name = "defaultControlModeAEntryCheckBox";
            defaultControlModeAEntryCheckBox.Size = new System.Drawing.Size(46, 24);
            defaultControlModeAEntryCheckBox.TabIndex = 50;
            defaultControlModeAEntryCheckBox.Text = "A";
            defaultControlModeAEntryCheckBox.UseVisualStyleBackColor = true;
            defaultControlModeAEntryCheckBox.CheckedChanged += defaultControlModeEntryCheckBox_CheckedChanged;
            // 
            // sdaEntryComboBox
            // 
            sdaEntryComboBox.FormattingEnabled = true;
            sdaEntryComboBox.Location = new System.Drawing.Point(6, 418);
            sdaEntryComboBox.Name = "sdaEntryComboBox";
            sdaEntryComboBox.Size = new System.Drawing.Size(144, 28);
            sdaEntryComboBox.TabIndex = 49;
            // 
            // silEntryCombBox
            // 
            silEntryCombBox.FormattingEnabled = true;
            silEntryCombBox.Location = new System.Drawing.Point(6, 385);
            silEntryCombBox.Name = "silEntryCombBox";
            silEntryCombBox.Size = new System.Drawing.Size(144, 28);
            silEntryCombBox.TabIndex = 48;
            // 
            // serialPortBaudEntryComboBox
            // 
            serialPortBaudEntryComboBox.FormattingEnabled = true;
            serialPortBaudEntryComboBox.Location = new System.Drawing.Point(6, 351);
            serialPortBaudEntryComboBox.Name = "serialPortBaudEntryComboBox";
            serialPortBaudEntryComboBox.Size = new System.Drawing.Size(144, 28);
            serialPortBaudEntryComboBox.TabIndex = 47;
            // 
            // baroSourceEntryComboBox
            // 
            baroSourceEntryComboBox.FormattingEnabled = true;
            baroSourceEntryComboBox.Location = new System.Drawing.Point(6, 317);
            baroSourceEntryComboBox.Name = "baroSourceEntryComboBox";
            baroSourceEntryComboBox.Size = new System.Drawing.Size(109, 28);
            baroSourceEntryComboBox.TabIndex = 46;
            // 
            // capabilityUATEntryCheckbox
            // 
            capabilityUATEntryCheckbox.AutoSize = true;
            capabilityUATEntryCheckbox.Location = new System.Drawing.Point(104, 286);
            capabilityUATEntryCheckbox.Name = "capabilityUATEntryCheckbox";
            capabilityUATEntryCheckbox.Size = new System.Drawing.Size(67, 24);
            capabilityUATEntryCheckbox.TabIndex = 45;
            capabilityUATEntryCheckbox.Text = "UAT";
            capabilityUATEntryCheckbox.UseVisualStyleBackColor = true;
            // 
            // capability1090EntryCheckbox
            // 
            capability1090EntryCheckbox.AutoSize = true;
            capability1090EntryCheckbox.Location = new System.Drawing.Point(6, 286);
            capability1090EntryCheckbox.Name = "capability1090EntryCheckbox";
            capability1090EntryCheckbox.Size = new System.Drawing.Size(71, 24);
            capability1090EntryCheckbox.TabIndex = 44;
            capability1090EntryCheckbox.Text = "1090";
            capability1090EntryCheckbox.UseVisualStyleBackColor = true;
            // 
            // emitterTypeEntryComboBox
            // 
            emitterTypeEntryComboBox.FormattingEnabled = true;
            emitterTypeEntryComboBox.Location = new System.Drawing.Point(6, 251);
            emitterTypeEntryComboBox.Name = "emitterTypeEntryComboBox";
            emitterTypeEntryComboBox.Size = new System.Drawing.Size(256, 28);
            emitterTypeEntryComboBox.TabIndex = 37;
            // 
            // gpsLonOffsetEntryComboBox
            // 
            gpsLonOffsetEntryComboBox.FormattingEnabled = true;
            gpsLonOffsetEntryComboBox.Location = new System.Drawing.Point(6, 217);
            gpsLonOffsetEntryComboBox.Name = "gpsLonOffsetEntryComboBox";
            gpsLonOffsetEntryComboBox.Size = new System.Drawing.Size(175, 28);
            gpsLonOffsetEntryComboBox.TabIndex = 36;
            // 
            // gpsLatOffsetEntryComboBox
            // 
            gpsLatOffsetEntryComboBox.FormattingEnabled = true;
            gpsLatOffsetEntryComboBox.Location = new System.Drawing.Point(6, 182);
            gpsLatOffsetEntryComboBox.Name = "gpsLatOffsetEntryComboBox";
            gpsLatOffsetEntryComboBox.Size = new System.Drawing.Size(144, 28);
            gpsLatOffsetEntryComboBox.TabIndex = 35;
            // 
            // aircraftRegEntryTextBox
            // 
            aircraftRegEntryTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            aircraftRegEntryTextBox.Location = new System.Drawing.Point(6, 149);
            aircraftRegEntryTextBox.Mask = "AAAAAAAA";
            aircraftRegEntryTextBox.Name = "aircraftRegEntryTextBox";
            aircraftRegEntryTextBox.PromptChar = ' ';
            aircraftRegEntryTextBox.Size = new System.Drawing.Size(109, 26);
            aircraftRegEntryTextBox.TabIndex = 34;
            // 
            // aircraftLengthWidthEntryComboBox
            // 
            aircraftLengthWidthEntryComboBox.FormattingEnabled = true;
            aircraftLengthWidthEntryComboBox.Location = new System.Drawing.Point(6, 117);
            aircraftLengthWidthEntryComboBox.Name = "aircraftLengthWidthEntryComboBox";
            aircraftLengthWidthEntryComboBox.Size = new System.Drawing.Size(228, 28);
            aircraftLengthWidthEntryComboBox.TabIndex = 33;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(126, 88);
            label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(48, 20);
            label21.TabIndex = 32;
            label21.Text = "knots";
            // 
            // maxAircraftSpeedEntryComboBox
            // 
            maxAircraftSpeedEntryComboBox.FormattingEnabled = true;
            maxAircraftSpeedEntryComboBox.Location = new System.Drawing.Point(6, 51);
            maxAircraftSpeedEntryComboBox.Name = "maxAircraftSpeedEntryComboBox";
            maxAircraftSpeedEntryComboBox.Size = new System.Drawing.Size(144, 28);
            maxAircraftSpeedEntryComboBox.TabIndex = 29;
            // 
            // icaoAddresEntryTextBox
            // 
            icaoAddresEntryTextBox.Location = new System.Drawing.Point(6, 18);
            icaoAddresEntryTextBox.Name = "icaoAddresEntryTextBox";
            icaoAddresEntryTextBox.Size = new System.Drawing.Size(76, 26);
            icaoAddresEntryTextBox.TabIndex = 26;
            icaoAddresEntryTextBox.TextChanged += icaoAddresEntryTextBox_TextChanged;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(4, 128);
            label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(172, 20);
            label36.TabIndex = 35;
            label36.Text = "Aircraft Length + Width";
            // 
            // deviceGroupBox
            // 
            deviceGroupBox.Controls.Add(outProtocolDisplayLabel);
            deviceGroupBox.Controls.Add(inProtocolDisplayLabel);
            deviceGroupBox.Controls.Add(outProtocolHexDisplayLabel);
            deviceGroupBox.Controls.Add(inProtocolHexDisplayLabel);
            deviceGroupBox.Controls.Add(baro100DisplayLabel);
            deviceGroupBox.Controls.Add(testModeDisplayLabel);
            deviceGroupBox.Controls.Add(defaultSquawkDisplayLabel);
            deviceGroupBox.Controls.Add(defaultControlModeESDisplayCheckBox);
            deviceGroupBox.Controls.Add(sdaDisplayLabel);
            deviceGroupBox.Controls.Add(defaultControlModeSDisplayCheckBox);
            deviceGroupBox.Controls.Add(silDisplayLabel);
            deviceGroupBox.Controls.Add(defaultControlModeCDisplayCheckBox);
            deviceGroupBox.Controls.Add(serialPortBaudDisplayLabel);
            deviceGroupBox.Controls.Add(defaultControlModeADisplayCheckBox);
            deviceGroupBox.Controls.Add(baroSourceDisplayLabel);
            deviceGroupBox.Controls.Add(capabilityUATDisplayCheckbox);
            deviceGroupBox.Controls.Add(capability1090DisplayCheckbox);
            deviceGroupBox.Controls.Add(emitterTypeDisplayLabel);
            deviceGroupBox.Controls.Add(gpsLonOffsetDisplayLabel);
            deviceGroupBox.Controls.Add(gpsLatOffsetDisplayLabel);
            deviceGroupBox.Controls.Add(aircraftRegDisplayLabel);
            deviceGroupBox.Controls.Add(aircraftLengthWidthDisplayLabel);
            deviceGroupBox.Controls.Add(label13);
            deviceGroupBox.Controls.Add(stallSpeedDisplayLabel);
            deviceGroupBox.Controls.Add(maxAirSpeedDisplayLabel);
            deviceGroupBox.Controls.Add(icaoAddresDisplayLabel);
            deviceGroupBox.Location = new System.Drawing.Point(256, 6);
            deviceGroupBox.Name = "deviceGroupBox";
            deviceGroupBox.Size = new System.Drawing.Size(274, 745);
            deviceGroupBox.TabIndex = 0;
            deviceGroupBox.TabStop = false;
            deviceGroupBox.Text = "Device";
            // 
            // outProtocolDisplayLabel
            // 
            outProtocolDisplayLabel.AutoSize = true;
            outProtocolDisplayLabel.Location = new System.Drawing.Point(12, 595);
            outProtocolDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            outProtocolDisplayLabel.Name = "outProtocolDisplayLabel";
            outProtocolDisplayLabel.Size = new System.Drawing.Size(36, 20);
            outProtocolDisplayLabel.TabIndex = 65;
            outProtocolDisplayLabel.Text = "###";
            // 
            // inProtocolDisplayLabel
            // 
            inProtocolDisplayLabel.AutoSize = true;
            inProtocolDisplayLabel.Location = new System.Drawing.Point(10, 560);
            inProtocolDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            inProtocolDisplayLabel.Name = "inProtocolDisplayLabel";
            inProtocolDisplayLabel.Size = new System.Drawing.Size(36, 20);
            inProtocolDisplayLabel.TabIndex = 64;
            inProtocolDisplayLabel.Text = "###";
            // 
            // outProtocolHexDisplayLabel
            // 
            outProtocolHexDisplayLabel.AutoSize = true;
            outProtocolHexDisplayLabel.Location = new System.Drawing.Point(195, 595);
            outProtocolHexDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            outProtocolHexDisplayLabel.Name = "outProtocolHexDisplayLabel";
            outProtocolHexDisplayLabel.Size = new System.Drawing.Size(36, 20);
            outProtocolHexDisplayLabel.TabIndex = 63;
            outProtocolHexDisplayLabel.Text = "###";
            outProtocolHexDisplayLabel.Visible = false;
            // 
            // inProtocolHexDisplayLabel
            // 
            inProtocolHexDisplayLabel.AutoSize = true;
            inProtocolHexDisplayLabel.Location = new System.Drawing.Point(195, 558);
            inProtocolHexDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            inProtocolHexDisplayLabel.Name = "inProtocolHexDisplayLabel";
            inProtocolHexDisplayLabel.Size = new System.Drawing.Size(36, 20);
            inProtocolHexDisplayLabel.TabIndex = 62;
            inProtocolHexDisplayLabel.Text = "###";
            inProtocolHexDisplayLabel.Visible = false;
            // 
            // baro100DisplayLabel
            // 
            baro100DisplayLabel.AutoSize = true;
            baro100DisplayLabel.Location = new System.Drawing.Point(8, 526);
            baro100DisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            baro100DisplayLabel.Name = "baro100DisplayLabel";
            baro100DisplayLabel.Size = new System.Drawing.Size(36, 20);
            baro100DisplayLabel.TabIndex = 61;
            baro100DisplayLabel.Text = "###";
            // 
            // testModeDisplayLabel
            // 
            testModeDisplayLabel.AutoSize = true;
            testModeDisplayLabel.Location = new System.Drawing.Point(8, 637);
            testModeDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            testModeDisplayLabel.Name = "testModeDisplayLabel";
            testModeDisplayLabel.Size = new System.Drawing.Size(63, 20);
            testModeDisplayLabel.TabIndex = 60;
            testModeDisplayLabel.Text = "######";
            testModeDisplayLabel.Visible = false;
            // 
            // defaultSquawkDisplayLabel
            // 
            defaultSquawkDisplayLabel.AutoSize = true;
            defaultSquawkDisplayLabel.Location = new System.Drawing.Point(8, 489);
            defaultSquawkDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            defaultSquawkDisplayLabel.Name = "defaultSquawkDisplayLabel";
            defaultSquawkDisplayLabel.Size = new System.Drawing.Size(63, 20);
            defaultSquawkDisplayLabel.TabIndex = 59;
            defaultSquawkDisplayLabel.Text = "######";
            // 
            // defaultControlModeESDisplayCheckBox
            // 
            defaultControlModeESDisplayCheckBox.AutoSize = true;
            defaultControlModeESDisplayCheckBox.Location = new System.Drawing.Point(141, 457);
            defaultControlModeESDisplayCheckBox.Name = "defaultControlModeESDisplayCheckBox";
            defaultControlModeESDisplayCheckBox.Size = new System.Drawing.Size(57, 24);
            defaultControlModeESDisplayCheckBox.TabIndex = 57;
            defaultControlModeESDisplayCheckBox.Text = "ES";
            defaultControlModeESDisplayCheckBox.UseVisualStyleBackColor = true;
            // 
            // sdaDisplayLabel
            // 
            sdaDisplayLabel.AutoSize = true;
            sdaDisplayLabel.Location = new System.Drawing.Point(12, 423);
            sdaDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            sdaDisplayLabel.Name = "sdaDisplayLabel";
            sdaDisplayLabel.Size = new System.Drawing.Size(36, 20);
            sdaDisplayLabel.TabIndex = 47;
            sdaDisplayLabel.Text = "###";
            // 
            // defaultControlModeSDisplayCheckBox
            // 
            defaultControlModeSDisplayCheckBox.AutoSize = true;
            defaultControlModeSDisplayCheckBox.Location = new System.Drawing.Point(99, 457);
            defaultControlModeSDisplayCheckBox.Name = "defaultControlModeSDisplayCheckBox";
            defaultControlModeSDisplayCheckBox.Size = new System.Drawing.Size(46, 24);
            defaultControlModeSDisplayCheckBox.TabIndex = 56;
            defaultControlModeSDisplayCheckBox.Text = "S";
            defaultControlModeSDisplayCheckBox.UseVisualStyleBackColor = true;
            // 
            // silDisplayLabel
            // 
            silDisplayLabel.AutoSize = true;
            silDisplayLabel.Location = new System.Drawing.Point(12, 389);
            silDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            silDisplayLabel.Name = "silDisplayLabel";
            silDisplayLabel.Size = new System.Drawing.Size(36, 20);
            silDisplayLabel.TabIndex = 46;
            silDisplayLabel.Text = "###";
            // 
            // defaultControlModeCDisplayCheckBox
            // 
            defaultControlModeCDisplayCheckBox.AutoSize = true;
            defaultControlModeCDisplayCheckBox.Location = new System.Drawing.Point(57, 457);
            defaultControlModeCDisplayCheckBox.Name = "defaultControlModeCDisplayCheckBox";
            defaultControlModeCDisplayCheckBox.Size = new System.Drawing.Size(46, 24);
            defaultControlModeCDisplayCheckBox.TabIndex = 55;
            defaultControlModeCDisplayCheckBox.Text = "C";
            defaultControlModeCDisplayCheckBox.UseVisualStyleBackColor = true;
            // 
            // serialPortBaudDisplayLabel
            // 
            serialPortBaudDisplayLabel.AutoSize = true;
            serialPortBaudDisplayLabel.Location = new System.Drawing.Point(12, 355);
            serialPortBaudDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            serialPortBaudDisplayLabel.Name = "serialPortBaudDisplayLabel";
            serialPortBaudDisplayLabel.Size = new System.Drawing.Size(89, 20);
            serialPortBaudDisplayLabel.TabIndex = 45;
            serialPortBaudDisplayLabel.Text = "######bps";
            // 
            // defaultControlModeADisplayCheckBox
            // 
            defaultControlModeADisplayCheckBox.AutoSize = true;
            defaultControlModeADisplayCheckBox.Location = new System.Drawing.Point(16, 457);
            defaultControlModeADisplayCheckBox.Name = "defaultControlModeADisplayCheckBox";
            defaultControlModeADisplayCheckBox.Size = new System.Drawing.Size(46, 24);
            defaultControlModeADisplayCheckBox.TabIndex = 54;
            defaultControlModeADisplayCheckBox.Text = "A";
            defaultControlModeADisplayCheckBox.UseVisualStyleBackColor = true;
            // 
            // baroSourceDisplayLabel
            // 
            baroSourceDisplayLabel.AutoSize = true;
            baroSourceDisplayLabel.Location = new System.Drawing.Point(12, 320);
            baroSourceDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            baroSourceDisplayLabel.Name = "baroSourceDisplayLabel";
            baroSourceDisplayLabel.Size = new System.Drawing.Size(81, 20);
            baroSourceDisplayLabel.TabIndex = 44;
            baroSourceDisplayLabel.Text = "########";
            // 
            // capabilityUATDisplayCheckbox
            // 
            capabilityUATDisplayCheckbox.AutoSize = true;
            capabilityUATDisplayCheckbox.Location = new System.Drawing.Point(112, 288);
            capabilityUATDisplayCheckbox.Name = "capabilityUATDisplayCheckbox";
            capabilityUATDisplayCheckbox.Size = new System.Drawing.Size(67, 24);
            capabilityUATDisplayCheckbox.TabIndex = 43;
            capabilityUATDisplayCheckbox.Text = "UAT";
            capabilityUATDisplayCheckbox.UseVisualStyleBackColor = true;
            // 
            // capability1090DisplayCheckbox
            // 
            capability1090DisplayCheckbox.AutoSize = true;
            capability1090DisplayCheckbox.Location = new System.Drawing.Point(15, 288);
            capability1090DisplayCheckbox.Name = "capability1090DisplayCheckbox";
            capability1090DisplayCheckbox.Size = new System.Drawing.Size(71, 24);
            capability1090DisplayCheckbox.TabIndex = 42;
            capability1090DisplayCheckbox.Text = "1090";
            capability1090DisplayCheckbox.UseVisualStyleBackColor = true;
            // 
            // emitterTypeDisplayLabel
            // 
            emitterTypeDisplayLabel.AutoSize = true;
            emitterTypeDisplayLabel.Location = new System.Drawing.Point(12, 255);
            emitterTypeDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            emitterTypeDisplayLabel.Name = "emitterTypeDisplayLabel";
            emitterTypeDisplayLabel.Size = new System.Drawing.Size(63, 20);
            emitterTypeDisplayLabel.TabIndex = 41;
            emitterTypeDisplayLabel.Text = "######";
            // 
            // gpsLonOffsetDisplayLabel
            // 
            gpsLonOffsetDisplayLabel.AutoSize = true;
            gpsLonOffsetDisplayLabel.Location = new System.Drawing.Point(12, 220);
            gpsLonOffsetDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            gpsLonOffsetDisplayLabel.Name = "gpsLonOffsetDisplayLabel";
            gpsLonOffsetDisplayLabel.Size = new System.Drawing.Size(63, 20);
            gpsLonOffsetDisplayLabel.TabIndex = 40;
            gpsLonOffsetDisplayLabel.Text = "######";
            // 
            // gpsLatOffsetDisplayLabel
            // 
            gpsLatOffsetDisplayLabel.AutoSize = true;
            gpsLatOffsetDisplayLabel.Location = new System.Drawing.Point(12, 186);
            gpsLatOffsetDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            gpsLatOffsetDisplayLabel.Name = "gpsLatOffsetDisplayLabel";
            gpsLatOffsetDisplayLabel.Size = new System.Drawing.Size(54, 20);
            gpsLatOffsetDisplayLabel.TabIndex = 39;
            gpsLatOffsetDisplayLabel.Text = "#####";
            // 
            // aircraftRegDisplayLabel
            // 
            aircraftRegDisplayLabel.AutoSize = true;
            aircraftRegDisplayLabel.Location = new System.Drawing.Point(12, 155);
            aircraftRegDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            aircraftRegDisplayLabel.Name = "aircraftRegDisplayLabel";
            aircraftRegDisplayLabel.Size = new System.Drawing.Size(81, 20);
            aircraftRegDisplayLabel.TabIndex = 38;
            aircraftRegDisplayLabel.Text = "########";
            // 
            // aircraftLengthWidthDisplayLabel
            // 
            aircraftLengthWidthDisplayLabel.AutoSize = true;
            aircraftLengthWidthDisplayLabel.Location = new System.Drawing.Point(12, 122);
            aircraftLengthWidthDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            aircraftLengthWidthDisplayLabel.Name = "aircraftLengthWidthDisplayLabel";
            aircraftLengthWidthDisplayLabel.Size = new System.Drawing.Size(45, 20);
            aircraftLengthWidthDisplayLabel.TabIndex = 37;
            aircraftLengthWidthDisplayLabel.Text = "####";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(8, 129);
            label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(0, 20);
            label13.TabIndex = 36;
            // 
            // stallSpeedDisplayLabel
            // 
            stallSpeedDisplayLabel.AutoSize = true;
            stallSpeedDisplayLabel.Location = new System.Drawing.Point(12, 91);
            stallSpeedDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            stallSpeedDisplayLabel.Name = "stallSpeedDisplayLabel";
            stallSpeedDisplayLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            stallSpeedDisplayLabel.Size = new System.Drawing.Size(36, 20);
            stallSpeedDisplayLabel.TabIndex = 29;
            stallSpeedDisplayLabel.Text = "###";
            // 
            // maxAirSpeedDisplayLabel
            // 
            maxAirSpeedDisplayLabel.AutoSize = true;
            maxAirSpeedDisplayLabel.Location = new System.Drawing.Point(12, 55);
            maxAirSpeedDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            maxAirSpeedDisplayLabel.Name = "maxAirSpeedDisplayLabel";
            maxAirSpeedDisplayLabel.Size = new System.Drawing.Size(36, 20);
            maxAirSpeedDisplayLabel.TabIndex = 27;
            maxAirSpeedDisplayLabel.Text = "###";
            // 
            // icaoAddresDisplayLabel
            // 
            icaoAddresDisplayLabel.AutoSize = true;
            icaoAddresDisplayLabel.Location = new System.Drawing.Point(8, 23);
            icaoAddresDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            icaoAddresDisplayLabel.Name = "icaoAddresDisplayLabel";
            icaoAddresDisplayLabel.Size = new System.Drawing.Size(63, 20);
            icaoAddresDisplayLabel.TabIndex = 25;
            icaoAddresDisplayLabel.Text = "######";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(4, 62);
            label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(186, 20);
            label16.TabIndex = 26;
            label16.Text = "Maximum Aircraft Speed:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(4, 29);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(115, 20);
            label3.TabIndex = 24;
            label3.Text = "ICAO Address:";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(4, 97);
            label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(150, 20);
            label31.TabIndex = 28;
            label31.Text = "Aircraft Stall Speed:";
            // 
            // testTab
            // 
            testTab.Controls.Add(rawSendGroupBox);
            testTab.Controls.Add(communicationGroup);
            testTab.Controls.Add(loggingGroup);
            testTab.Controls.Add(testModeGroup);
            testTab.Location = new System.Drawing.Point(4, 29);
            testTab.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            testTab.Name = "testTab";
            testTab.Size = new System.Drawing.Size(842, 764);
            testTab.TabIndex = 2;
            testTab.Text = "Test";
            testTab.UseVisualStyleBackColor = true;
            // 
            // rawSendGroupBox
            // 
            rawSendGroupBox.Controls.Add(rawSendButton);
            rawSendGroupBox.Controls.Add(rawSendTextBox);
            rawSendGroupBox.Location = new System.Drawing.Point(4, 662);
            rawSendGroupBox.Name = "rawSendGroupBox";
            rawSendGroupBox.Size = new System.Drawing.Size(766, 75);
            rawSendGroupBox.TabIndex = 116;
            rawSendGroupBox.TabStop = false;
            rawSendGroupBox.Text = "Raw Send";
            rawSendGroupBox.UseWaitCursor = true;
            // 
            // rawSendButton
            // 
            rawSendButton.Location = new System.Drawing.Point(650, 31);
            rawSendButton.Name = "rawSendButton";
            rawSendButton.Size = new System.Drawing.Size(104, 31);
            rawSendButton.TabIndex = 1;
            rawSendButton.Text = "Send";
            rawSendButton.UseVisualStyleBackColor = true;
            rawSendButton.UseWaitCursor = true;
            rawSendButton.Click += RawSendButton_Click;
            // 
            // rawSendTextBox
            // 
            rawSendTextBox.Location = new System.Drawing.Point(6, 32);
            rawSendTextBox.Name = "rawSendTextBox";
            rawSendTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            rawSendTextBox.Size = new System.Drawing.Size(636, 26);
            rawSendTextBox.TabIndex = 0;
            rawSendTextBox.UseWaitCursor = true;
            // 
            // communicationGroup
            // 
            communicationGroup.Controls.Add(parityLabel);
            communicationGroup.Controls.Add(parityComboBox);
            communicationGroup.Controls.Add(testHighResGPSVelocityEnabled);
            communicationGroup.Location = new System.Drawing.Point(4, 512);
            communicationGroup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            communicationGroup.Name = "communicationGroup";
            communicationGroup.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            communicationGroup.Size = new System.Drawing.Size(766, 65);
            communicationGroup.TabIndex = 115;
            communicationGroup.TabStop = false;
            communicationGroup.Text = "Communication";
            // 
            // parityLabel
            // 
            parityLabel.AutoSize = true;
            parityLabel.Location = new System.Drawing.Point(6, 32);
            parityLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            parityLabel.Name = "parityLabel";
            parityLabel.Size = new System.Drawing.Size(48, 20);
            parityLabel.TabIndex = 144;
            parityLabel.Text = "Parity";
            // 
            // parityComboBox
            // 
            parityComboBox.FormattingEnabled = true;
            parityComboBox.Location = new System.Drawing.Point(58, 28);
            parityComboBox.Margin = new System.Windows.Forms.Padding(2);
            parityComboBox.Name = "parityComboBox";
            parityComboBox.Size = new System.Drawing.Size(103, 28);
            parityComboBox.TabIndex = 126;
            // 
            // testHighResGPSVelocityEnabled
            // 
            testHighResGPSVelocityEnabled.AutoSize = true;
            testHighResGPSVelocityEnabled.Checked = true;
            testHighResGPSVelocityEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            testHighResGPSVelocityEnabled.Location = new System.Drawing.Point(300, 29);
            testHighResGPSVelocityEnabled.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            testHighResGPSVelocityEnabled.Name = "testHighResGPSVelocityEnabled";
            testHighResGPSVelocityEnabled.Size = new System.Drawing.Size(257, 24);
            testHighResGPSVelocityEnabled.TabIndex = 111;
            testHighResGPSVelocityEnabled.Text = "Send Hi-Res GPS Velocity Msg";
            testHighResGPSVelocityEnabled.UseVisualStyleBackColor = true;
            // 
            // loggingGroup
            // 
            loggingGroup.Controls.Add(gdlToWireshark);
            loggingGroup.Controls.Add(logGdlMessages);
            loggingGroup.Location = new System.Drawing.Point(4, 588);
            loggingGroup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            loggingGroup.Name = "loggingGroup";
            loggingGroup.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            loggingGroup.Size = new System.Drawing.Size(766, 66);
            loggingGroup.TabIndex = 113;
            loggingGroup.TabStop = false;
            loggingGroup.Text = "Logging";
            // 
            // gdlToWireshark
            // 
            gdlToWireshark.AutoSize = true;
            gdlToWireshark.Location = new System.Drawing.Point(300, 29);
            gdlToWireshark.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            gdlToWireshark.Name = "gdlToWireshark";
            gdlToWireshark.Size = new System.Drawing.Size(162, 24);
            gdlToWireshark.TabIndex = 114;
            gdlToWireshark.Text = "GDL to Wireshark";
            gdlToWireshark.UseVisualStyleBackColor = true;
            gdlToWireshark.CheckedChanged += GdlToWireshark_CheckedChanged;
            // 
            // logGdlMessages
            // 
            logGdlMessages.AutoSize = true;
            logGdlMessages.Location = new System.Drawing.Point(8, 29);
            logGdlMessages.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            logGdlMessages.Name = "logGdlMessages";
            logGdlMessages.Size = new System.Drawing.Size(177, 24);
            logGdlMessages.TabIndex = 113;
            logGdlMessages.Text = "Log GDL Messages";
            logGdlMessages.UseVisualStyleBackColor = true;
            logGdlMessages.CheckedChanged += LogGdlMessages_CheckedChanged;
            // 
            // testModeGroup
            // 
            testModeGroup.Controls.Add(InvalidBaroAlt);
            testModeGroup.Controls.Add(InvalidVFOM);
            testModeGroup.Controls.Add(NoGPSPosition);
            testModeGroup.Controls.Add(testICAOTimeEnable);
            testModeGroup.Controls.Add(hostLabel);
            testModeGroup.Controls.Add(crcLabel);
            testModeGroup.Controls.Add(appLabel);
            testModeGroup.Controls.Add(rcvdLabel);
            testModeGroup.Controls.Add(hostRcvdLabel);
            testModeGroup.Controls.Add(crcRcvdLabel);
            testModeGroup.Controls.Add(appRcvdLabel);
            testModeGroup.Controls.Add(sentLabel);
            testModeGroup.Controls.Add(hostSentLabel);
            testModeGroup.Controls.Add(crcSentLabel);
            testModeGroup.Controls.Add(appSentLabel);
            testModeGroup.Controls.Add(crcErrorReportEnable);
            testModeGroup.Controls.Add(move10Point1);
            testModeGroup.Controls.Add(timerMonitorEnable);
            testModeGroup.Controls.Add(fdeFault);
            testModeGroup.Controls.Add(CalcCPR);
            testModeGroup.Controls.Add(altitudeInput_ft);
            testModeGroup.Controls.Add(EncodedAltitude25);
            testModeGroup.Controls.Add(label83);
            testModeGroup.Controls.Add(EncodedAltitude100);
            testModeGroup.Controls.Add(QLabel);
            testModeGroup.Controls.Add(Altitude);
            testModeGroup.Controls.Add(noGPSAltitude);
            testModeGroup.Controls.Add(AutoIncrement);
            testModeGroup.Controls.Add(label82);
            testModeGroup.Controls.Add(label2);
            testModeGroup.Controls.Add(label1);
            testModeGroup.Controls.Add(CPROddLon);
            testModeGroup.Controls.Add(CPROddLat);
            testModeGroup.Controls.Add(CPREvenLon);
            testModeGroup.Controls.Add(CPREvenLat);
            testModeGroup.Controls.Add(StartButton);
            testModeGroup.Controls.Add(listOfLatLonTables);
            testModeGroup.Controls.Add(LatLonTable);
            testModeGroup.Controls.Add(Lon);
            testModeGroup.Controls.Add(InputLon);
            testModeGroup.Controls.Add(Lat);
            testModeGroup.Controls.Add(InputLat);
            testModeGroup.Controls.Add(NoGPSVelocity);
            testModeGroup.Controls.Add(BaroCrossChecked_checkBox1);
            testModeGroup.Controls.Add(nsVelocity1023);
            testModeGroup.Controls.Add(ewVelocity1023);
            testModeGroup.Controls.Add(removeNICBInput);
            testModeGroup.Controls.Add(testInhibitAquisitionSquitterEnable);
            testModeGroup.Controls.Add(testICAOIncEnable);
            testModeGroup.Controls.Add(testModeIdentOverride);
            testModeGroup.Controls.Add(testModeDisableBaro);
            testModeGroup.Controls.Add(testModeCTable);
            testModeGroup.Controls.Add(testModeAOnesCodes);
            testModeGroup.Controls.Add(testModeAZeroCodes);
            testModeGroup.Controls.Add(label74);
            testModeGroup.Controls.Add(label69);
            testModeGroup.Controls.Add(testModeCIncEnable);
            testModeGroup.Controls.Add(numericUpDown1);
            testModeGroup.Controls.Add(testModeAIncEnable);
            testModeGroup.Location = new System.Drawing.Point(4, 5);
            testModeGroup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            testModeGroup.Name = "testModeGroup";
            testModeGroup.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            testModeGroup.Size = new System.Drawing.Size(766, 498);
            testModeGroup.TabIndex = 101;
            testModeGroup.TabStop = false;
            testModeGroup.Text = "Tests";
            // 
            // InvalidBaroAlt
            // 
            InvalidBaroAlt.AutoSize = true;
            InvalidBaroAlt.Location = new System.Drawing.Point(549, 89);
            InvalidBaroAlt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            InvalidBaroAlt.Name = "InvalidBaroAlt";
            InvalidBaroAlt.Size = new System.Drawing.Size(141, 24);
            InvalidBaroAlt.TabIndex = 163;
            InvalidBaroAlt.Text = "Invalid Baro Alt";
            InvalidBaroAlt.UseVisualStyleBackColor = true;
            InvalidBaroAlt.CheckedChanged += CheckInvalidBaroAlt_CheckedChanged;
            // 
            // InvalidVFOM
            // 
            InvalidVFOM.AutoSize = true;
            InvalidVFOM.Location = new System.Drawing.Point(300, 229);
            InvalidVFOM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            InvalidVFOM.Name = "InvalidVFOM";
            InvalidVFOM.Size = new System.Drawing.Size(130, 24);
            InvalidVFOM.TabIndex = 162;
            InvalidVFOM.Text = "Invalid VFOM";
            InvalidVFOM.UseVisualStyleBackColor = true;
            InvalidVFOM.CheckedChanged += InvalidVFOM_CheckedChanged;
            // 
            // NoGPSPosition
            // 
            NoGPSPosition.AutoSize = true;
            NoGPSPosition.Location = new System.Drawing.Point(300, 125);
            NoGPSPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            NoGPSPosition.Name = "NoGPSPosition";
            NoGPSPosition.Size = new System.Drawing.Size(153, 24);
        }
    }
}
