namespace Ping200SControl
{
    partial class PingControl
    {
        private void InitializeComponentPart4()
        {
            this.NoGPSPosition.TabIndex = 161;
            this.NoGPSPosition.Text = "No GPS Position";
            this.NoGPSPosition.UseVisualStyleBackColor = true;
            this.NoGPSPosition.CheckedChanged += new System.EventHandler(this.NoGPSPosition_CheckedChanged);
            // 
            // testICAOTimeEnable
            // 
            this.testICAOTimeEnable.AutoSize = true;
            this.testICAOTimeEnable.Location = new System.Drawing.Point(10, 229);
            this.testICAOTimeEnable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.testICAOTimeEnable.Name = "testICAOTimeEnable";
            this.testICAOTimeEnable.Size = new System.Drawing.Size(188, 24);
            this.testICAOTimeEnable.TabIndex = 160;
            this.testICAOTimeEnable.Text = "Walk ICAO Bit (3 sec)";
            this.testICAOTimeEnable.UseVisualStyleBackColor = true;
            this.testICAOTimeEnable.CheckedChanged += new System.EventHandler(this.TestICAOTimeEnable_CheckedChanged);
            // 
            // hostLabel
            // 
            this.hostLabel.AutoSize = true;
            this.hostLabel.Location = new System.Drawing.Point(174, 420);
            this.hostLabel.Name = "hostLabel";
            this.hostLabel.Size = new System.Drawing.Size(43, 20);
            this.hostLabel.TabIndex = 159;
            this.hostLabel.Text = "Host";
            // 
            // crcLabel
            // 
            this.crcLabel.AutoSize = true;
            this.crcLabel.Location = new System.Drawing.Point(114, 420);
            this.crcLabel.Name = "crcLabel";
            this.crcLabel.Size = new System.Drawing.Size(43, 20);
            this.crcLabel.TabIndex = 158;
            this.crcLabel.Text = "CRC";
            // 
            // appLabel
            // 
            this.appLabel.AutoSize = true;
            this.appLabel.Location = new System.Drawing.Point(54, 418);
            this.appLabel.Name = "appLabel";
            this.appLabel.Size = new System.Drawing.Size(38, 20);
            this.appLabel.TabIndex = 157;
            this.appLabel.Text = "App";
            // 
            // rcvdLabel
            // 
            this.rcvdLabel.AutoSize = true;
            this.rcvdLabel.Location = new System.Drawing.Point(8, 458);
            this.rcvdLabel.Name = "rcvdLabel";
            this.rcvdLabel.Size = new System.Drawing.Size(45, 20);
            this.rcvdLabel.TabIndex = 156;
            this.rcvdLabel.Text = "Rcvd";
            // 
            // hostRcvdLabel
            // 
            this.hostRcvdLabel.AutoSize = true;
            this.hostRcvdLabel.Location = new System.Drawing.Point(174, 458);
            this.hostRcvdLabel.Name = "hostRcvdLabel";
            this.hostRcvdLabel.Size = new System.Drawing.Size(54, 20);
            this.hostRcvdLabel.TabIndex = 155;
            this.hostRcvdLabel.Text = "#####";
            // 
            // crcRcvdLabel
            // 
            this.crcRcvdLabel.AutoSize = true;
            this.crcRcvdLabel.Location = new System.Drawing.Point(114, 458);
            this.crcRcvdLabel.Name = "crcRcvdLabel";
            this.crcRcvdLabel.Size = new System.Drawing.Size(54, 20);
            this.crcRcvdLabel.TabIndex = 154;
            this.crcRcvdLabel.Text = "#####";
            // 
            // appRcvdLabel
            // 
            this.appRcvdLabel.AutoSize = true;
            this.appRcvdLabel.Location = new System.Drawing.Point(54, 458);
            this.appRcvdLabel.Name = "appRcvdLabel";
            this.appRcvdLabel.Size = new System.Drawing.Size(54, 20);
            this.appRcvdLabel.TabIndex = 153;
            this.appRcvdLabel.Text = "#####";
            // 
            // sentLabel
            // 
            this.sentLabel.AutoSize = true;
            this.sentLabel.Location = new System.Drawing.Point(8, 438);
            this.sentLabel.Name = "sentLabel";
            this.sentLabel.Size = new System.Drawing.Size(43, 20);
            this.sentLabel.TabIndex = 152;
            this.sentLabel.Text = "Sent";
            // 
            // hostSentLabel
            // 
            this.hostSentLabel.AutoSize = true;
            this.hostSentLabel.Location = new System.Drawing.Point(174, 438);
            this.hostSentLabel.Name = "hostSentLabel";
            this.hostSentLabel.Size = new System.Drawing.Size(54, 20);
            this.hostSentLabel.TabIndex = 151;
            this.hostSentLabel.Text = "#####";
            // 
            // crcSentLabel
            // 
            this.crcSentLabel.AutoSize = true;
            this.crcSentLabel.Location = new System.Drawing.Point(114, 438);
            this.crcSentLabel.Name = "crcSentLabel";
            this.crcSentLabel.Size = new System.Drawing.Size(54, 20);
            this.crcSentLabel.TabIndex = 150;
            this.crcSentLabel.Text = "#####";
            // 
            // appSentLabel
            // 
            this.appSentLabel.AutoSize = true;
            this.appSentLabel.Location = new System.Drawing.Point(54, 438);
            this.appSentLabel.Name = "appSentLabel";
            this.appSentLabel.Size = new System.Drawing.Size(54, 20);
            this.appSentLabel.TabIndex = 149;
            this.appSentLabel.Text = "#####";
            // 
            // crcErrorReportEnable
            // 
            this.crcErrorReportEnable.AutoSize = true;
            this.crcErrorReportEnable.Location = new System.Drawing.Point(10, 389);
            this.crcErrorReportEnable.Name = "crcErrorReportEnable";
            this.crcErrorReportEnable.Size = new System.Drawing.Size(161, 24);
            this.crcErrorReportEnable.TabIndex = 148;
            this.crcErrorReportEnable.Text = "CRC Error Report";
            this.crcErrorReportEnable.UseVisualStyleBackColor = true;
            this.crcErrorReportEnable.CheckedChanged += new System.EventHandler(this.CrcErrorReportEnable_CheckedChanged);
            // 
            // move10Point1
            // 
            this.move10Point1.Location = new System.Drawing.Point(300, 303);
            this.move10Point1.Margin = new System.Windows.Forms.Padding(2);
            this.move10Point1.Name = "move10Point1";
            this.move10Point1.Size = new System.Drawing.Size(120, 34);
            this.move10Point1.TabIndex = 147;
            this.move10Point1.Text = "Move 10.1 m";
            this.move10Point1.UseVisualStyleBackColor = true;
            this.move10Point1.Click += new System.EventHandler(this.Move10Point1_Click);
            // 
            // timerMonitorEnable
            // 
            this.timerMonitorEnable.AutoSize = true;
            this.timerMonitorEnable.Location = new System.Drawing.Point(10, 328);
            this.timerMonitorEnable.Name = "timerMonitorEnable";
            this.timerMonitorEnable.Size = new System.Drawing.Size(131, 24);
            this.timerMonitorEnable.TabIndex = 145;
            this.timerMonitorEnable.Text = "Timer Monitor";
            this.timerMonitorEnable.UseVisualStyleBackColor = true;
            this.timerMonitorEnable.CheckedChanged += new System.EventHandler(this.TimerMonitorEnable_CheckedChanged);
            // 
            // fdeFault
            // 
            this.fdeFault.AutoSize = true;
            this.fdeFault.Location = new System.Drawing.Point(300, 263);
            this.fdeFault.Name = "fdeFault";
            this.fdeFault.Size = new System.Drawing.Size(108, 24);
            this.fdeFault.TabIndex = 144;
            this.fdeFault.Text = "FDE Fault";
            this.fdeFault.UseVisualStyleBackColor = true;
            this.fdeFault.CheckedChanged += new System.EventHandler(this.FdeFault_CheckedChanged);
            // 
            // CalcCPR
            // 
            this.CalcCPR.AutoSize = true;
            this.CalcCPR.Location = new System.Drawing.Point(380, 472);
            this.CalcCPR.Margin = new System.Windows.Forms.Padding(2);
            this.CalcCPR.Name = "CalcCPR";
            this.CalcCPR.Size = new System.Drawing.Size(66, 24);
            this.CalcCPR.TabIndex = 143;
            this.CalcCPR.Text = "Calc";
            this.CalcCPR.UseVisualStyleBackColor = true;
            this.CalcCPR.CheckedChanged += new System.EventHandler(this.CalcCPR_CheckedChanged);
            // 
            // altitudeInput_ft
            // 
            this.altitudeInput_ft.Location = new System.Drawing.Point(300, 372);
            this.altitudeInput_ft.Margin = new System.Windows.Forms.Padding(2);
            this.altitudeInput_ft.Maximum = new decimal(new int[] {
            126749,
            0,
            0,
            0});
            this.altitudeInput_ft.Minimum = new decimal(new int[] {
            1013,
            0,
            0,
            -2147483648});
            this.altitudeInput_ft.Name = "altitudeInput_ft";
            this.altitudeInput_ft.Size = new System.Drawing.Size(90, 26);
            this.altitudeInput_ft.TabIndex = 142;
            this.altitudeInput_ft.Value = new decimal(new int[] {
            3200,
            0,
            0,
            0});
            this.altitudeInput_ft.ValueChanged += new System.EventHandler(this.AltitudeInput_ft_ValueChanged);
            // 
            // EncodedAltitude25
            // 
            this.EncodedAltitude25.Location = new System.Drawing.Point(480, 372);
            this.EncodedAltitude25.Name = "EncodedAltitude25";
            this.EncodedAltitude25.ReadOnly = true;
            this.EncodedAltitude25.Size = new System.Drawing.Size(70, 26);
            this.EncodedAltitude25.TabIndex = 141;
            this.EncodedAltitude25.Text = "0x158";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(477, 343);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(74, 20);
            this.label83.TabIndex = 140;
            this.label83.Text = "Q=1 (25\')";
            // 
            // EncodedAltitude100
            // 
            this.EncodedAltitude100.Location = new System.Drawing.Point(396, 372);
            this.EncodedAltitude100.Name = "EncodedAltitude100";
            this.EncodedAltitude100.ReadOnly = true;
            this.EncodedAltitude100.Size = new System.Drawing.Size(70, 26);
            this.EncodedAltitude100.TabIndex = 139;
            this.EncodedAltitude100.Text = "0x860";
            // 
            // QLabel
            // 
            this.QLabel.AutoSize = true;
            this.QLabel.Location = new System.Drawing.Point(392, 343);
            this.QLabel.Name = "QLabel";
            this.QLabel.Size = new System.Drawing.Size(83, 20);
            this.QLabel.TabIndex = 138;
            this.QLabel.Text = "Q=0 (100\')";
            // 
            // Altitude
            // 
            this.Altitude.AutoSize = true;
            this.Altitude.Location = new System.Drawing.Point(302, 343);
            this.Altitude.Name = "Altitude";
            this.Altitude.Size = new System.Drawing.Size(87, 20);
            this.Altitude.TabIndex = 137;
            this.Altitude.Text = "Altitude (ft)";
            // 
            // noGPSAltitude
            // 
            this.noGPSAltitude.AutoSize = true;
            this.noGPSAltitude.Location = new System.Drawing.Point(300, 160);
            this.noGPSAltitude.Name = "noGPSAltitude";
            this.noGPSAltitude.Size = new System.Drawing.Size(151, 24);
            this.noGPSAltitude.TabIndex = 135;
            this.noGPSAltitude.Text = "No GPS Altitude";
            this.noGPSAltitude.UseVisualStyleBackColor = true;
            this.noGPSAltitude.CheckedChanged += new System.EventHandler(this.NoGPSAltitude_CheckedChanged);
            // 
            // AutoIncrement
            // 
            this.AutoIncrement.AutoSize = true;
            this.AutoIncrement.Location = new System.Drawing.Point(380, 449);
            this.AutoIncrement.Name = "AutoIncrement";
            this.AutoIncrement.Size = new System.Drawing.Size(69, 24);
            this.AutoIncrement.TabIndex = 134;
            this.AutoIncrement.Text = "Auto";
            this.AutoIncrement.UseVisualStyleBackColor = true;
            this.AutoIncrement.CheckedChanged += new System.EventHandler(this.AutoIncrement_CheckedChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(682, 406);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(76, 20);
            this.label82.TabIndex = 133;
            this.label82.Text = "CPR Odd";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(588, 406);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 20);
            this.label2.TabIndex = 132;
            this.label2.Text = "CPR Even";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(513, 406);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 20);
            this.label1.TabIndex = 131;
            this.label1.Text = "Input";
            // 
            // CPROddLon
            // 
            this.CPROddLon.Location = new System.Drawing.Point(680, 462);
            this.CPROddLon.Name = "CPROddLon";
            this.CPROddLon.ReadOnly = true;
            this.CPROddLon.Size = new System.Drawing.Size(74, 26);
            this.CPROddLon.TabIndex = 130;
            this.CPROddLon.TextChanged += new System.EventHandler(this.CPROddLon_TextChanged);
            // 
            // CPROddLat
            // 
            this.CPROddLat.Location = new System.Drawing.Point(680, 426);
            this.CPROddLat.Name = "CPROddLat";
            this.CPROddLat.ReadOnly = true;
            this.CPROddLat.Size = new System.Drawing.Size(74, 26);
            this.CPROddLat.TabIndex = 129;
            this.CPROddLat.TextChanged += new System.EventHandler(this.CPROddLat_TextChanged);
            // 
            // CPREvenLon
            // 
            this.CPREvenLon.Location = new System.Drawing.Point(592, 462);
            this.CPREvenLon.Name = "CPREvenLon";
            this.CPREvenLon.ReadOnly = true;
            this.CPREvenLon.Size = new System.Drawing.Size(74, 26);
            this.CPREvenLon.TabIndex = 128;
            this.CPREvenLon.TextChanged += new System.EventHandler(this.CPREvenLon_TextChanged);
            // 
            // CPREvenLat
            // 
            this.CPREvenLat.Location = new System.Drawing.Point(592, 426);
            this.CPREvenLat.Name = "CPREvenLat";
            this.CPREvenLat.ReadOnly = true;
            this.CPREvenLat.Size = new System.Drawing.Size(74, 26);
            this.CPREvenLat.TabIndex = 127;
            this.CPREvenLat.TextChanged += new System.EventHandler(this.CPREvenLat_TextChanged);
            // 
            // StartButton
            // 
            this.StartButton.Enabled = false;
            this.StartButton.Location = new System.Drawing.Point(300, 458);
            this.StartButton.Margin = new System.Windows.Forms.Padding(2);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(68, 34);
            this.StartButton.TabIndex = 126;
            this.StartButton.Text = "Start";
            this.StartButton.UseVisualStyleBackColor = true;
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // listOfLatLonTables
            // 
            this.listOfLatLonTables.FormattingEnabled = true;
            this.listOfLatLonTables.Items.AddRange(new object[] {
            "AirPos",
            "SurfPos",
            "LatLowTrans",
            "LatUpTrans",
            "CrossTrans"});
            this.listOfLatLonTables.Location = new System.Drawing.Point(300, 417);
            this.listOfLatLonTables.Margin = new System.Windows.Forms.Padding(2);
            this.listOfLatLonTables.Name = "listOfLatLonTables";
            this.listOfLatLonTables.Size = new System.Drawing.Size(103, 28);
            this.listOfLatLonTables.TabIndex = 125;
            this.listOfLatLonTables.SelectedIndexChanged += new System.EventHandler(this.ListOfLatLonTables_SelectedIndexChanged);
            // 
            // LatLonTable
            // 
            this.LatLonTable.AutoSize = true;
            this.LatLonTable.Location = new System.Drawing.Point(404, 426);
            this.LatLonTable.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LatLonTable.Name = "LatLonTable";
            this.LatLonTable.Size = new System.Drawing.Size(48, 20);
            this.LatLonTable.TabIndex = 124;
            this.LatLonTable.Text = "Table";
            // 
            // Lon
            // 
            this.Lon.AutoSize = true;
            this.Lon.Location = new System.Drawing.Point(453, 466);
            this.Lon.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lon.Name = "Lon";
            this.Lon.Size = new System.Drawing.Size(36, 20);
            this.Lon.TabIndex = 122;
            this.Lon.Text = "Lon";
            // 
            // InputLon
            // 
            this.InputLon.Location = new System.Drawing.Point(492, 462);
            this.InputLon.Margin = new System.Windows.Forms.Padding(2);
            this.InputLon.Name = "InputLon";
            this.InputLon.ReadOnly = true;
            this.InputLon.Size = new System.Drawing.Size(88, 26);
            this.InputLon.TabIndex = 121;
            this.InputLon.TextChanged += new System.EventHandler(this.InputLon_TextChanged);
            // 
            // Lat
            // 
            this.Lat.AutoSize = true;
            this.Lat.Location = new System.Drawing.Point(453, 432);
            this.Lat.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lat.Name = "Lat";
            this.Lat.Size = new System.Drawing.Size(32, 20);
            this.Lat.TabIndex = 120;
            this.Lat.Text = "Lat";
            // 
            // InputLat
            // 
            this.InputLat.Location = new System.Drawing.Point(492, 426);
            this.InputLat.Margin = new System.Windows.Forms.Padding(2);
            this.InputLat.Name = "InputLat";
            this.InputLat.ReadOnly = true;
            this.InputLat.Size = new System.Drawing.Size(88, 26);
            this.InputLat.TabIndex = 119;
            this.InputLat.TextChanged += new System.EventHandler(this.InputLat_TextChanged);
            // 
            // NoGPSVelocity
            // 
            this.NoGPSVelocity.AutoSize = true;
            this.NoGPSVelocity.Location = new System.Drawing.Point(300, 197);
            this.NoGPSVelocity.Margin = new System.Windows.Forms.Padding(2);
            this.NoGPSVelocity.Name = "NoGPSVelocity";
            this.NoGPSVelocity.Size = new System.Drawing.Size(152, 24);
            this.NoGPSVelocity.TabIndex = 118;
            this.NoGPSVelocity.Text = "No GPS Velocity";
            this.NoGPSVelocity.UseVisualStyleBackColor = true;
            this.NoGPSVelocity.CheckedChanged += new System.EventHandler(this.NoGPSVelocity_CheckedChanged);
            // 
            // BaroCrossChecked_checkBox1
            // 
            this.BaroCrossChecked_checkBox1.AutoSize = true;
            this.BaroCrossChecked_checkBox1.Location = new System.Drawing.Point(549, 125);
            this.BaroCrossChecked_checkBox1.Margin = new System.Windows.Forms.Padding(2);
            this.BaroCrossChecked_checkBox1.Name = "BaroCrossChecked_checkBox1";
            this.BaroCrossChecked_checkBox1.Size = new System.Drawing.Size(176, 24);
            this.BaroCrossChecked_checkBox1.TabIndex = 117;
            this.BaroCrossChecked_checkBox1.Text = "Baro cross-checked";
            this.BaroCrossChecked_checkBox1.UseVisualStyleBackColor = true;
            this.BaroCrossChecked_checkBox1.CheckedChanged += new System.EventHandler(this.BaroCrossChecked_checkBox1_CheckedChanged);
            // 
            // nsVelocity1023
            // 
            this.nsVelocity1023.AutoSize = true;
            this.nsVelocity1023.Location = new System.Drawing.Point(300, 54);
            this.nsVelocity1023.Margin = new System.Windows.Forms.Padding(2);
            this.nsVelocity1023.Name = "nsVelocity1023";
            this.nsVelocity1023.Size = new System.Drawing.Size(173, 24);
            this.nsVelocity1023.TabIndex = 116;
            this.nsVelocity1023.Text = "N/S Velocity = 1023";
            this.nsVelocity1023.UseVisualStyleBackColor = true;
            this.nsVelocity1023.CheckedChanged += new System.EventHandler(this.NsVelocity1023_CheckedChanged);
            // 
            // ewVelocity1023
            // 
            this.ewVelocity1023.AutoSize = true;
            this.ewVelocity1023.Location = new System.Drawing.Point(300, 15);
            this.ewVelocity1023.Margin = new System.Windows.Forms.Padding(2);
            this.ewVelocity1023.Name = "ewVelocity1023";
            this.ewVelocity1023.Size = new System.Drawing.Size(177, 24);
            this.ewVelocity1023.TabIndex = 115;
            this.ewVelocity1023.Text = "E/W Velocity = 1023";
            this.ewVelocity1023.UseVisualStyleBackColor = true;
            this.ewVelocity1023.CheckedChanged += new System.EventHandler(this.EwVelocity1023_CheckedChanged);
            // 
            // removeNICBInput
            // 
            this.removeNICBInput.AutoSize = true;
            this.removeNICBInput.Location = new System.Drawing.Point(300, 89);
            this.removeNICBInput.Margin = new System.Windows.Forms.Padding(2);
            this.removeNICBInput.Name = "removeNICBInput";
            this.removeNICBInput.Size = new System.Drawing.Size(222, 24);
            this.removeNICBInput.TabIndex = 114;
            this.removeNICBInput.Text = "Remove NIC Supp-B input";
            this.removeNICBInput.UseVisualStyleBackColor = true;
            this.removeNICBInput.CheckedChanged += new System.EventHandler(this.RemoveNICSuppBInput_CheckedChanged);
            // 
            // testInhibitAquisitionSquitterEnable
            // 
            this.testInhibitAquisitionSquitterEnable.AutoSize = true;
            this.testInhibitAquisitionSquitterEnable.Location = new System.Drawing.Point(10, 295);
            this.testInhibitAquisitionSquitterEnable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.testInhibitAquisitionSquitterEnable.Name = "testInhibitAquisitionSquitterEnable";
            this.testInhibitAquisitionSquitterEnable.Size = new System.Drawing.Size(219, 24);
            this.testInhibitAquisitionSquitterEnable.TabIndex = 113;
            this.testInhibitAquisitionSquitterEnable.Text = "Inhibit Acquitision Squitter";
            this.testInhibitAquisitionSquitterEnable.UseVisualStyleBackColor = true;
            this.testInhibitAquisitionSquitterEnable.CheckedChanged += new System.EventHandler(this.TestInhibitAquisitionSquitterEnable_CheckedChanged);
            // 
            // testICAOIncEnable
            // 
            this.testICAOIncEnable.AutoSize = true;
            this.testICAOIncEnable.Location = new System.Drawing.Point(10, 197);
            this.testICAOIncEnable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.testICAOIncEnable.Name = "testICAOIncEnable";
            this.testICAOIncEnable.Size = new System.Drawing.Size(220, 24);
            this.testICAOIncEnable.TabIndex = 109;
            this.testICAOIncEnable.Text = "Walk ICAO Bit (Int-Based)";
            this.testICAOIncEnable.UseVisualStyleBackColor = true;
            this.testICAOIncEnable.CheckedChanged += new System.EventHandler(this.testICAOIncEnable_CheckedChanged);
            // 
            // testModeIdentOverride
            // 
            this.testModeIdentOverride.AutoSize = true;
            this.testModeIdentOverride.Location = new System.Drawing.Point(10, 263);
            this.testModeIdentOverride.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.testModeIdentOverride.Name = "testModeIdentOverride";
            this.testModeIdentOverride.Size = new System.Drawing.Size(135, 24);
            this.testModeIdentOverride.TabIndex = 108;
            this.testModeIdentOverride.Text = "Ident Override";
            this.testModeIdentOverride.UseVisualStyleBackColor = true;
            // 
            // testModeDisableBaro
            // 
            this.testModeDisableBaro.AutoSize = true;
            this.testModeDisableBaro.Location = new System.Drawing.Point(549, 160);
            this.testModeDisableBaro.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.testModeDisableBaro.Name = "testModeDisableBaro";
            this.testModeDisableBaro.Size = new System.Drawing.Size(184, 24);
            this.testModeDisableBaro.TabIndex = 107;
            this.testModeDisableBaro.Text = "Disable Internal Baro";
            this.testModeDisableBaro.UseVisualStyleBackColor = true;
            this.testModeDisableBaro.CheckedChanged += new System.EventHandler(this.testModeDisableBaro_CheckedChanged);
            // 
            // testModeCTable
            // 
            this.testModeCTable.AutoSize = true;
            this.testModeCTable.Location = new System.Drawing.Point(10, 160);
            this.testModeCTable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.testModeCTable.Name = "testModeCTable";
            this.testModeCTable.Size = new System.Drawing.Size(206, 24);
            this.testModeCTable.TabIndex = 106;
            this.testModeCTable.Text = "Mode C Alt Table Codes";
            this.testModeCTable.UseVisualStyleBackColor = true;
            this.testModeCTable.CheckedChanged += new System.EventHandler(this.testModeCTable_CheckedChanged);
            // 
            // testModeAOnesCodes
            // 
            this.testModeAOnesCodes.AutoSize = true;
            this.testModeAOnesCodes.Location = new System.Drawing.Point(10, 125);
            this.testModeAOnesCodes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.testModeAOnesCodes.Name = "testModeAOnesCodes";
            this.testModeAOnesCodes.Size = new System.Drawing.Size(239, 24);
            this.testModeAOnesCodes.TabIndex = 105;
            this.testModeAOnesCodes.Text = "2(0\'s), 10(2\'s) Mode A Codes";
            this.testModeAOnesCodes.UseVisualStyleBackColor = true;
            this.testModeAOnesCodes.CheckedChanged += new System.EventHandler(this.testModeAOnesCodes_CheckedChanged);
            // 
            // testModeAZeroCodes
            // 
            this.testModeAZeroCodes.AutoSize = true;
            this.testModeAZeroCodes.Location = new System.Drawing.Point(10, 89);
            this.testModeAZeroCodes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.testModeAZeroCodes.Name = "testModeAZeroCodes";
            this.testModeAZeroCodes.Size = new System.Drawing.Size(239, 24);
            this.testModeAZeroCodes.TabIndex = 104;
            this.testModeAZeroCodes.Text = "2(1\'s), 10(0\'s) Mode A Codes";
            this.testModeAZeroCodes.UseVisualStyleBackColor = true;
            this.testModeAZeroCodes.CheckedChanged += new System.EventHandler(this.testModeAZeroCodes_CheckedChanged);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(646, 18);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(89, 20);
            this.label74.TabIndex = 103;
            this.label74.Text = "Test Period";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(718, 52);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(36, 20);
            this.label69.TabIndex = 102;
            this.label69.Text = "Ints";
            // 
            // testModeCIncEnable
            // 
            this.testModeCIncEnable.AutoSize = true;
            this.testModeCIncEnable.Location = new System.Drawing.Point(10, 54);
            this.testModeCIncEnable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.testModeCIncEnable.Name = "testModeCIncEnable";
            this.testModeCIncEnable.Size = new System.Drawing.Size(152, 24);
            this.testModeCIncEnable.TabIndex = 102;
            this.testModeCIncEnable.Text = "Walk Mode C Bit";
            this.testModeCIncEnable.UseVisualStyleBackColor = true;
            this.testModeCIncEnable.CheckedChanged += new System.EventHandler(this.testModeCIncEnable_CheckedChanged);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(650, 52);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(62, 26);
            this.numericUpDown1.TabIndex = 101;
            this.numericUpDown1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // testModeAIncEnable
            // 
            this.testModeAIncEnable.AutoSize = true;
            this.testModeAIncEnable.Location = new System.Drawing.Point(10, 18);
            this.testModeAIncEnable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.testModeAIncEnable.Name = "testModeAIncEnable";
            this.testModeAIncEnable.Size = new System.Drawing.Size(152, 24);
            this.testModeAIncEnable.TabIndex = 100;
            this.testModeAIncEnable.Text = "Walk Mode A Bit";
            this.testModeAIncEnable.UseVisualStyleBackColor = true;
            this.testModeAIncEnable.CheckedChanged += new System.EventHandler(this.testModeAIncEnable_CheckedChanged);
            // 
            // provisioningTab
            // 
            this.provisioningTab.Controls.Add(this.baroTrimHighLabel);
            this.provisioningTab.Controls.Add(this.baroTrimLowLabel);
            this.provisioningTab.Controls.Add(this.deviceProvisioningGroupBox);
            this.provisioningTab.Controls.Add(this.provisioningGroupBox);
            this.provisioningTab.Controls.Add(this.comTwoOutProtocolLabel);
            this.provisioningTab.Controls.Add(this.comTwoInProtocolLabel);
            this.provisioningTab.Controls.Add(this.comTwoPhysicalLabel);
            this.provisioningTab.Controls.Add(this.comTwoDataLabel);
            this.provisioningTab.Controls.Add(this.comTwoRateLabel);
            this.provisioningTab.Controls.Add(this.comOneOutProtocolLabel);
            this.provisioningTab.Controls.Add(this.comOneInProtocolLabel);
            this.provisioningTab.Controls.Add(this.comOnePhysicalLabel);
            this.provisioningTab.Controls.Add(this.comOneDataLabel);
            this.provisioningTab.Controls.Add(this.comOneRateLabel);
            this.provisioningTab.Controls.Add(this.comTwoLabel);
            this.provisioningTab.Controls.Add(this.comOneLabel);
            this.provisioningTab.Controls.Add(this.label84);
            this.provisioningTab.Location = new System.Drawing.Point(4, 29);
            this.provisioningTab.Name = "provisioningTab";
            this.provisioningTab.Padding = new System.Windows.Forms.Padding(3);
            this.provisioningTab.Size = new System.Drawing.Size(842, 764);
            this.provisioningTab.TabIndex = 3;
            this.provisioningTab.Text = "Provisioning";
            this.provisioningTab.UseVisualStyleBackColor = true;
            // 
            // baroTrimHighLabel
            // 
            this.baroTrimHighLabel.AutoSize = true;
            this.baroTrimHighLabel.Location = new System.Drawing.Point(8, 543);
            this.baroTrimHighLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.baroTrimHighLabel.Name = "baroTrimHighLabel";
            this.baroTrimHighLabel.Size = new System.Drawing.Size(114, 20);
            this.baroTrimHighLabel.TabIndex = 169;
            this.baroTrimHighLabel.Text = "Baro Trim High";
            // 
            // baroTrimLowLabel
            // 
            this.baroTrimLowLabel.AutoSize = true;
            this.baroTrimLowLabel.Location = new System.Drawing.Point(8, 506);
            this.baroTrimLowLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.baroTrimLowLabel.Name = "baroTrimLowLabel";
            this.baroTrimLowLabel.Size = new System.Drawing.Size(110, 20);
            this.baroTrimLowLabel.TabIndex = 168;
            this.baroTrimLowLabel.Text = "Baro Trim Low";
            // 
            // deviceProvisioningGroupBox
            // 
            this.deviceProvisioningGroupBox.Controls.Add(this.hwIdDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.baroTrimHighDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.baroTrimLowDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comTwoPhyDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comTwoDataDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comTwoRateDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comOnePhyDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comOneDataDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comOneRateDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comOneOutProtocolDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comOneInProtocolDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comOneOutProtocolHexDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comOneInProtocolHexDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comTwoOutProtocolDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comTwoInProtocolDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comTwoOutProtocolHexDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.comTwoInProtocolHexDisplayLabel);
            this.deviceProvisioningGroupBox.Controls.Add(this.getProvisioningButton);
            this.deviceProvisioningGroupBox.Location = new System.Drawing.Point(195, 6);
            this.deviceProvisioningGroupBox.Name = "deviceProvisioningGroupBox";
            this.deviceProvisioningGroupBox.Size = new System.Drawing.Size(276, 723);
            this.deviceProvisioningGroupBox.TabIndex = 167;
            this.deviceProvisioningGroupBox.TabStop = false;
            this.deviceProvisioningGroupBox.Text = "Device";
            // 
            // hwIdDisplayLabel
            // 
            this.hwIdDisplayLabel.AutoSize = true;
            this.hwIdDisplayLabel.Location = new System.Drawing.Point(9, 32);
            this.hwIdDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.hwIdDisplayLabel.Name = "hwIdDisplayLabel";
            this.hwIdDisplayLabel.Size = new System.Drawing.Size(81, 20);
            this.hwIdDisplayLabel.TabIndex = 183;
            this.hwIdDisplayLabel.Text = "########";
            // 
            // baroTrimHighDisplayLabel
            // 
            this.baroTrimHighDisplayLabel.AutoSize = true;
            this.baroTrimHighDisplayLabel.Location = new System.Drawing.Point(9, 537);
            this.baroTrimHighDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.baroTrimHighDisplayLabel.Name = "baroTrimHighDisplayLabel";
            this.baroTrimHighDisplayLabel.Size = new System.Drawing.Size(81, 20);
            this.baroTrimHighDisplayLabel.TabIndex = 182;
            this.baroTrimHighDisplayLabel.Text = "########";
            // 
            // baroTrimLowDisplayLabel
            // 
            this.baroTrimLowDisplayLabel.AutoSize = true;
            this.baroTrimLowDisplayLabel.Location = new System.Drawing.Point(9, 500);
            this.baroTrimLowDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.baroTrimLowDisplayLabel.Name = "baroTrimLowDisplayLabel";
            this.baroTrimLowDisplayLabel.Size = new System.Drawing.Size(81, 20);
            this.baroTrimLowDisplayLabel.TabIndex = 181;
            this.baroTrimLowDisplayLabel.Text = "########";
            // 
            // comTwoPhyDisplayLabel
            // 
            this.comTwoPhyDisplayLabel.AutoSize = true;
            this.comTwoPhyDisplayLabel.Location = new System.Drawing.Point(9, 369);
            this.comTwoPhyDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoPhyDisplayLabel.Name = "comTwoPhyDisplayLabel";
            this.comTwoPhyDisplayLabel.Size = new System.Drawing.Size(81, 20);
            this.comTwoPhyDisplayLabel.TabIndex = 180;
            this.comTwoPhyDisplayLabel.Text = "########";
            // 
            // comTwoDataDisplayLabel
            // 
            this.comTwoDataDisplayLabel.AutoSize = true;
            this.comTwoDataDisplayLabel.Location = new System.Drawing.Point(9, 328);
            this.comTwoDataDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoDataDisplayLabel.Name = "comTwoDataDisplayLabel";
            this.comTwoDataDisplayLabel.Size = new System.Drawing.Size(81, 20);
            this.comTwoDataDisplayLabel.TabIndex = 179;
            this.comTwoDataDisplayLabel.Text = "########";
            // 
            // comTwoRateDisplayLabel
            // 
            this.comTwoRateDisplayLabel.AutoSize = true;
            this.comTwoRateDisplayLabel.Location = new System.Drawing.Point(9, 289);
            this.comTwoRateDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoRateDisplayLabel.Name = "comTwoRateDisplayLabel";
            this.comTwoRateDisplayLabel.Size = new System.Drawing.Size(81, 20);
            this.comTwoRateDisplayLabel.TabIndex = 178;
            this.comTwoRateDisplayLabel.Text = "########";
            // 
            // comOnePhyDisplayLabel
            // 
            this.comOnePhyDisplayLabel.AutoSize = true;
            this.comOnePhyDisplayLabel.Location = new System.Drawing.Point(9, 154);
            this.comOnePhyDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOnePhyDisplayLabel.Name = "comOnePhyDisplayLabel";
            this.comOnePhyDisplayLabel.Size = new System.Drawing.Size(81, 20);
            this.comOnePhyDisplayLabel.TabIndex = 177;
            this.comOnePhyDisplayLabel.Text = "########";
            // 
            // comOneDataDisplayLabel
            // 
            this.comOneDataDisplayLabel.AutoSize = true;
            this.comOneDataDisplayLabel.Location = new System.Drawing.Point(9, 111);
            this.comOneDataDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOneDataDisplayLabel.Name = "comOneDataDisplayLabel";
            this.comOneDataDisplayLabel.Size = new System.Drawing.Size(81, 20);
            this.comOneDataDisplayLabel.TabIndex = 176;
            this.comOneDataDisplayLabel.Text = "########";
            // 
            // comOneRateDisplayLabel
            // 
            this.comOneRateDisplayLabel.AutoSize = true;
            this.comOneRateDisplayLabel.Location = new System.Drawing.Point(9, 78);
            this.comOneRateDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOneRateDisplayLabel.Name = "comOneRateDisplayLabel";
            this.comOneRateDisplayLabel.Size = new System.Drawing.Size(81, 20);
            this.comOneRateDisplayLabel.TabIndex = 175;
            this.comOneRateDisplayLabel.Text = "########";
            // 
            // comOneOutProtocolDisplayLabel
            // 
            this.comOneOutProtocolDisplayLabel.AutoSize = true;
            this.comOneOutProtocolDisplayLabel.Location = new System.Drawing.Point(9, 238);
            this.comOneOutProtocolDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOneOutProtocolDisplayLabel.Name = "comOneOutProtocolDisplayLabel";
            this.comOneOutProtocolDisplayLabel.Size = new System.Drawing.Size(36, 20);
            this.comOneOutProtocolDisplayLabel.TabIndex = 174;
            this.comOneOutProtocolDisplayLabel.Text = "###";
            // 
            // comOneInProtocolDisplayLabel
            // 
            this.comOneInProtocolDisplayLabel.AutoSize = true;
            this.comOneInProtocolDisplayLabel.Location = new System.Drawing.Point(8, 203);
            this.comOneInProtocolDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOneInProtocolDisplayLabel.Name = "comOneInProtocolDisplayLabel";
            this.comOneInProtocolDisplayLabel.Size = new System.Drawing.Size(36, 20);
            this.comOneInProtocolDisplayLabel.TabIndex = 173;
            this.comOneInProtocolDisplayLabel.Text = "###";
            // 
            // comOneOutProtocolHexDisplayLabel
            // 
            this.comOneOutProtocolHexDisplayLabel.AutoSize = true;
            this.comOneOutProtocolHexDisplayLabel.Location = new System.Drawing.Point(192, 238);
            this.comOneOutProtocolHexDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOneOutProtocolHexDisplayLabel.Name = "comOneOutProtocolHexDisplayLabel";
            this.comOneOutProtocolHexDisplayLabel.Size = new System.Drawing.Size(36, 20);
            this.comOneOutProtocolHexDisplayLabel.TabIndex = 172;
            this.comOneOutProtocolHexDisplayLabel.Text = "###";
            this.comOneOutProtocolHexDisplayLabel.Visible = false;
            // 
            // comOneInProtocolHexDisplayLabel
            // 
            this.comOneInProtocolHexDisplayLabel.AutoSize = true;
            this.comOneInProtocolHexDisplayLabel.Location = new System.Drawing.Point(192, 202);
            this.comOneInProtocolHexDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOneInProtocolHexDisplayLabel.Name = "comOneInProtocolHexDisplayLabel";
            this.comOneInProtocolHexDisplayLabel.Size = new System.Drawing.Size(36, 20);
            this.comOneInProtocolHexDisplayLabel.TabIndex = 171;
            this.comOneInProtocolHexDisplayLabel.Text = "###";
            this.comOneInProtocolHexDisplayLabel.Visible = false;
            // 
            // comTwoOutProtocolDisplayLabel
            // 
            this.comTwoOutProtocolDisplayLabel.AutoSize = true;
            this.comTwoOutProtocolDisplayLabel.Location = new System.Drawing.Point(8, 455);
            this.comTwoOutProtocolDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoOutProtocolDisplayLabel.Name = "comTwoOutProtocolDisplayLabel";
            this.comTwoOutProtocolDisplayLabel.Size = new System.Drawing.Size(36, 20);
            this.comTwoOutProtocolDisplayLabel.TabIndex = 170;
            this.comTwoOutProtocolDisplayLabel.Text = "###";
            // 
            // comTwoInProtocolDisplayLabel
            // 
            this.comTwoInProtocolDisplayLabel.AutoSize = true;
            this.comTwoInProtocolDisplayLabel.Location = new System.Drawing.Point(8, 418);
            this.comTwoInProtocolDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoInProtocolDisplayLabel.Name = "comTwoInProtocolDisplayLabel";
            this.comTwoInProtocolDisplayLabel.Size = new System.Drawing.Size(36, 20);
            this.comTwoInProtocolDisplayLabel.TabIndex = 169;
            this.comTwoInProtocolDisplayLabel.Text = "###";
            // 
            // comTwoOutProtocolHexDisplayLabel
            // 
            this.comTwoOutProtocolHexDisplayLabel.AutoSize = true;
            this.comTwoOutProtocolHexDisplayLabel.Location = new System.Drawing.Point(190, 455);
            this.comTwoOutProtocolHexDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoOutProtocolHexDisplayLabel.Name = "comTwoOutProtocolHexDisplayLabel";
            this.comTwoOutProtocolHexDisplayLabel.Size = new System.Drawing.Size(36, 20);
            this.comTwoOutProtocolHexDisplayLabel.TabIndex = 168;
            this.comTwoOutProtocolHexDisplayLabel.Text = "###";
            this.comTwoOutProtocolHexDisplayLabel.Visible = false;
            // 
            // comTwoInProtocolHexDisplayLabel
            // 
            this.comTwoInProtocolHexDisplayLabel.AutoSize = true;
            this.comTwoInProtocolHexDisplayLabel.Location = new System.Drawing.Point(190, 418);
            this.comTwoInProtocolHexDisplayLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoInProtocolHexDisplayLabel.Name = "comTwoInProtocolHexDisplayLabel";
            this.comTwoInProtocolHexDisplayLabel.Size = new System.Drawing.Size(36, 20);
            this.comTwoInProtocolHexDisplayLabel.TabIndex = 167;
            this.comTwoInProtocolHexDisplayLabel.Text = "###";
            this.comTwoInProtocolHexDisplayLabel.Visible = false;
            // 
            // getProvisioningButton
            // 
            this.getProvisioningButton.Location = new System.Drawing.Point(6, 582);
            this.getProvisioningButton.Name = "getProvisioningButton";
            this.getProvisioningButton.Size = new System.Drawing.Size(264, 42);
            this.getProvisioningButton.TabIndex = 166;
            this.getProvisioningButton.Text = "Get Provisioning";
            this.getProvisioningButton.UseVisualStyleBackColor = true;
            this.getProvisioningButton.Click += new System.EventHandler(this.GetProvisioningButton_Click);
            // 
            // provisioningGroupBox
            // 
            this.provisioningGroupBox.Controls.Add(this.comTwoOutProtocolSageTech);
            this.provisioningGroupBox.Controls.Add(this.comTwoInProtocolSageTech);
            this.provisioningGroupBox.Controls.Add(this.comOneOutProtocolSageTech);
            this.provisioningGroupBox.Controls.Add(this.comOneInProtocolSageTech);
            this.provisioningGroupBox.Controls.Add(this.baroTrimHighNotProvided);
            this.provisioningGroupBox.Controls.Add(this.baroTrimLowNotProvided);
            this.provisioningGroupBox.Controls.Add(this.baroTrimHighNumericUpDown);
            this.provisioningGroupBox.Controls.Add(this.baroTrimLowNumericUpDown);
            this.provisioningGroupBox.Controls.Add(this.comOneInProtocolNotProvided);
            this.provisioningGroupBox.Controls.Add(this.comOneOutProtocolNotProvided);
            this.provisioningGroupBox.Controls.Add(this.comTwoOutProtocolNotProvided);
            this.provisioningGroupBox.Controls.Add(this.comTwoInProtocolNotProvided);
            this.provisioningGroupBox.Controls.Add(this.comTwoOutProtocolApollo);
            this.provisioningGroupBox.Controls.Add(this.comTwoOutProtocolMavlink);
            this.provisioningGroupBox.Controls.Add(this.comTwoOutProtocolUcpHd);
            this.provisioningGroupBox.Controls.Add(this.comTwoOutProtocolUCP);
            this.provisioningGroupBox.Controls.Add(this.comTwoInProtocolApollo);
            this.provisioningGroupBox.Controls.Add(this.comTwoInProtocolMavlink);
            this.provisioningGroupBox.Controls.Add(this.comTwoInProtocolUcpHd);
            this.provisioningGroupBox.Controls.Add(this.comTwoInProtocolUCP);
            this.provisioningGroupBox.Controls.Add(this.comOneOutProtocolApollo);
            this.provisioningGroupBox.Controls.Add(this.comOneOutProtocolMavlink);
            this.provisioningGroupBox.Controls.Add(this.comOneOutProtocolUcpHd);
            this.provisioningGroupBox.Controls.Add(this.comOneOutProtocolUCP);
            this.provisioningGroupBox.Controls.Add(this.comOneInProtocolApollo);
            this.provisioningGroupBox.Controls.Add(this.comOneInProtocolMavlink);
            this.provisioningGroupBox.Controls.Add(this.comOneInProtocolUcpHd);
            this.provisioningGroupBox.Controls.Add(this.comOneInProtocolUCP);
            this.provisioningGroupBox.Controls.Add(this.comTwoPhyicalSetupComboBox);
            this.provisioningGroupBox.Controls.Add(this.comTwoDataSetupComboBox);
            this.provisioningGroupBox.Controls.Add(this.comTwoRateSetupComboBox);
            this.provisioningGroupBox.Controls.Add(this.comOnePhyicalSetupComboBox);
            this.provisioningGroupBox.Controls.Add(this.comOneDataSetupComboBox);
            this.provisioningGroupBox.Controls.Add(this.comOneRateSetupComboBox);
            this.provisioningGroupBox.Controls.Add(this.sendProvisioningButton);
            this.provisioningGroupBox.Controls.Add(this.hwIdSetupComboBox);
            this.provisioningGroupBox.Location = new System.Drawing.Point(482, 6);
            this.provisioningGroupBox.Name = "provisioningGroupBox";
            this.provisioningGroupBox.Size = new System.Drawing.Size(363, 723);
            this.provisioningGroupBox.TabIndex = 166;
            this.provisioningGroupBox.TabStop = false;
            this.provisioningGroupBox.Text = "Provisioning";
            // 
            // baroTrimHighNumericUpDown
            // 
            this.baroTrimHighNumericUpDown.Location = new System.Drawing.Point(6, 535);
            this.baroTrimHighNumericUpDown.Maximum = new decimal(new int[] {
            32766,
            0,
            0,
            0});
            this.baroTrimHighNumericUpDown.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.baroTrimHighNumericUpDown.Name = "baroTrimHighNumericUpDown";
            this.baroTrimHighNumericUpDown.Size = new System.Drawing.Size(202, 26);
            this.baroTrimHighNumericUpDown.TabIndex = 189;
            // 
            // baroTrimLowNumericUpDown
            // 
            this.baroTrimLowNumericUpDown.Location = new System.Drawing.Point(6, 498);
            this.baroTrimLowNumericUpDown.Maximum = new decimal(new int[] {
            32766,
            0,
            0,
            0});
            this.baroTrimLowNumericUpDown.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.baroTrimLowNumericUpDown.Name = "baroTrimLowNumericUpDown";
            this.baroTrimLowNumericUpDown.Size = new System.Drawing.Size(202, 26);
            this.baroTrimLowNumericUpDown.TabIndex = 188;
            // 
            // comTwoPhyicalSetupComboBox
            // 
            this.comTwoPhyicalSetupComboBox.FormattingEnabled = true;
            this.comTwoPhyicalSetupComboBox.Location = new System.Drawing.Point(6, 369);
            this.comTwoPhyicalSetupComboBox.Name = "comTwoPhyicalSetupComboBox";
            this.comTwoPhyicalSetupComboBox.Size = new System.Drawing.Size(274, 28);
            this.comTwoPhyicalSetupComboBox.TabIndex = 163;
            // 
            // comTwoDataSetupComboBox
            // 
            this.comTwoDataSetupComboBox.FormattingEnabled = true;
            this.comTwoDataSetupComboBox.Location = new System.Drawing.Point(6, 328);
            this.comTwoDataSetupComboBox.Name = "comTwoDataSetupComboBox";
            this.comTwoDataSetupComboBox.Size = new System.Drawing.Size(274, 28);
            this.comTwoDataSetupComboBox.TabIndex = 162;
            // 
            // comTwoRateSetupComboBox
            // 
            this.comTwoRateSetupComboBox.FormattingEnabled = true;
            this.comTwoRateSetupComboBox.Location = new System.Drawing.Point(6, 286);
            this.comTwoRateSetupComboBox.Name = "comTwoRateSetupComboBox";
            this.comTwoRateSetupComboBox.Size = new System.Drawing.Size(274, 28);
            this.comTwoRateSetupComboBox.TabIndex = 161;
            // 
            // comOnePhyicalSetupComboBox
            // 
            this.comOnePhyicalSetupComboBox.FormattingEnabled = true;
            this.comOnePhyicalSetupComboBox.Location = new System.Drawing.Point(6, 154);
            this.comOnePhyicalSetupComboBox.Name = "comOnePhyicalSetupComboBox";
            this.comOnePhyicalSetupComboBox.Size = new System.Drawing.Size(274, 28);
            this.comOnePhyicalSetupComboBox.TabIndex = 158;
            // 
            // comOneDataSetupComboBox
            // 
            this.comOneDataSetupComboBox.FormattingEnabled = true;
            this.comOneDataSetupComboBox.Location = new System.Drawing.Point(6, 111);
            this.comOneDataSetupComboBox.Name = "comOneDataSetupComboBox";
            this.comOneDataSetupComboBox.Size = new System.Drawing.Size(274, 28);
            this.comOneDataSetupComboBox.TabIndex = 157;
            // 
            // comOneRateSetupComboBox
            // 
            this.comOneRateSetupComboBox.FormattingEnabled = true;
            this.comOneRateSetupComboBox.Location = new System.Drawing.Point(6, 69);
            this.comOneRateSetupComboBox.Name = "comOneRateSetupComboBox";
            this.comOneRateSetupComboBox.Size = new System.Drawing.Size(274, 28);
            this.comOneRateSetupComboBox.TabIndex = 156;
            // 
            // sendProvisioningButton
            // 
            this.sendProvisioningButton.Location = new System.Drawing.Point(6, 582);
            this.sendProvisioningButton.Name = "sendProvisioningButton";
            this.sendProvisioningButton.Size = new System.Drawing.Size(274, 42);
            this.sendProvisioningButton.TabIndex = 143;
            this.sendProvisioningButton.Text = "Send Provisioning";
            this.sendProvisioningButton.UseVisualStyleBackColor = true;
            this.sendProvisioningButton.Click += new System.EventHandler(this.SendProvisioningButton_Click);
            // 
            // hwIdSetupComboBox
            // 
            this.hwIdSetupComboBox.FormattingEnabled = true;
            this.hwIdSetupComboBox.Location = new System.Drawing.Point(6, 25);
            this.hwIdSetupComboBox.Name = "hwIdSetupComboBox";
            this.hwIdSetupComboBox.Size = new System.Drawing.Size(274, 28);
            this.hwIdSetupComboBox.TabIndex = 141;
            this.hwIdSetupComboBox.SelectedIndexChanged += new System.EventHandler(this.HwIdSetupComboBox_SelectedIndexChanged);
            // 
            // comTwoOutProtocolLabel
            // 
            this.comTwoOutProtocolLabel.AutoSize = true;
            this.comTwoOutProtocolLabel.Location = new System.Drawing.Point(70, 466);
            this.comTwoOutProtocolLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoOutProtocolLabel.Name = "comTwoOutProtocolLabel";
            this.comTwoOutProtocolLabel.Size = new System.Drawing.Size(105, 20);
            this.comTwoOutProtocolLabel.TabIndex = 155;
            this.comTwoOutProtocolLabel.Text = "Out Protocols";
            // 
            // comTwoInProtocolLabel
            // 
            this.comTwoInProtocolLabel.AutoSize = true;
            this.comTwoInProtocolLabel.Location = new System.Drawing.Point(70, 422);
            this.comTwoInProtocolLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoInProtocolLabel.Name = "comTwoInProtocolLabel";
            this.comTwoInProtocolLabel.Size = new System.Drawing.Size(93, 20);
            this.comTwoInProtocolLabel.TabIndex = 154;
            this.comTwoInProtocolLabel.Text = "In Protocols";
            // 
            // comTwoPhysicalLabel
            // 
            this.comTwoPhysicalLabel.AutoSize = true;
            this.comTwoPhysicalLabel.Location = new System.Drawing.Point(70, 375);
            this.comTwoPhysicalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoPhysicalLabel.Name = "comTwoPhysicalLabel";
            this.comTwoPhysicalLabel.Size = new System.Drawing.Size(42, 20);
            this.comTwoPhysicalLabel.TabIndex = 153;
            this.comTwoPhysicalLabel.Text = "PHY";
            // 
            // comTwoDataLabel
            // 
            this.comTwoDataLabel.AutoSize = true;
            this.comTwoDataLabel.Location = new System.Drawing.Point(69, 332);
            this.comTwoDataLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoDataLabel.Name = "comTwoDataLabel";
            this.comTwoDataLabel.Size = new System.Drawing.Size(44, 20);
            this.comTwoDataLabel.TabIndex = 152;
            this.comTwoDataLabel.Text = "Data";
            // 
            // comTwoRateLabel
            // 
            this.comTwoRateLabel.AutoSize = true;
            this.comTwoRateLabel.Location = new System.Drawing.Point(69, 292);
            this.comTwoRateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoRateLabel.Name = "comTwoRateLabel";
            this.comTwoRateLabel.Size = new System.Drawing.Size(44, 20);
            this.comTwoRateLabel.TabIndex = 151;
            this.comTwoRateLabel.Text = "Rate";
            // 
            // comOneOutProtocolLabel
            // 
            this.comOneOutProtocolLabel.AutoSize = true;
            this.comOneOutProtocolLabel.Location = new System.Drawing.Point(69, 249);
            this.comOneOutProtocolLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOneOutProtocolLabel.Name = "comOneOutProtocolLabel";
            this.comOneOutProtocolLabel.Size = new System.Drawing.Size(105, 20);
            this.comOneOutProtocolLabel.TabIndex = 150;
            this.comOneOutProtocolLabel.Text = "Out Protocols";
            // 
            // comOneInProtocolLabel
            // 
            this.comOneInProtocolLabel.AutoSize = true;
            this.comOneInProtocolLabel.Location = new System.Drawing.Point(69, 205);
            this.comOneInProtocolLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOneInProtocolLabel.Name = "comOneInProtocolLabel";
            this.comOneInProtocolLabel.Size = new System.Drawing.Size(93, 20);
            this.comOneInProtocolLabel.TabIndex = 149;
            this.comOneInProtocolLabel.Text = "In Protocols";
            // 
            // comOnePhysicalLabel
            // 
            this.comOnePhysicalLabel.AutoSize = true;
            this.comOnePhysicalLabel.Location = new System.Drawing.Point(69, 160);
            this.comOnePhysicalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOnePhysicalLabel.Name = "comOnePhysicalLabel";
            this.comOnePhysicalLabel.Size = new System.Drawing.Size(42, 20);
            this.comOnePhysicalLabel.TabIndex = 148;
            this.comOnePhysicalLabel.Text = "PHY";
            // 
            // comOneDataLabel
            // 
            this.comOneDataLabel.AutoSize = true;
            this.comOneDataLabel.Location = new System.Drawing.Point(69, 117);
            this.comOneDataLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOneDataLabel.Name = "comOneDataLabel";
            this.comOneDataLabel.Size = new System.Drawing.Size(44, 20);
            this.comOneDataLabel.TabIndex = 147;
            this.comOneDataLabel.Text = "Data";
            // 
            // comOneRateLabel
            // 
            this.comOneRateLabel.AutoSize = true;
            this.comOneRateLabel.Location = new System.Drawing.Point(69, 75);
            this.comOneRateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOneRateLabel.Name = "comOneRateLabel";
            this.comOneRateLabel.Size = new System.Drawing.Size(44, 20);
            this.comOneRateLabel.TabIndex = 146;
            this.comOneRateLabel.Text = "Rate";
            // 
            // comTwoLabel
            // 
            this.comTwoLabel.AutoSize = true;
            this.comTwoLabel.Location = new System.Drawing.Point(8, 292);
            this.comTwoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comTwoLabel.Name = "comTwoLabel";
            this.comTwoLabel.Size = new System.Drawing.Size(54, 20);
            this.comTwoLabel.TabIndex = 145;
            this.comTwoLabel.Text = "COM2";
            // 
            // comOneLabel
            // 
            this.comOneLabel.AutoSize = true;
            this.comOneLabel.Location = new System.Drawing.Point(8, 75);
            this.comOneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.comOneLabel.Name = "comOneLabel";
            this.comOneLabel.Size = new System.Drawing.Size(54, 20);
            this.comOneLabel.TabIndex = 144;
            this.comOneLabel.Text = "COM1";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(8, 31);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(64, 20);
            this.label84.TabIndex = 142;
            this.label84.Text = "Product";
            // 
            // serviceTab
            // 
            this.serviceTab.Controls.Add(this.groupBox3);
            this.serviceTab.Controls.Add(this.groupBox2);
            this.serviceTab.Controls.Add(this.groupBox1);
            this.serviceTab.Location = new System.Drawing.Point(4, 29);
            this.serviceTab.Name = "serviceTab";
            this.serviceTab.Padding = new System.Windows.Forms.Padding(3);
            this.serviceTab.Size = new System.Drawing.Size(842, 764);
            this.serviceTab.TabIndex = 4;
            this.serviceTab.Text = "Service";
            this.serviceTab.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gnssCRC);
            this.groupBox3.Controls.Add(this.gnssVersion);
            this.groupBox3.Controls.Add(this.gnssPN);
            this.groupBox3.Controls.Add(this.adsbCRC);
            this.groupBox3.Controls.Add(this.adsbVersion);
            this.groupBox3.Controls.Add(this.adsbPN);
            this.groupBox3.Controls.Add(this.label89);
            this.groupBox3.Controls.Add(this.label88);
            this.groupBox3.Controls.Add(this.label87);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Location = new System.Drawing.Point(16, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(762, 134);
            this.groupBox3.TabIndex = 109;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Firmware Version";
            this.groupBox3.Enter += new System.EventHandler(this.GroupBox3_Enter);
            // 
            // gnssCRC
            // 
            this.gnssCRC.AutoSize = true;
            this.gnssCRC.Location = new System.Drawing.Point(360, 95);
            this.gnssCRC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.gnssCRC.Name = "gnssCRC";
            this.gnssCRC.Size = new System.Drawing.Size(81, 20);
            this.gnssCRC.TabIndex = 115;
            this.gnssCRC.Text = "########";
            this.gnssCRC.Visible = false;
            // 
            // gnssVersion
            // 
            this.gnssVersion.AutoSize = true;
            this.gnssVersion.Location = new System.Drawing.Point(360, 63);
            this.gnssVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.gnssVersion.Name = "gnssVersion";
            this.gnssVersion.Size = new System.Drawing.Size(81, 20);
            this.gnssVersion.TabIndex = 114;
            this.gnssVersion.Text = "########";
            this.gnssVersion.Visible = false;
            // 
            // gnssPN
            // 
            this.gnssPN.AutoSize = true;
            this.gnssPN.Location = new System.Drawing.Point(360, 31);
            this.gnssPN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.gnssPN.Name = "gnssPN";
            this.gnssPN.Size = new System.Drawing.Size(81, 20);
            this.gnssPN.TabIndex = 113;
            this.gnssPN.Text = "########";
            this.gnssPN.Visible = false;
            // 
            // adsbCRC
            // 
            this.adsbCRC.AutoSize = true;
            this.adsbCRC.Location = new System.Drawing.Point(201, 95);
            this.adsbCRC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.adsbCRC.Name = "adsbCRC";
            this.adsbCRC.Size = new System.Drawing.Size(81, 20);
            this.adsbCRC.TabIndex = 112;
            this.adsbCRC.Text = "########";
            // 
            // adsbVersion
            // 
            this.adsbVersion.AutoSize = true;
            this.adsbVersion.Location = new System.Drawing.Point(201, 63);
            this.adsbVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.adsbVersion.Name = "adsbVersion";
            this.adsbVersion.Size = new System.Drawing.Size(81, 20);
            this.adsbVersion.TabIndex = 111;
            this.adsbVersion.Text = "########";
            // 
            // adsbPN
            // 
            this.adsbPN.AutoSize = true;
            this.adsbPN.Location = new System.Drawing.Point(201, 31);
            this.adsbPN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.adsbPN.Name = "adsbPN";
            this.adsbPN.Size = new System.Drawing.Size(81, 20);
            this.adsbPN.TabIndex = 110;
            this.adsbPN.Text = "########";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(92, 95);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(43, 20);
            this.label89.TabIndex = 109;
            this.label89.Text = "CRC";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(92, 63);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(63, 20);
            this.label88.TabIndex = 108;
            this.label88.Text = "Version";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(92, 31);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(34, 20);
            this.label87.TabIndex = 107;
            this.label87.Text = "P/N";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.enableGroundTestModeButton);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(6, 523);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(762, 77);
            this.groupBox2.TabIndex = 108;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Installation";
            // 
            // enableGroundTestModeButton
            // 
            this.enableGroundTestModeButton.Location = new System.Drawing.Point(214, 25);
            this.enableGroundTestModeButton.Name = "enableGroundTestModeButton";
            this.enableGroundTestModeButton.Size = new System.Drawing.Size(243, 31);
            this.enableGroundTestModeButton.TabIndex = 93;
            this.enableGroundTestModeButton.Text = "Enable Ground Test Mode";
            this.enableGroundTestModeButton.UseVisualStyleBackColor = true;
            this.enableGroundTestModeButton.Click += new System.EventHandler(this.EnableGroundTestModeButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label92);
            this.groupBox1.Controls.Add(this.label93);
            this.groupBox1.Controls.Add(this.lowTrimMInput);
            this.groupBox1.Controls.Add(this.lowTrimBInput);
            this.groupBox1.Controls.Add(this.label91);
            this.groupBox1.Controls.Add(this.highTrimMInput);
            this.groupBox1.Controls.Add(this.interceptLabel);
            this.groupBox1.Controls.Add(this.highTrimBInput);
            this.groupBox1.Controls.Add(this.slopeLabel);
            this.groupBox1.Controls.Add(this.lowPointInput);
            this.groupBox1.Controls.Add(this.highLabel);
            this.groupBox1.Controls.Add(this.midPointInput);
            this.groupBox1.Controls.Add(this.lowLabel);
            this.groupBox1.Controls.Add(this.highPointInput);
            this.groupBox1.Controls.Add(this.label86);
            this.groupBox1.Controls.Add(this.wizardText);
            this.groupBox1.Controls.Add(this.label85);
            this.groupBox1.Controls.Add(this.wizardButton);
            this.groupBox1.Controls.Add(this.highOffset);
            this.groupBox1.Controls.Add(this.wizardCancelButton);
            this.groupBox1.Controls.Add(this.midOffset);
            this.groupBox1.Controls.Add(this.lowOffset);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(12, 146);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(762, 371);
            this.groupBox1.TabIndex = 107;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Calibration";
        }
    }
}
