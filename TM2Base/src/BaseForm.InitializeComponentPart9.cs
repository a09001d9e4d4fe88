/*
 * Configures the estimator, current-sensor and temperature spin boxes and their labels and groups,
 * giving every spin box the same three event handlers.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using TM2SharedClasses;
using TM2Common;

namespace TM2Base
{
    public partial class BaseForm : Form
    {




        /// <summary>
        /// Each decimal's fourth int sets its scale: 589824 is 9&lt;&lt;16, so 1 becomes
        /// 0.000000001, and -2147483648 makes the value negative.
        /// </summary>
        private void InitializeComponentPart9()
        {
            // 
            // nudDriverSecretEstimTempCoeffKt
            // 
            this.nudDriverSecretEstimTempCoeffKt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverSecretEstimTempCoeffKt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            589824});
            this.nudDriverSecretEstimTempCoeffKt.Location = new System.Drawing.Point(213, 19);
            this.nudDriverSecretEstimTempCoeffKt.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudDriverSecretEstimTempCoeffKt.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.nudDriverSecretEstimTempCoeffKt.Name = "nudDriverSecretEstimTempCoeffKt";
            this.nudDriverSecretEstimTempCoeffKt.PromptString = "Temperature Coefficient of Torque Constant per C";
            this.nudDriverSecretEstimTempCoeffKt.Size = new System.Drawing.Size(118, 22);
            this.nudDriverSecretEstimTempCoeffKt.TabIndex = 347;
            this.nudDriverSecretEstimTempCoeffKt.Text = "1.0000000000";
            this.nudDriverSecretEstimTempCoeffKt.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDriverSecretEstimTempCoeffKt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverSecretEstimTempCoeffKt.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverSecretEstimTempCoeffKt.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverSecretEstimTempCoeffKt.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblDriverSecretEstimTempCoeffL
            // 
            this.lblDriverSecretEstimTempCoeffL.AutoSize = true;
            this.lblDriverSecretEstimTempCoeffL.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverSecretEstimTempCoeffL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverSecretEstimTempCoeffL.Location = new System.Drawing.Point(15, 42);
            this.lblDriverSecretEstimTempCoeffL.Name = "lblDriverSecretEstimTempCoeffL";
            this.lblDriverSecretEstimTempCoeffL.Size = new System.Drawing.Size(13, 15);
            this.lblDriverSecretEstimTempCoeffL.TabIndex = 343;
            this.lblDriverSecretEstimTempCoeffL.Text = "L";
            // 
            // lblDriverSecretEstimTempCoeffR
            // 
            this.lblDriverSecretEstimTempCoeffR.AutoSize = true;
            this.lblDriverSecretEstimTempCoeffR.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverSecretEstimTempCoeffR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverSecretEstimTempCoeffR.Location = new System.Drawing.Point(15, 25);
            this.lblDriverSecretEstimTempCoeffR.Name = "lblDriverSecretEstimTempCoeffR";
            this.lblDriverSecretEstimTempCoeffR.Size = new System.Drawing.Size(14, 15);
            this.lblDriverSecretEstimTempCoeffR.TabIndex = 342;
            this.lblDriverSecretEstimTempCoeffR.Text = "R";
            // 
            // nudDriverSecretEstimTempCoeffL
            // 
            this.nudDriverSecretEstimTempCoeffL.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverSecretEstimTempCoeffL.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverSecretEstimTempCoeffL.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverSecretEstimTempCoeffL.DecimalPlaces = 10;
            this.nudDriverSecretEstimTempCoeffL.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverSecretEstimTempCoeffL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            589824});
            this.nudDriverSecretEstimTempCoeffL.Location = new System.Drawing.Point(50, 44);
            this.nudDriverSecretEstimTempCoeffL.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudDriverSecretEstimTempCoeffL.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDriverSecretEstimTempCoeffL.Name = "nudDriverSecretEstimTempCoeffL";
            this.nudDriverSecretEstimTempCoeffL.PromptString = "Temperature Coefficient of Inductance per C";
            this.nudDriverSecretEstimTempCoeffL.Size = new System.Drawing.Size(108, 22);
            this.nudDriverSecretEstimTempCoeffL.TabIndex = 346;
            this.nudDriverSecretEstimTempCoeffL.Text = "1.0000000000";
            this.nudDriverSecretEstimTempCoeffL.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDriverSecretEstimTempCoeffL.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverSecretEstimTempCoeffL.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverSecretEstimTempCoeffL.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverSecretEstimTempCoeffL.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblDriverSecretEstimRotorThermalTimeConst
            // 
            this.lblDriverSecretEstimRotorThermalTimeConst.AutoSize = true;
            this.lblDriverSecretEstimRotorThermalTimeConst.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverSecretEstimRotorThermalTimeConst.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverSecretEstimRotorThermalTimeConst.Location = new System.Drawing.Point(189, 70);
            this.lblDriverSecretEstimRotorThermalTimeConst.Name = "lblDriverSecretEstimRotorThermalTimeConst";
            this.lblDriverSecretEstimRotorThermalTimeConst.Size = new System.Drawing.Size(64, 15);
            this.lblDriverSecretEstimRotorThermalTimeConst.TabIndex = 340;
            this.lblDriverSecretEstimRotorThermalTimeConst.Text = "*RTT Const";
            // 
            // nudDriverSecretEstimRotorThermalTimeConst
            // 
            this.nudDriverSecretEstimRotorThermalTimeConst.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverSecretEstimRotorThermalTimeConst.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverSecretEstimRotorThermalTimeConst.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverSecretEstimRotorThermalTimeConst.DecimalPlaces = 2;
            this.nudDriverSecretEstimRotorThermalTimeConst.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverSecretEstimRotorThermalTimeConst.Increment = new decimal(new int[] {
            1,
            0,
            0,
            589824});
            this.nudDriverSecretEstimRotorThermalTimeConst.Location = new System.Drawing.Point(255, 66);
            this.nudDriverSecretEstimRotorThermalTimeConst.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudDriverSecretEstimRotorThermalTimeConst.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDriverSecretEstimRotorThermalTimeConst.Name = "nudDriverSecretEstimRotorThermalTimeConst";
            this.nudDriverSecretEstimRotorThermalTimeConst.PromptString = "Time constant From Coil to Rotor in Sec";
            this.nudDriverSecretEstimRotorThermalTimeConst.Size = new System.Drawing.Size(77, 22);
            this.nudDriverSecretEstimRotorThermalTimeConst.TabIndex = 342;
            this.nudDriverSecretEstimRotorThermalTimeConst.Text = "1.00";
            this.nudDriverSecretEstimRotorThermalTimeConst.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDriverSecretEstimRotorThermalTimeConst.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverSecretEstimRotorThermalTimeConst.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverSecretEstimRotorThermalTimeConst.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverSecretEstimRotorThermalTimeConst.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudDriverSecretEstimTempAmbient
            // 
            this.nudDriverSecretEstimTempAmbient.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverSecretEstimTempAmbient.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverSecretEstimTempAmbient.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverSecretEstimTempAmbient.DecimalPlaces = 2;
            this.nudDriverSecretEstimTempAmbient.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverSecretEstimTempAmbient.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDriverSecretEstimTempAmbient.Location = new System.Drawing.Point(255, 44);
            this.nudDriverSecretEstimTempAmbient.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDriverSecretEstimTempAmbient.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudDriverSecretEstimTempAmbient.Name = "nudDriverSecretEstimTempAmbient";
            this.nudDriverSecretEstimTempAmbient.PromptString = "Ambient Temperature (of Heat Sink)";
            this.nudDriverSecretEstimTempAmbient.Size = new System.Drawing.Size(77, 22);
            this.nudDriverSecretEstimTempAmbient.TabIndex = 335;
            this.nudDriverSecretEstimTempAmbient.Text = "1.00";
            this.nudDriverSecretEstimTempAmbient.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDriverSecretEstimTempAmbient.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverSecretEstimTempAmbient.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverSecretEstimTempAmbient.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverSecretEstimTempAmbient.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblDriverSecretEstimTempAmbient
            // 
            this.lblDriverSecretEstimTempAmbient.AutoSize = true;
            this.lblDriverSecretEstimTempAmbient.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverSecretEstimTempAmbient.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverSecretEstimTempAmbient.Location = new System.Drawing.Point(189, 48);
            this.lblDriverSecretEstimTempAmbient.Name = "lblDriverSecretEstimTempAmbient";
            this.lblDriverSecretEstimTempAmbient.Size = new System.Drawing.Size(68, 15);
            this.lblDriverSecretEstimTempAmbient.TabIndex = 183;
            this.lblDriverSecretEstimTempAmbient.Text = "Amb. Temp";
            // 
            // nudDriverSecretEstimThreshCurrent
            // 
            this.nudDriverSecretEstimThreshCurrent.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverSecretEstimThreshCurrent.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverSecretEstimThreshCurrent.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverSecretEstimThreshCurrent.DecimalPlaces = 10;
            this.nudDriverSecretEstimThreshCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverSecretEstimThreshCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            589824});
            this.nudDriverSecretEstimThreshCurrent.Location = new System.Drawing.Point(79, 65);
            this.nudDriverSecretEstimThreshCurrent.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDriverSecretEstimThreshCurrent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDriverSecretEstimThreshCurrent.Name = "nudDriverSecretEstimThreshCurrent";
            this.nudDriverSecretEstimThreshCurrent.PromptString = "Resistance Calculator Threshold Current (Attempts to Calculate Temperature of Coil" +
                " by Looking at Voltage and Current) ";
            this.nudDriverSecretEstimThreshCurrent.Size = new System.Drawing.Size(104, 22);
            this.nudDriverSecretEstimThreshCurrent.TabIndex = 332;
            this.nudDriverSecretEstimThreshCurrent.Text = "0.0000000010";
            this.nudDriverSecretEstimThreshCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDriverSecretEstimThreshCurrent.Value = new decimal(new int[] {
            1,
            0,
            0,
            589824});
            this.nudDriverSecretEstimThreshCurrent.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverSecretEstimThreshCurrent.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverSecretEstimThreshCurrent.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudDriverSecretEstimCapacityHeat
            // 
            this.nudDriverSecretEstimCapacityHeat.AllowDrop = true;
            this.nudDriverSecretEstimCapacityHeat.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverSecretEstimCapacityHeat.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverSecretEstimCapacityHeat.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverSecretEstimCapacityHeat.DecimalPlaces = 5;
            this.nudDriverSecretEstimCapacityHeat.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverSecretEstimCapacityHeat.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDriverSecretEstimCapacityHeat.Location = new System.Drawing.Point(255, 21);
            this.nudDriverSecretEstimCapacityHeat.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDriverSecretEstimCapacityHeat.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudDriverSecretEstimCapacityHeat.Name = "nudDriverSecretEstimCapacityHeat";
            this.nudDriverSecretEstimCapacityHeat.PromptString = "Thermal Heat Capacity of Motor in J/C";
            this.nudDriverSecretEstimCapacityHeat.Size = new System.Drawing.Size(77, 22);
            this.nudDriverSecretEstimCapacityHeat.TabIndex = 334;
            this.nudDriverSecretEstimCapacityHeat.Text = "1.00000";
            this.nudDriverSecretEstimCapacityHeat.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDriverSecretEstimCapacityHeat.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverSecretEstimCapacityHeat.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverSecretEstimCapacityHeat.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverSecretEstimCapacityHeat.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblDriverSecretEstimCapacityHeat
            // 
            this.lblDriverSecretEstimCapacityHeat.AllowDrop = true;
            this.lblDriverSecretEstimCapacityHeat.AutoSize = true;
            this.lblDriverSecretEstimCapacityHeat.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverSecretEstimCapacityHeat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverSecretEstimCapacityHeat.Location = new System.Drawing.Point(189, 25);
            this.lblDriverSecretEstimCapacityHeat.Name = "lblDriverSecretEstimCapacityHeat";
            this.lblDriverSecretEstimCapacityHeat.Size = new System.Drawing.Size(56, 15);
            this.lblDriverSecretEstimCapacityHeat.TabIndex = 186;
            this.lblDriverSecretEstimCapacityHeat.Text = "Heat Cap";
            // 
            // nudDriverSecretEstimKResistance
            // 
            this.nudDriverSecretEstimKResistance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverSecretEstimKResistance.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverSecretEstimKResistance.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverSecretEstimKResistance.DecimalPlaces = 10;
            this.nudDriverSecretEstimKResistance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverSecretEstimKResistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            589824});
            this.nudDriverSecretEstimKResistance.Location = new System.Drawing.Point(79, 21);
            this.nudDriverSecretEstimKResistance.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudDriverSecretEstimKResistance.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDriverSecretEstimKResistance.Name = "nudDriverSecretEstimKResistance";
            this.nudDriverSecretEstimKResistance.PromptString = "Gain for Resistance Estimator";
            this.nudDriverSecretEstimKResistance.Size = new System.Drawing.Size(104, 22);
            this.nudDriverSecretEstimKResistance.TabIndex = 330;
            this.nudDriverSecretEstimKResistance.Text = "1.0000000000";
            this.nudDriverSecretEstimKResistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDriverSecretEstimKResistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverSecretEstimKResistance.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverSecretEstimKResistance.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverSecretEstimKResistance.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblDriverSecretEstimResistanceThermal
            // 
            this.lblDriverSecretEstimResistanceThermal.AutoSize = true;
            this.lblDriverSecretEstimResistanceThermal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverSecretEstimResistanceThermal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverSecretEstimResistanceThermal.Location = new System.Drawing.Point(7, 91);
            this.lblDriverSecretEstimResistanceThermal.Name = "lblDriverSecretEstimResistanceThermal";
            this.lblDriverSecretEstimResistanceThermal.Size = new System.Drawing.Size(71, 15);
            this.lblDriverSecretEstimResistanceThermal.TabIndex = 185;
            this.lblDriverSecretEstimResistanceThermal.Text = "Thermal Res";
            // 
            // nudDriverSecretEstimResistanceThermal
            // 
            this.nudDriverSecretEstimResistanceThermal.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverSecretEstimResistanceThermal.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverSecretEstimResistanceThermal.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverSecretEstimResistanceThermal.DecimalPlaces = 10;
            this.nudDriverSecretEstimResistanceThermal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverSecretEstimResistanceThermal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            589824});
            this.nudDriverSecretEstimResistanceThermal.Location = new System.Drawing.Point(79, 87);
            this.nudDriverSecretEstimResistanceThermal.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDriverSecretEstimResistanceThermal.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDriverSecretEstimResistanceThermal.Name = "nudDriverSecretEstimResistanceThermal";
            this.nudDriverSecretEstimResistanceThermal.PromptString = "Thermal Resistance Coil to Ambient";
            this.nudDriverSecretEstimResistanceThermal.Size = new System.Drawing.Size(104, 22);
            this.nudDriverSecretEstimResistanceThermal.TabIndex = 333;
            this.nudDriverSecretEstimResistanceThermal.Text = "1.0000000000";
            this.nudDriverSecretEstimResistanceThermal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDriverSecretEstimResistanceThermal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverSecretEstimResistanceThermal.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverSecretEstimResistanceThermal.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverSecretEstimResistanceThermal.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblDriverSecretEstimThreshCurrent
            // 
            this.lblDriverSecretEstimThreshCurrent.AutoSize = true;
            this.lblDriverSecretEstimThreshCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverSecretEstimThreshCurrent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverSecretEstimThreshCurrent.Location = new System.Drawing.Point(7, 69);
            this.lblDriverSecretEstimThreshCurrent.Name = "lblDriverSecretEstimThreshCurrent";
            this.lblDriverSecretEstimThreshCurrent.Size = new System.Drawing.Size(64, 15);
            this.lblDriverSecretEstimThreshCurrent.TabIndex = 180;
            this.lblDriverSecretEstimThreshCurrent.Text = "Thresh Cur";
            // 
            // lblDriverSecretEstimKCurrent
            // 
            this.lblDriverSecretEstimKCurrent.AutoSize = true;
            this.lblDriverSecretEstimKCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverSecretEstimKCurrent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverSecretEstimKCurrent.Location = new System.Drawing.Point(7, 47);
            this.lblDriverSecretEstimKCurrent.Name = "lblDriverSecretEstimKCurrent";
            this.lblDriverSecretEstimKCurrent.Size = new System.Drawing.Size(36, 15);
            this.lblDriverSecretEstimKCurrent.TabIndex = 179;
            this.lblDriverSecretEstimKCurrent.Text = "K Cur";
            // 
            // lblDriverSecretEstimKResistance
            // 
            this.lblDriverSecretEstimKResistance.AutoSize = true;
            this.lblDriverSecretEstimKResistance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverSecretEstimKResistance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverSecretEstimKResistance.Location = new System.Drawing.Point(7, 25);
            this.lblDriverSecretEstimKResistance.Name = "lblDriverSecretEstimKResistance";
            this.lblDriverSecretEstimKResistance.Size = new System.Drawing.Size(35, 15);
            this.lblDriverSecretEstimKResistance.TabIndex = 177;
            this.lblDriverSecretEstimKResistance.Text = "K Res";
            // 
            // nudDriverSecretEstimKCurrent
            // 
            this.nudDriverSecretEstimKCurrent.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverSecretEstimKCurrent.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverSecretEstimKCurrent.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverSecretEstimKCurrent.DecimalPlaces = 10;
            this.nudDriverSecretEstimKCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverSecretEstimKCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            589824});
            this.nudDriverSecretEstimKCurrent.Location = new System.Drawing.Point(79, 43);
            this.nudDriverSecretEstimKCurrent.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudDriverSecretEstimKCurrent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDriverSecretEstimKCurrent.Name = "nudDriverSecretEstimKCurrent";
            this.nudDriverSecretEstimKCurrent.PromptString = "Gain For Current Estimator";
            this.nudDriverSecretEstimKCurrent.Size = new System.Drawing.Size(104, 22);
            this.nudDriverSecretEstimKCurrent.TabIndex = 331;
            this.nudDriverSecretEstimKCurrent.Text = "1.0000000000";
            this.nudDriverSecretEstimKCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDriverSecretEstimKCurrent.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverSecretEstimKCurrent.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverSecretEstimKCurrent.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverSecretEstimKCurrent.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // groupCurrentSensor
            // 
            this.groupCurrentSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupCurrentSensor.Controls.Add(this.lblFBCompB);
            this.groupCurrentSensor.Controls.Add(this.lblFBCompA);
            this.groupCurrentSensor.Controls.Add(this.lblGainMatchB);
            this.groupCurrentSensor.Controls.Add(this.nudCurSenseFBCompB);
            this.groupCurrentSensor.Controls.Add(this.lblXOverOffset);
            this.groupCurrentSensor.Controls.Add(this.nudCurSenseFBCompA);
            this.groupCurrentSensor.Controls.Add(this.lblXOverGain);
            this.groupCurrentSensor.Controls.Add(this.nudCurSenseGainMatchB);
            this.groupCurrentSensor.Controls.Add(this.nudCurSenseGainMatchA);
            this.groupCurrentSensor.Controls.Add(this.nudCurSenseXoverOffset);
            this.groupCurrentSensor.Controls.Add(this.nudCurSenseXoverGain);
            this.groupCurrentSensor.Controls.Add(this.lblGainMatchA);
            this.groupCurrentSensor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCurrentSensor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupCurrentSensor.Location = new System.Drawing.Point(6, 295);
            this.groupCurrentSensor.Margin = new System.Windows.Forms.Padding(0);
            this.groupCurrentSensor.Name = "groupCurrentSensor";
            this.groupCurrentSensor.Size = new System.Drawing.Size(334, 93);
            this.groupCurrentSensor.TabIndex = 595;
            this.groupCurrentSensor.TabStop = false;
            this.groupCurrentSensor.Text = "Current Sensor";
            // 
            // lblFBCompB
            // 
            this.lblFBCompB.AutoSize = true;
            this.lblFBCompB.BackColor = System.Drawing.Color.Transparent;
            this.lblFBCompB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFBCompB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFBCompB.Location = new System.Drawing.Point(168, 62);
            this.lblFBCompB.Name = "lblFBCompB";
            this.lblFBCompB.Size = new System.Drawing.Size(66, 15);
            this.lblFBCompB.TabIndex = 632;
            this.lblFBCompB.Text = "FB Comp B";
            // 
            // lblFBCompA
            // 
            this.lblFBCompA.AutoSize = true;
            this.lblFBCompA.BackColor = System.Drawing.Color.Transparent;
            this.lblFBCompA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFBCompA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFBCompA.Location = new System.Drawing.Point(11, 63);
            this.lblFBCompA.Name = "lblFBCompA";
            this.lblFBCompA.Size = new System.Drawing.Size(67, 15);
            this.lblFBCompA.TabIndex = 631;
            this.lblFBCompA.Text = "FB Comp A";
            // 
            // lblGainMatchB
            // 
            this.lblGainMatchB.AutoSize = true;
            this.lblGainMatchB.BackColor = System.Drawing.Color.Transparent;
            this.lblGainMatchB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGainMatchB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGainMatchB.Location = new System.Drawing.Point(168, 45);
            this.lblGainMatchB.Name = "lblGainMatchB";
            this.lblGainMatchB.Size = new System.Drawing.Size(78, 15);
            this.lblGainMatchB.TabIndex = 630;
            this.lblGainMatchB.Text = "Gain Match B";
            // 
            // nudCurSenseFBCompB
            // 
            this.nudCurSenseFBCompB.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudCurSenseFBCompB.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudCurSenseFBCompB.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudCurSenseFBCompB.DecimalPlaces = 3;
            this.nudCurSenseFBCompB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCurSenseFBCompB.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurSenseFBCompB.Location = new System.Drawing.Point(251, 60);
            this.nudCurSenseFBCompB.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCurSenseFBCompB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudCurSenseFBCompB.Name = "nudCurSenseFBCompB";
            this.nudCurSenseFBCompB.PromptString = "H Bridge Capacitance for Deadband Compensation";
            this.nudCurSenseFBCompB.Size = new System.Drawing.Size(60, 22);
            this.nudCurSenseFBCompB.TabIndex = 629;
            this.nudCurSenseFBCompB.Text = "0.000";
            this.nudCurSenseFBCompB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCurSenseFBCompB.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurSenseFBCompB.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudCurSenseFBCompB.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudCurSenseFBCompB.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblXOverOffset
            // 
            this.lblXOverOffset.AutoSize = true;
            this.lblXOverOffset.BackColor = System.Drawing.Color.Transparent;
            this.lblXOverOffset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXOverOffset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblXOverOffset.Location = new System.Drawing.Point(168, 25);
            this.lblXOverOffset.Name = "lblXOverOffset";
            this.lblXOverOffset.Size = new System.Drawing.Size(72, 15);
            this.lblXOverOffset.TabIndex = 624;
            this.lblXOverOffset.Text = "Xover Offset";
            // 
            // nudCurSenseFBCompA
            // 
            this.nudCurSenseFBCompA.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudCurSenseFBCompA.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudCurSenseFBCompA.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudCurSenseFBCompA.DecimalPlaces = 3;
            this.nudCurSenseFBCompA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCurSenseFBCompA.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurSenseFBCompA.Location = new System.Drawing.Point(88, 58);
            this.nudCurSenseFBCompA.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCurSenseFBCompA.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudCurSenseFBCompA.Name = "nudCurSenseFBCompA";
            this.nudCurSenseFBCompA.PromptString = "H Bridge Capacitance for Deadband Compensation";
            this.nudCurSenseFBCompA.Size = new System.Drawing.Size(60, 22);
            this.nudCurSenseFBCompA.TabIndex = 628;
            this.nudCurSenseFBCompA.Text = "0.000";
            this.nudCurSenseFBCompA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCurSenseFBCompA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurSenseFBCompA.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudCurSenseFBCompA.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudCurSenseFBCompA.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblXOverGain
            // 
            this.lblXOverGain.AutoSize = true;
            this.lblXOverGain.BackColor = System.Drawing.Color.Transparent;
            this.lblXOverGain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXOverGain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblXOverGain.Location = new System.Drawing.Point(6, 25);
            this.lblXOverGain.Name = "lblXOverGain";
            this.lblXOverGain.Size = new System.Drawing.Size(64, 15);
            this.lblXOverGain.TabIndex = 622;
            this.lblXOverGain.Text = "Xover Gain";
            // 
            // nudCurSenseGainMatchB
            // 
            this.nudCurSenseGainMatchB.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudCurSenseGainMatchB.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudCurSenseGainMatchB.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudCurSenseGainMatchB.DecimalPlaces = 3;
            this.nudCurSenseGainMatchB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCurSenseGainMatchB.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurSenseGainMatchB.Location = new System.Drawing.Point(251, 41);
            this.nudCurSenseGainMatchB.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCurSenseGainMatchB.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurSenseGainMatchB.Name = "nudCurSenseGainMatchB";
            this.nudCurSenseGainMatchB.PromptString = "H Bridge Capacitance for Deadband Compensation";
            this.nudCurSenseGainMatchB.Size = new System.Drawing.Size(60, 22);
            this.nudCurSenseGainMatchB.TabIndex = 627;
            this.nudCurSenseGainMatchB.Text = "1.000";
            this.nudCurSenseGainMatchB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCurSenseGainMatchB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCurSenseGainMatchB.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudCurSenseGainMatchB.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudCurSenseGainMatchB.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudCurSenseGainMatchA
            // 
            this.nudCurSenseGainMatchA.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudCurSenseGainMatchA.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudCurSenseGainMatchA.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudCurSenseGainMatchA.DecimalPlaces = 3;
            this.nudCurSenseGainMatchA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCurSenseGainMatchA.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurSenseGainMatchA.Location = new System.Drawing.Point(88, 39);
            this.nudCurSenseGainMatchA.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCurSenseGainMatchA.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurSenseGainMatchA.Name = "nudCurSenseGainMatchA";
            this.nudCurSenseGainMatchA.PromptString = "Match gain between two current sensors";
            this.nudCurSenseGainMatchA.Size = new System.Drawing.Size(60, 22);
            this.nudCurSenseGainMatchA.TabIndex = 626;
            this.nudCurSenseGainMatchA.Text = "1.000";
            this.nudCurSenseGainMatchA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCurSenseGainMatchA.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCurSenseGainMatchA.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudCurSenseGainMatchA.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudCurSenseGainMatchA.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudCurSenseXoverOffset
            // 
            this.nudCurSenseXoverOffset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudCurSenseXoverOffset.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudCurSenseXoverOffset.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudCurSenseXoverOffset.DecimalPlaces = 2;
            this.nudCurSenseXoverOffset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCurSenseXoverOffset.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurSenseXoverOffset.Location = new System.Drawing.Point(251, 22);
            this.nudCurSenseXoverOffset.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCurSenseXoverOffset.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.nudCurSenseXoverOffset.Name = "nudCurSenseXoverOffset";
            this.nudCurSenseXoverOffset.PromptString = "Crossover curent offset";
            this.nudCurSenseXoverOffset.Size = new System.Drawing.Size(60, 22);
            this.nudCurSenseXoverOffset.TabIndex = 625;
            this.nudCurSenseXoverOffset.Text = "-2.00";
            this.nudCurSenseXoverOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCurSenseXoverOffset.Value = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.nudCurSenseXoverOffset.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudCurSenseXoverOffset.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudCurSenseXoverOffset.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudCurSenseXoverGain
            // 
            this.nudCurSenseXoverGain.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudCurSenseXoverGain.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudCurSenseXoverGain.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudCurSenseXoverGain.DecimalPlaces = 2;
            this.nudCurSenseXoverGain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCurSenseXoverGain.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurSenseXoverGain.Location = new System.Drawing.Point(88, 20);
            this.nudCurSenseXoverGain.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCurSenseXoverGain.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurSenseXoverGain.Name = "nudCurSenseXoverGain";
            this.nudCurSenseXoverGain.PromptString = "Crossover current gain";
            this.nudCurSenseXoverGain.Size = new System.Drawing.Size(60, 22);
            this.nudCurSenseXoverGain.TabIndex = 623;
            this.nudCurSenseXoverGain.Text = "1.00";
            this.nudCurSenseXoverGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCurSenseXoverGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCurSenseXoverGain.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudCurSenseXoverGain.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudCurSenseXoverGain.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblGainMatchA
            // 
            this.lblGainMatchA.AutoSize = true;
            this.lblGainMatchA.BackColor = System.Drawing.Color.Transparent;
            this.lblGainMatchA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGainMatchA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGainMatchA.Location = new System.Drawing.Point(5, 45);
            this.lblGainMatchA.Name = "lblGainMatchA";
            this.lblGainMatchA.Size = new System.Drawing.Size(79, 15);
            this.lblGainMatchA.TabIndex = 621;
            this.lblGainMatchA.Text = "Gain Match A";
            // 
            // pnlDriverTop
            // 
            this.pnlDriverTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlDriverTop.Controls.Add(this.grpTemp);
            this.pnlDriverTop.Controls.Add(this.grpVoltage);
            this.pnlDriverTop.Controls.Add(this.lblDriverDeadbandTime);
            this.pnlDriverTop.Controls.Add(this.nudDriverDeadbandTime);
            this.pnlDriverTop.Controls.Add(this.lblDriverBridgeCapacitance);
            this.pnlDriverTop.Controls.Add(this.nudDriverBridgeCapacitance);
            this.pnlDriverTop.Controls.Add(this.lblDriverDesc);
            this.pnlDriverTop.Controls.Add(this.tbDriverDesc);
            this.pnlDriverTop.Controls.Add(this.lblDriverType);
            this.pnlDriverTop.Controls.Add(this.tbDriverType);
            this.pnlDriverTop.Controls.Add(this.lblDriverMaxCurrent);
            this.pnlDriverTop.Controls.Add(this.lblDriverControlDb);
            this.pnlDriverTop.Controls.Add(this.lblDriverMaxAngle);
            this.pnlDriverTop.Controls.Add(this.lblDriverMaxDisturbance);
            this.pnlDriverTop.Controls.Add(this.lblDriverMinAngle);
            this.pnlDriverTop.Controls.Add(this.lblDriverDt);
            this.pnlDriverTop.Controls.Add(this.nudDriverMaxCurrent);
            this.pnlDriverTop.Controls.Add(this.nudDriverControlDb);
            this.pnlDriverTop.Controls.Add(this.nudDriverMaxAngle);
            this.pnlDriverTop.Controls.Add(this.nudDriverDisturbance);
            this.pnlDriverTop.Controls.Add(this.nudDriverMinAngle);
            this.pnlDriverTop.Controls.Add(this.nudDriverDt);
            this.pnlDriverTop.Controls.Add(this.btnFlashDriver);
            this.pnlDriverTop.Controls.Add(this.btnDriverLoad);
            this.pnlDriverTop.Controls.Add(this.btnDriverSave);
            this.pnlDriverTop.Location = new System.Drawing.Point(0, 0);
            this.pnlDriverTop.Name = "pnlDriverTop";
            this.pnlDriverTop.Size = new System.Drawing.Size(351, 290);
            this.pnlDriverTop.TabIndex = 594;
            // 
            // grpTemp
            // 
            this.grpTemp.Controls.Add(this.nudDriverMaxCoilTemp);
            this.grpTemp.Controls.Add(this.nudDriverDerateTemp);
            this.grpTemp.Controls.Add(this.nudDriverWarningCoilTemp);
            this.grpTemp.Controls.Add(this.nudDriverMaxTemp);
            this.grpTemp.Controls.Add(this.lblDriverDerateTemp);
            this.grpTemp.Controls.Add(this.lblDriverMaxTemp);
            this.grpTemp.Controls.Add(this.lblDriverWarningCoilTemp);
            this.grpTemp.Controls.Add(this.lblDriverMaxCoilTemp);
            this.grpTemp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpTemp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpTemp.Location = new System.Drawing.Point(153, 79);
            this.grpTemp.Margin = new System.Windows.Forms.Padding(0);
            this.grpTemp.Name = "grpTemp";
            this.grpTemp.Padding = new System.Windows.Forms.Padding(0);
            this.grpTemp.Size = new System.Drawing.Size(189, 113);
            this.grpTemp.TabIndex = 602;
            this.grpTemp.TabStop = false;
            this.grpTemp.Text = "Temperature";
            // 
            // nudDriverMaxCoilTemp
            // 
            this.nudDriverMaxCoilTemp.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverMaxCoilTemp.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverMaxCoilTemp.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverMaxCoilTemp.DecimalPlaces = 2;
            this.nudDriverMaxCoilTemp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverMaxCoilTemp.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudDriverMaxCoilTemp.Location = new System.Drawing.Point(107, 81);
            this.nudDriverMaxCoilTemp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDriverMaxCoilTemp.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDriverMaxCoilTemp.Name = "nudDriverMaxCoilTemp";
            this.nudDriverMaxCoilTemp.PromptString = "Error and Maximum Coil Temperature (Acceleration Limiter will be zero)";
            this.nudDriverMaxCoilTemp.Size = new System.Drawing.Size(80, 22);
            this.nudDriverMaxCoilTemp.TabIndex = 586;
            this.nudDriverMaxCoilTemp.Text = "1.00";
            this.nudDriverMaxCoilTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDriverMaxCoilTemp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverMaxCoilTemp.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverMaxCoilTemp.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverMaxCoilTemp.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudDriverDerateTemp
            // 
            this.nudDriverDerateTemp.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverDerateTemp.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverDerateTemp.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverDerateTemp.DecimalPlaces = 2;
            this.nudDriverDerateTemp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverDerateTemp.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudDriverDerateTemp.Location = new System.Drawing.Point(107, 19);
            this.nudDriverDerateTemp.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudDriverDerateTemp.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDriverDerateTemp.Name = "nudDriverDerateTemp";
            this.nudDriverDerateTemp.PromptString = "Driver Warning and Derating Temperature (Aceleration limiter will activate above" +
                " this temperature)";
            this.nudDriverDerateTemp.Size = new System.Drawing.Size(80, 22);
            this.nudDriverDerateTemp.TabIndex = 583;
            this.nudDriverDerateTemp.Text = "1.00";
            this.nudDriverDerateTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDriverDerateTemp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverDerateTemp.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverDerateTemp.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverDerateTemp.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudDriverWarningCoilTemp
            // 
            this.nudDriverWarningCoilTemp.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverWarningCoilTemp.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverWarningCoilTemp.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverWarningCoilTemp.DecimalPlaces = 2;
            this.nudDriverWarningCoilTemp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverWarningCoilTemp.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudDriverWarningCoilTemp.Location = new System.Drawing.Point(107, 61);
            this.nudDriverWarningCoilTemp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDriverWarningCoilTemp.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDriverWarningCoilTemp.Name = "nudDriverWarningCoilTemp";
            this.nudDriverWarningCoilTemp.PromptString = "Coil Warning and Derating Temperature (Aceleration limiter will activate above th" +
                "is temperature)";
            this.nudDriverWarningCoilTemp.Size = new System.Drawing.Size(80, 22);
            this.nudDriverWarningCoilTemp.TabIndex = 585;
            this.nudDriverWarningCoilTemp.Text = "1.00";
            this.nudDriverWarningCoilTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDriverWarningCoilTemp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverWarningCoilTemp.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverWarningCoilTemp.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverWarningCoilTemp.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudDriverMaxTemp
            // 
            this.nudDriverMaxTemp.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverMaxTemp.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverMaxTemp.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverMaxTemp.DecimalPlaces = 2;
            this.nudDriverMaxTemp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverMaxTemp.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudDriverMaxTemp.Location = new System.Drawing.Point(107, 40);
            this.nudDriverMaxTemp.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudDriverMaxTemp.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDriverMaxTemp.Name = "nudDriverMaxTemp";
            this.nudDriverMaxTemp.PromptString = "Error and Maximum Driver Temperature (Acceleration Limiter will be zero)";
            this.nudDriverMaxTemp.Size = new System.Drawing.Size(80, 22);
            this.nudDriverMaxTemp.TabIndex = 584;
            this.nudDriverMaxTemp.Text = "1.00";
            this.nudDriverMaxTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDriverMaxTemp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverMaxTemp.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverMaxTemp.MouseLeave += new System.EventHandler(this.SetReady);
        }
    }
}
