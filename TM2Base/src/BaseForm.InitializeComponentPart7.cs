/*
 * Sets layout, value ranges and shared event handlers for the Targets and Motor tab controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Collections.Generic;
namespace TM2Base
{
    public partial class BaseForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each decimal int array holds low, mid and high bits plus a flags word, so
        /// {314,0,0,131072} means 3.14 and the sign bit in -2147352576 makes it -3.14.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            int[] values;
            this.lblTargetsTorqueCancel.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsTorqueCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsTorqueCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsTorqueCancel.Location = new System.Drawing.Point(12, 94);
            this.lblTargetsTorqueCancel.Name = "lblTargetsTorqueCancel";
            this.lblTargetsTorqueCancel.Size = new System.Drawing.Size(72, 15);
            this.lblTargetsTorqueCancel.TabIndex = 594;
            this.lblTargetsTorqueCancel.Text = "Torque Cntrl";
            // 
            // lblTargetsResPhase1
            // 
            this.lblTargetsResPhase1.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsResPhase1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsResPhase1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsResPhase1.Location = new System.Drawing.Point(172, 161);
            this.lblTargetsResPhase1.Name = "lblTargetsResPhase1";
            this.lblTargetsResPhase1.Size = new System.Drawing.Size(68, 14);
            this.lblTargetsResPhase1.TabIndex = 592;
            this.lblTargetsResPhase1.Text = "Res Phase 2";
            // 
            // nudTargetsResPhase1
            // 
            this.nudTargetsResPhase1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudTargetsResPhase1.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudTargetsResPhase1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudTargetsResPhase1.DecimalPlaces = 2;
            this.nudTargetsResPhase1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            values = new int[] {
            1,
            0,
            0,
            131072};
            this.nudTargetsResPhase1.Increment = new decimal(values);
            this.nudTargetsResPhase1.Location = new System.Drawing.Point(256, 157);
            values = new int[] {
            314,
            0,
            0,
            131072};
            this.nudTargetsResPhase1.Maximum = new decimal(values);
            values = new int[] {
            314,
            0,
            0,
            -2147352576};
            this.nudTargetsResPhase1.Minimum = new decimal(values);
            this.nudTargetsResPhase1.Name = "nudTargetsResPhase1";
            this.nudTargetsResPhase1.PromptString = "Phase of 2nd Resonance Damping in Radians (Nominally 0)";
            this.nudTargetsResPhase1.Size = new System.Drawing.Size(72, wait_interval);
            this.nudTargetsResPhase1.TabIndex = 595;
            this.nudTargetsResPhase1.Text = "1.00";
            this.nudTargetsResPhase1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[] {
            1,
            0,
            0,
            0};
            this.nudTargetsResPhase1.Value = new decimal(values);
            this.nudTargetsResPhase1.ValueChangedByUser += new System.EventHandler(this.TargetsControl_ValueChangedByUser);
            this.nudTargetsResPhase1.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudTargetsResPhase1.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblTargetsResDamp1
            // 
            this.lblTargetsResDamp1.AutoSize = true;
            this.lblTargetsResDamp1.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsResDamp1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsResDamp1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsResDamp1.Location = new System.Drawing.Point(12, 160);
            this.lblTargetsResDamp1.Name = "lblTargetsResDamp1";
            this.lblTargetsResDamp1.Size = new System.Drawing.Size(69, 15);
            this.lblTargetsResDamp1.TabIndex = 590;
            this.lblTargetsResDamp1.Text = "Res Damp 2";
            // 
            // lblTargetsResPhase2
            // 
            this.lblTargetsResPhase2.AutoSize = true;
            this.lblTargetsResPhase2.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsResPhase2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsResPhase2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsResPhase2.Location = new System.Drawing.Point(172, 182);
            this.lblTargetsResPhase2.Name = "lblTargetsResPhase2";
            this.lblTargetsResPhase2.Size = new System.Drawing.Size(68, 15);
            this.lblTargetsResPhase2.TabIndex = 589;
            this.lblTargetsResPhase2.Text = "Res Phase 3";
            // 
            // nudTargetsResPhase2
            // 
            this.nudTargetsResPhase2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudTargetsResPhase2.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudTargetsResPhase2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudTargetsResPhase2.DecimalPlaces = 2;
            this.nudTargetsResPhase2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            values = new int[] {
            1,
            0,
            0,
            131072};
            this.nudTargetsResPhase2.Increment = new decimal(values);
            this.nudTargetsResPhase2.Location = new System.Drawing.Point(256, 179);
            values = new int[] {
            314,
            0,
            0,
            131072};
            this.nudTargetsResPhase2.Maximum = new decimal(values);
            values = new int[] {
            314,
            0,
            0,
            -2147352576};
            this.nudTargetsResPhase2.Minimum = new decimal(values);
            this.nudTargetsResPhase2.Name = "nudTargetsResPhase2";
            this.nudTargetsResPhase2.PromptString = "Phase of 3rd Resonance Damping in Radians (Nominally 0)";
            this.nudTargetsResPhase2.Size = new System.Drawing.Size(72, wait_interval);
            this.nudTargetsResPhase2.TabIndex = 596;
            this.nudTargetsResPhase2.Text = "1.00";
            this.nudTargetsResPhase2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[] {
            1,
            0,
            0,
            0};
            this.nudTargetsResPhase2.Value = new decimal(values);
            this.nudTargetsResPhase2.ValueChangedByUser += new System.EventHandler(this.TargetsControl_ValueChangedByUser);
            this.nudTargetsResPhase2.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudTargetsResPhase2.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblTargetsResDamp2
            // 
            this.lblTargetsResDamp2.AutoSize = true;
            this.lblTargetsResDamp2.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsResDamp2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsResDamp2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsResDamp2.Location = new System.Drawing.Point(12, 182);
            this.lblTargetsResDamp2.Name = "lblTargetsResDamp2";
            this.lblTargetsResDamp2.Size = new System.Drawing.Size(69, 15);
            this.lblTargetsResDamp2.TabIndex = 586;
            this.lblTargetsResDamp2.Text = "Res Damp 3";
            // 
            // lblTargetsResPhase3
            // 
            this.lblTargetsResPhase3.AutoSize = true;
            this.lblTargetsResPhase3.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsResPhase3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsResPhase3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsResPhase3.Location = new System.Drawing.Point(172, 204);
            this.lblTargetsResPhase3.Name = "lblTargetsResPhase3";
            this.lblTargetsResPhase3.Size = new System.Drawing.Size(68, 15);
            this.lblTargetsResPhase3.TabIndex = 583;
            this.lblTargetsResPhase3.Text = "Res Phase 4";
            // 
            // nudTargetsResPhase3
            // 
            this.nudTargetsResPhase3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudTargetsResPhase3.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudTargetsResPhase3.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudTargetsResPhase3.DecimalPlaces = 2;
            this.nudTargetsResPhase3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            values = new int[] {
            1,
            0,
            0,
            131072};
            this.nudTargetsResPhase3.Increment = new decimal(values);
            this.nudTargetsResPhase3.Location = new System.Drawing.Point(256, 201);
            values = new int[] {
            314,
            0,
            0,
            131072};
            this.nudTargetsResPhase3.Maximum = new decimal(values);
            values = new int[] {
            314,
            0,
            0,
            -2147352576};
            this.nudTargetsResPhase3.Minimum = new decimal(values);
            this.nudTargetsResPhase3.Name = "nudTargetsResPhase3";
            this.nudTargetsResPhase3.PromptString = "Phase of 4th Resonance Damping in Radians (Nominally 0)";
            this.nudTargetsResPhase3.Size = new System.Drawing.Size(72, wait_interval);
            this.nudTargetsResPhase3.TabIndex = 597;
            this.nudTargetsResPhase3.Text = "1.00";
            this.nudTargetsResPhase3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[] {
            1,
            0,
            0,
            0};
            this.nudTargetsResPhase3.Value = new decimal(values);
            this.nudTargetsResPhase3.ValueChangedByUser += new System.EventHandler(this.TargetsControl_ValueChangedByUser);
            this.nudTargetsResPhase3.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudTargetsResPhase3.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblTargetsResDamp3
            // 
            this.lblTargetsResDamp3.AutoSize = true;
            this.lblTargetsResDamp3.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsResDamp3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsResDamp3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsResDamp3.Location = new System.Drawing.Point(12, 204);
            this.lblTargetsResDamp3.Name = "lblTargetsResDamp3";
            this.lblTargetsResDamp3.Size = new System.Drawing.Size(69, 15);
            this.lblTargetsResDamp3.TabIndex = 581;
            this.lblTargetsResDamp3.Text = "Res Damp 4";
            // 
            // lblTargetsCurCntrl
            // 
            this.lblTargetsCurCntrl.AutoSize = true;
            this.lblTargetsCurCntrl.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsCurCntrl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsCurCntrl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsCurCntrl.Location = new System.Drawing.Point(12, 116);
            this.lblTargetsCurCntrl.Name = "lblTargetsCurCntrl";
            this.lblTargetsCurCntrl.Size = new System.Drawing.Size(76, 15);
            this.lblTargetsCurCntrl.TabIndex = 573;
            this.lblTargetsCurCntrl.Text = "Current Cntrl";
            // 
            // nudTargetsCurLoopRelbw
            // 
            this.nudTargetsCurLoopRelbw.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudTargetsCurLoopRelbw.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudTargetsCurLoopRelbw.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudTargetsCurLoopRelbw.DecimalPlaces = 2;
            this.nudTargetsCurLoopRelbw.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            values = new int[] {
            1,
            0,
            0,
            131072};
            this.nudTargetsCurLoopRelbw.Increment = new decimal(values);
            this.nudTargetsCurLoopRelbw.Location = new System.Drawing.Point(90, 113);
            values = new int[] {
            25,
            0,
            0,
            65536};
            this.nudTargetsCurLoopRelbw.Maximum = new decimal(values);
            values = new int[] {
            0,
            0,
            0,
            0};
            this.nudTargetsCurLoopRelbw.Minimum = new decimal(values);
            this.nudTargetsCurLoopRelbw.Name = "nudTargetsCurLoopRelbw";
            this.nudTargetsCurLoopRelbw.PromptString = "Current Loop Bandwith (1.0=Full)";
            this.nudTargetsCurLoopRelbw.Size = new System.Drawing.Size(74, 22);
            this.nudTargetsCurLoopRelbw.TabIndex = 591;
            this.nudTargetsCurLoopRelbw.Text = "1.00";
            this.nudTargetsCurLoopRelbw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[] {
            1,
            0,
            0,
            0};
            this.nudTargetsCurLoopRelbw.Value = new decimal(values);
            this.nudTargetsCurLoopRelbw.ValueChangedByUser += new System.EventHandler(this.TargetsControl_ValueChangedByUser);
            this.nudTargetsCurLoopRelbw.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudTargetsCurLoopRelbw.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblTargetsIntegratorBW
            // 
            this.lblTargetsIntegratorBW.AutoSize = true;
            this.lblTargetsIntegratorBW.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsIntegratorBW.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsIntegratorBW.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsIntegratorBW.Location = new System.Drawing.Point(12, 72);
            this.lblTargetsIntegratorBW.Name = "lblTargetsIntegratorBW";
            this.lblTargetsIntegratorBW.Size = new System.Drawing.Size(80, 15);
            this.lblTargetsIntegratorBW.TabIndex = 568;
            this.lblTargetsIntegratorBW.Text = "Integrator BW";
            // 
            // lblTargetsNoiseCntrl
            // 
            this.lblTargetsNoiseCntrl.AutoEllipsis = true;
            this.lblTargetsNoiseCntrl.AutoSize = true;
            this.lblTargetsNoiseCntrl.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsNoiseCntrl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsNoiseCntrl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsNoiseCntrl.Location = new System.Drawing.Point(12, 6);
            this.lblTargetsNoiseCntrl.Name = "lblTargetsNoiseCntrl";
            this.lblTargetsNoiseCntrl.Size = new System.Drawing.Size(66, 15);
            this.lblTargetsNoiseCntrl.TabIndex = 567;
            this.lblTargetsNoiseCntrl.Text = "Noise Cntrl";
            // 
            // lblTargetsResPhase0
            // 
            this.lblTargetsResPhase0.AutoSize = true;
            this.lblTargetsResPhase0.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsResPhase0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsResPhase0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsResPhase0.Location = new System.Drawing.Point(172, 139);
            this.lblTargetsResPhase0.Name = "lblTargetsResPhase0";
            this.lblTargetsResPhase0.Size = new System.Drawing.Size(68, 15);
            this.lblTargetsResPhase0.TabIndex = 566;
            this.lblTargetsResPhase0.Text = "Res Phase 1";
            // 
            // nudTargetsResPhase0
            // 
            this.nudTargetsResPhase0.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudTargetsResPhase0.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudTargetsResPhase0.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudTargetsResPhase0.DecimalPlaces = 2;
            this.nudTargetsResPhase0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            values = new int[] {
            1,
            0,
            0,
            131072};
            this.nudTargetsResPhase0.Increment = new decimal(values);
            this.nudTargetsResPhase0.Location = new System.Drawing.Point(256, 135);
            values = new int[] {
            314,
            0,
            0,
            131072};
            this.nudTargetsResPhase0.Maximum = new decimal(values);
            values = new int[] {
            314,
            0,
            0,
            -2147352576};
            this.nudTargetsResPhase0.Minimum = new decimal(values);
            this.nudTargetsResPhase0.Name = "nudTargetsResPhase0";
            this.nudTargetsResPhase0.PromptString = "Phase of 1st Resonance Damping in Radians (Nominally 0)";
            this.nudTargetsResPhase0.Size = new System.Drawing.Size(72, wait_interval);
            this.nudTargetsResPhase0.TabIndex = 593;
            this.nudTargetsResPhase0.Text = "1.00";
            this.nudTargetsResPhase0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[] {
            1,
            0,
            0,
            0};
            this.nudTargetsResPhase0.Value = new decimal(values);
            this.nudTargetsResPhase0.ValueChangedByUser += new System.EventHandler(this.TargetsControl_ValueChangedByUser);
            this.nudTargetsResPhase0.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudTargetsResPhase0.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblTargetsResDamp0
            // 
            this.lblTargetsResDamp0.AutoSize = true;
            this.lblTargetsResDamp0.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsResDamp0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsResDamp0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsResDamp0.Location = new System.Drawing.Point(12, 138);
            this.lblTargetsResDamp0.Name = "lblTargetsResDamp0";
            this.lblTargetsResDamp0.Size = new System.Drawing.Size(69, 15);
            this.lblTargetsResDamp0.TabIndex = 564;
            this.lblTargetsResDamp0.Text = "Res Damp 1";
            // 
            // lblTargetsDamping
            // 
            this.lblTargetsDamping.AutoSize = true;
            this.lblTargetsDamping.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsDamping.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsDamping.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsDamping.Location = new System.Drawing.Point(12, 50);
            this.lblTargetsDamping.Name = "lblTargetsDamping";
            this.lblTargetsDamping.Size = new System.Drawing.Size(56, 15);
            this.lblTargetsDamping.TabIndex = 565;
            this.lblTargetsDamping.Text = "Damping";
            // 
            // lblTargetsBandwidth
            // 
            this.lblTargetsBandwidth.AutoSize = true;
            this.lblTargetsBandwidth.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetsBandwidth.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetsBandwidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetsBandwidth.Location = new System.Drawing.Point(12, 28);
            this.lblTargetsBandwidth.Name = "lblTargetsBandwidth";
            this.lblTargetsBandwidth.Size = new System.Drawing.Size(64, 15);
            this.lblTargetsBandwidth.TabIndex = 563;
            this.lblTargetsBandwidth.Text = "Bandwidth";
            // 
            // nudTargetsDamping
            // 
            this.nudTargetsDamping.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudTargetsDamping.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudTargetsDamping.CausesValidation = false;
            this.nudTargetsDamping.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.nudTargetsDamping.DecimalPlaces = 3;
            this.nudTargetsDamping.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            values = new int[] {
            1,
            0,
            0,
            131072};
            this.nudTargetsDamping.Increment = new decimal(values);
            this.nudTargetsDamping.Location = new System.Drawing.Point(90, 47);
            values = new int[] {
            10,
            0,
            0,
            0};
            this.nudTargetsDamping.Maximum = new decimal(values);
            values = new int[] {
            0,
            0,
            0,
            0};
            this.nudTargetsDamping.Minimum = new decimal(values);
            this.nudTargetsDamping.Name = "nudTargetsDamping";
            this.nudTargetsDamping.PromptString = "Damping Factor (1=Critically Damped)";
            this.nudTargetsDamping.Size = new System.Drawing.Size(74, wait_interval);
            this.nudTargetsDamping.TabIndex = 572;
            this.nudTargetsDamping.Text = "1.000";
            this.nudTargetsDamping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[] {
            1,
            0,
            0,
            0};
            this.nudTargetsDamping.Value = new decimal(values);
            this.nudTargetsDamping.ValueChangedByUser += new System.EventHandler(this.TargetsControl_ValueChangedByUser);
            this.nudTargetsDamping.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudTargetsDamping.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudTargetsBandwidth
            // 
            this.nudTargetsBandwidth.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudTargetsBandwidth.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudTargetsBandwidth.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.nudTargetsBandwidth.DecimalPlaces = 0;
            this.nudTargetsBandwidth.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            values = new int[] {
            5,
            0,
            0,
            0};
            this.nudTargetsBandwidth.Increment = new decimal(values);
            this.nudTargetsBandwidth.Location = new System.Drawing.Point(90, 23);
            values = new int[] {
            10000,
            0,
            0,
            0};
            this.nudTargetsBandwidth.Maximum = new decimal(values);
            values = new int[] {
            0,
            0,
            0,
            0};
            this.nudTargetsBandwidth.Minimum = new decimal(values);
            this.nudTargetsBandwidth.Name = "nudTargetsBandwidth";
            this.nudTargetsBandwidth.PromptString = "Closed Loop 6db Bandwidth in Hz";
            this.nudTargetsBandwidth.Size = new System.Drawing.Size(74, wait_interval);
            this.nudTargetsBandwidth.TabIndex = 571;
            this.nudTargetsBandwidth.Text = "1";
            this.nudTargetsBandwidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[] {
            1,
            0,
            0,
            0};
            this.nudTargetsBandwidth.Value = new decimal(values);
            this.nudTargetsBandwidth.ValueChangedByUser += new System.EventHandler(this.TargetsControl_ValueChangedByUser);
            this.nudTargetsBandwidth.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudTargetsBandwidth.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAPSelectOverlay
            // 
            this.lblAPSelectOverlay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblAPSelectOverlay.ForeColor = System.Drawing.Color.Red;
            this.lblAPSelectOverlay.Location = new System.Drawing.Point(182, 39);
            this.lblAPSelectOverlay.Name = "lblAPSelectOverlay";
            this.lblAPSelectOverlay.Size = new System.Drawing.Size(84, wait_interval);
            this.lblAPSelectOverlay.TabIndex = 612;
            this.lblAPSelectOverlay.Text = "----- SELECT -----";
            this.lblAPSelectOverlay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAPSelectOverlay.Click += new System.EventHandler(this.lblAPSelectOverlay_Click);
            // 
            // cbAPTarget
            // 
            this.cbAPTarget.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbAPTarget.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbAPTarget.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbAPTarget.DropDownHeight = 212;
            this.cbAPTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAPTarget.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAPTarget.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbAPTarget.FormattingEnabled = true;
            this.cbAPTarget.IntegralHeight = false;
            this.cbAPTarget.IsBypassSelectedIndexChanged = false;
            this.cbAPTarget.Location = new System.Drawing.Point(181, 38);
            this.cbAPTarget.Name = "cbAPTarget";
            this.cbAPTarget.Size = new System.Drawing.Size(135, 23);
            this.cbAPTarget.TabIndex = 569;
            this.cbAPTarget.SelectedIndexChangedByUser += new System.EventHandler(this.cbTarget_SelectedIndexChangedByUser);
            this.cbAPTarget.SelectedIndexChanged += new System.EventHandler(this.cbTarget_SelectedIndexChanged);
            this.cbAPTarget.Click += new System.EventHandler(this.UpdateAllTargets);
            this.cbAPTarget.MouseEnter += new System.EventHandler(this.cbTPandAPTarget_MouseEnter);
            this.cbAPTarget.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblAPTarget
            // 
            this.lblAPTarget.AutoSize = true;
            this.lblAPTarget.BackColor = System.Drawing.Color.Transparent;
            this.lblAPTarget.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPTarget.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAPTarget.Location = new System.Drawing.Point(125, 41);
            this.lblAPTarget.Name = "lblAPTarget";
            this.lblAPTarget.Size = new System.Drawing.Size(46, 15);
            this.lblAPTarget.TabIndex = 570;
            this.lblAPTarget.Text = "Target:";
            // 
            // btnTargetsLoad
            // 
            this.btnTargetsLoad.BackColor = System.Drawing.SystemColors.Control;
            this.btnTargetsLoad.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTargetsLoad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTargetsLoad.Image = ((System.Drawing.Image)(resources.GetObject("btnTargetsLoad.Image")));
            this.btnTargetsLoad.Location = new System.Drawing.Point(13, 6);
            this.btnTargetsLoad.Name = "btnTargetsLoad";
            this.btnTargetsLoad.Size = new System.Drawing.Size(30, 30);
            this.btnTargetsLoad.TabIndex = 607;
            this.btnTargetsLoad.Tag = "Targets";
            this.btnTargetsLoad.UseVisualStyleBackColor = false;
            this.btnTargetsLoad.Click += new System.EventHandler(this.btnAdvParamsLoad_Click);
            this.btnTargetsLoad.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnTargetsLoad.MouseHover += new System.EventHandler(this.TabPageLoad_MouseHover);
            // 
            // lblFlashToRun
            // 
            this.lblFlashToRun.AutoSize = true;
            this.lblFlashToRun.BackColor = System.Drawing.Color.Transparent;
            this.lblFlashToRun.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlashToRun.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFlashToRun.Location = new System.Drawing.Point(174, 14);
            this.lblFlashToRun.Name = "lblFlashToRun";
            this.lblFlashToRun.Size = new System.Drawing.Size(148, 15);
            this.lblFlashToRun.TabIndex = 613;
            this.lblFlashToRun.Text = "Flash to Run Tune (Tune 0)";
            // 
            // btnTargetsSave
            // 
            this.btnTargetsSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnTargetsSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTargetsSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTargetsSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTargetsSave.Image")));
            this.btnTargetsSave.Location = new System.Drawing.Point(49, 6);
            this.btnTargetsSave.Name = "btnTargetsSave";
            this.btnTargetsSave.Size = new System.Drawing.Size(30, 30);
            this.btnTargetsSave.TabIndex = 608;
            this.btnTargetsSave.Tag = "Targets";
            this.btnTargetsSave.UseVisualStyleBackColor = false;
            this.btnTargetsSave.Click += new System.EventHandler(this.btnAdvParamsSave_Click);
            this.btnTargetsSave.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnTargetsSave.MouseHover += new System.EventHandler(this.TabPageSave_MouseHover);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(4, 838);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(340, 229);
            this.groupBox1.TabIndex = 614;
            this.groupBox1.TabStop = false;
            // 
            // tabMotor
            // 
            this.tabMotor.AutoScroll = true;
            this.tabMotor.Controls.Add(this.grpMotor);
            this.tabMotor.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabMotor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabMotor.Location = new System.Drawing.Point(4, 24);
            this.tabMotor.Name = "tabMotor";
            this.tabMotor.Size = new System.Drawing.Size(357, 437);
            this.tabMotor.TabIndex = 5;
            this.tabMotor.Text = "Motor";
            this.tabMotor.UseVisualStyleBackColor = true;
            // 
            // grpMotor
            // 
            this.grpMotor.AutoScroll = true;
            this.grpMotor.BackColor = System.Drawing.Color.Transparent;
            this.grpMotor.Controls.Add(this.groupMotor);
            this.grpMotor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMotor.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.grpMotor.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grpMotor.Location = new System.Drawing.Point(0, 0);
            this.grpMotor.Margin = new System.Windows.Forms.Padding(0);
            this.grpMotor.Name = "grpMotor";
            this.grpMotor.Size = new System.Drawing.Size(357, 437);
            this.grpMotor.TabIndex = 0;
            // 
            // groupMotor
            // 
            this.groupMotor.AutoSize = true;
            this.groupMotor.Controls.Add(this.cmbInertiaTorqueRel);
            this.groupMotor.Controls.Add(this.lblMMInertia);
            this.groupMotor.Controls.Add(this.nudMotorInertia);
            this.groupMotor.Controls.Add(this.lblMMZ1);
            this.groupMotor.Controls.Add(this.lblMotorDesc);
            this.groupMotor.Controls.Add(this.lblMMP3);
            this.groupMotor.Controls.Add(this.tbMotorDesc);
            this.groupMotor.Controls.Add(this.lblMotorType);
            this.groupMotor.Controls.Add(this.tbMotorType);
            this.groupMotor.Controls.Add(this.lblMMTc_rolloff);
            this.groupMotor.Controls.Add(this.btnFlashMotor);
            this.groupMotor.Controls.Add(this.lblMMSpringConst);
            this.groupMotor.Controls.Add(this.btnMotorLoad);
            this.groupMotor.Controls.Add(this.lblMMTc_gain);
            this.groupMotor.Controls.Add(this.btnMotorSave);
            this.groupMotor.Controls.Add(this.lblMMTc_offset);
            this.groupMotor.Controls.Add(this.lblMMQ3);
            this.groupMotor.Controls.Add(this.lblMMQ2);
            this.groupMotor.Controls.Add(this.lblMMQ1);
            this.groupMotor.Controls.Add(this.lblMMZ3);
            this.groupMotor.Controls.Add(this.lblMMZ2);
            this.groupMotor.Controls.Add(this.lblMMP2);
            this.groupMotor.Controls.Add(this.lblMMQ0);
            this.groupMotor.Controls.Add(this.lblMMZ0);
            this.groupMotor.Controls.Add(this.lblMMP0);
            this.groupMotor.Controls.Add(this.lblMMP1);
            this.groupMotor.Controls.Add(this.lblMMInductance_e);
            this.groupMotor.Controls.Add(this.lblMMResistance_e);
            this.groupMotor.Controls.Add(this.lblMMDamping);
            this.groupMotor.Controls.Add(this.lblMMTorqueConst_e);
            this.groupMotor.Controls.Add(this.lblMMTorqueConst);
            this.groupMotor.Controls.Add(this.lblMMInductance);
            this.groupMotor.Controls.Add(this.lblMMResistance);
            this.groupMotor.Controls.Add(this.nudMotorSpringConst);
            this.groupMotor.Controls.Add(this.nudMotorTcRolloff);
            this.groupMotor.Controls.Add(this.nudMotorTcGain);
            this.groupMotor.Controls.Add(this.nudMotorTcOffset);
            this.groupMotor.Controls.Add(this.nudMotorQ3);
            this.groupMotor.Controls.Add(this.nudMotorQ2);
            this.groupMotor.Controls.Add(this.nudMotorQ1);
            this.groupMotor.Controls.Add(this.nudMotorZ3);
            this.groupMotor.Controls.Add(this.nudMotorResistance);
            this.groupMotor.Controls.Add(this.nudMotorZ2);
            this.groupMotor.Controls.Add(this.nudMotorP2);
            this.groupMotor.Controls.Add(this.nudMotorQ0);
            this.groupMotor.Controls.Add(this.nudMotorP3);
            this.groupMotor.Controls.Add(this.nudMotorZ0);
            this.groupMotor.Controls.Add(this.nudMotorP0);
            this.groupMotor.Controls.Add(this.nudMotorZ1);
            this.groupMotor.Controls.Add(this.nudMotorP1);
            this.groupMotor.Controls.Add(this.nudMotorInductance_e);
            this.groupMotor.Controls.Add(this.nudMotorResistance_e);
            this.groupMotor.Controls.Add(this.nudMotorDamping);
            this.groupMotor.Controls.Add(this.nudMotorTorqueConst_e);
            this.groupMotor.Controls.Add(this.nudMotorTorqueConst);
            this.groupMotor.Controls.Add(this.nudMotorInductance);
            this.groupMotor.Location = new System.Drawing.Point(0, 0);
            this.groupMotor.Margin = new System.Windows.Forms.Padding(0);
            this.groupMotor.Name = "groupMotor";
            this.groupMotor.Padding = new System.Windows.Forms.Padding(0);
            this.groupMotor.Size = new System.Drawing.Size(357, 464);
            this.groupMotor.TabIndex = 664;
            this.groupMotor.TabStop = false;
            // 
            // cmbInertiaTorqueRel
            // 
            this.cmbInertiaTorqueRel.FormattingEnabled = true;
            this.cmbInertiaTorqueRel.Items.AddRange(new object[] {
            "J Tracks Kt",
            "Kt tracks J",
            "Independent"});
            this.cmbInertiaTorqueRel.Location = new System.Drawing.Point(235, 133);
            this.cmbInertiaTorqueRel.Name = "cmbInertiaTorqueRel";
            this.cmbInertiaTorqueRel.Size = new System.Drawing.Size(waitTimeBetnDataCollection, 25);
            this.cmbInertiaTorqueRel.TabIndex = 716;
            // 
            // lblMMInertia
            // 
            this.lblMMInertia.AutoSize = true;
            this.lblMMInertia.BackColor = System.Drawing.Color.Transparent;
            this.lblMMInertia.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMInertia.Location = new System.Drawing.Point(22, 150);
            this.lblMMInertia.Name = "lblMMInertia";
            this.lblMMInertia.Size = new System.Drawing.Size(40, 15);
            this.lblMMInertia.TabIndex = 714;
            this.lblMMInertia.Text = "Inertia";
            // 
            // nudMotorInertia
            // 
            this.nudMotorInertia.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorInertia.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorInertia.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorInertia.DecimalPlaces = 10;
            this.nudMotorInertia.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            values = new int[] {
            0,
            0,
            0,
            0};
            this.nudMotorInertia.Increment = new decimal(values);
            this.nudMotorInertia.Location = new System.Drawing.Point(114, 146);
            values = new int[] {
            100000,
            0,
            0,
            0};
            this.nudMotorInertia.Maximum = new decimal(values);
            values = new int[] {
            0,
            0,
            0,
            0};
            this.nudMotorInertia.Minimum = new decimal(values);
            this.nudMotorInertia.Name = "nudMotorInertia";
            this.nudMotorInertia.PromptString = "Total System Inertia (Motor plus Mirror)";
            this.nudMotorInertia.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudMotorInertia.Size = new System.Drawing.Size(113, 22);
            this.nudMotorInertia.TabIndex = 715;
            this.nudMotorInertia.Text = "1.0000000000";
            this.nudMotorInertia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[] {
            1,
            0,
            0,
            0};
            this.nudMotorInertia.Value = new decimal(values);
            this.nudMotorInertia.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorInertia.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorInertia.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblMMZ1
            // 
            this.lblMMZ1.AutoSize = true;
            this.lblMMZ1.BackColor = System.Drawing.Color.Transparent;
            this.lblMMZ1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMZ1.Location = new System.Drawing.Point(135, 376);
            this.lblMMZ1.Name = "lblMMZ1";
            this.lblMMZ1.Size = new System.Drawing.Size(40, 15);
            this.lblMMZ1.TabIndex = 713;
            this.lblMMZ1.Text = "Zero 2";
            // 
            // lblMotorDesc
            // 
            this.lblMotorDesc.AutoSize = true;
            this.lblMotorDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblMotorDesc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotorDesc.Location = new System.Drawing.Point(140, 42);
            this.lblMotorDesc.Name = "lblMotorDesc";
            this.lblMotorDesc.Size = new System.Drawing.Size(36, 17);
            this.lblMotorDesc.TabIndex = 660;
            this.lblMotorDesc.Text = "Desc";
            // 
            // lblMMP3
            // 
            this.lblMMP3.AutoSize = true;
            this.lblMMP3.BackColor = System.Drawing.Color.Transparent;
            this.lblMMP3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMP3.Location = new System.Drawing.Point(22, 421);
            this.lblMMP3.Name = "lblMMP3";
            this.lblMMP3.Size = new System.Drawing.Size(39, 15);
            this.lblMMP3.TabIndex = 712;
            this.lblMMP3.Text = "Pole 4";
            // 
            // tbMotorDesc
            // 
            this.tbMotorDesc.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbMotorDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMotorDesc.Cursor = System.Windows.Forms.Cursors.Cross;
            this.tbMotorDesc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMotorDesc.Location = new System.Drawing.Point(189, 44);
            this.tbMotorDesc.Name = "tbMotorDesc";
            this.tbMotorDesc.ReadOnly = true;
            this.tbMotorDesc.Size = new System.Drawing.Size(144, 15);
            this.tbMotorDesc.TabIndex = 634;
            // 
            // lblMotorType
            // 
            this.lblMotorType.AutoSize = true;
            this.lblMotorType.BackColor = System.Drawing.Color.Transparent;
            this.lblMotorType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotorType.Location = new System.Drawing.Point(140, wait_interval);
            this.lblMotorType.Name = "lblMotorType";
            this.lblMotorType.Size = new System.Drawing.Size(35, 17);
            this.lblMotorType.TabIndex = 659;
            this.lblMotorType.Text = "Type";
            // 
            // tbMotorType
            // 
            this.tbMotorType.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbMotorType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMotorType.Cursor = System.Windows.Forms.Cursors.Cross;
            this.tbMotorType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMotorType.Location = new System.Drawing.Point(189, 24);
            this.tbMotorType.Name = "tbMotorType";
            this.tbMotorType.ReadOnly = true;
            this.tbMotorType.Size = new System.Drawing.Size(144, 15);
            this.tbMotorType.TabIndex = 633;
            // 
            // lblMMTc_rolloff
            // 
            this.lblMMTc_rolloff.AutoSize = true;
            this.lblMMTc_rolloff.BackColor = System.Drawing.Color.Transparent;
            this.lblMMTc_rolloff.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMTc_rolloff.Location = new System.Drawing.Point(22, 326);
            this.lblMMTc_rolloff.Name = "lblMMTc_rolloff";
            this.lblMMTc_rolloff.Size = new System.Drawing.Size(58, 15);
            this.lblMMTc_rolloff.TabIndex = 686;
            this.lblMMTc_rolloff.Text = "TC Rolloff";
            // 
            // btnFlashMotor
            // 
            this.btnFlashMotor.BackColor = System.Drawing.SystemColors.Control;
            this.btnFlashMotor.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFlashMotor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnFlashMotor.Image = ((System.Drawing.Image)(resources.GetObject("btnFlashMotor.Image")));
            this.btnFlashMotor.Location = new System.Drawing.Point(79, 12);
            this.btnFlashMotor.Name = "btnFlashMotor";
            this.btnFlashMotor.Size = new System.Drawing.Size(30, 30);
            this.btnFlashMotor.TabIndex = 663;
            this.btnFlashMotor.Tag = "Motor";
            this.btnFlashMotor.UseVisualStyleBackColor = false;
            this.btnFlashMotor.Click += new System.EventHandler(this.btnFlashMotor_Click);
            this.btnFlashMotor.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnFlashMotor.MouseHover += new System.EventHandler(this.TabPageFlash_MouseHover);
            // 
            // lblMMSpringConst
            // 
            this.lblMMSpringConst.AutoSize = true;
            this.lblMMSpringConst.BackColor = System.Drawing.Color.Transparent;
            this.lblMMSpringConst.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMSpringConst.Location = new System.Drawing.Point(22, 260);
            this.lblMMSpringConst.Name = "lblMMSpringConst";
            this.lblMMSpringConst.Size = new System.Drawing.Size(75, 15);
            this.lblMMSpringConst.TabIndex = 685;
            this.lblMMSpringConst.Text = "Spring Const";
            // 
            // btnMotorLoad
            // 
            this.btnMotorLoad.BackColor = System.Drawing.SystemColors.Control;
            this.btnMotorLoad.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMotorLoad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMotorLoad.Image = ((System.Drawing.Image)(resources.GetObject("btnMotorLoad.Image")));
            this.btnMotorLoad.Location = new System.Drawing.Point(7, 12);
            this.btnMotorLoad.Name = "btnMotorLoad";
            this.btnMotorLoad.Size = new System.Drawing.Size(30, 30);
            this.btnMotorLoad.TabIndex = 661;
            this.btnMotorLoad.Tag = "Motor";
            this.btnMotorLoad.UseVisualStyleBackColor = false;
            this.btnMotorLoad.Click += new System.EventHandler(this.btnAdvParamsLoad_Click);
            this.btnMotorLoad.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnMotorLoad.MouseHover += new System.EventHandler(this.TabPageLoad_MouseHover);
            // 
            // lblMMTc_gain
            // 
            this.lblMMTc_gain.AutoSize = true;
            this.lblMMTc_gain.BackColor = System.Drawing.Color.Transparent;
            this.lblMMTc_gain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMTc_gain.Location = new System.Drawing.Point(22, 304);
            this.lblMMTc_gain.Name = "lblMMTc_gain";
            this.lblMMTc_gain.Size = new System.Drawing.Size(47, 15);
            this.lblMMTc_gain.TabIndex = 684;
            this.lblMMTc_gain.Text = "TC Gain";
            // 
            // btnMotorSave
            // 
            this.btnMotorSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnMotorSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMotorSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMotorSave.Image = ((System.Drawing.Image)(resources.GetObject("btnMotorSave.Image")));
            this.btnMotorSave.Location = new System.Drawing.Point(43, 12);
            this.btnMotorSave.Name = "btnMotorSave";
            this.btnMotorSave.Size = new System.Drawing.Size(30, 30);
            this.btnMotorSave.TabIndex = 662;
            this.btnMotorSave.Tag = "Motor";
            this.btnMotorSave.UseVisualStyleBackColor = false;
            this.btnMotorSave.Click += new System.EventHandler(this.btnAdvParamsSave_Click);
            this.btnMotorSave.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnMotorSave.MouseHover += new System.EventHandler(this.TabPageSave_MouseHover);
            // 
            // lblMMTc_offset
            // 
            this.lblMMTc_offset.AutoSize = true;
            this.lblMMTc_offset.BackColor = System.Drawing.Color.Transparent;
            this.lblMMTc_offset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMTc_offset.Location = new System.Drawing.Point(22, 282);
            this.lblMMTc_offset.Name = "lblMMTc_offset";
            this.lblMMTc_offset.Size = new System.Drawing.Size(55, 15);
            this.lblMMTc_offset.TabIndex = 683;
            this.lblMMTc_offset.Text = "TC Offset";
            // 
            // lblMMQ3
            // 
            this.lblMMQ3.AutoSize = true;
            this.lblMMQ3.BackColor = System.Drawing.Color.Transparent;
            this.lblMMQ3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMQ3.Location = new System.Drawing.Point(245, 419);
            this.lblMMQ3.Name = "lblMMQ3";
            this.lblMMQ3.Size = new System.Drawing.Size(25, 15);
            this.lblMMQ3.TabIndex = 682;
            this.lblMMQ3.Text = "Q 4";
            // 
            // lblMMQ2
            // 
            this.lblMMQ2.AutoSize = true;
            this.lblMMQ2.BackColor = System.Drawing.Color.Transparent;
            this.lblMMQ2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMQ2.Location = new System.Drawing.Point(245, 397);
            this.lblMMQ2.Name = "lblMMQ2";
            this.lblMMQ2.Size = new System.Drawing.Size(25, 15);
            this.lblMMQ2.TabIndex = 681;
            this.lblMMQ2.Text = "Q 3";
            // 
            // lblMMQ1
            // 
            this.lblMMQ1.AutoSize = true;
            this.lblMMQ1.BackColor = System.Drawing.Color.Transparent;
            this.lblMMQ1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMQ1.Location = new System.Drawing.Point(245, 375);
            this.lblMMQ1.Name = "lblMMQ1";
            this.lblMMQ1.Size = new System.Drawing.Size(25, 15);
            this.lblMMQ1.TabIndex = 680;
            this.lblMMQ1.Text = "Q 2";
            // 
            // lblMMZ3
            // 
            this.lblMMZ3.AutoSize = true;
            this.lblMMZ3.BackColor = System.Drawing.Color.Transparent;
            this.lblMMZ3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMZ3.Location = new System.Drawing.Point(135, 420);
            this.lblMMZ3.Name = "lblMMZ3";
            this.lblMMZ3.Size = new System.Drawing.Size(40, 15);
            this.lblMMZ3.TabIndex = 679;
            this.lblMMZ3.Text = "Zero 4";
            // 
            // lblMMZ2
            // 
            this.lblMMZ2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblMMZ2.AutoSize = true;
            this.lblMMZ2.BackColor = System.Drawing.Color.Transparent;
            this.lblMMZ2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMZ2.Location = new System.Drawing.Point(135, 398);
            this.lblMMZ2.Name = "lblMMZ2";
            this.lblMMZ2.Size = new System.Drawing.Size(40, 15);
            this.lblMMZ2.TabIndex = 678;
            this.lblMMZ2.Text = "Zero 3";
            // 
            // lblMMP2
            // 
            this.lblMMP2.AutoSize = true;
            this.lblMMP2.BackColor = System.Drawing.Color.Transparent;
            this.lblMMP2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMP2.Location = new System.Drawing.Point(22, 397);
            this.lblMMP2.Name = "lblMMP2";
            this.lblMMP2.Size = new System.Drawing.Size(39, 15);
            this.lblMMP2.TabIndex = 677;
            this.lblMMP2.Text = "Pole 3";
            // 
            // lblMMQ0
            // 
            this.lblMMQ0.AutoSize = true;
            this.lblMMQ0.BackColor = System.Drawing.Color.Transparent;
            this.lblMMQ0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMQ0.Location = new System.Drawing.Point(245, 353);
            this.lblMMQ0.Name = "lblMMQ0";
            this.lblMMQ0.Size = new System.Drawing.Size(25, 15);
            this.lblMMQ0.TabIndex = 676;
            this.lblMMQ0.Text = "Q 1";
            // 
            // lblMMZ0
            // 
            this.lblMMZ0.AutoSize = true;
            this.lblMMZ0.BackColor = System.Drawing.Color.Transparent;
            this.lblMMZ0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMZ0.Location = new System.Drawing.Point(135, 354);
            this.lblMMZ0.Name = "lblMMZ0";
            this.lblMMZ0.Size = new System.Drawing.Size(40, 15);
            this.lblMMZ0.TabIndex = 675;
            this.lblMMZ0.Text = "Zero 1";
            // 
            // lblMMP0
            // 
            this.lblMMP0.AutoSize = true;
            this.lblMMP0.BackColor = System.Drawing.Color.Transparent;
            this.lblMMP0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMP0.Location = new System.Drawing.Point(22, 353);
            this.lblMMP0.Name = "lblMMP0";
            this.lblMMP0.Size = new System.Drawing.Size(39, 15);
            this.lblMMP0.TabIndex = 674;
            this.lblMMP0.Text = "Pole 1";
            // 
            // lblMMP1
            // 
            this.lblMMP1.AutoSize = true;
            this.lblMMP1.BackColor = System.Drawing.Color.Transparent;
            this.lblMMP1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMP1.Location = new System.Drawing.Point(22, 375);
            this.lblMMP1.Name = "lblMMP1";
            this.lblMMP1.Size = new System.Drawing.Size(39, 15);
            this.lblMMP1.TabIndex = 673;
            this.lblMMP1.Text = "Pole 2";
            // 
            // lblMMInductance_e
            // 
            this.lblMMInductance_e.AutoSize = true;
            this.lblMMInductance_e.BackColor = System.Drawing.Color.Transparent;
            this.lblMMInductance_e.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMInductance_e.Location = new System.Drawing.Point(22, 194);
            this.lblMMInductance_e.Name = "lblMMInductance_e";
            this.lblMMInductance_e.Size = new System.Drawing.Size(77, 15);
            this.lblMMInductance_e.TabIndex = 672;
            this.lblMMInductance_e.Text = "Inductance_e";
            // 
            // lblMMResistance_e
            // 
            this.lblMMResistance_e.AutoSize = true;
            this.lblMMResistance_e.BackColor = System.Drawing.Color.Transparent;
            this.lblMMResistance_e.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMResistance_e.Location = new System.Drawing.Point(22, 172);
            this.lblMMResistance_e.Name = "lblMMResistance_e";
            this.lblMMResistance_e.Size = new System.Drawing.Size(73, 15);
            this.lblMMResistance_e.TabIndex = 671;
            this.lblMMResistance_e.Text = "Resistance_e";
            // 
            // lblMMDamping
            // 
            this.lblMMDamping.AutoSize = true;
            this.lblMMDamping.BackColor = System.Drawing.Color.Transparent;
            this.lblMMDamping.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMDamping.Location = new System.Drawing.Point(22, 238);
            this.lblMMDamping.Name = "lblMMDamping";
            this.lblMMDamping.Size = new System.Drawing.Size(56, 15);
            this.lblMMDamping.TabIndex = 670;
            this.lblMMDamping.Text = "Damping";
            // 
            // lblMMTorqueConst_e
            // 
            this.lblMMTorqueConst_e.AutoSize = true;
            this.lblMMTorqueConst_e.BackColor = System.Drawing.Color.Transparent;
            this.lblMMTorqueConst_e.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMTorqueConst_e.Location = new System.Drawing.Point(22, 216);
            this.lblMMTorqueConst_e.Name = "lblMMTorqueConst_e";
            this.lblMMTorqueConst_e.Size = new System.Drawing.Size(90, 15);
            this.lblMMTorqueConst_e.TabIndex = 669;
            this.lblMMTorqueConst_e.Text = "Torque Const_e";
            // 
            // lblMMTorqueConst
            // 
            this.lblMMTorqueConst.AutoSize = true;
            this.lblMMTorqueConst.BackColor = System.Drawing.Color.Transparent;
            this.lblMMTorqueConst.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMTorqueConst.Location = new System.Drawing.Point(22, 128);
            this.lblMMTorqueConst.Name = "lblMMTorqueConst";
            this.lblMMTorqueConst.Size = new System.Drawing.Size(79, 15);
            this.lblMMTorqueConst.TabIndex = 668;
            this.lblMMTorqueConst.Text = "Torque Const";
            // 
            // lblMMInductance
            // 
            this.lblMMInductance.AutoSize = true;
            this.lblMMInductance.BackColor = System.Drawing.Color.Transparent;
            this.lblMMInductance.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMInductance.Location = new System.Drawing.Point(22, 106);
            this.lblMMInductance.Name = "lblMMInductance";
            this.lblMMInductance.Size = new System.Drawing.Size(66, 15);
            this.lblMMInductance.TabIndex = 667;
            this.lblMMInductance.Text = "Inductance";
            // 
            // lblMMResistance
            // 
            this.lblMMResistance.AutoSize = true;
            this.lblMMResistance.BackColor = System.Drawing.Color.Transparent;
            this.lblMMResistance.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMMResistance.Location = new System.Drawing.Point(22, 84);
            this.lblMMResistance.Name = "lblMMResistance";
            this.lblMMResistance.Size = new System.Drawing.Size(62, 15);
            this.lblMMResistance.TabIndex = 666;
            this.lblMMResistance.Text = "Resistance";
            // 
            // nudMotorSpringConst
            // 
            this.nudMotorSpringConst.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorSpringConst.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorSpringConst.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorSpringConst.DecimalPlaces = 7;
            this.nudMotorSpringConst.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            values = new int[] {
            1,
            0,
            0,
            196608};
            this.nudMotorSpringConst.Increment = new decimal(values);
            this.nudMotorSpringConst.Location = new System.Drawing.Point(114, 256);
            values = new int[] {
            100000,
            0,
            0,
            0};
            this.nudMotorSpringConst.Maximum = new decimal(values);
            values = new int[] {
            0,
            0,
            0,
            0};
            this.nudMotorSpringConst.Minimum = new decimal(values);
            this.nudMotorSpringConst.Name = "nudMotorSpringConst";
            this.nudMotorSpringConst.PromptString = "Spring Constant of Motor in NM/Rad (used for flexture bearings)";
            this.nudMotorSpringConst.Size = new System.Drawing.Size(101, 22);
            this.nudMotorSpringConst.TabIndex = 696;
            this.nudMotorSpringConst.Text = "1.0000000";
        }

    }

}
