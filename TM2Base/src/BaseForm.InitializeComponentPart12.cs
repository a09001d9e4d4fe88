/*
 * Sets layout, numeric limits, default values and event handlers for the position-detector
 * controls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using BELVOLIO;
using TM2CustomControls;
using TM2SharedClasses;
using TM2Common;
using ZedGraph;

namespace TM2Base
{
	partial class BaseForm
	{
        /// <summary>
        /// Decimal arrays are {low, mid, high, flags}, and flags 65536 means scale 1, so
        /// {1,0,0,65536} is 0.1.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.nudEncoderPDZeroPhase0.TabIndex = 435;
            this.nudEncoderPDZeroPhase0.Text = "1.00";
            this.nudEncoderPDZeroPhase0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEncoderPDZeroPhase0.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEncoderPDZeroPhase0.ValueChangedByUser += new System.EventHandler(this.EncoderPDControl_ValueChangedByUser);
            this.nudEncoderPDZeroPhase0.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudEncoderPDZeroPhase0.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblEncoderPDLrValue0
            // 
            this.lblEncoderPDLrValue0.AutoSize = true;
            this.lblEncoderPDLrValue0.BackColor = System.Drawing.Color.Transparent;
            this.lblEncoderPDLrValue0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncoderPDLrValue0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEncoderPDLrValue0.Location = new System.Drawing.Point(21, 205);
            this.lblEncoderPDLrValue0.Name = "lblEncoderPDLrValue0";
            this.lblEncoderPDLrValue0.Size = new System.Drawing.Size(60, 15);
            this.lblEncoderPDLrValue0.TabIndex = 156;
            this.lblEncoderPDLrValue0.Text = "LR Value 0";
            // 
            // nudEncoderPDLrValue1
            // 
            this.nudEncoderPDLrValue1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudEncoderPDLrValue1.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudEncoderPDLrValue1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudEncoderPDLrValue1.DecimalPlaces = 0;
            this.nudEncoderPDLrValue1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudEncoderPDLrValue1.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudEncoderPDLrValue1.Location = new System.Drawing.Point(116, 223);
            this.nudEncoderPDLrValue1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudEncoderPDLrValue1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudEncoderPDLrValue1.Name = "nudEncoderPDLrValue1";
            this.nudEncoderPDLrValue1.PromptString = "Left-Right Sensor 1 Value at Index";
            this.nudEncoderPDLrValue1.Size = new System.Drawing.Size(65, 22);
            this.nudEncoderPDLrValue1.TabIndex = 432;
            this.nudEncoderPDLrValue1.Text = "1";
            this.nudEncoderPDLrValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEncoderPDLrValue1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEncoderPDLrValue1.ValueChangedByUser += new System.EventHandler(this.EncoderPDControl_ValueChangedByUser);
            this.nudEncoderPDLrValue1.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudEncoderPDLrValue1.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblEncoderPDLrValue1
            // 
            this.lblEncoderPDLrValue1.AllowDrop = true;
            this.lblEncoderPDLrValue1.AutoSize = true;
            this.lblEncoderPDLrValue1.BackColor = System.Drawing.Color.Transparent;
            this.lblEncoderPDLrValue1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncoderPDLrValue1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEncoderPDLrValue1.Location = new System.Drawing.Point(21, 227);
            this.lblEncoderPDLrValue1.Name = "lblEncoderPDLrValue1";
            this.lblEncoderPDLrValue1.Size = new System.Drawing.Size(60, 15);
            this.lblEncoderPDLrValue1.TabIndex = 159;
            this.lblEncoderPDLrValue1.Text = "LR Value 1";
            // 
            // lblMaxInnovationVel
            // 
            this.lblMaxInnovationVel.AutoSize = true;
            this.lblMaxInnovationVel.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxInnovationVel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxInnovationVel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMaxInnovationVel.Location = new System.Drawing.Point(21, 163);
            this.lblMaxInnovationVel.Name = "lblMaxInnovationVel";
            this.lblMaxInnovationVel.Size = new System.Drawing.Size(81, 15);
            this.lblMaxInnovationVel.TabIndex = 155;
            this.lblMaxInnovationVel.Text = "Max Innov Vel";
            // 
            // nudEncoderPDLed0
            // 
            this.nudEncoderPDLed0.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudEncoderPDLed0.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudEncoderPDLed0.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudEncoderPDLed0.DecimalPlaces = 0;
            this.nudEncoderPDLed0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudEncoderPDLed0.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudEncoderPDLed0.Location = new System.Drawing.Point(116, 159);
            this.nudEncoderPDLed0.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudEncoderPDLed0.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudEncoderPDLed0.Name = "nudEncoderPDLed0";
            this.nudEncoderPDLed0.PromptString = "Max Innovation Velocity in optical milliradians/sec (0-100000)";
            this.nudEncoderPDLed0.Size = new System.Drawing.Size(65, 22);
            this.nudEncoderPDLed0.TabIndex = 429;
            this.nudEncoderPDLed0.Text = "85";
            this.nudEncoderPDLed0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEncoderPDLed0.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.nudEncoderPDLed0.ValueChangedByUser += new System.EventHandler(this.EncoderPDControl_ValueChangedByUser);
            this.nudEncoderPDLed0.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudEncoderPDLed0.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudEncoderPDLed1
            // 
            this.nudEncoderPDLed1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudEncoderPDLed1.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudEncoderPDLed1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudEncoderPDLed1.DecimalPlaces = 0;
            this.nudEncoderPDLed1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudEncoderPDLed1.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudEncoderPDLed1.Location = new System.Drawing.Point(116, 179);
            this.nudEncoderPDLed1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudEncoderPDLed1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudEncoderPDLed1.Name = "nudEncoderPDLed1";
            this.nudEncoderPDLed1.PromptString = "LED Power Level 1 (0-255)";
            this.nudEncoderPDLed1.Size = new System.Drawing.Size(65, 22);
            this.nudEncoderPDLed1.TabIndex = 430;
            this.nudEncoderPDLed1.Text = "1";
            this.nudEncoderPDLed1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEncoderPDLed1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEncoderPDLed1.ValueChangedByUser += new System.EventHandler(this.EncoderPDControl_ValueChangedByUser);
            this.nudEncoderPDLed1.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudEncoderPDLed1.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblEncoderPDLed1
            // 
            this.lblEncoderPDLed1.AutoSize = true;
            this.lblEncoderPDLed1.BackColor = System.Drawing.Color.Transparent;
            this.lblEncoderPDLed1.CausesValidation = false;
            this.lblEncoderPDLed1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncoderPDLed1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEncoderPDLed1.Location = new System.Drawing.Point(21, 183);
            this.lblEncoderPDLed1.Name = "lblEncoderPDLed1";
            this.lblEncoderPDLed1.Size = new System.Drawing.Size(36, 15);
            this.lblEncoderPDLed1.TabIndex = 151;
            this.lblEncoderPDLed1.Text = "LED 1";
            // 
            // lblEncoderPDHarmonic
            // 
            this.lblEncoderPDHarmonic.AutoSize = true;
            this.lblEncoderPDHarmonic.BackColor = System.Drawing.Color.Transparent;
            this.lblEncoderPDHarmonic.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncoderPDHarmonic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEncoderPDHarmonic.Location = new System.Drawing.Point(196, 271);
            this.lblEncoderPDHarmonic.Name = "lblEncoderPDHarmonic";
            this.lblEncoderPDHarmonic.Size = new System.Drawing.Size(60, 15);
            this.lblEncoderPDHarmonic.TabIndex = 178;
            this.lblEncoderPDHarmonic.Text = "Harmonic";
            // 
            // btnDoneTrimming
            // 
            this.btnDoneTrimming.BackColor = System.Drawing.SystemColors.Control;
            this.btnDoneTrimming.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoneTrimming.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDoneTrimming.Location = new System.Drawing.Point(225, 57);
            this.btnDoneTrimming.Name = "btnDoneTrimming";
            this.btnDoneTrimming.Size = new System.Drawing.Size(83, 53);
            this.btnDoneTrimming.TabIndex = 578;
            this.btnDoneTrimming.Text = "Done Trimming";
            this.btnDoneTrimming.UseVisualStyleBackColor = false;
            this.btnDoneTrimming.Click += new System.EventHandler(this.btnDoneTrimming_Click);
            this.btnDoneTrimming.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnDoneTrimming.MouseHover += new System.EventHandler(this.btnDoneTrimming_MouseHover);
            // 
            // btnTrim1
            // 
            this.btnTrim1.BackColor = System.Drawing.SystemColors.Control;
            this.btnTrim1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTrim1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTrim1.Location = new System.Drawing.Point(137, 85);
            this.btnTrim1.Name = "btnTrim1";
            this.btnTrim1.Size = new System.Drawing.Size(78, 25);
            this.btnTrim1.TabIndex = 577;
            this.btnTrim1.Text = "Trim 1";
            this.btnTrim1.UseVisualStyleBackColor = false;
            this.btnTrim1.Click += new System.EventHandler(this.btnTrim1_Click);
            this.btnTrim1.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnTrim1.MouseHover += new System.EventHandler(this.btnTrim1_MouseHover);
            // 
            // btnTrim0
            // 
            this.btnTrim0.BackColor = System.Drawing.SystemColors.Control;
            this.btnTrim0.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTrim0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTrim0.Location = new System.Drawing.Point(137, 57);
            this.btnTrim0.Name = "btnTrim0";
            this.btnTrim0.Size = new System.Drawing.Size(78, 25);
            this.btnTrim0.TabIndex = 576;
            this.btnTrim0.Text = "Trim 0";
            this.btnTrim0.UseVisualStyleBackColor = false;
            this.btnTrim0.Click += new System.EventHandler(this.btnTrim0_Click);
            this.btnTrim0.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnTrim0.MouseHover += new System.EventHandler(this.btnTrim0_MouseHover);
            // 
            // btnLoadPDfromDSP
            // 
            this.btnLoadPDfromDSP.BackColor = System.Drawing.SystemColors.Control;
            this.btnLoadPDfromDSP.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadPDfromDSP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnLoadPDfromDSP.Location = new System.Drawing.Point(8, 57);
            this.btnLoadPDfromDSP.Name = "btnLoadPDfromDSP";
            this.btnLoadPDfromDSP.Size = new System.Drawing.Size(115, 25);
            this.btnLoadPDfromDSP.TabIndex = 572;
            this.btnLoadPDfromDSP.Text = "Load From DSP";
            this.btnLoadPDfromDSP.UseVisualStyleBackColor = false;
            this.btnLoadPDfromDSP.Click += new System.EventHandler(this.btnLoadPDfromDSP_Click);
            this.btnLoadPDfromDSP.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnLoadPDfromDSP.MouseHover += new System.EventHandler(this.btnLoadPDfromDSP_MouseHover);
            // 
            // lblPDDesc
            // 
            this.lblPDDesc.AutoSize = true;
            this.lblPDDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblPDDesc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPDDesc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPDDesc.Location = new System.Drawing.Point(137, 38);
            this.lblPDDesc.Name = "lblPDDesc";
            this.lblPDDesc.Size = new System.Drawing.Size(36, 17);
            this.lblPDDesc.TabIndex = 571;
            this.lblPDDesc.Text = "Desc";
            // 
            // tbPDDesc
            // 
            this.tbPDDesc.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbPDDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPDDesc.Cursor = System.Windows.Forms.Cursors.Cross;
            this.tbPDDesc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPDDesc.Location = new System.Drawing.Point(173, 39);
            this.tbPDDesc.Name = "tbPDDesc";
            this.tbPDDesc.ReadOnly = true;
            this.tbPDDesc.Size = new System.Drawing.Size(129, 15);
            this.tbPDDesc.TabIndex = 569;
            // 
            // lblPDType
            // 
            this.lblPDType.AutoSize = true;
            this.lblPDType.BackColor = System.Drawing.Color.Transparent;
            this.lblPDType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPDType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPDType.Location = new System.Drawing.Point(135, 16);
            this.lblPDType.Name = "lblPDType";
            this.lblPDType.Size = new System.Drawing.Size(35, 17);
            this.lblPDType.TabIndex = 570;
            this.lblPDType.Text = "Type";
            // 
            // tbPDType
            // 
            this.tbPDType.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbPDType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPDType.Cursor = System.Windows.Forms.Cursors.Cross;
            this.tbPDType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPDType.Location = new System.Drawing.Point(173, 17);
            this.tbPDType.Name = "tbPDType";
            this.tbPDType.ReadOnly = true;
            this.tbPDType.Size = new System.Drawing.Size(129, 15);
            this.tbPDType.TabIndex = 568;
            // 
            // btnFlashPD
            // 
            this.btnFlashPD.BackColor = System.Drawing.SystemColors.Control;
            this.btnFlashPD.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFlashPD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnFlashPD.Image = ((System.Drawing.Image)(resources.GetObject("btnFlashPD.Image")));
            this.btnFlashPD.Location = new System.Drawing.Point(79, 12);
            this.btnFlashPD.Name = "btnFlashPD";
            this.btnFlashPD.Size = new System.Drawing.Size(30, 30);
            this.btnFlashPD.TabIndex = 575;
            this.btnFlashPD.Tag = "PD";
            this.btnFlashPD.UseVisualStyleBackColor = false;
            this.btnFlashPD.Click += new System.EventHandler(this.btnFlashPD_Click);
            this.btnFlashPD.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnFlashPD.MouseHover += new System.EventHandler(this.TabPageFlash_MouseHover);
            // 
            // btnPositionDetectorLoad
            // 
            this.btnPositionDetectorLoad.BackColor = System.Drawing.SystemColors.Control;
            this.btnPositionDetectorLoad.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPositionDetectorLoad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPositionDetectorLoad.Image = ((System.Drawing.Image)(resources.GetObject("btnPositionDetectorLoad.Image")));
            this.btnPositionDetectorLoad.Location = new System.Drawing.Point(7, 12);
            this.btnPositionDetectorLoad.Name = "btnPositionDetectorLoad";
            this.btnPositionDetectorLoad.Size = new System.Drawing.Size(30, 30);
            this.btnPositionDetectorLoad.TabIndex = 573;
            this.btnPositionDetectorLoad.Tag = "PD";
            this.btnPositionDetectorLoad.UseVisualStyleBackColor = false;
            this.btnPositionDetectorLoad.Click += new System.EventHandler(this.btnAdvParamsLoad_Click);
            this.btnPositionDetectorLoad.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnPositionDetectorLoad.MouseHover += new System.EventHandler(this.TabPageLoad_MouseHover);
            // 
            // btnPositionDetectorSave
            // 
            this.btnPositionDetectorSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnPositionDetectorSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPositionDetectorSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPositionDetectorSave.Image = ((System.Drawing.Image)(resources.GetObject("btnPositionDetectorSave.Image")));
            this.btnPositionDetectorSave.Location = new System.Drawing.Point(43, 12);
            this.btnPositionDetectorSave.Name = "btnPositionDetectorSave";
            this.btnPositionDetectorSave.Size = new System.Drawing.Size(30, 30);
            this.btnPositionDetectorSave.TabIndex = 574;
            this.btnPositionDetectorSave.Tag = "PD";
            this.btnPositionDetectorSave.UseVisualStyleBackColor = false;
            this.btnPositionDetectorSave.Click += new System.EventHandler(this.btnAdvParamsSave_Click);
            this.btnPositionDetectorSave.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnPositionDetectorSave.MouseHover += new System.EventHandler(this.TabPageSave_MouseHover);
            // 
            // gbAnalogPD
            // 
            this.gbAnalogPD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDTransresistance);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDTransresistance);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDDifferentialGain);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDDifferentialGain);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDH11);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDRadianPerVolt);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDH11);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDRadianPerVolt);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDCModeCurrentSetpoint);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDCModeCurrentSetpoint);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDAgcNominalVoltage);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDAgcNominalVoltage);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDGainVsAgcVoltage);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDGainVsAgcVoltage);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDAgcLimitHi);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDAgcLimitHi);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDAgcLimitLo);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDAgcLimitLo);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDPDtoRadians0);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDPDtoRadians0);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDPDtoRadians2);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDPDtoRadians2);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDPDtoRadians1);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDPDtoRadians1);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDPDtoRadians3);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDPDtoRadians3);
            this.gbAnalogPD.Controls.Add(this.nudAnalogPDRadianPerPsVolt);
            this.gbAnalogPD.Controls.Add(this.lblAnalogPDRadianPerPsVolt);
            this.gbAnalogPD.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAnalogPD.ForeColor = System.Drawing.Color.Blue;
            this.gbAnalogPD.Location = new System.Drawing.Point(3, 109);
            this.gbAnalogPD.Name = "gbAnalogPD";
            this.gbAnalogPD.Size = new System.Drawing.Size(336, 194);
            this.gbAnalogPD.TabIndex = 189;
            this.gbAnalogPD.TabStop = false;
            this.gbAnalogPD.Text = " Analog PD ";
            // 
            // nudAnalogPDTransresistance
            // 
            this.nudAnalogPDTransresistance.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nudAnalogPDTransresistance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDTransresistance.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDTransresistance.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDTransresistance.DecimalPlaces = 1;
            this.nudAnalogPDTransresistance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDTransresistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAnalogPDTransresistance.Location = new System.Drawing.Point(274, 107);
            this.nudAnalogPDTransresistance.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudAnalogPDTransresistance.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudAnalogPDTransresistance.Name = "nudAnalogPDTransresistance";
            this.nudAnalogPDTransresistance.PromptString = "Transresistance";
            this.nudAnalogPDTransresistance.Size = new System.Drawing.Size(60, wait_interval);
            this.nudAnalogPDTransresistance.TabIndex = 417;
            this.nudAnalogPDTransresistance.Text = "1.0";
            this.nudAnalogPDTransresistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDTransresistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDTransresistance.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDTransresistance.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDTransresistance.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDTransresistance
            // 
            this.lblAnalogPDTransresistance.AutoEllipsis = true;
            this.lblAnalogPDTransresistance.AutoSize = true;
            this.lblAnalogPDTransresistance.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDTransresistance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDTransresistance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDTransresistance.Location = new System.Drawing.Point(214, 110);
            this.lblAnalogPDTransresistance.Name = "lblAnalogPDTransresistance";
            this.lblAnalogPDTransresistance.Size = new System.Drawing.Size(55, 15);
            this.lblAnalogPDTransresistance.TabIndex = 416;
            this.lblAnalogPDTransresistance.Text = "Trans Res";
            // 
            // nudAnalogPDDifferentialGain
            // 
            this.nudAnalogPDDifferentialGain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nudAnalogPDDifferentialGain.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDDifferentialGain.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDDifferentialGain.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDDifferentialGain.DecimalPlaces = 2;
            this.nudAnalogPDDifferentialGain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDDifferentialGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAnalogPDDifferentialGain.Location = new System.Drawing.Point(274, 127);
            this.nudAnalogPDDifferentialGain.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudAnalogPDDifferentialGain.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudAnalogPDDifferentialGain.Name = "nudAnalogPDDifferentialGain";
            this.nudAnalogPDDifferentialGain.PromptString = "Differential Gain";
            this.nudAnalogPDDifferentialGain.Size = new System.Drawing.Size(60, wait_interval);
            this.nudAnalogPDDifferentialGain.TabIndex = 415;
            this.nudAnalogPDDifferentialGain.Text = "1.00";
            this.nudAnalogPDDifferentialGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDDifferentialGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDDifferentialGain.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDDifferentialGain.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDDifferentialGain.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDDifferentialGain
            // 
            this.lblAnalogPDDifferentialGain.AllowDrop = true;
            this.lblAnalogPDDifferentialGain.AutoEllipsis = true;
            this.lblAnalogPDDifferentialGain.AutoSize = true;
            this.lblAnalogPDDifferentialGain.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDDifferentialGain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDDifferentialGain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDDifferentialGain.Location = new System.Drawing.Point(218, 130);
            this.lblAnalogPDDifferentialGain.Name = "lblAnalogPDDifferentialGain";
            this.lblAnalogPDDifferentialGain.Size = new System.Drawing.Size(53, 15);
            this.lblAnalogPDDifferentialGain.TabIndex = 414;
            this.lblAnalogPDDifferentialGain.Text = "Diff Gain";
            // 
            // nudAnalogPDH11
            // 
            this.nudAnalogPDH11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDH11.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDH11.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDH11.DecimalPlaces = 6;
            this.nudAnalogPDH11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDH11.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudAnalogPDH11.Location = new System.Drawing.Point(114, 167);
            this.nudAnalogPDH11.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAnalogPDH11.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.nudAnalogPDH11.Name = "nudAnalogPDH11";
            this.nudAnalogPDH11.PromptString = "H11";
            this.nudAnalogPDH11.Size = new System.Drawing.Size(73, wait_interval);
            this.nudAnalogPDH11.TabIndex = 413;
            this.nudAnalogPDH11.Text = "0.000000";
            this.nudAnalogPDH11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDH11.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudAnalogPDH11.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDH11.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDH11.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudAnalogPDRadianPerVolt
            // 
            this.nudAnalogPDRadianPerVolt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDRadianPerVolt.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDRadianPerVolt.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDRadianPerVolt.DecimalPlaces = 8;
            this.nudAnalogPDRadianPerVolt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDRadianPerVolt.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudAnalogPDRadianPerVolt.Location = new System.Drawing.Point(114, 147);
            this.nudAnalogPDRadianPerVolt.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudAnalogPDRadianPerVolt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147221504});
            this.nudAnalogPDRadianPerVolt.Name = "nudAnalogPDRadianPerVolt";
            this.nudAnalogPDRadianPerVolt.PromptString = "Radian per Volt";
            this.nudAnalogPDRadianPerVolt.Size = new System.Drawing.Size(90, wait_interval);
            this.nudAnalogPDRadianPerVolt.TabIndex = 412;
            this.nudAnalogPDRadianPerVolt.Text = "0.00000000";
            this.nudAnalogPDRadianPerVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDRadianPerVolt.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudAnalogPDRadianPerVolt.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDRadianPerVolt.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDRadianPerVolt.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDH11
            // 
            this.lblAnalogPDH11.AutoSize = true;
            this.lblAnalogPDH11.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDH11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDH11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDH11.Location = new System.Drawing.Point(4, 170);
            this.lblAnalogPDH11.Name = "lblAnalogPDH11";
            this.lblAnalogPDH11.Size = new System.Drawing.Size(107, 15);
            this.lblAnalogPDH11.TabIndex = 411;
            this.lblAnalogPDH11.Text = "Rad/Eddy Cur(h11)";
            // 
            // lblAnalogPDRadianPerVolt
            // 
            this.lblAnalogPDRadianPerVolt.AutoSize = true;
            this.lblAnalogPDRadianPerVolt.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDRadianPerVolt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDRadianPerVolt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDRadianPerVolt.Location = new System.Drawing.Point(4, 150);
            this.lblAnalogPDRadianPerVolt.Name = "lblAnalogPDRadianPerVolt";
            this.lblAnalogPDRadianPerVolt.Size = new System.Drawing.Size(76, 15);
            this.lblAnalogPDRadianPerVolt.TabIndex = 410;
            this.lblAnalogPDRadianPerVolt.Text = "Rad/Coil Volt";
            // 
            // nudAnalogPDCModeCurrentSetpoint
            // 
            this.nudAnalogPDCModeCurrentSetpoint.AllowDrop = true;
            this.nudAnalogPDCModeCurrentSetpoint.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDCModeCurrentSetpoint.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDCModeCurrentSetpoint.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDCModeCurrentSetpoint.DecimalPlaces = 6;
            this.nudAnalogPDCModeCurrentSetpoint.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDCModeCurrentSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAnalogPDCModeCurrentSetpoint.Location = new System.Drawing.Point(114, 27);
            this.nudAnalogPDCModeCurrentSetpoint.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudAnalogPDCModeCurrentSetpoint.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudAnalogPDCModeCurrentSetpoint.Name = "nudAnalogPDCModeCurrentSetpoint";
            this.nudAnalogPDCModeCurrentSetpoint.PromptString = "CMode Current Setpoint";
            this.nudAnalogPDCModeCurrentSetpoint.Size = new System.Drawing.Size(73, wait_interval);
            this.nudAnalogPDCModeCurrentSetpoint.TabIndex = 400;
            this.nudAnalogPDCModeCurrentSetpoint.Text = "1.000000";
            this.nudAnalogPDCModeCurrentSetpoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDCModeCurrentSetpoint.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDCModeCurrentSetpoint.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDCModeCurrentSetpoint.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDCModeCurrentSetpoint.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDCModeCurrentSetpoint
            // 
            this.lblAnalogPDCModeCurrentSetpoint.AutoSize = true;
            this.lblAnalogPDCModeCurrentSetpoint.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDCModeCurrentSetpoint.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDCModeCurrentSetpoint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDCModeCurrentSetpoint.Location = new System.Drawing.Point(4, 30);
            this.lblAnalogPDCModeCurrentSetpoint.Name = "lblAnalogPDCModeCurrentSetpoint";
            this.lblAnalogPDCModeCurrentSetpoint.Size = new System.Drawing.Size(84, 15);
            this.lblAnalogPDCModeCurrentSetpoint.TabIndex = 131;
            this.lblAnalogPDCModeCurrentSetpoint.Text = "Cmode Cur SP";
            // 
            // nudAnalogPDAgcNominalVoltage
            // 
            this.nudAnalogPDAgcNominalVoltage.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDAgcNominalVoltage.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDAgcNominalVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDAgcNominalVoltage.DecimalPlaces = 2;
            this.nudAnalogPDAgcNominalVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDAgcNominalVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAnalogPDAgcNominalVoltage.Location = new System.Drawing.Point(114, 47);
            this.nudAnalogPDAgcNominalVoltage.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudAnalogPDAgcNominalVoltage.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudAnalogPDAgcNominalVoltage.Name = "nudAnalogPDAgcNominalVoltage";
            this.nudAnalogPDAgcNominalVoltage.PromptString = "Agc Nominal Voltage";
            this.nudAnalogPDAgcNominalVoltage.Size = new System.Drawing.Size(73, wait_interval);
            this.nudAnalogPDAgcNominalVoltage.TabIndex = 401;
            this.nudAnalogPDAgcNominalVoltage.Text = "1.00";
            this.nudAnalogPDAgcNominalVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDAgcNominalVoltage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDAgcNominalVoltage.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDAgcNominalVoltage.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDAgcNominalVoltage.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDAgcNominalVoltage
            // 
            this.lblAnalogPDAgcNominalVoltage.AutoSize = true;
            this.lblAnalogPDAgcNominalVoltage.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDAgcNominalVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDAgcNominalVoltage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDAgcNominalVoltage.Location = new System.Drawing.Point(4, 50);
            this.lblAnalogPDAgcNominalVoltage.Name = "lblAnalogPDAgcNominalVoltage";
            this.lblAnalogPDAgcNominalVoltage.Size = new System.Drawing.Size(103, 15);
            this.lblAnalogPDAgcNominalVoltage.TabIndex = 132;
            this.lblAnalogPDAgcNominalVoltage.Text = "AGC Nominal Volt";
            // 
            // nudAnalogPDGainVsAgcVoltage
            // 
            this.nudAnalogPDGainVsAgcVoltage.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDGainVsAgcVoltage.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDGainVsAgcVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDGainVsAgcVoltage.DecimalPlaces = 6;
            this.nudAnalogPDGainVsAgcVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDGainVsAgcVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAnalogPDGainVsAgcVoltage.Location = new System.Drawing.Point(114, 107);
            this.nudAnalogPDGainVsAgcVoltage.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudAnalogPDGainVsAgcVoltage.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudAnalogPDGainVsAgcVoltage.Name = "nudAnalogPDGainVsAgcVoltage";
            this.nudAnalogPDGainVsAgcVoltage.PromptString = "Gain vs Agc Voltage";
            this.nudAnalogPDGainVsAgcVoltage.Size = new System.Drawing.Size(73, wait_interval);
            this.nudAnalogPDGainVsAgcVoltage.TabIndex = 402;
            this.nudAnalogPDGainVsAgcVoltage.Text = "1.000000";
            this.nudAnalogPDGainVsAgcVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDGainVsAgcVoltage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDGainVsAgcVoltage.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDGainVsAgcVoltage.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDGainVsAgcVoltage.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDGainVsAgcVoltage
            // 
            this.lblAnalogPDGainVsAgcVoltage.AutoSize = true;
            this.lblAnalogPDGainVsAgcVoltage.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDGainVsAgcVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDGainVsAgcVoltage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDGainVsAgcVoltage.Location = new System.Drawing.Point(4, 110);
            this.lblAnalogPDGainVsAgcVoltage.Name = "lblAnalogPDGainVsAgcVoltage";
            this.lblAnalogPDGainVsAgcVoltage.Size = new System.Drawing.Size(95, 15);
            this.lblAnalogPDGainVsAgcVoltage.TabIndex = 139;
            this.lblAnalogPDGainVsAgcVoltage.Text = "Gain vs AGC Volt";
            // 
            // nudAnalogPDAgcLimitHi
            // 
            this.nudAnalogPDAgcLimitHi.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDAgcLimitHi.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDAgcLimitHi.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDAgcLimitHi.DecimalPlaces = 1;
            this.nudAnalogPDAgcLimitHi.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDAgcLimitHi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAnalogPDAgcLimitHi.Location = new System.Drawing.Point(114, 67);
            this.nudAnalogPDAgcLimitHi.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudAnalogPDAgcLimitHi.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudAnalogPDAgcLimitHi.Name = "nudAnalogPDAgcLimitHi";
            this.nudAnalogPDAgcLimitHi.PromptString = "Agc Limit High";
            this.nudAnalogPDAgcLimitHi.Size = new System.Drawing.Size(73, wait_interval);
            this.nudAnalogPDAgcLimitHi.TabIndex = 403;
            this.nudAnalogPDAgcLimitHi.Text = "1.0";
            this.nudAnalogPDAgcLimitHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDAgcLimitHi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDAgcLimitHi.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDAgcLimitHi.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDAgcLimitHi.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDAgcLimitHi
            // 
            this.lblAnalogPDAgcLimitHi.AutoEllipsis = true;
            this.lblAnalogPDAgcLimitHi.AutoSize = true;
            this.lblAnalogPDAgcLimitHi.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDAgcLimitHi.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDAgcLimitHi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDAgcLimitHi.Location = new System.Drawing.Point(4, 70);
            this.lblAnalogPDAgcLimitHi.Name = "lblAnalogPDAgcLimitHi";
            this.lblAnalogPDAgcLimitHi.Size = new System.Drawing.Size(90, 15);
            this.lblAnalogPDAgcLimitHi.TabIndex = 140;
            this.lblAnalogPDAgcLimitHi.Text = "AGC Limit High";
            // 
            // nudAnalogPDAgcLimitLo
            // 
            this.nudAnalogPDAgcLimitLo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDAgcLimitLo.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDAgcLimitLo.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDAgcLimitLo.DecimalPlaces = 1;
            this.nudAnalogPDAgcLimitLo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDAgcLimitLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAnalogPDAgcLimitLo.Location = new System.Drawing.Point(114, 87);
            this.nudAnalogPDAgcLimitLo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudAnalogPDAgcLimitLo.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudAnalogPDAgcLimitLo.Name = "nudAnalogPDAgcLimitLo";
            this.nudAnalogPDAgcLimitLo.PromptString = "Agc Limit Low";
            this.nudAnalogPDAgcLimitLo.Size = new System.Drawing.Size(73, wait_interval);
            this.nudAnalogPDAgcLimitLo.TabIndex = 404;
            this.nudAnalogPDAgcLimitLo.Text = "1.0";
            this.nudAnalogPDAgcLimitLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDAgcLimitLo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDAgcLimitLo.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDAgcLimitLo.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDAgcLimitLo.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDAgcLimitLo
            // 
            this.lblAnalogPDAgcLimitLo.AutoSize = true;
            this.lblAnalogPDAgcLimitLo.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDAgcLimitLo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDAgcLimitLo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDAgcLimitLo.Location = new System.Drawing.Point(4, 90);
            this.lblAnalogPDAgcLimitLo.Name = "lblAnalogPDAgcLimitLo";
            this.lblAnalogPDAgcLimitLo.Size = new System.Drawing.Size(86, 15);
            this.lblAnalogPDAgcLimitLo.TabIndex = 135;
            this.lblAnalogPDAgcLimitLo.Text = "AGC Limit Low";
            // 
            // nudAnalogPDPDtoRadians0
            // 
            this.nudAnalogPDPDtoRadians0.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nudAnalogPDPDtoRadians0.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDPDtoRadians0.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDPDtoRadians0.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDPDtoRadians0.DecimalPlaces = 4;
            this.nudAnalogPDPDtoRadians0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDPDtoRadians0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAnalogPDPDtoRadians0.Location = new System.Drawing.Point(274, 27);
            this.nudAnalogPDPDtoRadians0.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudAnalogPDPDtoRadians0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudAnalogPDPDtoRadians0.Name = "nudAnalogPDPDtoRadians0";
            this.nudAnalogPDPDtoRadians0.PromptString = "Pd to Radians 0";
            this.nudAnalogPDPDtoRadians0.Size = new System.Drawing.Size(60, wait_interval);
            this.nudAnalogPDPDtoRadians0.TabIndex = 405;
            this.nudAnalogPDPDtoRadians0.Text = "1.0000";
            this.nudAnalogPDPDtoRadians0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDPDtoRadians0.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDPDtoRadians0.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDPDtoRadians0.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDPDtoRadians0.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDPDtoRadians0
            // 
            this.lblAnalogPDPDtoRadians0.AutoEllipsis = true;
            this.lblAnalogPDPDtoRadians0.AutoSize = true;
            this.lblAnalogPDPDtoRadians0.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDPDtoRadians0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDPDtoRadians0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDPDtoRadians0.Location = new System.Drawing.Point(200, 30);
            this.lblAnalogPDPDtoRadians0.Name = "lblAnalogPDPDtoRadians0";
            this.lblAnalogPDPDtoRadians0.Size = new System.Drawing.Size(71, 15);
            this.lblAnalogPDPDtoRadians0.TabIndex = 136;
            this.lblAnalogPDPDtoRadians0.Text = "PD to RAD 0";
            // 
            // nudAnalogPDPDtoRadians2
            // 
            this.nudAnalogPDPDtoRadians2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDPDtoRadians2.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDPDtoRadians2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDPDtoRadians2.DecimalPlaces = 4;
            this.nudAnalogPDPDtoRadians2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDPDtoRadians2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAnalogPDPDtoRadians2.Location = new System.Drawing.Point(274, 67);
            this.nudAnalogPDPDtoRadians2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudAnalogPDPDtoRadians2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudAnalogPDPDtoRadians2.Name = "nudAnalogPDPDtoRadians2";
            this.nudAnalogPDPDtoRadians2.PromptString = "Pd to Radians 2";
            this.nudAnalogPDPDtoRadians2.Size = new System.Drawing.Size(60, wait_interval);
            this.nudAnalogPDPDtoRadians2.TabIndex = 407;
            this.nudAnalogPDPDtoRadians2.Text = "1.0000";
            this.nudAnalogPDPDtoRadians2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDPDtoRadians2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDPDtoRadians2.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDPDtoRadians2.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDPDtoRadians2.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDPDtoRadians2
            // 
            this.lblAnalogPDPDtoRadians2.AutoSize = true;
            this.lblAnalogPDPDtoRadians2.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDPDtoRadians2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDPDtoRadians2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDPDtoRadians2.Location = new System.Drawing.Point(200, 70);
            this.lblAnalogPDPDtoRadians2.Name = "lblAnalogPDPDtoRadians2";
            this.lblAnalogPDPDtoRadians2.Size = new System.Drawing.Size(71, 15);
            this.lblAnalogPDPDtoRadians2.TabIndex = 143;
            this.lblAnalogPDPDtoRadians2.Text = "PD to RAD 2";
            // 
            // nudAnalogPDPDtoRadians1
            // 
            this.nudAnalogPDPDtoRadians1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDPDtoRadians1.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDPDtoRadians1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDPDtoRadians1.DecimalPlaces = 4;
            this.nudAnalogPDPDtoRadians1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnalogPDPDtoRadians1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAnalogPDPDtoRadians1.Location = new System.Drawing.Point(274, 47);
            this.nudAnalogPDPDtoRadians1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudAnalogPDPDtoRadians1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudAnalogPDPDtoRadians1.Name = "nudAnalogPDPDtoRadians1";
            this.nudAnalogPDPDtoRadians1.PromptString = "Pd to Radians 1";
            this.nudAnalogPDPDtoRadians1.Size = new System.Drawing.Size(60, wait_interval);
            this.nudAnalogPDPDtoRadians1.TabIndex = 406;
            this.nudAnalogPDPDtoRadians1.Text = "1.0000";
            this.nudAnalogPDPDtoRadians1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDPDtoRadians1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDPDtoRadians1.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDPDtoRadians1.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDPDtoRadians1.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDPDtoRadians1
            // 
            this.lblAnalogPDPDtoRadians1.AutoSize = true;
            this.lblAnalogPDPDtoRadians1.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDPDtoRadians1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogPDPDtoRadians1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDPDtoRadians1.Location = new System.Drawing.Point(200, 50);
            this.lblAnalogPDPDtoRadians1.Name = "lblAnalogPDPDtoRadians1";
            this.lblAnalogPDPDtoRadians1.Size = new System.Drawing.Size(71, 15);
            this.lblAnalogPDPDtoRadians1.TabIndex = 147;
        }
    }
}
