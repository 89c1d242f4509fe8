using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Ping200SControl
{
    public partial class PingControl : Form
    {
        //
        // This module contains the initialization code split out due to its size
        //
        #region Initialization
        private void InitializeComponentPart5()

        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PingControl));
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.Location = new System.Drawing.Point(472, 22);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(42, 20);
			this.label92.TabIndex = 105;
			this.label92.Text = "High";
			// 
			// label93
			// 
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point(340, 22);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(34, 20);
			this.label93.TabIndex = 106;
			this.label93.Text = "Mid";
			// 
			// lowTrimMInput
			// 
			this.lowTrimMInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lowTrimMInput.Location = new System.Drawing.Point(208, 185);
			this.lowTrimMInput.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.lowTrimMInput.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
			this.lowTrimMInput.Name = "lowTrimMInput";
			this.lowTrimMInput.Size = new System.Drawing.Size(111, 26);
			this.lowTrimMInput.TabIndex = 35;
			// 
			// lowTrimBInput
			// 
			this.lowTrimBInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lowTrimBInput.Location = new System.Drawing.Point(208, 225);
			this.lowTrimBInput.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.lowTrimBInput.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
			this.lowTrimBInput.Name = "lowTrimBInput";
			this.lowTrimBInput.Size = new System.Drawing.Size(111, 26);
			this.lowTrimBInput.TabIndex = 36;
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(208, 22);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(38, 20);
			this.label91.TabIndex = 104;
			this.label91.Text = "Low";
			// 
			// highTrimMInput
			// 
			this.highTrimMInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.highTrimMInput.Location = new System.Drawing.Point(340, 185);
			this.highTrimMInput.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.highTrimMInput.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
			this.highTrimMInput.Name = "highTrimMInput";
			this.highTrimMInput.Size = new System.Drawing.Size(111, 26);
			this.highTrimMInput.TabIndex = 37;
			// 
			// interceptLabel
			// 
			this.interceptLabel.AutoSize = true;
			this.interceptLabel.Location = new System.Drawing.Point(94, 226);
			this.interceptLabel.Name = "interceptLabel";
			this.interceptLabel.Size = new System.Drawing.Size(96, 20);
			this.interceptLabel.TabIndex = 103;
			this.interceptLabel.Text = "Intercept (b)";
			// 
			// highTrimBInput
			// 
			this.highTrimBInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.highTrimBInput.Location = new System.Drawing.Point(340, 225);
			this.highTrimBInput.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.highTrimBInput.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
			this.highTrimBInput.Name = "highTrimBInput";
			this.highTrimBInput.Size = new System.Drawing.Size(111, 26);
			this.highTrimBInput.TabIndex = 38;
			// 
			// slopeLabel
			// 
			this.slopeLabel.AutoSize = true;
			this.slopeLabel.Location = new System.Drawing.Point(94, 188);
			this.slopeLabel.Name = "slopeLabel";
			this.slopeLabel.Size = new System.Drawing.Size(77, 20);
			this.slopeLabel.TabIndex = 102;
			this.slopeLabel.Text = "Slope (m)";
			// 
			// lowPointInput
			// 
			this.lowPointInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lowPointInput.Location = new System.Drawing.Point(208, 57);
			this.lowPointInput.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.lowPointInput.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
			this.lowPointInput.Name = "lowPointInput";
			this.lowPointInput.Size = new System.Drawing.Size(111, 26);
			this.lowPointInput.TabIndex = 39;
			this.lowPointInput.ValueChanged += new System.EventHandler(this.LowPointInput_ValueChanged);
			// 
			// highLabel
			// 
			this.highLabel.AutoSize = true;
			this.highLabel.Location = new System.Drawing.Point(340, 149);
			this.highLabel.Name = "highLabel";
			this.highLabel.Size = new System.Drawing.Size(42, 20);
			this.highLabel.TabIndex = 101;
			this.highLabel.Text = "High";
			// 
			// midPointInput
			// 
			this.midPointInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.midPointInput.Location = new System.Drawing.Point(340, 57);
			this.midPointInput.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.midPointInput.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
			this.midPointInput.Name = "midPointInput";
			this.midPointInput.Size = new System.Drawing.Size(111, 26);
			this.midPointInput.TabIndex = 40;
			// 
			// lowLabel
			// 
			this.lowLabel.AutoSize = true;
			this.lowLabel.Location = new System.Drawing.Point(208, 149);
			this.lowLabel.Name = "lowLabel";
			this.lowLabel.Size = new System.Drawing.Size(38, 20);
			this.lowLabel.TabIndex = 100;
			this.lowLabel.Text = "Low";
			// 
			// highPointInput
			// 
			this.highPointInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.highPointInput.Location = new System.Drawing.Point(472, 57);
			this.highPointInput.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.highPointInput.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
			this.highPointInput.Name = "highPointInput";
			this.highPointInput.Size = new System.Drawing.Size(111, 26);
			this.highPointInput.TabIndex = 41;
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point(94, 102);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(82, 20);
			this.label86.TabIndex = 99;
			this.label86.Text = "Correction";
			// 
			// wizardText
			// 
			this.wizardText.Location = new System.Drawing.Point(-6, 269);
			this.wizardText.Name = "wizardText";
			this.wizardText.Size = new System.Drawing.Size(750, 25);
			this.wizardText.TabIndex = 92;
			this.wizardText.Text = "Press \'Start\' to retrieve calibration information";
			this.wizardText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.wizardText.DoubleClick += new System.EventHandler(this.wizardText_DoubleClick);
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(94, 58);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(63, 20);
			this.label85.TabIndex = 98;
			this.label85.Text = "Altitude";
			// 
			// wizardButton
			// 
			this.wizardButton.Location = new System.Drawing.Point(208, 318);
			this.wizardButton.Name = "wizardButton";
			this.wizardButton.Size = new System.Drawing.Size(111, 31);
			this.wizardButton.TabIndex = 93;
			this.wizardButton.Text = "Start";
			this.wizardButton.UseVisualStyleBackColor = true;
			this.wizardButton.Click += new System.EventHandler(this.WizardButton_Click);
			// 
			// highOffset
			// 
			this.highOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.highOffset.Enabled = false;
			this.highOffset.Location = new System.Drawing.Point(472, 100);
			this.highOffset.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.highOffset.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
			this.highOffset.Name = "highOffset";
			this.highOffset.Size = new System.Drawing.Size(111, 26);
			this.highOffset.TabIndex = 97;
			// 
			// wizardCancelButton
			// 
			this.wizardCancelButton.Location = new System.Drawing.Point(340, 318);
			this.wizardCancelButton.Name = "wizardCancelButton";
			this.wizardCancelButton.Size = new System.Drawing.Size(111, 31);
			this.wizardCancelButton.TabIndex = 94;
			this.wizardCancelButton.Text = "Cancel";
			this.wizardCancelButton.UseVisualStyleBackColor = true;
			this.wizardCancelButton.Click += new System.EventHandler(this.WizardCancelButton_Click);
			// 
			// midOffset
			// 
			this.midOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.midOffset.Enabled = false;
			this.midOffset.Location = new System.Drawing.Point(340, 100);
			this.midOffset.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.midOffset.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
			this.midOffset.Name = "midOffset";
			this.midOffset.Size = new System.Drawing.Size(111, 26);
			this.midOffset.TabIndex = 96;
			// 
			// lowOffset
			// 
			this.lowOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lowOffset.Enabled = false;
			this.lowOffset.Location = new System.Drawing.Point(208, 100);
			this.lowOffset.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.lowOffset.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
			this.lowOffset.Name = "lowOffset";
			this.lowOffset.Size = new System.Drawing.Size(111, 26);
			this.lowOffset.TabIndex = 95;
			// 
			// comMsgList
			// 
			this.comMsgList.Location = new System.Drawing.Point(12, 842);
			this.comMsgList.Name = "comMsgList";
			this.comMsgList.Size = new System.Drawing.Size(848, 242);
			this.comMsgList.TabIndex = 21;
			// 
			// PingControl
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(879, 1135);
			this.Controls.Add(this.comMsgList);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.windowsFormTab);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "PingControl";
			this.RightToLeftLayout = true;
			this.Text = "Ping200X Control & Config UAV-1004567-001";
			this.Load += new System.EventHandler(this.PingControl_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gdl90Squawk)).EndInit();
			this.apolloControlGroup.ResumeLayout(false);
			this.apolloControlGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.stSquawk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stAltitude)).EndInit();
			this.stControlGroup.ResumeLayout(false);
			this.stControlGroup.PerformLayout();
			this.portSettingsGroup.ResumeLayout(false);
			this.portSettingsGroup.PerformLayout();
			this.gdl90OwnshipGroupBox.ResumeLayout(false);
			this.gdl90OwnshipGroupBox.PerformLayout();
			this.windowsFormTab.ResumeLayout(false);
			this.controlTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.testModePic)).EndInit();
			this.transponderStatusGroupBox.ResumeLayout(false);
			this.transponderStatusGroupBox.PerformLayout();
			this.gdlpGPSLocationGroup.ResumeLayout(false);
			this.gdlpGPSLocationGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NACvNumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VELFOMNumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GVANumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headingRateNumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VFOMNumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.altitudeRateNumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.velocityNumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NACPNumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headingNumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.altitudeNumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HFOMNumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NICNumericBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HPLNumericBox)).EndInit();
			this.ucpControlGroup.ResumeLayout(false);
			this.ucpControlGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gdl90PlusBaroAlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gdl90PlusSquawk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pelviVelLogoPic)).EndInit();
			this.configurationTab.ResumeLayout(false);
			this.configurationTab.PerformLayout();
			this.configGroupBox.ResumeLayout(false);
			this.configGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.stallSpeedNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.testModeEntryBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultSquawkEntrybox)).EndInit();
			this.deviceGroupBox.ResumeLayout(false);
			this.deviceGroupBox.PerformLayout();
			this.testTab.ResumeLayout(false);
			this.rawSendGroupBox.ResumeLayout(false);
			this.rawSendGroupBox.PerformLayout();
			this.communicationGroup.ResumeLayout(false);
			this.communicationGroup.PerformLayout();
			this.loggingGroup.ResumeLayout(false);
			this.loggingGroup.PerformLayout();
			this.testModeGroup.ResumeLayout(false);
			this.testModeGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.altitudeInput_ft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.provisioningTab.ResumeLayout(false);
			this.provisioningTab.PerformLayout();
			this.deviceProvisioningGroupBox.ResumeLayout(false);
			this.deviceProvisioningGroupBox.PerformLayout();
			this.provisioningGroupBox.ResumeLayout(false);
			this.provisioningGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.baroTrimHighNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baroTrimLowNumericUpDown)).EndInit();
			this.serviceTab.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lowTrimMInput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lowTrimBInput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.highTrimMInput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.highTrimBInput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lowPointInput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.midPointInput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.highPointInput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.highOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.midOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lowOffset)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
