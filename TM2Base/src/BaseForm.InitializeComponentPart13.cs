/*
 * Sets the layout, default values and event handlers for the analog PD and AutoTune adjustment
 * controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using TM2CustomControls;



namespace TM2Base
{
    public partial class BaseForm
    {
        /// <summary>
        /// Each decimal array keeps its scale in the fourth int, so 1 with 196608 (scale 3) gives
        /// 0.001.
        /// </summary>
        private void InitializeComponentPart13()
        {
            this.lblAnalogPDPDtoRadians1.Text = "PD to RAD 1";
            // 
            // lblAnalogPDPDtoRadians3
            // 
            this.lblAnalogPDPDtoRadians3.AutoSize = true;
            this.lblAnalogPDPDtoRadians3.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDPDtoRadians3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblAnalogPDPDtoRadians3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDPDtoRadians3.Location = new System.Drawing.Point(200, 90);
            this.lblAnalogPDPDtoRadians3.Name = "lblAnalogPDPDtoRadians3";
            this.lblAnalogPDPDtoRadians3.Size = new System.Drawing.Size(71, 15);
            this.lblAnalogPDPDtoRadians3.TabIndex = 155;
            this.lblAnalogPDPDtoRadians3.Text = "PD to RAD 3";
            // 
            // nudAnalogPDPDtoRadians3
            // 
            this.nudAnalogPDPDtoRadians3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDPDtoRadians3.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDPDtoRadians3.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDPDtoRadians3.DecimalPlaces = 4;
            this.nudAnalogPDPDtoRadians3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudAnalogPDPDtoRadians3.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudAnalogPDPDtoRadians3.Location = new System.Drawing.Point(274, 87);
            this.nudAnalogPDPDtoRadians3.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudAnalogPDPDtoRadians3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudAnalogPDPDtoRadians3.Name = "nudAnalogPDPDtoRadians3";
            this.nudAnalogPDPDtoRadians3.PromptString = "Pd to Radians 3";
            this.nudAnalogPDPDtoRadians3.Size = new System.Drawing.Size(60, wait_interval);
            this.nudAnalogPDPDtoRadians3.TabIndex = 408;
            this.nudAnalogPDPDtoRadians3.Text = "1.0000";
            this.nudAnalogPDPDtoRadians3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDPDtoRadians3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDPDtoRadians3.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDPDtoRadians3.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDPDtoRadians3.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudAnalogPDRadianPerPsVolt
            // 
            this.nudAnalogPDRadianPerPsVolt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAnalogPDRadianPerPsVolt.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAnalogPDRadianPerPsVolt.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAnalogPDRadianPerPsVolt.DecimalPlaces = 8;
            this.nudAnalogPDRadianPerPsVolt.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudAnalogPDRadianPerPsVolt.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudAnalogPDRadianPerPsVolt.Location = new System.Drawing.Point(114, 127);
            this.nudAnalogPDRadianPerPsVolt.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnalogPDRadianPerPsVolt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudAnalogPDRadianPerPsVolt.Name = "nudAnalogPDRadianPerPsVolt";
            this.nudAnalogPDRadianPerPsVolt.PromptString = "Radian/PowerSupplyVolt";
            this.nudAnalogPDRadianPerPsVolt.Size = new System.Drawing.Size(90, wait_interval);
            this.nudAnalogPDRadianPerPsVolt.TabIndex = 409;
            this.nudAnalogPDRadianPerPsVolt.Text = "0.00000000";
            this.nudAnalogPDRadianPerPsVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogPDRadianPerPsVolt.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudAnalogPDRadianPerPsVolt.ValueChangedByUser += new System.EventHandler(this.AnalogPDControl_ValueChangedByUser);
            this.nudAnalogPDRadianPerPsVolt.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudAnalogPDRadianPerPsVolt.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblAnalogPDRadianPerPsVolt
            // 
            this.lblAnalogPDRadianPerPsVolt.AutoSize = true;
            this.lblAnalogPDRadianPerPsVolt.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalogPDRadianPerPsVolt.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblAnalogPDRadianPerPsVolt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnalogPDRadianPerPsVolt.Location = new System.Drawing.Point(4, 130);
            this.lblAnalogPDRadianPerPsVolt.Name = "lblAnalogPDRadianPerPsVolt";
            this.lblAnalogPDRadianPerPsVolt.Size = new System.Drawing.Size(111, 15);
            this.lblAnalogPDRadianPerPsVolt.TabIndex = 151;
            this.lblAnalogPDRadianPerPsVolt.Text = "Rad/Power Sup Volt";
            // 
            // tabAutoTune
            // 
            this.tabAutoTune.AutoScroll = true;
            this.tabAutoTune.BackColor = System.Drawing.Color.Transparent;
            this.tabAutoTune.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabAutoTune.Controls.Add(this.groupAutoTune);
            this.tabAutoTune.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAutoTune.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabAutoTune.Location = new System.Drawing.Point(4, 24);
            this.tabAutoTune.Name = "tabAutoTune";
            this.tabAutoTune.Size = new System.Drawing.Size(357, 437);
            this.tabAutoTune.TabIndex = 3;
            this.tabAutoTune.Text = "AutoTune ";
            this.tabAutoTune.ToolTipText = "Auto Tune";
            this.tabAutoTune.UseVisualStyleBackColor = true;
            this.tabAutoTune.MouseLeave += new System.EventHandler(this.SetReady);
            this.tabAutoTune.MouseHover += new System.EventHandler(this.tabAutoTune_MouseHover);
            // 
            // groupAutoTune
            // 
            this.groupAutoTune.Controls.Add(this.grpAutoTune);
            this.groupAutoTune.Location = new System.Drawing.Point(0, 0);
            this.groupAutoTune.Margin = new System.Windows.Forms.Padding(0);
            this.groupAutoTune.Name = "groupAutoTune";
            this.groupAutoTune.Padding = new System.Windows.Forms.Padding(0);
            this.groupAutoTune.Size = new System.Drawing.Size(344, 922);
            this.groupAutoTune.TabIndex = 713;
            this.groupAutoTune.TabStop = false;
            // 
            // grpAutoTune
            // 
            this.grpAutoTune.Controls.Add(this.tabControlATAdjChk);
            this.grpAutoTune.Controls.Add(this.tabControlFits);
            this.grpAutoTune.Controls.Add(this.tbAutoTune);
            this.grpAutoTune.Controls.Add(this.lblATNumFits);
            this.grpAutoTune.Controls.Add(this.lblATNumPasses);
            this.grpAutoTune.Controls.Add(this.btnAutoTuneLoad);
            this.grpAutoTune.Controls.Add(this.cbATNumPasses);
            this.grpAutoTune.Controls.Add(this.cbATNumFits);
            this.grpAutoTune.Controls.Add(this.btnAutoTuneSave);
            this.grpAutoTune.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.grpAutoTune.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grpAutoTune.Location = new System.Drawing.Point(0, 0);
            this.grpAutoTune.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoTune.Name = "grpAutoTune";
            this.grpAutoTune.Size = new System.Drawing.Size(345, 920);
            this.grpAutoTune.TabIndex = 713;
            // 
            // tabControlATAdjChk
            // 
            this.tabControlATAdjChk.Controls.Add(this.tabATAdjust);
            this.tabControlATAdjChk.Controls.Add(this.tabATCheck);
            this.tabControlATAdjChk.HotTrack = true;
            this.tabControlATAdjChk.Location = new System.Drawing.Point(7, 615);
            this.tabControlATAdjChk.Name = "tabControlATAdjChk";
            this.tabControlATAdjChk.SelectedIndex = 0;
            this.tabControlATAdjChk.ShowToolTips = true;
            this.tabControlATAdjChk.Size = new System.Drawing.Size(334, 304);
            this.tabControlATAdjChk.TabIndex = 713;
            this.tabControlATAdjChk.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControlATAdjChk_DrawItem);
            this.tabControlATAdjChk.SelectedIndexChanged += new System.EventHandler(this.tabControlATAdjChk_SelectedIndexChanged);
            // 
            // tabATAdjust
            // 
            this.tabATAdjust.BackColor = System.Drawing.Color.Transparent;
            this.tabATAdjust.Controls.Add(this.grpAdjust);
            this.tabATAdjust.Location = new System.Drawing.Point(4, 24);
            this.tabATAdjust.Name = "tabATAdjust";
            this.tabATAdjust.Padding = new System.Windows.Forms.Padding(3);
            this.tabATAdjust.Size = new System.Drawing.Size(326, 276);
            this.tabATAdjust.TabIndex = 0;
            this.tabATAdjust.Text = "Adjust";
            this.tabATAdjust.ToolTipText = "Adjust";
            // 
            // grpAdjust
            // 
            this.grpAdjust.Controls.Add(this.lblATAdjChkExplanation);
            this.grpAdjust.Controls.Add(this.lblATAdjChkTcRolloff);
            this.grpAdjust.Controls.Add(this.lblATAdjChkSpringConst);
            this.grpAdjust.Controls.Add(this.lblATAdjChkTcGain);
            this.grpAdjust.Controls.Add(this.lblATAdjChkTcOffset);
            this.grpAdjust.Controls.Add(this.nudATAdjChkSpringConst);
            this.grpAdjust.Controls.Add(this.nudATAdjChkTcRolloff);
            this.grpAdjust.Controls.Add(this.nudATAdjChkTcGain);
            this.grpAdjust.Controls.Add(this.nudATAdjChkTcOffset);
            this.grpAdjust.Controls.Add(this.lblATAdjChkInertia);
            this.grpAdjust.Controls.Add(this.nudATAdjChkInertia);
            this.grpAdjust.Controls.Add(this.lblATAdjChkQ3);
            this.grpAdjust.Controls.Add(this.nudATAdjChkQ3);
            this.grpAdjust.Controls.Add(this.lblATAdjChkQ2);
            this.grpAdjust.Controls.Add(this.nudATAdjChkQ2);
            this.grpAdjust.Controls.Add(this.lblATAdjChkQ1);
            this.grpAdjust.Controls.Add(this.nudATAdjChkQ1);
            this.grpAdjust.Controls.Add(this.lblATAdjChkZ3);
            this.grpAdjust.Controls.Add(this.nudATAdjChkZ3);
            this.grpAdjust.Controls.Add(this.nudATAdjChkResistance);
            this.grpAdjust.Controls.Add(this.lblATAdjChkZ2);
            this.grpAdjust.Controls.Add(this.nudATAdjChkZ2);
            this.grpAdjust.Controls.Add(this.lblATAdjChkP2);
            this.grpAdjust.Controls.Add(this.nudATAdjChkP2);
            this.grpAdjust.Controls.Add(this.lblATAdjChkQ0);
            this.grpAdjust.Controls.Add(this.nudATAdjChkQ0);
            this.grpAdjust.Controls.Add(this.lblATAdjChkP3);
            this.grpAdjust.Controls.Add(this.nudATAdjChkP3);
            this.grpAdjust.Controls.Add(this.lblATAdjChkZ0);
            this.grpAdjust.Controls.Add(this.nudATAdjChkZ0);
            this.grpAdjust.Controls.Add(this.lblATAdjChkP0);
            this.grpAdjust.Controls.Add(this.nudATAdjChkP0);
            this.grpAdjust.Controls.Add(this.lblATAdjChkZ1);
            this.grpAdjust.Controls.Add(this.nudATAdjChkZ1);
            this.grpAdjust.Controls.Add(this.lblATAdjChkP1);
            this.grpAdjust.Controls.Add(this.nudATAdjChkP1);
            this.grpAdjust.Controls.Add(this.lblATAdjChkInductance_e);
            this.grpAdjust.Controls.Add(this.nudATAdjChkInductance_e);
            this.grpAdjust.Controls.Add(this.lblATAdjChkResistance_e);
            this.grpAdjust.Controls.Add(this.nudATAdjChkResistance_e);
            this.grpAdjust.Controls.Add(this.lblATAdjChkDamping);
            this.grpAdjust.Controls.Add(this.nudATAdjChkDamping);
            this.grpAdjust.Controls.Add(this.lblATAdjChkTorqueConst_e);
            this.grpAdjust.Controls.Add(this.nudATAdjChkTorqueConst_e);
            this.grpAdjust.Controls.Add(this.lblATAdjChkTorqueConst);
            this.grpAdjust.Controls.Add(this.nudATAdjChkTorqueConst);
            this.grpAdjust.Controls.Add(this.lblATAdjChkInductance);
            this.grpAdjust.Controls.Add(this.lblATAdjChkResistance);
            this.grpAdjust.Controls.Add(this.nudATAdjChkInductance);
            this.grpAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAdjust.GradientFill.ColorA = System.Drawing.Color.CornflowerBlue;
            this.grpAdjust.GradientFill.ColorB = System.Drawing.Color.AliceBlue;
            this.grpAdjust.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grpAdjust.Location = new System.Drawing.Point(3, 3);
            this.grpAdjust.Name = "grpAdjust";
            this.grpAdjust.Size = new System.Drawing.Size(320, 270);
            this.grpAdjust.TabIndex = 564;
            // 
            // lblATAdjChkExplanation
            // 
            this.lblATAdjChkExplanation.AutoSize = true;
            this.lblATAdjChkExplanation.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkExplanation.ForeColor = System.Drawing.Color.Black;
            this.lblATAdjChkExplanation.Location = new System.Drawing.Point(4, 6);
            this.lblATAdjChkExplanation.Name = "lblATAdjChkExplanation";
            this.lblATAdjChkExplanation.Size = new System.Drawing.Size(267, 15);
            this.lblATAdjChkExplanation.TabIndex = 787;
            this.lblATAdjChkExplanation.Tag = "";
            this.lblATAdjChkExplanation.Text = "0 -Do not Adjust; otherwise value is the multiplier";
            // 
            // lblATAdjChkTcRolloff
            // 
            this.lblATAdjChkTcRolloff.AutoSize = true;
            this.lblATAdjChkTcRolloff.BackColor = System.Drawing.Color.Transparent;
            this.lblATAdjChkTcRolloff.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkTcRolloff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkTcRolloff.Location = new System.Drawing.Point(170, 142);
            this.lblATAdjChkTcRolloff.Name = "lblATAdjChkTcRolloff";
            this.lblATAdjChkTcRolloff.Size = new System.Drawing.Size(60, 15);
            this.lblATAdjChkTcRolloff.TabIndex = 782;
            this.lblATAdjChkTcRolloff.Text = "TC RollOff";
            // 
            // lblATAdjChkSpringConst
            // 
            this.lblATAdjChkSpringConst.AutoSize = true;
            this.lblATAdjChkSpringConst.BackColor = System.Drawing.Color.Transparent;
            this.lblATAdjChkSpringConst.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkSpringConst.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkSpringConst.Location = new System.Drawing.Point(170, 76);
            this.lblATAdjChkSpringConst.Name = "lblATAdjChkSpringConst";
            this.lblATAdjChkSpringConst.Size = new System.Drawing.Size(73, 15);
            this.lblATAdjChkSpringConst.TabIndex = 781;
            this.lblATAdjChkSpringConst.Text = "Spring const";
            // 
            // lblATAdjChkTcGain
            // 
            this.lblATAdjChkTcGain.AutoSize = true;
            this.lblATAdjChkTcGain.BackColor = System.Drawing.Color.Transparent;
            this.lblATAdjChkTcGain.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkTcGain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkTcGain.Location = new System.Drawing.Point(170, 120);
            this.lblATAdjChkTcGain.Name = "lblATAdjChkTcGain";
            this.lblATAdjChkTcGain.Size = new System.Drawing.Size(47, 15);
            this.lblATAdjChkTcGain.TabIndex = 780;
            this.lblATAdjChkTcGain.Text = "TC Gain";
            // 
            // lblATAdjChkTcOffset
            // 
            this.lblATAdjChkTcOffset.AutoSize = true;
            this.lblATAdjChkTcOffset.BackColor = System.Drawing.Color.Transparent;
            this.lblATAdjChkTcOffset.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkTcOffset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkTcOffset.Location = new System.Drawing.Point(170, 98);
            this.lblATAdjChkTcOffset.Name = "lblATAdjChkTcOffset";
            this.lblATAdjChkTcOffset.Size = new System.Drawing.Size(55, 15);
            this.lblATAdjChkTcOffset.TabIndex = 779;
            this.lblATAdjChkTcOffset.Text = "TC Offset";
            // 
            // nudATAdjChkSpringConst
            // 
            this.nudATAdjChkSpringConst.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkSpringConst.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkSpringConst.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkSpringConst.DecimalPlaces = 3;
            this.nudATAdjChkSpringConst.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudATAdjChkSpringConst.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudATAdjChkSpringConst.Location = new System.Drawing.Point(243, 73);
            this.nudATAdjChkSpringConst.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkSpringConst.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkSpringConst.Name = "nudATAdjChkSpringConst";
            this.nudATAdjChkSpringConst.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkSpringConst.Size = new System.Drawing.Size(65, wait_interval);
            this.nudATAdjChkSpringConst.TabIndex = 783;
            this.nudATAdjChkSpringConst.Text = "1.000";
            this.nudATAdjChkSpringConst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkSpringConst.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkSpringConst.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkSpringConst.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATAdjChkSpringConst.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudATAdjChkTcRolloff
            // 
            this.nudATAdjChkTcRolloff.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkTcRolloff.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkTcRolloff.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkTcRolloff.DecimalPlaces = 3;
            this.nudATAdjChkTcRolloff.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudATAdjChkTcRolloff.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudATAdjChkTcRolloff.Location = new System.Drawing.Point(243, 139);
            this.nudATAdjChkTcRolloff.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkTcRolloff.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkTcRolloff.Name = "nudATAdjChkTcRolloff";
            this.nudATAdjChkTcRolloff.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkTcRolloff.Size = new System.Drawing.Size(65, wait_interval);
            this.nudATAdjChkTcRolloff.TabIndex = 786;
            this.nudATAdjChkTcRolloff.Text = "1.000";
            this.nudATAdjChkTcRolloff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkTcRolloff.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkTcRolloff.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkTcRolloff.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATAdjChkTcRolloff.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudATAdjChkTcGain
            // 
            this.nudATAdjChkTcGain.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkTcGain.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkTcGain.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkTcGain.DecimalPlaces = 3;
            this.nudATAdjChkTcGain.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudATAdjChkTcGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudATAdjChkTcGain.Location = new System.Drawing.Point(243, 117);
            this.nudATAdjChkTcGain.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkTcGain.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkTcGain.Name = "nudATAdjChkTcGain";
            this.nudATAdjChkTcGain.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkTcGain.Size = new System.Drawing.Size(65, wait_interval);
            this.nudATAdjChkTcGain.TabIndex = 785;
            this.nudATAdjChkTcGain.Text = "1.000";
            this.nudATAdjChkTcGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkTcGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkTcGain.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkTcGain.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATAdjChkTcGain.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudATAdjChkTcOffset
            // 
            this.nudATAdjChkTcOffset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkTcOffset.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkTcOffset.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkTcOffset.DecimalPlaces = 3;
            this.nudATAdjChkTcOffset.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudATAdjChkTcOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudATAdjChkTcOffset.Location = new System.Drawing.Point(243, 95);
            this.nudATAdjChkTcOffset.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkTcOffset.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkTcOffset.Name = "nudATAdjChkTcOffset";
            this.nudATAdjChkTcOffset.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkTcOffset.Size = new System.Drawing.Size(65, wait_interval);
            this.nudATAdjChkTcOffset.TabIndex = 784;
            this.nudATAdjChkTcOffset.Text = "1.000";
            this.nudATAdjChkTcOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkTcOffset.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkTcOffset.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkTcOffset.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATAdjChkTcOffset.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATAdjChkInertia
            // 
            this.lblATAdjChkInertia.AutoSize = true;
            this.lblATAdjChkInertia.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkInertia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkInertia.Location = new System.Drawing.Point(170, 32);
            this.lblATAdjChkInertia.Name = "lblATAdjChkInertia";
            this.lblATAdjChkInertia.Size = new System.Drawing.Size(40, 15);
            this.lblATAdjChkInertia.TabIndex = 758;
            this.lblATAdjChkInertia.Text = "Inertia";
            // 
            // nudATAdjChkInertia
            // 
            this.nudATAdjChkInertia.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkInertia.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkInertia.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkInertia.DecimalPlaces = 3;
            this.nudATAdjChkInertia.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudATAdjChkInertia.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudATAdjChkInertia.Location = new System.Drawing.Point(243, 29);
            this.nudATAdjChkInertia.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkInertia.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkInertia.Name = "nudATAdjChkInertia";
            this.nudATAdjChkInertia.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkInertia.Size = new System.Drawing.Size(65, wait_interval);
            this.nudATAdjChkInertia.TabIndex = 765;
            this.nudATAdjChkInertia.Text = "1.000";
            this.nudATAdjChkInertia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkInertia.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkInertia.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkInertia.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATAdjChkInertia.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATAdjChkQ3
            // 
            this.lblATAdjChkQ3.AllowDrop = true;
            this.lblATAdjChkQ3.AutoSize = true;
            this.lblATAdjChkQ3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkQ3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkQ3.Location = new System.Drawing.Point(229, 242);
            this.lblATAdjChkQ3.Name = "lblATAdjChkQ3";
            this.lblATAdjChkQ3.Size = new System.Drawing.Size(23, 15);
            this.lblATAdjChkQ3.TabIndex = 757;
            this.lblATAdjChkQ3.Text = "q 3";
            // 
            // nudATAdjChkQ3
            // 
            this.nudATAdjChkQ3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkQ3.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkQ3.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkQ3.DecimalPlaces = 3;
            this.nudATAdjChkQ3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATAdjChkQ3.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkQ3.Location = new System.Drawing.Point(252, 240);
            this.nudATAdjChkQ3.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkQ3.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkQ3.Name = "nudATAdjChkQ3";
            this.nudATAdjChkQ3.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkQ3.Size = new System.Drawing.Size(50, 22);
            this.nudATAdjChkQ3.TabIndex = 778;
            this.nudATAdjChkQ3.Text = "1.000";
            this.nudATAdjChkQ3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkQ3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkQ3.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkQ3.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            this.nudATAdjChkQ3.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblATAdjChkQ2
            // 
            this.lblATAdjChkQ2.AutoSize = true;
            this.lblATAdjChkQ2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkQ2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkQ2.Location = new System.Drawing.Point(229, 220);
            this.lblATAdjChkQ2.Name = "lblATAdjChkQ2";
            this.lblATAdjChkQ2.Size = new System.Drawing.Size(23, 15);
            this.lblATAdjChkQ2.TabIndex = 756;
            this.lblATAdjChkQ2.Text = "q 2";
            // 
            // nudATAdjChkQ2
            // 
            this.nudATAdjChkQ2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkQ2.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkQ2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkQ2.DecimalPlaces = 3;
            this.nudATAdjChkQ2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATAdjChkQ2.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkQ2.Location = new System.Drawing.Point(252, 218);
            this.nudATAdjChkQ2.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkQ2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkQ2.Name = "nudATAdjChkQ2";
            this.nudATAdjChkQ2.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkQ2.Size = new System.Drawing.Size(50, 22);
            this.nudATAdjChkQ2.TabIndex = 777;
            this.nudATAdjChkQ2.Text = "1.000";
            this.nudATAdjChkQ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkQ2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkQ2.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkQ2.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            this.nudATAdjChkQ2.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblATAdjChkQ1
            // 
            this.lblATAdjChkQ1.AutoSize = true;
            this.lblATAdjChkQ1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkQ1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkQ1.Location = new System.Drawing.Point(229, 198);
            this.lblATAdjChkQ1.Name = "lblATAdjChkQ1";
            this.lblATAdjChkQ1.Size = new System.Drawing.Size(23, 15);
            this.lblATAdjChkQ1.TabIndex = 755;
            this.lblATAdjChkQ1.Text = "q 1";
            // 
            // nudATAdjChkQ1
            // 
            this.nudATAdjChkQ1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkQ1.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkQ1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkQ1.DecimalPlaces = 3;
            this.nudATAdjChkQ1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATAdjChkQ1.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkQ1.Location = new System.Drawing.Point(252, 196);
            this.nudATAdjChkQ1.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkQ1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkQ1.Name = "nudATAdjChkQ1";
            this.nudATAdjChkQ1.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkQ1.Size = new System.Drawing.Size(50, 22);
            this.nudATAdjChkQ1.TabIndex = 776;
            this.nudATAdjChkQ1.Text = "1.000";
            this.nudATAdjChkQ1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkQ1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkQ1.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkQ1.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            this.nudATAdjChkQ1.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblATAdjChkZ3
            // 
            this.lblATAdjChkZ3.AutoSize = true;
            this.lblATAdjChkZ3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkZ3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkZ3.Location = new System.Drawing.Point(118, 247);
            this.lblATAdjChkZ3.Name = "lblATAdjChkZ3";
            this.lblATAdjChkZ3.Size = new System.Drawing.Size(40, 15);
            this.lblATAdjChkZ3.TabIndex = 754;
            this.lblATAdjChkZ3.Text = "Zero 3";
            // 
            // nudATAdjChkZ3
            // 
            this.nudATAdjChkZ3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkZ3.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkZ3.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkZ3.DecimalPlaces = 3;
            this.nudATAdjChkZ3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATAdjChkZ3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudATAdjChkZ3.Location = new System.Drawing.Point(159, 245);
            this.nudATAdjChkZ3.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkZ3.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkZ3.Name = "nudATAdjChkZ3";
            this.nudATAdjChkZ3.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkZ3.Size = new System.Drawing.Size(60, 22);
            this.nudATAdjChkZ3.TabIndex = 774;
            this.nudATAdjChkZ3.Text = "1.000";
            this.nudATAdjChkZ3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkZ3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkZ3.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkZ3.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATAdjChkZ3.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudATAdjChkResistance
            // 
            this.nudATAdjChkResistance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkResistance.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkResistance.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkResistance.DecimalPlaces = 3;
            this.nudATAdjChkResistance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudATAdjChkResistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATAdjChkResistance.Location = new System.Drawing.Point(91, 28);
            this.nudATAdjChkResistance.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkResistance.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkResistance.Name = "nudATAdjChkResistance";
            this.nudATAdjChkResistance.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkResistance.Size = new System.Drawing.Size(65, wait_interval);
            this.nudATAdjChkResistance.TabIndex = 759;
            this.nudATAdjChkResistance.Text = "1.000";
            this.nudATAdjChkResistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkResistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkResistance.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkResistance.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATAdjChkResistance.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATAdjChkZ2
            // 
            this.lblATAdjChkZ2.AutoSize = true;
            this.lblATAdjChkZ2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkZ2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkZ2.Location = new System.Drawing.Point(118, 225);
            this.lblATAdjChkZ2.Name = "lblATAdjChkZ2";
            this.lblATAdjChkZ2.Size = new System.Drawing.Size(40, 15);
            this.lblATAdjChkZ2.TabIndex = 753;
            this.lblATAdjChkZ2.Text = "Zero 2";
            // 
            // nudATAdjChkZ2
            // 
            this.nudATAdjChkZ2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkZ2.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkZ2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkZ2.DecimalPlaces = 3;
            this.nudATAdjChkZ2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATAdjChkZ2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudATAdjChkZ2.Location = new System.Drawing.Point(159, 223);
            this.nudATAdjChkZ2.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkZ2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkZ2.Name = "nudATAdjChkZ2";
            this.nudATAdjChkZ2.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkZ2.Size = new System.Drawing.Size(60, 22);
            this.nudATAdjChkZ2.TabIndex = 773;
            this.nudATAdjChkZ2.Text = "1.000";
            this.nudATAdjChkZ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkZ2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkZ2.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkZ2.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATAdjChkZ2.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATAdjChkP2
            // 
            this.lblATAdjChkP2.AutoSize = true;
            this.lblATAdjChkP2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkP2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkP2.Location = new System.Drawing.Point(8, 225);
            this.lblATAdjChkP2.Name = "lblATAdjChkP2";
            this.lblATAdjChkP2.Size = new System.Drawing.Size(39, 15);
            this.lblATAdjChkP2.TabIndex = 752;
            this.lblATAdjChkP2.Text = "Pole 2";
            // 
            // nudATAdjChkP2
            // 
            this.nudATAdjChkP2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkP2.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkP2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkP2.DecimalPlaces = 3;
            this.nudATAdjChkP2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATAdjChkP2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudATAdjChkP2.Location = new System.Drawing.Point(49, 223);
            this.nudATAdjChkP2.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkP2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkP2.Name = "nudATAdjChkP2";
            this.nudATAdjChkP2.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkP2.Size = new System.Drawing.Size(60, 22);
            this.nudATAdjChkP2.TabIndex = 769;
            this.nudATAdjChkP2.Text = "1.000";
            this.nudATAdjChkP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkP2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkP2.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkP2.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATAdjChkP2.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATAdjChkQ0
            // 
            this.lblATAdjChkQ0.AutoSize = true;
            this.lblATAdjChkQ0.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkQ0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkQ0.Location = new System.Drawing.Point(229, 176);
            this.lblATAdjChkQ0.Name = "lblATAdjChkQ0";
            this.lblATAdjChkQ0.Size = new System.Drawing.Size(23, 15);
            this.lblATAdjChkQ0.TabIndex = 751;
            this.lblATAdjChkQ0.Text = "q 0";
            // 
            // nudATAdjChkQ0
            // 
            this.nudATAdjChkQ0.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkQ0.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkQ0.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkQ0.DecimalPlaces = 3;
            this.nudATAdjChkQ0.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudATAdjChkQ0.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkQ0.Location = new System.Drawing.Point(252, 174);
            this.nudATAdjChkQ0.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkQ0.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkQ0.Name = "nudATAdjChkQ0";
            this.nudATAdjChkQ0.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkQ0.Size = new System.Drawing.Size(50, wait_interval);
            this.nudATAdjChkQ0.TabIndex = 775;
            this.nudATAdjChkQ0.Text = "1.000";
            this.nudATAdjChkQ0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkQ0.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkQ0.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkQ0.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATAdjChkQ0.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATAdjChkP3
            // 
            this.lblATAdjChkP3.AutoSize = true;
            this.lblATAdjChkP3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkP3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkP3.Location = new System.Drawing.Point(8, 247);
            this.lblATAdjChkP3.Name = "lblATAdjChkP3";
            this.lblATAdjChkP3.Size = new System.Drawing.Size(39, 15);
            this.lblATAdjChkP3.TabIndex = 750;
            this.lblATAdjChkP3.Text = "Pole 3";
            // 
            // nudATAdjChkP3
            // 
            this.nudATAdjChkP3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkP3.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkP3.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkP3.DecimalPlaces = 3;
            this.nudATAdjChkP3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATAdjChkP3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudATAdjChkP3.Location = new System.Drawing.Point(49, 245);
            this.nudATAdjChkP3.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkP3.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkP3.Name = "nudATAdjChkP3";
            this.nudATAdjChkP3.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkP3.Size = new System.Drawing.Size(60, 22);
            this.nudATAdjChkP3.TabIndex = 770;
            this.nudATAdjChkP3.Text = "1.000";
            this.nudATAdjChkP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkP3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkP3.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkP3.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATAdjChkP3.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATAdjChkZ0
            // 
            this.lblATAdjChkZ0.AutoSize = true;
            this.lblATAdjChkZ0.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATAdjChkZ0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATAdjChkZ0.Location = new System.Drawing.Point(118, 181);
            this.lblATAdjChkZ0.Name = "lblATAdjChkZ0";
            this.lblATAdjChkZ0.Size = new System.Drawing.Size(40, 15);
            this.lblATAdjChkZ0.TabIndex = 749;
            this.lblATAdjChkZ0.Text = "Zero 1";
            // 
            // nudATAdjChkZ0
            // 
            this.nudATAdjChkZ0.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATAdjChkZ0.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATAdjChkZ0.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATAdjChkZ0.DecimalPlaces = 3;
            this.nudATAdjChkZ0.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudATAdjChkZ0.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudATAdjChkZ0.Location = new System.Drawing.Point(159, 179);
            this.nudATAdjChkZ0.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudATAdjChkZ0.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATAdjChkZ0.Name = "nudATAdjChkZ0";
            this.nudATAdjChkZ0.PromptString = "Multiplier of Fitted Result to Save (.99 = 99% of caclulated value, 1.01 = 101% o" +
    "f calculated value, 0= Do not use calculated value at all)";
            this.nudATAdjChkZ0.Size = new System.Drawing.Size(60, wait_interval);
            this.nudATAdjChkZ0.TabIndex = 771;
            this.nudATAdjChkZ0.Text = "1.000";
            this.nudATAdjChkZ0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATAdjChkZ0.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATAdjChkZ0.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATAdjChkZ0.MouseLeave += new System.EventHandler(this.SetReady);
        }
    }
}
