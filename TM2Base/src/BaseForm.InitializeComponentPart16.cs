/*
 * Sets up auto-tune inputs, fit tabs and painters, then ends the form's deferred layout and
 * initialization.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TM2Base
{
    public partial class BaseForm : Form
    {
        /// <summary>
        /// In each decimal int array the last element carries the scale in bits 16 to 23, so 65536
        /// makes Increment 0.1.
        /// </summary>
        private void InitializeComponentPart16()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            // 
            // lblATFitIterationCount
            // 
            this.lblATFitIterationCount.AutoSize = true;
            this.lblATFitIterationCount.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATFitIterationCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATFitIterationCount.Location = new System.Drawing.Point(5, 205);
            this.lblATFitIterationCount.Name = "lblATFitIterationCount";
            this.lblATFitIterationCount.Size = new System.Drawing.Size(89, 15);
            this.lblATFitIterationCount.TabIndex = 675;
            this.lblATFitIterationCount.Text = "Fit Iteration Cnt";
            // 
            // lblATProbeTestPoint2
            // 
            this.lblATProbeTestPoint2.AutoSize = true;
            this.lblATProbeTestPoint2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATProbeTestPoint2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATProbeTestPoint2.Location = new System.Drawing.Point(8, 183);
            this.lblATProbeTestPoint2.Name = "lblATProbeTestPoint2";
            this.lblATProbeTestPoint2.Size = new System.Drawing.Size(84, 15);
            this.lblATProbeTestPoint2.TabIndex = 674;
            this.lblATProbeTestPoint2.Text = "Probe Test Pt 2";
            // 
            // lblATProbeTestPoint1
            // 
            this.lblATProbeTestPoint1.AutoSize = true;
            this.lblATProbeTestPoint1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATProbeTestPoint1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATProbeTestPoint1.Location = new System.Drawing.Point(8, 161);
            this.lblATProbeTestPoint1.Name = "lblATProbeTestPoint1";
            this.lblATProbeTestPoint1.Size = new System.Drawing.Size(84, 15);
            this.lblATProbeTestPoint1.TabIndex = 673;
            this.lblATProbeTestPoint1.Text = "Probe Test Pt 1";
            // 
            // nudATProbeScale2
            // 
            this.nudATProbeScale2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATProbeScale2.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATProbeScale2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATProbeScale2.DecimalPlaces = 1;
            this.nudATProbeScale2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATProbeScale2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATProbeScale2.Location = new System.Drawing.Point(258, 139);
            this.nudATProbeScale2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATProbeScale2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATProbeScale2.Name = "nudATProbeScale2";
            this.nudATProbeScale2.PromptString = "Fit 1: probe_scale 2";
            this.nudATProbeScale2.Size = new System.Drawing.Size(60, 22);
            this.nudATProbeScale2.TabIndex = 672;
            this.nudATProbeScale2.Text = "1.0";
            this.nudATProbeScale2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATProbeScale2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATProbeScale2.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATProbeScale2.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATProbeScale2.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATProbeScale2
            // 
            this.lblATProbeScale2.AutoSize = true;
            this.lblATProbeScale2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATProbeScale2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATProbeScale2.Location = new System.Drawing.Point(245, 143);
            this.lblATProbeScale2.Name = "lblATProbeScale2";
            this.lblATProbeScale2.Size = new System.Drawing.Size(13, 15);
            this.lblATProbeScale2.TabIndex = 671;
            this.lblATProbeScale2.Text = "2";
            // 
            // nudATProbeScale1
            // 
            this.nudATProbeScale1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATProbeScale1.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATProbeScale1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATProbeScale1.DecimalPlaces = 1;
            this.nudATProbeScale1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATProbeScale1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATProbeScale1.Location = new System.Drawing.Point(95, 135);
            this.nudATProbeScale1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATProbeScale1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATProbeScale1.Name = "nudATProbeScale1";
            this.nudATProbeScale1.PromptString = "Fit 1: probe_scale 1";
            this.nudATProbeScale1.Size = new System.Drawing.Size(70, 22);
            this.nudATProbeScale1.TabIndex = 670;
            this.nudATProbeScale1.Text = "1.0";
            this.nudATProbeScale1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATProbeScale1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATProbeScale1.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATProbeScale1.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATProbeScale1.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATProbeScale1
            // 
            this.lblATProbeScale1.AutoSize = true;
            this.lblATProbeScale1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATProbeScale1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATProbeScale1.Location = new System.Drawing.Point(14, 139);
            this.lblATProbeScale1.Name = "lblATProbeScale1";
            this.lblATProbeScale1.Size = new System.Drawing.Size(80, 15);
            this.lblATProbeScale1.TabIndex = 669;
            this.lblATProbeScale1.Text = "Proble Scale 1";
            // 
            // nudATStimAmplitude8
            // 
            this.nudATStimAmplitude8.AllowDrop = true;
            this.nudATStimAmplitude8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATStimAmplitude8.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATStimAmplitude8.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATStimAmplitude8.DecimalPlaces = 3;
            this.nudATStimAmplitude8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATStimAmplitude8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATStimAmplitude8.Location = new System.Drawing.Point(258, 117);
            this.nudATStimAmplitude8.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATStimAmplitude8.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATStimAmplitude8.Name = "nudATStimAmplitude8";
            this.nudATStimAmplitude8.PromptString = "Fit 1: stim_8";
            this.nudATStimAmplitude8.Size = new System.Drawing.Size(60, 22);
            this.nudATStimAmplitude8.TabIndex = 668;
            this.nudATStimAmplitude8.Text = "1.000";
            this.nudATStimAmplitude8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATStimAmplitude8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATStimAmplitude8.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATStimAmplitude8.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATStimAmplitude8.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATStimAmplitude8
            // 
            this.lblATStimAmplitude8.AutoSize = true;
            this.lblATStimAmplitude8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATStimAmplitude8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATStimAmplitude8.Location = new System.Drawing.Point(214, 121);
            this.lblATStimAmplitude8.Name = "lblATStimAmplitude8";
            this.lblATStimAmplitude8.Size = new System.Drawing.Size(40, 15);
            this.lblATStimAmplitude8.TabIndex = 667;
            this.lblATStimAmplitude8.Text = "Stim 8";
            // 
            // nudATStimAmplitude7
            // 
            this.nudATStimAmplitude7.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nudATStimAmplitude7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATStimAmplitude7.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATStimAmplitude7.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATStimAmplitude7.DecimalPlaces = 3;
            this.nudATStimAmplitude7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATStimAmplitude7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATStimAmplitude7.Location = new System.Drawing.Point(95, 113);
            this.nudATStimAmplitude7.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATStimAmplitude7.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATStimAmplitude7.Name = "nudATStimAmplitude7";
            this.nudATStimAmplitude7.PromptString = "Fit 1: stim_7";
            this.nudATStimAmplitude7.Size = new System.Drawing.Size(70, 22);
            this.nudATStimAmplitude7.TabIndex = 666;
            this.nudATStimAmplitude7.Text = "1.000";
            this.nudATStimAmplitude7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATStimAmplitude7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATStimAmplitude7.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATStimAmplitude7.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATStimAmplitude7.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATStimAmplitude7
            // 
            this.lblATStimAmplitude7.AutoSize = true;
            this.lblATStimAmplitude7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATStimAmplitude7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATStimAmplitude7.Location = new System.Drawing.Point(54, 117);
            this.lblATStimAmplitude7.Name = "lblATStimAmplitude7";
            this.lblATStimAmplitude7.Size = new System.Drawing.Size(40, 15);
            this.lblATStimAmplitude7.TabIndex = 665;
            this.lblATStimAmplitude7.Text = "Stim 7";
            // 
            // nudATStimAmplitude6
            // 
            this.nudATStimAmplitude6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATStimAmplitude6.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATStimAmplitude6.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATStimAmplitude6.DecimalPlaces = 3;
            this.nudATStimAmplitude6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATStimAmplitude6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATStimAmplitude6.Location = new System.Drawing.Point(258, 95);
            this.nudATStimAmplitude6.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATStimAmplitude6.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATStimAmplitude6.Name = "nudATStimAmplitude6";
            this.nudATStimAmplitude6.PromptString = "Fit 1: stim_6";
            this.nudATStimAmplitude6.Size = new System.Drawing.Size(60, 22);
            this.nudATStimAmplitude6.TabIndex = 664;
            this.nudATStimAmplitude6.Text = "1.000";
            this.nudATStimAmplitude6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATStimAmplitude6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATStimAmplitude6.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATStimAmplitude6.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATStimAmplitude6.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATStimAmplitude6
            // 
            this.lblATStimAmplitude6.AutoSize = true;
            this.lblATStimAmplitude6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATStimAmplitude6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATStimAmplitude6.Location = new System.Drawing.Point(214, 99);
            this.lblATStimAmplitude6.Name = "lblATStimAmplitude6";
            this.lblATStimAmplitude6.Size = new System.Drawing.Size(40, 15);
            this.lblATStimAmplitude6.TabIndex = 663;
            this.lblATStimAmplitude6.Text = "Stim 6";
            // 
            // nudATChirpFroll
            // 
            this.nudATChirpFroll.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATChirpFroll.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATChirpFroll.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATChirpFroll.DecimalPlaces = 0;
            this.nudATChirpFroll.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATChirpFroll.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATChirpFroll.Location = new System.Drawing.Point(95, 91);
            this.nudATChirpFroll.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATChirpFroll.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATChirpFroll.Name = "nudATChirpFroll";
            this.nudATChirpFroll.PromptString = "Frequency in Hz to roll-off Chirp amplitude";
            this.nudATChirpFroll.Size = new System.Drawing.Size(70, 22);
            this.nudATChirpFroll.TabIndex = 662;
            this.nudATChirpFroll.Text = "1";
            this.nudATChirpFroll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATChirpFroll.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATChirpFroll.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATChirpFroll.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATChirpFroll.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATChirpFroll
            // 
            this.lblATChirpFroll.AutoSize = true;
            this.lblATChirpFroll.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATChirpFroll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATChirpFroll.Location = new System.Drawing.Point(32, 95);
            this.lblATChirpFroll.Name = "lblATChirpFroll";
            this.lblATChirpFroll.Size = new System.Drawing.Size(62, 15);
            this.lblATChirpFroll.TabIndex = 661;
            this.lblATChirpFroll.Text = "Chirp Froll";
            // 
            // nudATWalkAmplitude
            // 
            this.nudATWalkAmplitude.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATWalkAmplitude.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATWalkAmplitude.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATWalkAmplitude.DecimalPlaces = 3;
            this.nudATWalkAmplitude.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATWalkAmplitude.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATWalkAmplitude.Location = new System.Drawing.Point(258, 51);
            this.nudATWalkAmplitude.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATWalkAmplitude.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATWalkAmplitude.Name = "nudATWalkAmplitude";
            this.nudATWalkAmplitude.PromptString = "Stimulation Random Walk Amplitude";
            this.nudATWalkAmplitude.Size = new System.Drawing.Size(60, 22);
            this.nudATWalkAmplitude.TabIndex = 660;
            this.nudATWalkAmplitude.Text = "1.000";
            this.nudATWalkAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATWalkAmplitude.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATWalkAmplitude.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATWalkAmplitude.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATWalkAmplitude.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATWalkAmplitude
            // 
            this.lblATWalkAmplitude.AutoSize = true;
            this.lblATWalkAmplitude.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATWalkAmplitude.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATWalkAmplitude.Location = new System.Drawing.Point(194, 55);
            this.lblATWalkAmplitude.Name = "lblATWalkAmplitude";
            this.lblATWalkAmplitude.Size = new System.Drawing.Size(62, 15);
            this.lblATWalkAmplitude.TabIndex = 659;
            this.lblATWalkAmplitude.Text = "Walk Amp";
            // 
            // nudATChirpAmplitude
            // 
            this.nudATChirpAmplitude.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATChirpAmplitude.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATChirpAmplitude.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATChirpAmplitude.DecimalPlaces = 3;
            this.nudATChirpAmplitude.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATChirpAmplitude.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATChirpAmplitude.Location = new System.Drawing.Point(95, 69);
            this.nudATChirpAmplitude.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATChirpAmplitude.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATChirpAmplitude.Name = "nudATChirpAmplitude";
            this.nudATChirpAmplitude.PromptString = "Stimulation Chirp Amplitude Component";
            this.nudATChirpAmplitude.Size = new System.Drawing.Size(70, 22);
            this.nudATChirpAmplitude.TabIndex = 658;
            this.nudATChirpAmplitude.Text = "1.000";
            this.nudATChirpAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATChirpAmplitude.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATChirpAmplitude.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATChirpAmplitude.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATChirpAmplitude.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATChirpAmplitude
            // 
            this.lblATChirpAmplitude.AutoSize = true;
            this.lblATChirpAmplitude.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATChirpAmplitude.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATChirpAmplitude.Location = new System.Drawing.Point(29, 73);
            this.lblATChirpAmplitude.Name = "lblATChirpAmplitude";
            this.lblATChirpAmplitude.Size = new System.Drawing.Size(65, 15);
            this.lblATChirpAmplitude.TabIndex = 657;
            this.lblATChirpAmplitude.Text = "Chirp Amp";
            // 
            // nudATChirpFMax
            // 
            this.nudATChirpFMax.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATChirpFMax.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATChirpFMax.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATChirpFMax.DecimalPlaces = 0;
            this.nudATChirpFMax.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATChirpFMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATChirpFMax.Location = new System.Drawing.Point(258, 73);
            this.nudATChirpFMax.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATChirpFMax.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATChirpFMax.Name = "nudATChirpFMax";
            this.nudATChirpFMax.PromptString = "Maximum Frequency of Chirp in Hz";
            this.nudATChirpFMax.Size = new System.Drawing.Size(60, 22);
            this.nudATChirpFMax.TabIndex = 656;
            this.nudATChirpFMax.Text = "1";
            this.nudATChirpFMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATChirpFMax.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATChirpFMax.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATChirpFMax.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATChirpFMax.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATChirpFMax
            // 
            this.lblATChirpFMax.AutoSize = true;
            this.lblATChirpFMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATChirpFMax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATChirpFMax.Location = new System.Drawing.Point(187, 77);
            this.lblATChirpFMax.Name = "lblATChirpFMax";
            this.lblATChirpFMax.Size = new System.Drawing.Size(68, 15);
            this.lblATChirpFMax.TabIndex = 655;
            this.lblATChirpFMax.Text = "Chirp Fmax";
            // 
            // nudATStimLoopCount
            // 
            this.nudATStimLoopCount.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATStimLoopCount.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATStimLoopCount.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATStimLoopCount.DecimalPlaces = 0;
            this.nudATStimLoopCount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATStimLoopCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATStimLoopCount.Location = new System.Drawing.Point(258, 29);
            this.nudATStimLoopCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATStimLoopCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATStimLoopCount.Name = "nudATStimLoopCount";
            this.nudATStimLoopCount.PromptString = "Stimulation Loop Count";
            this.nudATStimLoopCount.Size = new System.Drawing.Size(60, 22);
            this.nudATStimLoopCount.TabIndex = 654;
            this.nudATStimLoopCount.Text = "1";
            this.nudATStimLoopCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATStimLoopCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATStimLoopCount.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATStimLoopCount.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATStimLoopCount.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudATRandomAmplitude
            // 
            this.nudATRandomAmplitude.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATRandomAmplitude.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATRandomAmplitude.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATRandomAmplitude.DecimalPlaces = 3;
            this.nudATRandomAmplitude.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATRandomAmplitude.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATRandomAmplitude.Location = new System.Drawing.Point(95, 47);
            this.nudATRandomAmplitude.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATRandomAmplitude.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATRandomAmplitude.Name = "nudATRandomAmplitude";
            this.nudATRandomAmplitude.PromptString = "Stimulation Random Component Amplitude";
            this.nudATRandomAmplitude.Size = new System.Drawing.Size(70, 22);
            this.nudATRandomAmplitude.TabIndex = 653;
            this.nudATRandomAmplitude.Text = "1.000";
            this.nudATRandomAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATRandomAmplitude.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATRandomAmplitude.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATRandomAmplitude.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATRandomAmplitude.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudATStimLength
            // 
            this.nudATStimLength.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudATStimLength.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudATStimLength.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudATStimLength.DecimalPlaces = 0;
            this.nudATStimLength.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudATStimLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudATStimLength.Location = new System.Drawing.Point(95, 3);
            this.nudATStimLength.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudATStimLength.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudATStimLength.Name = "nudATStimLength";
            this.nudATStimLength.PromptString = "Stimulation Length";
            this.nudATStimLength.Size = new System.Drawing.Size(70, 22);
            this.nudATStimLength.TabIndex = 652;
            this.nudATStimLength.Text = "1";
            this.nudATStimLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudATStimLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudATStimLength.ValueChangedByUser += new System.EventHandler(this.AutoTuneControl_ValueChangedByUser);
            this.nudATStimLength.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudATStimLength.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblATRandomAmplitude
            // 
            this.lblATRandomAmplitude.AutoSize = true;
            this.lblATRandomAmplitude.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATRandomAmplitude.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATRandomAmplitude.Location = new System.Drawing.Point(31, 51);
            this.lblATRandomAmplitude.Name = "lblATRandomAmplitude";
            this.lblATRandomAmplitude.Size = new System.Drawing.Size(63, 15);
            this.lblATRandomAmplitude.TabIndex = 651;
            this.lblATRandomAmplitude.Text = "Rand Amp";
            // 
            // lblATBodeType
            // 
            this.lblATBodeType.AutoSize = true;
            this.lblATBodeType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATBodeType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATBodeType.Location = new System.Drawing.Point(31, 29);
            this.lblATBodeType.Name = "lblATBodeType";
            this.lblATBodeType.Size = new System.Drawing.Size(61, 15);
            this.lblATBodeType.TabIndex = 650;
            this.lblATBodeType.Text = "Body Type";
            // 
            // lblATStimLoopCount
            // 
            this.lblATStimLoopCount.AutoSize = true;
            this.lblATStimLoopCount.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATStimLoopCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATStimLoopCount.Location = new System.Drawing.Point(169, 33);
            this.lblATStimLoopCount.Name = "lblATStimLoopCount";
            this.lblATStimLoopCount.Size = new System.Drawing.Size(83, 15);
            this.lblATStimLoopCount.TabIndex = 649;
            this.lblATStimLoopCount.Text = "Stim Loop Cnt";
            // 
            // lblATStimLength
            // 
            this.lblATStimLength.AutoSize = true;
            this.lblATStimLength.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATStimLength.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATStimLength.Location = new System.Drawing.Point(23, 7);
            this.lblATStimLength.Name = "lblATStimLength";
            this.lblATStimLength.Size = new System.Drawing.Size(71, 15);
            this.lblATStimLength.TabIndex = 648;
            this.lblATStimLength.Text = "Stim Length";
            // 
            // tabFit2
            // 
            this.tabFit2.BackColor = System.Drawing.Color.Transparent;
            this.tabFit2.Location = new System.Drawing.Point(4, 24);
            this.tabFit2.Name = "tabFit2";
            this.tabFit2.Padding = new System.Windows.Forms.Padding(3);
            this.tabFit2.Size = new System.Drawing.Size(334, 522);
            this.tabFit2.TabIndex = 1;
            this.tabFit2.Text = "2";
            this.tabFit2.ToolTipText = "Fit 2";
            // 
            // tabFit3
            // 
            this.tabFit3.BackColor = System.Drawing.Color.Transparent;
            this.tabFit3.Location = new System.Drawing.Point(4, 24);
            this.tabFit3.Name = "tabFit3";
            this.tabFit3.Padding = new System.Windows.Forms.Padding(3);
            this.tabFit3.Size = new System.Drawing.Size(334, 522);
            this.tabFit3.TabIndex = 2;
            this.tabFit3.Text = "3";
            this.tabFit3.ToolTipText = "Fit 3";
            // 
            // tabFit4
            // 
            this.tabFit4.BackColor = System.Drawing.Color.Transparent;
            this.tabFit4.Location = new System.Drawing.Point(4, 24);
            this.tabFit4.Name = "tabFit4";
            this.tabFit4.Padding = new System.Windows.Forms.Padding(3);
            this.tabFit4.Size = new System.Drawing.Size(334, 522);
            this.tabFit4.TabIndex = 3;
            this.tabFit4.Text = "4";
            this.tabFit4.ToolTipText = "Fit 4";
            // 
            // tabFit5
            // 
            this.tabFit5.BackColor = System.Drawing.Color.Transparent;
            this.tabFit5.Location = new System.Drawing.Point(4, 24);
            this.tabFit5.Name = "tabFit5";
            this.tabFit5.Padding = new System.Windows.Forms.Padding(3);
            this.tabFit5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabFit5.Size = new System.Drawing.Size(334, 522);
            this.tabFit5.TabIndex = 4;
            this.tabFit5.Text = "5";
            this.tabFit5.ToolTipText = "Fit 5";
            // 
            // tabFit6
            // 
            this.tabFit6.BackColor = System.Drawing.Color.Transparent;
            this.tabFit6.Location = new System.Drawing.Point(4, 24);
            this.tabFit6.Name = "tabFit6";
            this.tabFit6.Padding = new System.Windows.Forms.Padding(3);
            this.tabFit6.Size = new System.Drawing.Size(334, 522);
            this.tabFit6.TabIndex = 5;
            this.tabFit6.Text = "6";
            this.tabFit6.ToolTipText = "Fit 6";
            // 
            // tabFit7
            // 
            this.tabFit7.BackColor = System.Drawing.Color.Transparent;
            this.tabFit7.Location = new System.Drawing.Point(4, 24);
            this.tabFit7.Name = "tabFit7";
            this.tabFit7.Padding = new System.Windows.Forms.Padding(3);
            this.tabFit7.Size = new System.Drawing.Size(334, 522);
            this.tabFit7.TabIndex = 6;
            this.tabFit7.Text = "7";
            this.tabFit7.ToolTipText = "Fit 7";
            // 
            // tabFit8
            // 
            this.tabFit8.AllowDrop = true;
            this.tabFit8.BackColor = System.Drawing.Color.SteelBlue;
            this.tabFit8.Location = new System.Drawing.Point(4, 24);
            this.tabFit8.Name = "tabFit8";
            this.tabFit8.Padding = new System.Windows.Forms.Padding(3);
            this.tabFit8.Size = new System.Drawing.Size(334, 522);
            this.tabFit8.TabIndex = 7;
            this.tabFit8.Text = "8";
            this.tabFit8.ToolTipText = "Fit 8";
            // 
            // tbAutoTune
            // 
            this.tbAutoTune.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbAutoTune.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbAutoTune.Cursor = System.Windows.Forms.Cursors.Cross;
            this.tbAutoTune.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbAutoTune.Location = new System.Drawing.Point(167, 13);
            this.tbAutoTune.Name = "tbAutoTune";
            this.tbAutoTune.ReadOnly = true;
            this.tbAutoTune.Size = new System.Drawing.Size(162, 15);
            this.tbAutoTune.TabIndex = 566;
            // 
            // lblATNumFits
            // 
            this.lblATNumFits.AutoSize = true;
            this.lblATNumFits.BackColor = System.Drawing.Color.Transparent;
            this.lblATNumFits.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATNumFits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATNumFits.Location = new System.Drawing.Point(95, 41);
            this.lblATNumFits.Name = "lblATNumFits";
            this.lblATNumFits.Size = new System.Drawing.Size(60, 15);
            this.lblATNumFits.TabIndex = 563;
            this.lblATNumFits.Text = "No Of Fits";
            this.lblATNumFits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblATNumPasses
            // 
            this.lblATNumPasses.AutoSize = true;
            this.lblATNumPasses.BackColor = System.Drawing.Color.Transparent;
            this.lblATNumPasses.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblATNumPasses.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblATNumPasses.Location = new System.Drawing.Point(220, 41);
            this.lblATNumPasses.Name = "lblATNumPasses";
            this.lblATNumPasses.Size = new System.Drawing.Size(76, 15);
            this.lblATNumPasses.TabIndex = 562;
            this.lblATNumPasses.Text = "No Of Passes";
            this.lblATNumPasses.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAutoTuneLoad
            // 
            this.btnAutoTuneLoad.BackColor = System.Drawing.SystemColors.Control;
            this.btnAutoTuneLoad.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAutoTuneLoad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAutoTuneLoad.Image = ((System.Drawing.Image)(resources.GetObject("btnAutoTuneLoad.Image")));
            this.btnAutoTuneLoad.Location = new System.Drawing.Point(7, 12);
            this.btnAutoTuneLoad.Name = "btnAutoTuneLoad";
            this.btnAutoTuneLoad.Size = new System.Drawing.Size(30, 30);
            this.btnAutoTuneLoad.TabIndex = 564;
            this.btnAutoTuneLoad.Tag = "AutoTune";
            this.btnAutoTuneLoad.UseVisualStyleBackColor = false;
            this.btnAutoTuneLoad.Click += new System.EventHandler(this.btnAdvParamsLoad_Click);
            this.btnAutoTuneLoad.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnAutoTuneLoad.MouseHover += new System.EventHandler(this.TabPageLoad_MouseHover);
            // 
            // cbATNumPasses
            // 
            this.cbATNumPasses.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbATNumPasses.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbATNumPasses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbATNumPasses.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbATNumPasses.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbATNumPasses.FormattingEnabled = true;
            this.cbATNumPasses.IsBypassSelectedIndexChanged = false;
            this.cbATNumPasses.Location = new System.Drawing.Point(298, 37);
            this.cbATNumPasses.Name = "cbATNumPasses";
            this.cbATNumPasses.Size = new System.Drawing.Size(36, 22);
            this.cbATNumPasses.TabIndex = 568;
            this.cbATNumPasses.SelectedIndexChangedByUser += new System.EventHandler(this.cbATNumPasses_SelectedIndexChangedByUser);
            this.cbATNumPasses.MouseEnter += new System.EventHandler(this.cbATNumPasses_MouseEnter);
            this.cbATNumPasses.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // cbATNumFits
            // 
            this.cbATNumFits.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbATNumFits.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbATNumFits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbATNumFits.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbATNumFits.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbATNumFits.FormattingEnabled = true;
            this.cbATNumFits.IsBypassSelectedIndexChanged = false;
            this.cbATNumFits.Location = new System.Drawing.Point(168, 37);
            this.cbATNumFits.Name = "cbATNumFits";
            this.cbATNumFits.Size = new System.Drawing.Size(36, 22);
            this.cbATNumFits.TabIndex = 567;
            this.cbATNumFits.SelectedIndexChanged += new System.EventHandler(this.cbATNumFits_SelectedIndexChanged);
            this.cbATNumFits.MouseEnter += new System.EventHandler(this.cbATNumFits_MouseEnter);
            this.cbATNumFits.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // btnAutoTuneSave
            // 
            this.btnAutoTuneSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnAutoTuneSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAutoTuneSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAutoTuneSave.Image = ((System.Drawing.Image)(resources.GetObject("btnAutoTuneSave.Image")));
            this.btnAutoTuneSave.Location = new System.Drawing.Point(43, 12);
            this.btnAutoTuneSave.Name = "btnAutoTuneSave";
            this.btnAutoTuneSave.Size = new System.Drawing.Size(30, 30);
            this.btnAutoTuneSave.TabIndex = 565;
            this.btnAutoTuneSave.Tag = "AutoTune";
            this.btnAutoTuneSave.UseVisualStyleBackColor = false;
            this.btnAutoTuneSave.Click += new System.EventHandler(this.btnAdvParamsSave_Click);
            this.btnAutoTuneSave.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnAutoTuneSave.MouseHover += new System.EventHandler(this.TabPageSave_MouseHover);
            // 
            // lblAPDeviceName
            // 
            this.lblAPDeviceName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.lblAPDeviceName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAPDeviceName.Location = new System.Drawing.Point(12, 30);
            this.lblAPDeviceName.Name = "lblAPDeviceName";
            this.lblAPDeviceName.Size = new System.Drawing.Size(87, 14);
            this.lblAPDeviceName.TabIndex = 564;
            this.lblAPDeviceName.Text = "Device Name:";
            // 
            // tbAPDeviceName
            // 
            this.tbAPDeviceName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tbAPDeviceName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbAPDeviceName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbAPDeviceName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbAPDeviceName.Location = new System.Drawing.Point(104, 29);
            this.tbAPDeviceName.Name = "tbAPDeviceName";
            this.tbAPDeviceName.Size = new System.Drawing.Size(142, 16);
            this.tbAPDeviceName.TabIndex = 565;
            // 
            // ckbxAutoSend
            // 
            this.ckbxAutoSend.AllowDrop = true;
            this.ckbxAutoSend.AutoSize = true;
            this.ckbxAutoSend.BackColor = System.Drawing.Color.Transparent;
            this.ckbxAutoSend.Checked = true;
            this.ckbxAutoSend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbxAutoSend.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.ckbxAutoSend.ForeColor = System.Drawing.Color.Blue;
            this.ckbxAutoSend.Location = new System.Drawing.Point(252, 28);
            this.ckbxAutoSend.Name = "ckbxAutoSend";
            this.ckbxAutoSend.Size = new System.Drawing.Size(82, 19);
            this.ckbxAutoSend.TabIndex = 560;
            this.ckbxAutoSend.Text = "Auto Send";
            this.ckbxAutoSend.UseVisualStyleBackColor = false;
            this.ckbxAutoSend.MouseLeave += new System.EventHandler(this.SetReady);
            this.ckbxAutoSend.MouseHover += new System.EventHandler(this.ckbxAutoSend_MouseHover);
            // 
            // plainBackgroundPainter
            // 
            this.plainBackgroundPainter.Color = System.Drawing.SystemColors.Control;
            this.plainBackgroundPainter.GlossPainter = null;
            // 
            // plainBorderPainter
            // 
            this.plainBorderPainter.Color = System.Drawing.Color.DarkGreen;
            this.plainBorderPainter.RoundedCorners = true;
            this.plainBorderPainter.Style = ProgressBar.PlainBorderPainter.PlainBorderStyle.Flat;
            // 
            // progressPainter
            // 
            this.progressPainter.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.progressPainter.GlossPainter = null;
            this.progressPainter.ProgressBorderPainter = null;
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1216, 714);
            this.Controls.Add(this.tsBaseForm);
            this.Controls.Add(this.graPnlBase);
            this.Controls.Add(this.pbGrayScale);
            this.Controls.Add(this.ssBaseForm);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BaseForm";
            this.Text = "                                                    ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseForm_FormClosing);
            this.SizeChanged += new System.EventHandler(this.BaseForm_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BaseForm_Paint);
            this.Resize += new System.EventHandler(this.BaseForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errProviderTuneGen)).EndInit();
            this.ssBaseForm.ResumeLayout(false);
            this.ssBaseForm.PerformLayout();
            this.cmsMsgWindow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbGrayScale)).EndInit();
            this.cmsOperationMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbExpand)).EndInit();
            this.tsBaseForm.ResumeLayout(false);
            this.tsBaseForm.PerformLayout();
            this.graPnlBase.ResumeLayout(false);
            this.gbMessageWindow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLightning2Logo)).EndInit();
            this.gbTunes.ResumeLayout(false);
            this.gbTunes.PerformLayout();
            this.gbTarget.ResumeLayout(false);
            this.gbTarget.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPostLimFilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDamping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreLimFilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBandwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCmdGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCmdOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAckVel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAckPos)).EndInit();
            this.gbMotor.ResumeLayout(false);
            this.gbMotor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCRolloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInductance_e)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResistance_e)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTorque_e)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInertia)).EndInit();
            this.gbDriver.ResumeLayout(false);
            this.gbDriver.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFBCompB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFBCompA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGainMatchB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGainMatchA)).EndInit();
            this.gbVScope.ResumeLayout(false);
            this.gbBodePlot.ResumeLayout(false);
            this.gbBodePlot.PerformLayout();
            this.gbCmdCenter.ResumeLayout(false);
            this.gbCmdCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEx1)).EndInit();
            this.pnlNodes.ResumeLayout(false);
            this.pnlNodes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus1)).EndInit();
            this.gbAdvancedParams.ResumeLayout(false);
            this.gbAdvancedParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbContract)).EndInit();
            this.tabControlAdvParams.ResumeLayout(false);
            this.tabTargets.ResumeLayout(false);
            this.grpTargets.ResumeLayout(false);
            this.grpTargets.PerformLayout();
            this.gbTargetsSecret.ResumeLayout(false);
            this.gbTargetsSecret.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretVelFbRelativeBw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretKtOverJComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretResRms3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretCoilRComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretResRms0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretResRms1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretResRms2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretDistRms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretVoltRms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretIoffRms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretPosRms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretVelRms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsSecretCurrentRms)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsAccelCntrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsLoadVect3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsLoadVect4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsLoadVect1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsLoadVect2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsPostLimFilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsLimitRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsAckVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsAckPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsCmdOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsCmdGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsVelCntrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsNoiseCntrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsLoadVect0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsResDamp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsResDamp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsResDamp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsResDamp0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsPreLimFilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsTorqueCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsIntegratorBW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsPositionFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsVelocityFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsAccelFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsFeedForward3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsFeedForward4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsResPhase1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsResPhase2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsResPhase3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsCurLoopRelbw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsResPhase0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsDamping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetsBandwidth)).EndInit();
            this.tabMotor.ResumeLayout(false);
            this.grpMotor.ResumeLayout(false);
            this.grpMotor.PerformLayout();
            this.groupMotor.ResumeLayout(false);
            this.groupMotor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorInertia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorSpringConst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorTcRolloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorTcGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorTcOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorQ3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorQ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorQ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorZ3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorResistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorZ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMotorQ0)).EndInit();

        }
    }
}
