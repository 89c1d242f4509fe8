namespace Ping200SControl
{
    partial class PingControl
    {
        private void InitializeComponentPart2()
        {
            this.apolloControlGroup.Controls.Add(this.gdl90Squawk);
            this.apolloControlGroup.Controls.Add(this.label4);
            this.apolloControlGroup.Location = new System.Drawing.Point(8, 174);
            this.apolloControlGroup.Name = "apolloControlGroup";
            this.apolloControlGroup.Size = new System.Drawing.Size(274, 212);
            this.apolloControlGroup.TabIndex = 17;
            this.apolloControlGroup.TabStop = false;
            this.apolloControlGroup.Text = "Apollo Control Settings";
            // 
            // stFlightId
            // 
            this.stFlightId.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.stFlightId.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.stFlightId.Location = new System.Drawing.Point(153, 29);
            this.stFlightId.Mask = ">AAAAAAAA";
            this.stFlightId.Name = "stFlightId";
            this.stFlightId.PromptChar = ' ';
            this.stFlightId.Size = new System.Drawing.Size(109, 26);
            this.stFlightId.TabIndex = 11;
            this.stFlightId.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.flightId_MaskInputRejected);
            // 
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 34);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 20);
            this.label11.TabIndex = 22;
            this.label11.Text = "FlightID";
            // 
            // stSquawk
            // 
            this.stSquawk.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.stSquawk.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.stSquawk.Location = new System.Drawing.Point(153, 71);
            this.stSquawk.Maximum = new decimal(new int[] {
            7777,
            0,
            0,
            0});
            this.stSquawk.Name = "stSquawk";
            this.stSquawk.Size = new System.Drawing.Size(111, 26);
            this.stSquawk.TabIndex = 12;
            this.stSquawk.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 74);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 20);
            this.label12.TabIndex = 19;
            this.label12.Text = "Squawk";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 117);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 20);
            this.label10.TabIndex = 24;
            this.label10.Text = "Mode";
            // 
            // stAltitude
            // 
            this.stAltitude.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.stAltitude.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.stAltitude.Enabled = false;
            this.stAltitude.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.stAltitude.Location = new System.Drawing.Point(153, 155);
            this.stAltitude.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.stAltitude.Maximum = new decimal(new int[] {
            127600,
            0,
            0,
            0});
            this.stAltitude.Minimum = new decimal(new int[] {
            1200,
            0,
            0,
            -2147483648});
            this.stAltitude.Name = "stAltitude";
            this.stAltitude.Size = new System.Drawing.Size(111, 26);
            this.stAltitude.TabIndex = 14;
            // 
            // stModeCombobox
            // 
            this.stModeCombobox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.stModeCombobox.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.stModeCombobox.FormattingEnabled = true;
            this.stModeCombobox.Location = new System.Drawing.Point(153, 112);
            this.stModeCombobox.Name = "stModeCombobox";
            this.stModeCombobox.Size = new System.Drawing.Size(109, 28);
            this.stModeCombobox.TabIndex = 13;
            this.stModeCombobox.SelectedIndexChanged += new System.EventHandler(this.stModeCombobox_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 158);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 20);
            this.label9.TabIndex = 27;
            this.label9.Text = "Altitude";
            //
            // stAltitudeCheckbox
            //
            this.stAltitudeCheckbox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.stAltitudeCheckbox.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.stAltitudeCheckbox.AutoSize = true;
            this.stAltitudeCheckbox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.stAltitudeCheckbox.Location = new System.Drawing.Point(123, 158);
            this.stAltitudeCheckbox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.stAltitudeCheckbox.Name = "stAltitudeCheckbox";
            this.stAltitudeCheckbox.Size = new System.Drawing.Size(22, 21);
            this.stAltitudeCheckbox.TabIndex = 15;
            this.stAltitudeCheckbox.UseVisualStyleBackColor = true;
            this.stAltitudeCheckbox.CheckedChanged += new System.EventHandler(this.stAltitudCheckbox_CheckedChanged);
            // 
            // stPreFlightMsgEnCb
            // 
            this.stPreFlightMsgEnCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.stPreFlightMsgEnCb.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.stPreFlightMsgEnCb.AutoSize = true;
            this.stPreFlightMsgEnCb.Location = new System.Drawing.Point(123, 32);
            this.stPreFlightMsgEnCb.Name = "stPreFlightMsgEnCb";
            this.stPreFlightMsgEnCb.Size = new System.Drawing.Size(22, 21);
            this.stPreFlightMsgEnCb.TabIndex = 28;
            this.stPreFlightMsgEnCb.UseVisualStyleBackColor = true;
            // 
            // stModeMsgEnCb
            // 
            this.stModeMsgEnCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.stModeMsgEnCb.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.stModeMsgEnCb.AutoSize = true;
            this.stModeMsgEnCb.Checked = true;
            this.stModeMsgEnCb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stModeMsgEnCb.Location = new System.Drawing.Point(123, 72);
            this.stModeMsgEnCb.Name = "stModeMsgEnCb";
            this.stModeMsgEnCb.Size = new System.Drawing.Size(22, 21);
            this.stModeMsgEnCb.TabIndex = 29;
            this.stModeMsgEnCb.UseVisualStyleBackColor = true;
            // 
            // stControlGroup
            // 
            this.stControlGroup.Controls.Add(this.stModeMsgEnCb);
            this.stControlGroup.Controls.Add(this.stPreFlightMsgEnCb);
            this.stControlGroup.Controls.Add(this.stAltitudeCheckbox);
            this.stControlGroup.Controls.Add(this.label9);
            this.stControlGroup.Controls.Add(this.stModeCombobox);
            this.stControlGroup.Controls.Add(this.stAltitude);
            this.stControlGroup.Controls.Add(this.label10);
            this.stControlGroup.Controls.Add(this.label12);
            this.stControlGroup.Controls.Add(this.stSquawk);
            this.stControlGroup.Controls.Add(this.label11);
            this.stControlGroup.Controls.Add(this.stFlightId);
            this.stControlGroup.Location = new System.Drawing.Point(8, 174);
            this.stControlGroup.Name = "stControlGroup";
            this.stControlGroup.Size = new System.Drawing.Size(274, 212);
            this.stControlGroup.TabIndex = 17;
            this.stControlGroup.TabStop = false;
            this.stControlGroup.Text = "SageTech Control Settings";
            // 
            // portConnectButton
            // 
            this.portConnectButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.portConnectButton.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.portConnectButton.Location = new System.Drawing.Point(587, 618);
            this.portConnectButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.portConnectButton.Name = "portConnectButton";
            this.portConnectButton.Size = new System.Drawing.Size(212, 54);
            this.portConnectButton.TabIndex = 18;
            this.portConnectButton.Text = "Start";
            this.portConnectButton.UseVisualStyleBackColor = true;
            this.portConnectButton.Click += new System.EventHandler(this.portConnectButton_Click);
            // 
            // identButton
            // 
            this.identButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.identButton.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.identButton.Location = new System.Drawing.Point(587, 582);
            this.identButton.Margin = new System.Windows.Forms.Padding(2);
            this.identButton.Name = "identButton";
            this.identButton.Size = new System.Drawing.Size(212, 31);
            this.identButton.TabIndex = 9;
            this.identButton.Text = "IDENT";
            this.identButton.UseVisualStyleBackColor = true;
            this.identButton.Click += new System.EventHandler(this.identButton_Click);
            // 
            // appBaudLabel
            // 
            this.appBaudLabel.AutoSize = true;
            this.appBaudLabel.Location = new System.Drawing.Point(9, 95);
            this.appBaudLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.appBaudLabel.Name = "appBaudLabel";
            this.appBaudLabel.Size = new System.Drawing.Size(80, 20);
            this.appBaudLabel.TabIndex = 8;
            this.appBaudLabel.Text = "App Baud";
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(9, 58);
            this.portLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(38, 20);
            this.portLabel.TabIndex = 7;
            this.portLabel.Text = "Port";
            // 
            // baudRateComboBox
            // 
            this.baudRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudRateComboBox.FormattingEnabled = true;
            this.baudRateComboBox.Location = new System.Drawing.Point(133, 89);
            this.baudRateComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.baudRateComboBox.Name = "baudRateComboBox";
            this.baudRateComboBox.Size = new System.Drawing.Size(106, 28);
            this.baudRateComboBox.TabIndex = 2;
            // 
            // comPortComboBox
            // 
            this.comPortComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comPortComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comPortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPortComboBox.FormattingEnabled = true;
            this.comPortComboBox.Location = new System.Drawing.Point(133, 55);
            this.comPortComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comPortComboBox.Name = "comPortComboBox";
            this.comPortComboBox.Size = new System.Drawing.Size(184, 28);
            this.comPortComboBox.Sorted = true;
            this.comPortComboBox.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 129);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 20);
            this.label8.TabIndex = 10;
            this.label8.Text = "Protocol";
            // 
            // protocolComboBox
            // 
            this.protocolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.protocolComboBox.FormattingEnabled = true;
            this.protocolComboBox.Location = new System.Drawing.Point(133, 125);
            this.protocolComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.protocolComboBox.Name = "protocolComboBox";
            this.protocolComboBox.Size = new System.Drawing.Size(164, 28);
            this.protocolComboBox.TabIndex = 3;
            this.protocolComboBox.SelectedIndexChanged += new System.EventHandler(this.protocolComboBox_SelectedIndexChanged);
            // 
            // portSettingsGroup
            // 
            this.portSettingsGroup.Controls.Add(this.comIPAddressControl);
            this.portSettingsGroup.Controls.Add(this.connectionTypeLabel);
            this.portSettingsGroup.Controls.Add(this.connectionTypeComboBox);
            this.portSettingsGroup.Controls.Add(this.autoBaudCheckBox);
            this.portSettingsGroup.Controls.Add(this.protocolComboBox);
            this.portSettingsGroup.Controls.Add(this.label8);
            this.portSettingsGroup.Controls.Add(this.comPortComboBox);
            this.portSettingsGroup.Controls.Add(this.baudRateComboBox);
            this.portSettingsGroup.Controls.Add(this.portLabel);
            this.portSettingsGroup.Controls.Add(this.appBaudLabel);
            this.portSettingsGroup.Location = new System.Drawing.Point(8, 8);
            this.portSettingsGroup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.portSettingsGroup.Name = "portSettingsGroup";
            this.portSettingsGroup.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.portSettingsGroup.Size = new System.Drawing.Size(329, 158);
            this.portSettingsGroup.TabIndex = 11;
            this.portSettingsGroup.TabStop = false;
            this.portSettingsGroup.Text = "COM Settings";
            // 
            // comIPAddressControl
            // 
            this.comIPAddressControl.AllowInternalTab = false;
            this.comIPAddressControl.AutoHeight = true;
            this.comIPAddressControl.BackColor = System.Drawing.SystemColors.Window;
            this.comIPAddressControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.comIPAddressControl.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.comIPAddressControl.Location = new System.Drawing.Point(133, 56);
            this.comIPAddressControl.Margin = new System.Windows.Forms.Padding(6);
            this.comIPAddressControl.MinimumSize = new System.Drawing.Size(126, 26);
            this.comIPAddressControl.Name = "comIPAddressControl";
            this.comIPAddressControl.ReadOnly = false;
            this.comIPAddressControl.Size = new System.Drawing.Size(146, 26);
            this.comIPAddressControl.TabIndex = 22;
            this.comIPAddressControl.Text = "192.168.4.1";
            // 
            // connectionTypeLabel
            // 
            this.connectionTypeLabel.AutoSize = true;
            this.connectionTypeLabel.Location = new System.Drawing.Point(9, 25);
            this.connectionTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.connectionTypeLabel.Name = "connectionTypeLabel";
            this.connectionTypeLabel.Size = new System.Drawing.Size(85, 20);
            this.connectionTypeLabel.TabIndex = 32;
            this.connectionTypeLabel.Text = "Conn Type";
            // 
            // connectionTypeComboBox
            // 
            this.connectionTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.connectionTypeComboBox.FormattingEnabled = true;
            this.connectionTypeComboBox.Location = new System.Drawing.Point(133, 22);
            this.connectionTypeComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.connectionTypeComboBox.Name = "connectionTypeComboBox";
            this.connectionTypeComboBox.Size = new System.Drawing.Size(184, 28);
            this.connectionTypeComboBox.TabIndex = 31;
            this.connectionTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.connectionTypeComboBox_SelectedIndexChanged);
            // 
            // autoBaudCheckBox
            // 
            this.autoBaudCheckBox.AutoSize = true;
            this.autoBaudCheckBox.Location = new System.Drawing.Point(253, 94);
            this.autoBaudCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.autoBaudCheckBox.Name = "autoBaudCheckBox";
            this.autoBaudCheckBox.Size = new System.Drawing.Size(67, 24);
            this.autoBaudCheckBox.TabIndex = 30;
            this.autoBaudCheckBox.Text = "auto";
            this.autoBaudCheckBox.UseVisualStyleBackColor = true;
            this.autoBaudCheckBox.CheckedChanged += new System.EventHandler(this.autoBaudCheckBox_CheckedChanged);
            // 
            // gdl90ICAOLabel
            // 
            this.gdl90ICAOLabel.AutoSize = true;
            this.gdl90ICAOLabel.Location = new System.Drawing.Point(146, 25);
            this.gdl90ICAOLabel.Name = "gdl90ICAOLabel";
            this.gdl90ICAOLabel.Size = new System.Drawing.Size(48, 20);
            this.gdl90ICAOLabel.TabIndex = 40;
            this.gdl90ICAOLabel.Text = "gdl90";
            // 
            // gdl90NICStrLabel
            // 
            this.gdl90NICStrLabel.AutoSize = true;
            this.gdl90NICStrLabel.Location = new System.Drawing.Point(172, 205);
            this.gdl90NICStrLabel.Name = "gdl90NICStrLabel";
            this.gdl90NICStrLabel.Size = new System.Drawing.Size(45, 20);
            this.gdl90NICStrLabel.TabIndex = 59;
            this.gdl90NICStrLabel.Text = "####";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 125);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(144, 20);
            this.label23.TabIndex = 47;
            this.label23.Text = "Horizontal Velocity:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 45);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 20);
            this.label20.TabIndex = 41;
            this.label20.Text = "Lattitude:";
            // 
            // gdl90EmergCodeLabel
            // 
            this.gdl90EmergCodeLabel.AutoSize = true;
            this.gdl90EmergCodeLabel.Location = new System.Drawing.Point(148, 185);
            this.gdl90EmergCodeLabel.Name = "gdl90EmergCodeLabel";
            this.gdl90EmergCodeLabel.Size = new System.Drawing.Size(18, 20);
            this.gdl90EmergCodeLabel.TabIndex = 58;
            this.gdl90EmergCodeLabel.Text = "#";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 105);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(117, 20);
            this.label29.TabIndex = 65;
            this.label29.Text = "GNSS Altitude:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(115, 20);
            this.label19.TabIndex = 39;
            this.label19.Text = "ICAO Address:";
            // 
            // gdl90NACpStrLabel
            // 
            this.gdl90NACpStrLabel.AutoSize = true;
            this.gdl90NACpStrLabel.Location = new System.Drawing.Point(172, 225);
            this.gdl90NACpStrLabel.Name = "gdl90NACpStrLabel";
            this.gdl90NACpStrLabel.Size = new System.Drawing.Size(45, 20);
            this.gdl90NACpStrLabel.TabIndex = 60;
            this.gdl90NACpStrLabel.Text = "####";
            // 
            // gdl90HorzVelLabel
            // 
            this.gdl90HorzVelLabel.AutoSize = true;
            this.gdl90HorzVelLabel.Location = new System.Drawing.Point(148, 125);
            this.gdl90HorzVelLabel.Name = "gdl90HorzVelLabel";
            this.gdl90HorzVelLabel.Size = new System.Drawing.Size(45, 20);
            this.gdl90HorzVelLabel.TabIndex = 48;
            this.gdl90HorzVelLabel.Text = "####";
            // 
            // gdl90LatLabel
            // 
            this.gdl90LatLabel.AutoSize = true;
            this.gdl90LatLabel.Location = new System.Drawing.Point(146, 45);
            this.gdl90LatLabel.Name = "gdl90LatLabel";
            this.gdl90LatLabel.Size = new System.Drawing.Size(76, 20);
            this.gdl90LatLabel.TabIndex = 42;
            this.gdl90LatLabel.Text = "##.#####";
            // 
            // gdl90NACpLabel
            // 
            this.gdl90NACpLabel.AutoSize = true;
            this.gdl90NACpLabel.Location = new System.Drawing.Point(148, 225);
            this.gdl90NACpLabel.Name = "gdl90NACpLabel";
            this.gdl90NACpLabel.Size = new System.Drawing.Size(18, 20);
            this.gdl90NACpLabel.TabIndex = 56;
            this.gdl90NACpLabel.Text = "#";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(4, 65);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 20);
            this.label22.TabIndex = 43;
            this.label22.Text = "Longitude:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 165);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(125, 20);
            this.label24.TabIndex = 49;
            this.label24.Text = "Vertical Velocity:";
            // 
            // gdl90EmergStrLabel
            // 
            this.gdl90EmergStrLabel.AutoSize = true;
            this.gdl90EmergStrLabel.Location = new System.Drawing.Point(172, 185);
            this.gdl90EmergStrLabel.Name = "gdl90EmergStrLabel";
            this.gdl90EmergStrLabel.Size = new System.Drawing.Size(45, 20);
            this.gdl90EmergStrLabel.TabIndex = 61;
            this.gdl90EmergStrLabel.Text = "####";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 185);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(135, 20);
            this.label27.TabIndex = 57;
            this.label27.Text = "Emergency Code:";
            // 
            // gdl90LonLabel
            // 
            this.gdl90LonLabel.AutoSize = true;
            this.gdl90LonLabel.Location = new System.Drawing.Point(146, 65);
            this.gdl90LonLabel.Name = "gdl90LonLabel";
            this.gdl90LonLabel.Size = new System.Drawing.Size(76, 20);
            this.gdl90LonLabel.TabIndex = 44;
            this.gdl90LonLabel.Text = "##.#####";
            // 
            // gdl90VertVelLabel
            // 
            this.gdl90VertVelLabel.AutoSize = true;
            this.gdl90VertVelLabel.Location = new System.Drawing.Point(148, 165);
            this.gdl90VertVelLabel.Name = "gdl90VertVelLabel";
            this.gdl90VertVelLabel.Size = new System.Drawing.Size(45, 20);
            this.gdl90VertVelLabel.TabIndex = 50;
            this.gdl90VertVelLabel.Text = "####";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 245);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(132, 20);
            this.label30.TabIndex = 62;
            this.label30.Text = "Emitter Category:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 205);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 20);
            this.label26.TabIndex = 53;
            this.label26.Text = "NIC:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 20);
            this.label18.TabIndex = 45;
            this.label18.Text = "Baro Altitude:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 225);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(55, 20);
            this.label28.TabIndex = 55;
            this.label28.Text = "NACp:";
            // 
            // gdl90GNSSAltLabel
            // 
            this.gdl90GNSSAltLabel.AutoSize = true;
            this.gdl90GNSSAltLabel.Location = new System.Drawing.Point(146, 105);
            this.gdl90GNSSAltLabel.Name = "gdl90GNSSAltLabel";
            this.gdl90GNSSAltLabel.Size = new System.Drawing.Size(45, 20);
            this.gdl90GNSSAltLabel.TabIndex = 66;
            this.gdl90GNSSAltLabel.Text = "####";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 145);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(73, 20);
            this.label25.TabIndex = 51;
            this.label25.Text = "Heading:";
            // 
            // gdl90EmitterCatLabel
            // 
            this.gdl90EmitterCatLabel.AutoSize = true;
            this.gdl90EmitterCatLabel.Location = new System.Drawing.Point(148, 245);
            this.gdl90EmitterCatLabel.Name = "gdl90EmitterCatLabel";
            this.gdl90EmitterCatLabel.Size = new System.Drawing.Size(18, 20);
            this.gdl90EmitterCatLabel.TabIndex = 63;
            this.gdl90EmitterCatLabel.Text = "#";
            // 
            // gdl90NICLabel
            // 
            this.gdl90NICLabel.AutoSize = true;
            this.gdl90NICLabel.Location = new System.Drawing.Point(148, 205);
            this.gdl90NICLabel.Name = "gdl90NICLabel";
            this.gdl90NICLabel.Size = new System.Drawing.Size(18, 20);
            this.gdl90NICLabel.TabIndex = 54;
            this.gdl90NICLabel.Text = "#";
            // 
            // gdl90BaroAltLabel
            // 
            this.gdl90BaroAltLabel.AutoSize = true;
            this.gdl90BaroAltLabel.Location = new System.Drawing.Point(146, 85);
            this.gdl90BaroAltLabel.Name = "gdl90BaroAltLabel";
            this.gdl90BaroAltLabel.Size = new System.Drawing.Size(45, 20);
            this.gdl90BaroAltLabel.TabIndex = 46;
            this.gdl90BaroAltLabel.Text = "####";
            // 
            // gdl90HeadingLabel
            // 
            this.gdl90HeadingLabel.AutoSize = true;
            this.gdl90HeadingLabel.Location = new System.Drawing.Point(148, 145);
            this.gdl90HeadingLabel.Name = "gdl90HeadingLabel";
            this.gdl90HeadingLabel.Size = new System.Drawing.Size(45, 20);
            this.gdl90HeadingLabel.TabIndex = 52;
            this.gdl90HeadingLabel.Text = "####";
            // 
            // gdl90EmitCatStrLabel
            // 
            this.gdl90EmitCatStrLabel.AutoSize = true;
            this.gdl90EmitCatStrLabel.Location = new System.Drawing.Point(172, 245);
            this.gdl90EmitCatStrLabel.Name = "gdl90EmitCatStrLabel";
            this.gdl90EmitCatStrLabel.Size = new System.Drawing.Size(45, 20);
            this.gdl90EmitCatStrLabel.TabIndex = 64;
            this.gdl90EmitCatStrLabel.Text = "####";
            // 
            // gdl90GoodPktLabel
            // 
            this.gdl90GoodPktLabel.AutoSize = true;
            this.gdl90GoodPktLabel.Location = new System.Drawing.Point(410, 25);
            this.gdl90GoodPktLabel.Name = "gdl90GoodPktLabel";
            this.gdl90GoodPktLabel.Size = new System.Drawing.Size(54, 20);
            this.gdl90GoodPktLabel.TabIndex = 20;
            this.gdl90GoodPktLabel.Text = "#####";
            // 
            // gdl90BadPktLabel
            // 
            this.gdl90BadPktLabel.AutoSize = true;
            this.gdl90BadPktLabel.Location = new System.Drawing.Point(410, 45);
            this.gdl90BadPktLabel.Name = "gdl90BadPktLabel";
            this.gdl90BadPktLabel.Size = new System.Drawing.Size(45, 20);
            this.gdl90BadPktLabel.TabIndex = 21;
            this.gdl90BadPktLabel.Text = "####";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(356, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 20);
            this.label14.TabIndex = 20;
            this.label14.Text = "Pkts: ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(356, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 20);
            this.label17.TabIndex = 21;
            this.label17.Text = "Errs:";
            // 
            // gdl90OwnshipGroupBox
            // 
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90TemperatureLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.temperatureLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90AGStateLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label59);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label57);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label56);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label55);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label54);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label52);
            this.gdl90OwnshipGroupBox.Controls.Add(this.txMsgFreqLED);
            this.gdl90OwnshipGroupBox.Controls.Add(this.mainFreqLED);
            this.gdl90OwnshipGroupBox.Controls.Add(this.txMessageLED);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gnssFixLED);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gnssAvailableLED);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label17);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label14);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90BadPktLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90GoodPktLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90EmitCatStrLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90HeadingLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90BaroAltLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90NICLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90EmitterCatLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label25);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90GNSSAltLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label28);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label18);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label26);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label30);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90VertVelLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90LonLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label27);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90EmergStrLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label24);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label22);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90NACpLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90LatLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90HorzVelLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90NACpStrLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label19);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label29);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90EmergCodeLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label20);
            this.gdl90OwnshipGroupBox.Controls.Add(this.label23);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90NICStrLabel);
            this.gdl90OwnshipGroupBox.Controls.Add(this.gdl90ICAOLabel);
            this.gdl90OwnshipGroupBox.Location = new System.Drawing.Point(344, 119);
            this.gdl90OwnshipGroupBox.Name = "gdl90OwnshipGroupBox";
            this.gdl90OwnshipGroupBox.Size = new System.Drawing.Size(458, 346);
            this.gdl90OwnshipGroupBox.TabIndex = 19;
            this.gdl90OwnshipGroupBox.TabStop = false;
            this.gdl90OwnshipGroupBox.Text = "Ownship Display";
            // 
            // gdl90TemperatureLabel
            // 
            this.gdl90TemperatureLabel.AutoSize = true;
            this.gdl90TemperatureLabel.Location = new System.Drawing.Point(146, 285);
            this.gdl90TemperatureLabel.Name = "gdl90TemperatureLabel";
            this.gdl90TemperatureLabel.Size = new System.Drawing.Size(18, 20);
            this.gdl90TemperatureLabel.TabIndex = 82;
            this.gdl90TemperatureLabel.Text = "#";
            // 
            // temperatureLabel
            // 
            this.temperatureLabel.AutoSize = true;
            this.temperatureLabel.Location = new System.Drawing.Point(9, 285);
            this.temperatureLabel.Name = "temperatureLabel";
            this.temperatureLabel.Size = new System.Drawing.Size(100, 20);
            this.temperatureLabel.TabIndex = 81;
            this.temperatureLabel.Text = "Temperature";
            // 
            // gdl90AGStateLabel
            // 
            this.gdl90AGStateLabel.AutoSize = true;
            this.gdl90AGStateLabel.Location = new System.Drawing.Point(146, 265);
            this.gdl90AGStateLabel.Name = "gdl90AGStateLabel";
            this.gdl90AGStateLabel.Size = new System.Drawing.Size(99, 20);
            this.gdl90AGStateLabel.TabIndex = 80;
            this.gdl90AGStateLabel.Text = "##########";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 265);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(129, 20);
            this.label59.TabIndex = 79;
            this.label59.Text = "Air/Ground State";
            // 
            // label57
            //
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label57.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(324, 168);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(104, 20);
            this.label57.TabIndex = 78;
            this.label57.Text = "TX Msg Freq:";
            this.label57.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label57.Visible = false;
            // 
            // label56
            //
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label56.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(337, 148);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(90, 20);
            this.label56.TabIndex = 77;
            this.label56.Text = "TX System:";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label55
            //
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label55.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(344, 129);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(83, 20);
            this.label55.TabIndex = 76;
            this.label55.Text = "GNSS Fix:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label54
            //
            this.label54.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label54.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(331, 108);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(96, 20);
            this.label54.TabIndex = 75;
            this.label54.Text = "GNSS Avail:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label52
            //
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label52.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(342, 88);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(86, 20);
            this.label52.TabIndex = 73;
            this.label52.Text = "Maint Req:";
            this.label52.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txMsgFreqLED
            // 
            this.txMsgFreqLED.BackColor = System.Drawing.Color.Gray;
            this.txMsgFreqLED.Location = new System.Drawing.Point(435, 168);
            this.txMsgFreqLED.Name = "txMsgFreqLED";
            this.txMsgFreqLED.Size = new System.Drawing.Size(20, 20);
            this.txMsgFreqLED.TabIndex = 72;
            this.txMsgFreqLED.TabStop = false;
            this.txMsgFreqLED.UseVisualStyleBackColor = false;
            this.txMsgFreqLED.Visible = false;
            // 
            // mainFreqLED
            // 
            this.mainFreqLED.BackColor = System.Drawing.Color.Gray;
            this.mainFreqLED.Location = new System.Drawing.Point(435, 88);
            this.mainFreqLED.Name = "mainFreqLED";
            this.mainFreqLED.Size = new System.Drawing.Size(20, 20);
            this.mainFreqLED.TabIndex = 71;
            this.mainFreqLED.TabStop = false;
            this.mainFreqLED.UseVisualStyleBackColor = false;
            // 
            // txMessageLED
            // 
            this.txMessageLED.BackColor = System.Drawing.Color.Gray;
            this.txMessageLED.Location = new System.Drawing.Point(435, 148);
            this.txMessageLED.Name = "txMessageLED";
            this.txMessageLED.Size = new System.Drawing.Size(20, 20);
            this.txMessageLED.TabIndex = 70;
            this.txMessageLED.TabStop = false;
            this.txMessageLED.UseVisualStyleBackColor = false;
            // 
            // gnssFixLED
            // 
            this.gnssFixLED.BackColor = System.Drawing.Color.Gray;
            this.gnssFixLED.Location = new System.Drawing.Point(435, 128);
            this.gnssFixLED.Name = "gnssFixLED";
            this.gnssFixLED.Size = new System.Drawing.Size(20, 20);
            this.gnssFixLED.TabIndex = 69;
            this.gnssFixLED.TabStop = false;
            this.gnssFixLED.UseVisualStyleBackColor = false;
            // 
            // gnssAvailableLED
            // 
            this.gnssAvailableLED.BackColor = System.Drawing.Color.Gray;
            this.gnssAvailableLED.Location = new System.Drawing.Point(435, 108);
            this.gnssAvailableLED.Name = "gnssAvailableLED";
            this.gnssAvailableLED.Size = new System.Drawing.Size(20, 20);
            this.gnssAvailableLED.TabIndex = 68;
            this.gnssAvailableLED.TabStop = false;
            this.gnssAvailableLED.UseVisualStyleBackColor = false;
            // 
            // windowsFormTab
            // 
            this.windowsFormTab.Controls.Add(this.controlTab);
            this.windowsFormTab.Controls.Add(this.configurationTab);
            this.windowsFormTab.Controls.Add(this.testTab);
            this.windowsFormTab.Controls.Add(this.provisioningTab);
            this.windowsFormTab.Controls.Add(this.serviceTab);
            this.windowsFormTab.Location = new System.Drawing.Point(12, 38);
            this.windowsFormTab.Name = "windowsFormTab";
            this.windowsFormTab.SelectedIndex = 0;
            this.windowsFormTab.Size = new System.Drawing.Size(850, 797);
            this.windowsFormTab.TabIndex = 20;
            this.windowsFormTab.SelectedIndexChanged += new System.EventHandler(this.windowsFormTab_SelectedIndexChanged);
            // 
            // controlTab
            // 
            this.controlTab.Controls.Add(this.testModePic);
            this.controlTab.Controls.Add(this.transponderStatusGroupBox);
            this.controlTab.Controls.Add(this.gdlpGPSLocationGroup);
            this.controlTab.Controls.Add(this.ucpControlGroup);
            this.controlTab.Controls.Add(this.portSettingsGroup);
            this.controlTab.Controls.Add(this.gdl90OwnshipGroupBox);
            this.controlTab.Controls.Add(this.pelviVelLogoPic);
            this.controlTab.Controls.Add(this.apolloControlGroup);
            this.controlTab.Controls.Add(this.identButton);
            this.controlTab.Controls.Add(this.stControlGroup);
            this.controlTab.Controls.Add(this.portConnectButton);
            this.controlTab.Location = new System.Drawing.Point(4, 29);
            this.controlTab.Name = "controlTab";
            this.controlTab.Padding = new System.Windows.Forms.Padding(3);
            this.controlTab.Size = new System.Drawing.Size(842, 764);
            this.controlTab.TabIndex = 0;
            this.controlTab.Text = "Control";
            this.controlTab.UseVisualStyleBackColor = true;
            // 
            // testModePic
            // 
            this.testModePic.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.testModePic.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.testModePic.Image = global::Ping200X.Properties.Resources.icon_test;
            this.testModePic.Location = new System.Drawing.Point(471, 8);
            this.testModePic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.testModePic.Name = "testModePic";
            this.testModePic.Size = new System.Drawing.Size(111, 103);
            this.testModePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.testModePic.TabIndex = 82;
            this.testModePic.TabStop = false;
            this.testModePic.Visible = false;
            // 
            // transponderStatusGroupBox
            // 
            this.transponderStatusGroupBox.Controls.Add(this.label73);
            this.transponderStatusGroupBox.Controls.Add(this.label72);
            this.transponderStatusGroupBox.Controls.Add(this.label71);
            this.transponderStatusGroupBox.Controls.Add(this.modeSRateLabel);
            this.transponderStatusGroupBox.Controls.Add(this.label70);
            this.transponderStatusGroupBox.Controls.Add(this.modeCRateLabel);
            this.transponderStatusGroupBox.Controls.Add(this.label68);
            this.transponderStatusGroupBox.Controls.Add(this.modeARateLabel);
            this.transponderStatusGroupBox.Controls.Add(this.label66);
            this.transponderStatusGroupBox.Controls.Add(this.identStatusBtn);
            this.transponderStatusGroupBox.Controls.Add(this.label64);
            this.transponderStatusGroupBox.Controls.Add(this.label63);
            this.transponderStatusGroupBox.Controls.Add(this.modeESStatusBtn);
            this.transponderStatusGroupBox.Controls.Add(this.label62);
            this.transponderStatusGroupBox.Controls.Add(this.modeSStatusBtn);
            this.transponderStatusGroupBox.Controls.Add(this.label61);
            this.transponderStatusGroupBox.Controls.Add(this.modeCStatusBtn);
            this.transponderStatusGroupBox.Controls.Add(this.label60);
            this.transponderStatusGroupBox.Controls.Add(this.modeAStatusBtn);
            this.transponderStatusGroupBox.Controls.Add(this.label58);
            this.transponderStatusGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.transponderStatusGroupBox.Location = new System.Drawing.Point(344, 471);
            this.transponderStatusGroupBox.Name = "transponderStatusGroupBox";
            this.transponderStatusGroupBox.Size = new System.Drawing.Size(458, 108);
            this.transponderStatusGroupBox.TabIndex = 81;
            this.transponderStatusGroupBox.TabStop = false;
            this.transponderStatusGroupBox.Text = "Transponder Status";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(396, 69);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(55, 20);
            this.label73.TabIndex = 99;
            this.label73.Text = "int/sec";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(396, 48);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(55, 20);
            this.label72.TabIndex = 98;
            this.label72.Text = "int/sec";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(396, 28);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(55, 20);
            this.label71.TabIndex = 97;
            this.label71.Text = "int/sec";
            // 
            // modeSRateLabel
            // 
            this.modeSRateLabel.AutoSize = true;
            this.modeSRateLabel.Location = new System.Drawing.Point(345, 69);
            this.modeSRateLabel.Name = "modeSRateLabel";
            this.modeSRateLabel.Size = new System.Drawing.Size(54, 20);
            this.modeSRateLabel.TabIndex = 96;
            this.modeSRateLabel.Text = "#####";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(236, 69);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(107, 20);
            this.label70.TabIndex = 95;
            this.label70.Text = "Mode S Rate:";
            // 
            // modeCRateLabel
            // 
            this.modeCRateLabel.AutoSize = true;
            this.modeCRateLabel.Location = new System.Drawing.Point(345, 48);
            this.modeCRateLabel.Name = "modeCRateLabel";
            this.modeCRateLabel.Size = new System.Drawing.Size(54, 20);
            this.modeCRateLabel.TabIndex = 94;
            this.modeCRateLabel.Text = "#####";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(236, 48);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(107, 20);
            this.label68.TabIndex = 93;
            this.label68.Text = "Mode C Rate:";
            // 
            // modeARateLabel
            // 
            this.modeARateLabel.AutoSize = true;
            this.modeARateLabel.Location = new System.Drawing.Point(345, 28);
            this.modeARateLabel.Name = "modeARateLabel";
            this.modeARateLabel.Size = new System.Drawing.Size(54, 20);
            this.modeARateLabel.TabIndex = 92;
            this.modeARateLabel.Text = "#####";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(236, 28);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(107, 20);
            this.label66.TabIndex = 91;
            this.label66.Text = "Mode A Rate:";
            // 
            // identStatusBtn
            // 
            this.identStatusBtn.BackColor = System.Drawing.Color.Transparent;
            this.identStatusBtn.Location = new System.Drawing.Point(58, 48);
            this.identStatusBtn.Name = "identStatusBtn";
            this.identStatusBtn.Size = new System.Drawing.Size(20, 20);
            this.identStatusBtn.TabIndex = 90;
            this.identStatusBtn.TabStop = false;
            this.identStatusBtn.UseVisualStyleBackColor = false;
            // 
            // label64
            //
            this.label64.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label64.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 48);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(50, 20);
            this.label64.TabIndex = 89;
            this.label64.Text = "Ident:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label63
            //
            this.label63.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label63.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(200, 25);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(31, 20);
            this.label63.TabIndex = 88;
            this.label63.Text = "ES";
            this.label63.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // modeESStatusBtn
            // 
            this.modeESStatusBtn.BackColor = System.Drawing.Color.Transparent;
            this.modeESStatusBtn.Location = new System.Drawing.Point(183, 25);
            this.modeESStatusBtn.Name = "modeESStatusBtn";
            this.modeESStatusBtn.Size = new System.Drawing.Size(20, 20);
            this.modeESStatusBtn.TabIndex = 87;
            this.modeESStatusBtn.TabStop = false;
            this.modeESStatusBtn.UseVisualStyleBackColor = false;
            // 
            // label62
            //
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label62.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(158, 25);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(20, 20);
            this.label62.TabIndex = 86;
            this.label62.Text = "S";
            this.label62.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // modeSStatusBtn
            // 
            this.modeSStatusBtn.BackColor = System.Drawing.Color.Transparent;
            this.modeSStatusBtn.Location = new System.Drawing.Point(141, 25);
            this.modeSStatusBtn.Name = "modeSStatusBtn";
            this.modeSStatusBtn.Size = new System.Drawing.Size(20, 20);
            this.modeSStatusBtn.TabIndex = 85;
            this.modeSStatusBtn.TabStop = false;
            this.modeSStatusBtn.UseVisualStyleBackColor = false;
            // 
            // label61
            //
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label61.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(116, 25);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(20, 20);
            this.label61.TabIndex = 84;
            this.label61.Text = "C";
            this.label61.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // modeCStatusBtn
            // 
            this.modeCStatusBtn.BackColor = System.Drawing.Color.Transparent;
            this.modeCStatusBtn.Location = new System.Drawing.Point(99, 25);
            this.modeCStatusBtn.Name = "modeCStatusBtn";
            this.modeCStatusBtn.Size = new System.Drawing.Size(20, 20);
            this.modeCStatusBtn.TabIndex = 83;
            this.modeCStatusBtn.TabStop = false;
            this.modeCStatusBtn.UseVisualStyleBackColor = false;
            // 
            // label60
            //
            this.label60.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label60.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(75, 25);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(20, 20);
            this.label60.TabIndex = 82;
            this.label60.Text = "A";
            this.label60.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // modeAStatusBtn
            // 
            this.modeAStatusBtn.BackColor = System.Drawing.Color.Transparent;
            this.modeAStatusBtn.Location = new System.Drawing.Point(58, 25);
            this.modeAStatusBtn.Name = "modeAStatusBtn";
            this.modeAStatusBtn.Size = new System.Drawing.Size(20, 20);
            this.modeAStatusBtn.TabIndex = 81;
            this.modeAStatusBtn.TabStop = false;
            this.modeAStatusBtn.UseVisualStyleBackColor = false;
            // 
            // label58
            //
            this.label58.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label58.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(4, 25);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 20);
            this.label58.TabIndex = 80;
            this.label58.Text = "Mode:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gdlpGPSLocationGroup
            // 
            this.gdlpGPSLocationGroup.Controls.Add(this.label81);
            this.gdlpGPSLocationGroup.Controls.Add(this.NACvNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.label79);
            this.gdlpGPSLocationGroup.Controls.Add(this.VELFOMNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.label80);
            this.gdlpGPSLocationGroup.Controls.Add(this.GVANumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.headingRateNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.label78);
            this.gdlpGPSLocationGroup.Controls.Add(this.VFOMNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.label50);
            this.gdlpGPSLocationGroup.Controls.Add(this.label77);
            this.gdlpGPSLocationGroup.Controls.Add(this.altitudeRateNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.velocityNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.NACPNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.headingNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.label75);
            this.gdlpGPSLocationGroup.Controls.Add(this.altitudeNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.HFOMNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.label76);
            this.gdlpGPSLocationGroup.Controls.Add(this.gpsSimEnableCheckbox);
            this.gdlpGPSLocationGroup.Controls.Add(this.label48);
            this.gdlpGPSLocationGroup.Controls.Add(this.NICNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.label49);
            this.gdlpGPSLocationGroup.Controls.Add(this.label67);
            this.gdlpGPSLocationGroup.Controls.Add(this.HPLNumericBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.label35);
            this.gdlpGPSLocationGroup.Controls.Add(this.label65);
            this.gdlpGPSLocationGroup.Controls.Add(this.label34);
            this.gdlpGPSLocationGroup.Controls.Add(this.label33);
            this.gdlpGPSLocationGroup.Controls.Add(this.longitudeTextBox);
            this.gdlpGPSLocationGroup.Controls.Add(this.latitudeTextBox);
            this.gdlpGPSLocationGroup.Location = new System.Drawing.Point(9, 572);
            this.gdlpGPSLocationGroup.Name = "gdlpGPSLocationGroup";
            this.gdlpGPSLocationGroup.Size = new System.Drawing.Size(573, 186);
            this.gdlpGPSLocationGroup.TabIndex = 29;
            this.gdlpGPSLocationGroup.TabStop = false;
            this.gdlpGPSLocationGroup.Text = "GPS Location Data";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(332, 157);
            this.label81.Margin = new System.Windows.Forms.Padding(0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(27, 15);
            this.label81.TabIndex = 61;
            this.label81.Text = "m/s";
            // 
            // NACvNumericBox
            // 
            this.NACvNumericBox.Location = new System.Drawing.Point(488, 140);
            this.NACvNumericBox.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.NACvNumericBox.Name = "NACvNumericBox";
            this.NACvNumericBox.Size = new System.Drawing.Size(51, 26);
            this.NACvNumericBox.TabIndex = 1;
            this.NACvNumericBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NACvNumericBox.ValueChanged += new System.EventHandler(this.NACvNumericBox_ValueChanged);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(438, 143);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(49, 20);
            this.label79.TabIndex = 60;
            this.label79.Text = "NACv";
            // 
            // VELFOMNumericBox
            // 
            this.VELFOMNumericBox.DecimalPlaces = 1;
            this.VELFOMNumericBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.VELFOMNumericBox.Location = new System.Drawing.Point(358, 140);
            this.VELFOMNumericBox.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.VELFOMNumericBox.Name = "VELFOMNumericBox";
            this.VELFOMNumericBox.Size = new System.Drawing.Size(81, 26);
            this.VELFOMNumericBox.TabIndex = 59;
            this.VELFOMNumericBox.Value = new decimal(new int[] {
            99,
            0,
            0,
            65536});
            this.VELFOMNumericBox.ValueChanged += new System.EventHandler(this.VELFOMNumericBox_ValueChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(273, 143);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(70, 20);
            this.label80.TabIndex = 58;
            this.label80.Text = "VelFOM";
            // 
            // GVANumericBox
            // 
            this.GVANumericBox.Location = new System.Drawing.Point(489, 103);
            this.GVANumericBox.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.GVANumericBox.Name = "GVANumericBox";
            this.GVANumericBox.Size = new System.Drawing.Size(51, 26);
            this.GVANumericBox.TabIndex = 57;
            this.GVANumericBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GVANumericBox.ValueChanged += new System.EventHandler(this.GVANumericBox_ValueChanged);
            // 
            // headingRateNumericBox
            // 
            this.headingRateNumericBox.DecimalPlaces = 1;
            this.headingRateNumericBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.headingRateNumericBox.Location = new System.Drawing.Point(278, 68);
            this.headingRateNumericBox.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.headingRateNumericBox.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.headingRateNumericBox.Name = "headingRateNumericBox";
            this.headingRateNumericBox.Size = new System.Drawing.Size(66, 26);
            this.headingRateNumericBox.TabIndex = 49;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(440, 106);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(44, 20);
            this.label78.TabIndex = 56;
            this.label78.Text = "GVA";
            // 
            // VFOMNumericBox
            // 
            this.VFOMNumericBox.DecimalPlaces = 1;
            this.VFOMNumericBox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.VFOMNumericBox.Location = new System.Drawing.Point(360, 103);
            this.VFOMNumericBox.Maximum = new decimal(new int[] {
            328,
            0,
            0,
            0});
            this.VFOMNumericBox.Name = "VFOMNumericBox";
            this.VFOMNumericBox.Size = new System.Drawing.Size(81, 26);
            this.VFOMNumericBox.TabIndex = 55;
            this.VFOMNumericBox.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.VFOMNumericBox.ValueChanged += new System.EventHandler(this.VFOMNumericBox_ValueChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(148, 71);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(44, 20);
            this.label50.TabIndex = 48;
            this.label50.Text = "Rate";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(273, 106);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(78, 20);
            this.label77.TabIndex = 54;
            this.label77.Text = "VFOM(m)";
            // 
            // altitudeRateNumericBox
            // 
            this.altitudeRateNumericBox.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.altitudeRateNumericBox.Location = new System.Drawing.Point(196, 68);
            this.altitudeRateNumericBox.Maximum = new decimal(new int[] {
            32620,
            0,
            0,
            0});
            this.altitudeRateNumericBox.Minimum = new decimal(new int[] {
            32620,
            0,
            0,
            -2147483648});
            this.altitudeRateNumericBox.Name = "altitudeRateNumericBox";
            this.altitudeRateNumericBox.Size = new System.Drawing.Size(66, 26);
            this.altitudeRateNumericBox.TabIndex = 47;
            // 
            // velocityNumericBox
            // 
            this.velocityNumericBox.DecimalPlaces = 3;
            this.velocityNumericBox.Location = new System.Drawing.Point(386, 37);
            this.velocityNumericBox.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.velocityNumericBox.Name = "velocityNumericBox";
            this.velocityNumericBox.Size = new System.Drawing.Size(92, 26);
            this.velocityNumericBox.TabIndex = 46;
            this.velocityNumericBox.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // NACPNumericBox
            // 
            this.NACPNumericBox.Location = new System.Drawing.Point(216, 140);
            this.NACPNumericBox.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.NACPNumericBox.Name = "NACPNumericBox";
            this.NACPNumericBox.Size = new System.Drawing.Size(51, 26);
            this.NACPNumericBox.TabIndex = 53;
            this.NACPNumericBox.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NACPNumericBox.ValueChanged += new System.EventHandler(this.NACPNumericBox_ValueChanged);
            // 
            // headingNumericBox
            // 
            this.headingNumericBox.DecimalPlaces = 3;
            this.headingNumericBox.Location = new System.Drawing.Point(282, 37);
            this.headingNumericBox.Maximum = new decimal(new int[] {
            361,
            0,
            0,
            0});
            this.headingNumericBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.headingNumericBox.Name = "headingNumericBox";
            this.headingNumericBox.Size = new System.Drawing.Size(98, 26);
            this.headingNumericBox.TabIndex = 44;
            this.headingNumericBox.Value = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.headingNumericBox.ValueChanged += new System.EventHandler(this.headingNumericBox_ValueChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(166, 143);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(51, 20);
            this.label75.TabIndex = 52;
            this.label75.Text = "NACp";
            // 
            // altitudeNumericBox
            // 
            this.altitudeNumericBox.Increment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.altitudeNumericBox.Location = new System.Drawing.Point(194, 37);
            this.altitudeNumericBox.Maximum = new decimal(new int[] {
            160000,
            0,
            0,
            0});
            this.altitudeNumericBox.Minimum = new decimal(new int[] {
            1013,
            0,
            0,
            -2147483648});
            this.altitudeNumericBox.Name = "altitudeNumericBox";
            this.altitudeNumericBox.Size = new System.Drawing.Size(81, 26);
            this.altitudeNumericBox.TabIndex = 45;
            this.altitudeNumericBox.Value = new decimal(new int[] {
            3200,
            0,
            0,
            0});
            // 
            // HFOMNumericBox
            // 
            this.HFOMNumericBox.Location = new System.Drawing.Point(78, 140);
            this.HFOMNumericBox.Maximum = new decimal(new int[] {
            18530,
            0,
            0,
            0});
            this.HFOMNumericBox.Name = "HFOMNumericBox";
            this.HFOMNumericBox.Size = new System.Drawing.Size(81, 26);
            this.HFOMNumericBox.TabIndex = 51;
            this.HFOMNumericBox.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.HFOMNumericBox.ValueChanged += new System.EventHandler(this.HFOMNumericBox_ValueChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(2, 143);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(79, 20);
            this.label76.TabIndex = 50;
            this.label76.Text = "HFOM(m)";
            // 
            // gpsSimEnableCheckbox
            // 
            this.gpsSimEnableCheckbox.AutoSize = true;
            this.gpsSimEnableCheckbox.Location = new System.Drawing.Point(372, 73);
            this.gpsSimEnableCheckbox.Name = "gpsSimEnableCheckbox";
            this.gpsSimEnableCheckbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpsSimEnableCheckbox.Size = new System.Drawing.Size(194, 24);
            this.gpsSimEnableCheckbox.TabIndex = 43;
            this.gpsSimEnableCheckbox.Text = "Enable GPS Simulator";
            this.gpsSimEnableCheckbox.UseVisualStyleBackColor = true;
            this.gpsSimEnableCheckbox.CheckedChanged += new System.EventHandler(this.gpsSimEnableCheckBox_CheckedChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(294, 14);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(54, 20);
            this.label48.TabIndex = 40;
            this.label48.Text = "Hdg(°)";
            // 
            // NICNumericBox
            // 
            this.NICNumericBox.Location = new System.Drawing.Point(216, 103);
            this.NICNumericBox.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.NICNumericBox.Name = "NICNumericBox";
            this.NICNumericBox.Size = new System.Drawing.Size(51, 26);
            this.NICNumericBox.TabIndex = 49;
            this.NICNumericBox.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NICNumericBox.ValueChanged += new System.EventHandler(this.NICNumericBox_ValueChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(399, 15);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(59, 20);
            this.label49.TabIndex = 42;
            this.label49.Text = "Vel(kn)";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(166, 106);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(36, 20);
            this.label67.TabIndex = 48;
            this.label67.Text = "NIC";
            // 
            // HPLNumericBox
            // 
            this.HPLNumericBox.Location = new System.Drawing.Point(78, 103);
            this.HPLNumericBox.Maximum = new decimal(new int[] {
            37050,
            0,
            0,
            0});
            this.HPLNumericBox.Name = "HPLNumericBox";
            this.HPLNumericBox.Size = new System.Drawing.Size(81, 26);
            this.HPLNumericBox.TabIndex = 47;
            this.HPLNumericBox.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.HPLNumericBox.ValueChanged += new System.EventHandler(this.HPLNumericBox_ValueChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(214, 15);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(48, 20);
            this.label35.TabIndex = 38;
            this.label35.Text = "Alt(ft)";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(2, 106);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(63, 20);
            this.label65.TabIndex = 46;
            this.label65.Text = "HPL(m)";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(0, 60);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        }
    }
}
