/*
 * Configures the "Internal Use Only" numeric inputs and fills panel1, wiring shared change, hover
 * and leave handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using TM2CustomControls;
using ZedGraph;
using TM2Common;


namespace TM2Base
{
	partial class BaseForm
	{
        private void InitializeComponentPart5()
        {
            gbTargetsSecret.Controls.Add(nudTargetsSecretVelRms);
            gbTargetsSecret.Controls.Add(lblTargetsSecretCurrentRms);
            gbTargetsSecret.Controls.Add(nudTargetsSecretCurrentRms);
            gbTargetsSecret.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gbTargetsSecret.ForeColor = System.Drawing.Color.Blue;
            gbTargetsSecret.Location = new System.Drawing.Point(6, 462);
            gbTargetsSecret.Margin = new System.Windows.Forms.Padding(0);
            gbTargetsSecret.Name = "gbTargetsSecret";
            gbTargetsSecret.Padding = new System.Windows.Forms.Padding(0);
            gbTargetsSecret.Size = new System.Drawing.Size(331, 201);
            gbTargetsSecret.TabIndex = 616;
            gbTargetsSecret.TabStop = false;
            gbTargetsSecret.Text = " Internal Use Only ";
            // 
            // nudTargetsSecretVelFbRelativeBw
            // 
            nudTargetsSecretVelFbRelativeBw.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretVelFbRelativeBw.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretVelFbRelativeBw.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretVelFbRelativeBw.DecimalPlaces = 3;
            nudTargetsSecretVelFbRelativeBw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretVelFbRelativeBw.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudTargetsSecretVelFbRelativeBw.Location = new System.Drawing.Point(245, 153);
            nudTargetsSecretVelFbRelativeBw.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsSecretVelFbRelativeBw.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretVelFbRelativeBw.Name = "nudTargetsSecretVelFbRelativeBw";
            nudTargetsSecretVelFbRelativeBw.PromptString = "Velocity Feedback Filtering (1.0=None, .5=Half of Sample Freq)";
            nudTargetsSecretVelFbRelativeBw.Size = new System.Drawing.Size(72, wait_interval);
            nudTargetsSecretVelFbRelativeBw.TabIndex = 183;
            nudTargetsSecretVelFbRelativeBw.Text = "1.000";
            nudTargetsSecretVelFbRelativeBw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretVelFbRelativeBw.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsSecretVelFbRelativeBw.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretVelFbRelativeBw.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretVelFbRelativeBw.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // nudTargetsSecretKtOverJComp
            // 
            nudTargetsSecretKtOverJComp.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretKtOverJComp.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretKtOverJComp.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretKtOverJComp.DecimalPlaces = 3;
            nudTargetsSecretKtOverJComp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretKtOverJComp.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            nudTargetsSecretKtOverJComp.Location = new System.Drawing.Point(245, 109);
            nudTargetsSecretKtOverJComp.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            nudTargetsSecretKtOverJComp.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretKtOverJComp.Name = "nudTargetsSecretKtOverJComp";
            nudTargetsSecretKtOverJComp.PromptString = "Torque Constant Temperature Compensation (1.0= On, 0=Off)";
            nudTargetsSecretKtOverJComp.Size = new System.Drawing.Size(72, wait_interval);
            nudTargetsSecretKtOverJComp.TabIndex = 133;
            nudTargetsSecretKtOverJComp.Text = "1.000";
            nudTargetsSecretKtOverJComp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretKtOverJComp.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsSecretKtOverJComp.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretKtOverJComp.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretKtOverJComp.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // btnTargetsResetCovariance
            // 
            btnTargetsResetCovariance.BackColor = System.Drawing.SystemColors.Control;
            btnTargetsResetCovariance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnTargetsResetCovariance.ForeColor = System.Drawing.SystemColors.ControlText;
            btnTargetsResetCovariance.Location = new System.Drawing.Point(218, 15);
            btnTargetsResetCovariance.Name = "btnTargetsResetCovariance";
            btnTargetsResetCovariance.Size = new System.Drawing.Size(108, 23);
            btnTargetsResetCovariance.TabIndex = 185;
            btnTargetsResetCovariance.Text = "Reset Covariance";
            btnTargetsResetCovariance.UseVisualStyleBackColor = false;
            btnTargetsResetCovariance.Click += new System.EventHandler(btnTargetsResetCovariance_Click);
            // 
            // lblTargetsSecretVelFbRelativeBw
            // 
            lblTargetsSecretVelFbRelativeBw.AutoSize = true;
            lblTargetsSecretVelFbRelativeBw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretVelFbRelativeBw.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretVelFbRelativeBw.Location = new System.Drawing.Point(168, 155);
            lblTargetsSecretVelFbRelativeBw.Name = "lblTargetsSecretVelFbRelativeBw";
            lblTargetsSecretVelFbRelativeBw.Size = new System.Drawing.Size(78, 15);
            lblTargetsSecretVelFbRelativeBw.TabIndex = 184;
            lblTargetsSecretVelFbRelativeBw.Text = "Vel FB Rel BW";
            // 
            // lblTargetsSecretResRms3
            // 
            lblTargetsSecretResRms3.AutoSize = true;
            lblTargetsSecretResRms3.BackColor = System.Drawing.Color.Transparent;
            lblTargetsSecretResRms3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretResRms3.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretResRms3.Location = new System.Drawing.Point(8, 177);
            lblTargetsSecretResRms3.Name = "lblTargetsSecretResRms3";
            lblTargetsSecretResRms3.Size = new System.Drawing.Size(61, 15);
            lblTargetsSecretResRms3.TabIndex = 167;
            lblTargetsSecretResRms3.Text = "Res RMS 4";
            // 
            // nudTargetsSecretResRms3
            // 
            nudTargetsSecretResRms3.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretResRms3.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretResRms3.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretResRms3.DecimalPlaces = 1;
            nudTargetsSecretResRms3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretResRms3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudTargetsSecretResRms3.Location = new System.Drawing.Point(76, 175);
            nudTargetsSecretResRms3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudTargetsSecretResRms3.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretResRms3.Name = "nudTargetsSecretResRms3";
            nudTargetsSecretResRms3.PromptString = "Modeled 4th Resonance RMS Excitation Velocity";
            nudTargetsSecretResRms3.Size = new System.Drawing.Size(80, wait_interval);
            nudTargetsSecretResRms3.TabIndex = 129;
            nudTargetsSecretResRms3.Text = "1.0";
            nudTargetsSecretResRms3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretResRms3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsSecretResRms3.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretResRms3.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretResRms3.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // lblTargetsSecretCoilRComp
            // 
            lblTargetsSecretCoilRComp.AutoSize = true;
            lblTargetsSecretCoilRComp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretCoilRComp.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretCoilRComp.Location = new System.Drawing.Point(168, 131);
            lblTargetsSecretCoilRComp.Name = "lblTargetsSecretCoilRComp";
            lblTargetsSecretCoilRComp.Size = new System.Drawing.Size(74, 15);
            lblTargetsSecretCoilRComp.TabIndex = 176;
            lblTargetsSecretCoilRComp.Text = "Coil R Comp";
            // 
            // nudTargetsSecretCoilRComp
            // 
            nudTargetsSecretCoilRComp.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretCoilRComp.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretCoilRComp.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretCoilRComp.DecimalPlaces = 3;
            nudTargetsSecretCoilRComp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretCoilRComp.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            nudTargetsSecretCoilRComp.Location = new System.Drawing.Point(245, 131);
            nudTargetsSecretCoilRComp.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            nudTargetsSecretCoilRComp.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretCoilRComp.Name = "nudTargetsSecretCoilRComp";
            nudTargetsSecretCoilRComp.PromptString = "Motor Coil (Resistance and Inductance) Temperature Compensation (1.0=On, 0=Off)";
            nudTargetsSecretCoilRComp.Size = new System.Drawing.Size(72, wait_interval);
            nudTargetsSecretCoilRComp.TabIndex = 134;
            nudTargetsSecretCoilRComp.Text = "1.000";
            nudTargetsSecretCoilRComp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretCoilRComp.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsSecretCoilRComp.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretCoilRComp.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretCoilRComp.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // lblTargetsSecretKtOverJComp
            // 
            lblTargetsSecretKtOverJComp.AutoSize = true;
            lblTargetsSecretKtOverJComp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretKtOverJComp.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretKtOverJComp.Location = new System.Drawing.Point(168, 113);
            lblTargetsSecretKtOverJComp.Name = "lblTargetsSecretKtOverJComp";
            lblTargetsSecretKtOverJComp.Size = new System.Drawing.Size(91, 15);
            lblTargetsSecretKtOverJComp.TabIndex = 174;
            lblTargetsSecretKtOverJComp.Text = "KT Over J Comp";
            // 
            // lblTargetsSecretResRms0
            // 
            lblTargetsSecretResRms0.AutoSize = true;
            lblTargetsSecretResRms0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretResRms0.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretResRms0.Location = new System.Drawing.Point(8, 109);
            lblTargetsSecretResRms0.Name = "lblTargetsSecretResRms0";
            lblTargetsSecretResRms0.Size = new System.Drawing.Size(61, 15);
            lblTargetsSecretResRms0.TabIndex = 161;
            lblTargetsSecretResRms0.Text = "Res RMS 1";
            // 
            // nudTargetsSecretResRms0
            // 
            nudTargetsSecretResRms0.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretResRms0.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretResRms0.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretResRms0.DecimalPlaces = 1;
            nudTargetsSecretResRms0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretResRms0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudTargetsSecretResRms0.Location = new System.Drawing.Point(76, 109);
            nudTargetsSecretResRms0.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudTargetsSecretResRms0.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretResRms0.Name = "nudTargetsSecretResRms0";
            nudTargetsSecretResRms0.PromptString = "Modeled 1st Resonance RMS Excitation Velocity";
            nudTargetsSecretResRms0.Size = new System.Drawing.Size(80, wait_interval);
            nudTargetsSecretResRms0.TabIndex = 126;
            nudTargetsSecretResRms0.Text = "1.0";
            nudTargetsSecretResRms0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretResRms0.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsSecretResRms0.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretResRms0.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretResRms0.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // lblTargetsSecretResRms1
            // 
            lblTargetsSecretResRms1.AllowDrop = true;
            lblTargetsSecretResRms1.AutoSize = true;
            lblTargetsSecretResRms1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretResRms1.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretResRms1.Location = new System.Drawing.Point(8, 131);
            lblTargetsSecretResRms1.Name = "lblTargetsSecretResRms1";
            lblTargetsSecretResRms1.Size = new System.Drawing.Size(61, 15);
            lblTargetsSecretResRms1.TabIndex = 159;
            lblTargetsSecretResRms1.Text = "Res RMS 2";
            // 
            // nudTargetsSecretResRms1
            // 
            nudTargetsSecretResRms1.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretResRms1.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretResRms1.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretResRms1.DecimalPlaces = 1;
            nudTargetsSecretResRms1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretResRms1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudTargetsSecretResRms1.Location = new System.Drawing.Point(76, 131);
            nudTargetsSecretResRms1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudTargetsSecretResRms1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretResRms1.Name = "nudTargetsSecretResRms1";
            nudTargetsSecretResRms1.PromptString = "Modeled 2nd Resonance RMS Excitation Velocity";
            nudTargetsSecretResRms1.Size = new System.Drawing.Size(80, wait_interval);
            nudTargetsSecretResRms1.TabIndex = 127;
            nudTargetsSecretResRms1.Text = "1.0";
            nudTargetsSecretResRms1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretResRms1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsSecretResRms1.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretResRms1.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretResRms1.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // lblTargetsSecretResRms2
            // 
            lblTargetsSecretResRms2.AutoSize = true;
            lblTargetsSecretResRms2.BackColor = System.Drawing.Color.Transparent;
            lblTargetsSecretResRms2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretResRms2.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretResRms2.Location = new System.Drawing.Point(8, 155);
            lblTargetsSecretResRms2.Name = "lblTargetsSecretResRms2";
            lblTargetsSecretResRms2.Size = new System.Drawing.Size(61, 15);
            lblTargetsSecretResRms2.TabIndex = 157;
            lblTargetsSecretResRms2.Text = "Res RMS 3";
            // 
            // nudTargetsSecretResRms2
            // 
            nudTargetsSecretResRms2.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretResRms2.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretResRms2.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretResRms2.DecimalPlaces = 1;
            nudTargetsSecretResRms2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretResRms2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudTargetsSecretResRms2.Location = new System.Drawing.Point(76, 153);
            nudTargetsSecretResRms2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudTargetsSecretResRms2.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretResRms2.Name = "nudTargetsSecretResRms2";
            nudTargetsSecretResRms2.PromptString = "Modeled 3rd Resonance RMS Excitation Velocity";
            nudTargetsSecretResRms2.Size = new System.Drawing.Size(80, wait_interval);
            nudTargetsSecretResRms2.TabIndex = 128;
            nudTargetsSecretResRms2.Text = "1.0";
            nudTargetsSecretResRms2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretResRms2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsSecretResRms2.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretResRms2.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretResRms2.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // lblTargetsSecretDistRms
            // 
            lblTargetsSecretDistRms.AutoSize = true;
            lblTargetsSecretDistRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretDistRms.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretDistRms.Location = new System.Drawing.Point(168, 44);
            lblTargetsSecretDistRms.Name = "lblTargetsSecretDistRms";
            lblTargetsSecretDistRms.Size = new System.Drawing.Size(54, 15);
            lblTargetsSecretDistRms.TabIndex = 155;
            lblTargetsSecretDistRms.Text = "Dist RMS";
            // 
            // nudTargetsSecretDistRms
            // 
            nudTargetsSecretDistRms.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretDistRms.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretDistRms.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretDistRms.DecimalPlaces = 3;
            nudTargetsSecretDistRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretDistRms.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            nudTargetsSecretDistRms.Location = new System.Drawing.Point(245, 44);
            nudTargetsSecretDistRms.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudTargetsSecretDistRms.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretDistRms.Name = "nudTargetsSecretDistRms";
            nudTargetsSecretDistRms.PromptString = "Modeled Disturbance RMS Driving Torque";
            nudTargetsSecretDistRms.Size = new System.Drawing.Size(72, wait_interval);
            nudTargetsSecretDistRms.TabIndex = 123;
            nudTargetsSecretDistRms.Text = "0.000";
            nudTargetsSecretDistRms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretDistRms.Value = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretDistRms.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretDistRms.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretDistRms.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // lblTargetsSecretVoltRms
            // 
            lblTargetsSecretVoltRms.AutoSize = true;
            lblTargetsSecretVoltRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretVoltRms.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretVoltRms.Location = new System.Drawing.Point(168, 66);
            lblTargetsSecretVoltRms.Name = "lblTargetsSecretVoltRms";
            lblTargetsSecretVoltRms.Size = new System.Drawing.Size(54, 15);
            lblTargetsSecretVoltRms.TabIndex = 153;
            lblTargetsSecretVoltRms.Text = "Volt RMS";
            // 
            // nudTargetsSecretVoltRms
            // 
            nudTargetsSecretVoltRms.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretVoltRms.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretVoltRms.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretVoltRms.DecimalPlaces = 3;
            nudTargetsSecretVoltRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretVoltRms.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            nudTargetsSecretVoltRms.Location = new System.Drawing.Point(245, 66);
            nudTargetsSecretVoltRms.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudTargetsSecretVoltRms.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretVoltRms.Name = "nudTargetsSecretVoltRms";
            nudTargetsSecretVoltRms.PromptString = "Modeled Amplifier Voltage RMS Noise";
            nudTargetsSecretVoltRms.Size = new System.Drawing.Size(72, wait_interval);
            nudTargetsSecretVoltRms.TabIndex = 124;
            nudTargetsSecretVoltRms.Text = "0.000";
            nudTargetsSecretVoltRms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretVoltRms.Value = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretVoltRms.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretVoltRms.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretVoltRms.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // lblTargetsSecretIoffRms
            // 
            lblTargetsSecretIoffRms.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            lblTargetsSecretIoffRms.AutoSize = true;
            lblTargetsSecretIoffRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretIoffRms.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretIoffRms.Location = new System.Drawing.Point(168, 88);
            lblTargetsSecretIoffRms.Name = "lblTargetsSecretIoffRms";
            lblTargetsSecretIoffRms.Size = new System.Drawing.Size(58, 15);
            lblTargetsSecretIoffRms.TabIndex = 151;
            lblTargetsSecretIoffRms.Text = "IOFF RMS";
            // 
            // nudTargetsSecretIoffRms
            // 
            nudTargetsSecretIoffRms.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretIoffRms.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretIoffRms.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretIoffRms.DecimalPlaces = 6;
            nudTargetsSecretIoffRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretIoffRms.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            nudTargetsSecretIoffRms.Location = new System.Drawing.Point(245, 88);
            nudTargetsSecretIoffRms.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudTargetsSecretIoffRms.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretIoffRms.Name = "nudTargetsSecretIoffRms";
            nudTargetsSecretIoffRms.PromptString = "Modeled Current Offset RMS Drift";
            nudTargetsSecretIoffRms.Size = new System.Drawing.Size(72, wait_interval);
            nudTargetsSecretIoffRms.TabIndex = 125;
            nudTargetsSecretIoffRms.Text = "0.000000";
            nudTargetsSecretIoffRms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretIoffRms.Value = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretIoffRms.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretIoffRms.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretIoffRms.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // lblTargetsSecretPosRms
            // 
            lblTargetsSecretPosRms.AutoSize = true;
            lblTargetsSecretPosRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretPosRms.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretPosRms.Location = new System.Drawing.Point(8, 43);
            lblTargetsSecretPosRms.Name = "lblTargetsSecretPosRms";
            lblTargetsSecretPosRms.Size = new System.Drawing.Size(53, 15);
            lblTargetsSecretPosRms.TabIndex = 143;
            lblTargetsSecretPosRms.Text = "Pos RMS";
            // 
            // nudTargetsSecretPosRms
            // 
            nudTargetsSecretPosRms.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretPosRms.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretPosRms.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretPosRms.DecimalPlaces = 7;
            nudTargetsSecretPosRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretPosRms.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            nudTargetsSecretPosRms.Location = new System.Drawing.Point(76, 43);
            nudTargetsSecretPosRms.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudTargetsSecretPosRms.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretPosRms.Name = "nudTargetsSecretPosRms";
            nudTargetsSecretPosRms.PromptString = "Modeled RMS Noise on Position Feedback";
            nudTargetsSecretPosRms.Size = new System.Drawing.Size(80, wait_interval);
            nudTargetsSecretPosRms.TabIndex = 120;
            nudTargetsSecretPosRms.Text = "0.0000000";
            nudTargetsSecretPosRms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretPosRms.Value = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretPosRms.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretPosRms.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretPosRms.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // lblTargetsSecretVelRms
            // 
            lblTargetsSecretVelRms.AutoSize = true;
            lblTargetsSecretVelRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretVelRms.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretVelRms.Location = new System.Drawing.Point(8, 65);
            lblTargetsSecretVelRms.Name = "lblTargetsSecretVelRms";
            lblTargetsSecretVelRms.Size = new System.Drawing.Size(49, 15);
            lblTargetsSecretVelRms.TabIndex = 141;
            lblTargetsSecretVelRms.Text = "Vel RMS";
            // 
            // nudTargetsSecretVelRms
            // 
            nudTargetsSecretVelRms.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretVelRms.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretVelRms.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretVelRms.DecimalPlaces = 1;
            nudTargetsSecretVelRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretVelRms.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudTargetsSecretVelRms.Location = new System.Drawing.Point(76, 65);
            nudTargetsSecretVelRms.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            nudTargetsSecretVelRms.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretVelRms.Name = "nudTargetsSecretVelRms";
            nudTargetsSecretVelRms.PromptString = "Modeled RMS Noise on Velocity Feedback";
            nudTargetsSecretVelRms.Size = new System.Drawing.Size(80, wait_interval);
            nudTargetsSecretVelRms.TabIndex = 121;
            nudTargetsSecretVelRms.Text = "1.0";
            nudTargetsSecretVelRms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretVelRms.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsSecretVelRms.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretVelRms.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretVelRms.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // lblTargetsSecretCurrentRms
            // 
            lblTargetsSecretCurrentRms.AutoSize = true;
            lblTargetsSecretCurrentRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTargetsSecretCurrentRms.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsSecretCurrentRms.Location = new System.Drawing.Point(8, 87);
            lblTargetsSecretCurrentRms.Margin = new System.Windows.Forms.Padding(0);
            lblTargetsSecretCurrentRms.Name = "lblTargetsSecretCurrentRms";
            lblTargetsSecretCurrentRms.Size = new System.Drawing.Size(53, 15);
            lblTargetsSecretCurrentRms.TabIndex = 139;
            lblTargetsSecretCurrentRms.Text = "Cur RMS";
            // 
            // nudTargetsSecretCurrentRms
            // 
            nudTargetsSecretCurrentRms.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsSecretCurrentRms.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsSecretCurrentRms.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsSecretCurrentRms.DecimalPlaces = 3;
            nudTargetsSecretCurrentRms.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsSecretCurrentRms.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            nudTargetsSecretCurrentRms.Location = new System.Drawing.Point(76, 87);
            nudTargetsSecretCurrentRms.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudTargetsSecretCurrentRms.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretCurrentRms.Name = "nudTargetsSecretCurrentRms";
            nudTargetsSecretCurrentRms.PromptString = "Modeled RMS Noise on Current Feedback";
            nudTargetsSecretCurrentRms.Size = new System.Drawing.Size(80, wait_interval);
            nudTargetsSecretCurrentRms.TabIndex = 122;
            nudTargetsSecretCurrentRms.Text = "0.000";
            nudTargetsSecretCurrentRms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsSecretCurrentRms.Value = new decimal(new int[] { 0, 0, 0, 0 });
            nudTargetsSecretCurrentRms.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsSecretCurrentRms.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsSecretCurrentRms.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(nudTargetsAccelCntrl);
            panel1.Controls.Add(nudTargetsLoadVect3);
            panel1.Controls.Add(nudTargetsLoadVect4);
            panel1.Controls.Add(nudTargetsLoadVect1);
            panel1.Controls.Add(nudTargetsLoadVect2);
            panel1.Controls.Add(nudTargetsPostLimFilt);
            panel1.Controls.Add(lblTargetsLimitRes);
            panel1.Controls.Add(nudTargetsLimitRes);
            panel1.Controls.Add(lblTargetsAckPosition);
            panel1.Controls.Add(lblTargetsLoadVect3);
            panel1.Controls.Add(lblTargetsLoadVect4);
            panel1.Controls.Add(lblTargetsLoadVect1);
            panel1.Controls.Add(lblTargetsLoadVect2);
            panel1.Controls.Add(lblTargetsAckVelocity);
            panel1.Controls.Add(nudTargetsAckVelocity);
            panel1.Controls.Add(nudTargetsAckPosition);
            panel1.Controls.Add(lblTargetsPostLimFilt);
            panel1.Controls.Add(lblTargetsCmdOffset);
            panel1.Controls.Add(nudTargetsCmdOffset);
            panel1.Controls.Add(lblTargetsCmdGain);
            panel1.Controls.Add(nudTargetsCmdGain);
            panel1.Controls.Add(lblTargetsVelCntrl);
            panel1.Controls.Add(lblTargetsAccelCntrl);
            panel1.Controls.Add(nudTargetsVelCntrl);
            panel1.Controls.Add(nudTargetsNoiseCntrl);
            panel1.Controls.Add(nudTargetsLoadVect0);
            panel1.Controls.Add(nudTargetsResDamp1);
            panel1.Controls.Add(nudTargetsResDamp2);
            panel1.Controls.Add(nudTargetsResDamp3);
            panel1.Controls.Add(nudTargetsResDamp0);
            panel1.Controls.Add(nudTargetsPreLimFilt);
            panel1.Controls.Add(nudTargetsTorqueCancel);
            panel1.Controls.Add(nudTargetsIntegratorBW);
            panel1.Controls.Add(nudTargetsPositionFF);
            panel1.Controls.Add(nudTargetsVelocityFF);
            panel1.Controls.Add(nudTargetsAccelFF);
            panel1.Controls.Add(nudTargetsFeedForward3);
            panel1.Controls.Add(nudTargetsFeedForward4);
            panel1.Controls.Add(tbTargetsK42);
            panel1.Controls.Add(lblTargetsK42);
            panel1.Controls.Add(lblTargetsLoadVect0);
            panel1.Controls.Add(lblTargetsPreLimFilt);
            panel1.Controls.Add(lblTargetsPositionFF);
            panel1.Controls.Add(lblTargetsVelocityFF);
            panel1.Controls.Add(lblTargetsAccelFF);
            panel1.Controls.Add(lblTargetsFeedForward3);
            panel1.Controls.Add(lblTargetsFeedForward4);
            panel1.Controls.Add(lblTargetsTorqueCancel);
            panel1.Controls.Add(lblTargetsResPhase1);
            panel1.Controls.Add(nudTargetsResPhase1);
            panel1.Controls.Add(lblTargetsResDamp1);
            panel1.Controls.Add(lblTargetsResPhase2);
            panel1.Controls.Add(nudTargetsResPhase2);
            panel1.Controls.Add(lblTargetsResDamp2);
            panel1.Controls.Add(lblTargetsResPhase3);
            panel1.Controls.Add(nudTargetsResPhase3);
            panel1.Controls.Add(lblTargetsResDamp3);
            panel1.Controls.Add(lblTargetsCurCntrl);
            panel1.Controls.Add(nudTargetsCurLoopRelbw);
            panel1.Controls.Add(lblTargetsIntegratorBW);
            panel1.Controls.Add(lblTargetsNoiseCntrl);
            panel1.Controls.Add(lblTargetsResPhase0);
            panel1.Controls.Add(nudTargetsResPhase0);
            panel1.Controls.Add(lblTargetsResDamp0);
            panel1.Controls.Add(lblTargetsDamping);
            panel1.Controls.Add(lblTargetsBandwidth);
            panel1.Controls.Add(nudTargetsDamping);
            panel1.Controls.Add(nudTargetsBandwidth);
            panel1.Location = new System.Drawing.Point(6, 70);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(5);
            panel1.Size = new System.Drawing.Size(334, 393);
            panel1.TabIndex = 614;
            // 
            // nudTargetsAccelCntrl
            // 
            nudTargetsAccelCntrl.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsAccelCntrl.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsAccelCntrl.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsAccelCntrl.DecimalPlaces = 1;
            nudTargetsAccelCntrl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsAccelCntrl.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudTargetsAccelCntrl.Location = new System.Drawing.Point(90, 245);
            nudTargetsAccelCntrl.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            nudTargetsAccelCntrl.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            nudTargetsAccelCntrl.Name = "nudTargetsAccelCntrl";
            nudTargetsAccelCntrl.PromptString = "Limiter Maximum Acceleration ( 0-10 AutoScaled  >10 Rad/Sec/Sec )  1 is Safe Starting Point";
            nudTargetsAccelCntrl.Size = new System.Drawing.Size(74, wait_interval);
            nudTargetsAccelCntrl.TabIndex = 616;
            nudTargetsAccelCntrl.Text = "1.0";
            nudTargetsAccelCntrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsAccelCntrl.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsAccelCntrl.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsAccelCntrl.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsAccelCntrl.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // nudTargetsLoadVect3
            // 
            nudTargetsLoadVect3.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsLoadVect3.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsLoadVect3.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsLoadVect3.DecimalPlaces = 2;
            nudTargetsLoadVect3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsLoadVect3.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTargetsLoadVect3.Location = new System.Drawing.Point(256, 289);
            nudTargetsLoadVect3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudTargetsLoadVect3.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            nudTargetsLoadVect3.Name = "nudTargetsLoadVect3";
            nudTargetsLoadVect3.PromptString = "3rd Resonance to Load Multiplier";
            nudTargetsLoadVect3.Size = new System.Drawing.Size(72, wait_interval);
            nudTargetsLoadVect3.TabIndex = 622;
            nudTargetsLoadVect3.Text = "1.00";
            nudTargetsLoadVect3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsLoadVect3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsLoadVect3.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsLoadVect3.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsLoadVect3.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // nudTargetsLoadVect4
            // 
            nudTargetsLoadVect4.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsLoadVect4.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsLoadVect4.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsLoadVect4.DecimalPlaces = 2;
            nudTargetsLoadVect4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsLoadVect4.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTargetsLoadVect4.Location = new System.Drawing.Point(256, 311);
            nudTargetsLoadVect4.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudTargetsLoadVect4.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            nudTargetsLoadVect4.Name = "nudTargetsLoadVect4";
            nudTargetsLoadVect4.PromptString = "4th Resonance to Load Multiplier";
            nudTargetsLoadVect4.Size = new System.Drawing.Size(72, wait_interval);
            nudTargetsLoadVect4.TabIndex = 623;
            nudTargetsLoadVect4.Text = "1.00";
            nudTargetsLoadVect4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsLoadVect4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsLoadVect4.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsLoadVect4.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsLoadVect4.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // nudTargetsLoadVect1
            // 
            nudTargetsLoadVect1.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsLoadVect1.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsLoadVect1.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsLoadVect1.DecimalPlaces = 2;
            nudTargetsLoadVect1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsLoadVect1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTargetsLoadVect1.Location = new System.Drawing.Point(256, 245);
            nudTargetsLoadVect1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudTargetsLoadVect1.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            nudTargetsLoadVect1.Name = "nudTargetsLoadVect1";
            nudTargetsLoadVect1.PromptString = "1st Resonance to Load Multiplier";
            nudTargetsLoadVect1.Size = new System.Drawing.Size(72, wait_interval);
            nudTargetsLoadVect1.TabIndex = 620;
            nudTargetsLoadVect1.Text = "1.00";
            nudTargetsLoadVect1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsLoadVect1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsLoadVect1.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsLoadVect1.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsLoadVect1.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // nudTargetsLoadVect2
            // 
            nudTargetsLoadVect2.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsLoadVect2.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsLoadVect2.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsLoadVect2.DecimalPlaces = 2;
            nudTargetsLoadVect2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsLoadVect2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTargetsLoadVect2.Location = new System.Drawing.Point(256, 267);
            nudTargetsLoadVect2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudTargetsLoadVect2.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            nudTargetsLoadVect2.Name = "nudTargetsLoadVect2";
            nudTargetsLoadVect2.PromptString = "2nd Resonance to Load Multiplier";
            nudTargetsLoadVect2.Size = new System.Drawing.Size(72, wait_interval);
            nudTargetsLoadVect2.TabIndex = 621;
            nudTargetsLoadVect2.Text = "1.00";
            nudTargetsLoadVect2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsLoadVect2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudTargetsLoadVect2.ValueChangedByUser += new System.EventHandler(TargetsControl_ValueChangedByUser);
            nudTargetsLoadVect2.MouseLeave += new System.EventHandler(SetReady);
            nudTargetsLoadVect2.MouseHover += new System.EventHandler(nudEx_showMinMax);
            // 
            // nudTargetsPostLimFilt
            // 
            nudTargetsPostLimFilt.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsPostLimFilt.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsPostLimFilt.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsPostLimFilt.DecimalPlaces = 1;
            nudTargetsPostLimFilt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nudTargetsPostLimFilt.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudTargetsPostLimFilt.Location = new System.Drawing.Point(90, 289);
            nudTargetsPostLimFilt.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudTargetsPostLimFilt.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            nudTargetsPostLimFilt.Name = "nudTargetsPostLimFilt";
            nudTargetsPostLimFilt.PromptString = "PostLimiter Convoution Filter (0-10 For 1st Resonance Period Multiplier or >10 for" +
                " Frequency Hz)";
            nudTargetsPostLimFilt.Size = new System.Drawing.Size(74, wait_interval);
            nudTargetsPostLimFilt.TabIndex = 626;
            nudTargetsPostLimFilt.Text = "1.0";
            nudTargetsPostLimFilt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsPostLimFilt.Value = new decimal(new int[] { 1, 0, 0, 0 });
        }
	}
}
