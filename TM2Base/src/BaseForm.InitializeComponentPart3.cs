/*
 * Lays out the plot buttons, message window and tuning parameter boxes, and routes every
 * numeric-field edit to one handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TM2Base
{
    public partial class BaseForm : Form
    {
#region Windows Form Designer generated code
        /// <summary>
        /// Creates no controls, so every referenced field must already be constructed before this
        /// runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            // 
            // btnSquareWavePlot
            // 
            this.btnSquareWavePlot.Location = new System.Drawing.Point(773, 232);
            this.btnSquareWavePlot.Name = "btnSquareWavePlot";
            this.btnSquareWavePlot.Size = new System.Drawing.Size(128, 28);
            this.btnSquareWavePlot.TabIndex = 150;
            this.btnSquareWavePlot.Text = "    Square Wave";
            this.btnSquareWavePlot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSquareWavePlot.UseVisualStyleBackColor = false;
            this.btnSquareWavePlot.Click += new System.EventHandler(this.btnSquareWavePlot_Click);
            this.btnSquareWavePlot.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnSquareWavePlot.MouseHover += new System.EventHandler(this.btnPlot_MouseHover);
            // 
            // btnCustomizedPlot
            // 
            this.btnCustomizedPlot.BackColor = System.Drawing.SystemColors.Control;
            this.btnCustomizedPlot.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCustomizedPlot.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomizedPlot.Image = global::TM2Base.Properties.Resources.CustomizedPlot;
            this.btnCustomizedPlot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCustomizedPlot.Location = new System.Drawing.Point(773, 258);
            this.btnCustomizedPlot.Name = "btnCustomizedPlot";
            this.btnCustomizedPlot.Size = new System.Drawing.Size(128, 28);
            this.btnCustomizedPlot.TabIndex = 149;
            this.btnCustomizedPlot.Text = "    Customized  >";
            this.btnCustomizedPlot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCustomizedPlot.UseVisualStyleBackColor = false;
            this.btnCustomizedPlot.Click += new System.EventHandler(this.btnCustomizedPlot_Click);
            this.btnCustomizedPlot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCustomizedPlot_MouseDown);
            this.btnCustomizedPlot.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnCustomizedPlot.MouseHover += new System.EventHandler(this.btnPlot_MouseHover);
            // 
            // btnBodePlot
            // 
            this.btnBodePlot.BackColor = System.Drawing.SystemColors.Control;
            this.btnBodePlot.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBodePlot.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBodePlot.Image = global::TM2Base.Properties.Resources.BodePlot;
            this.btnBodePlot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBodePlot.Location = new System.Drawing.Point(773, 183);
            this.btnBodePlot.Name = "btnBodePlot";
            this.btnBodePlot.Size = new System.Drawing.Size(128, 28);
            this.btnBodePlot.TabIndex = 148;
            this.btnBodePlot.Text = "   Bode";
            this.btnBodePlot.UseVisualStyleBackColor = false;
            this.btnBodePlot.Click += new System.EventHandler(this.btnBodePlot_Click);
            this.btnBodePlot.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnBodePlot.MouseHover += new System.EventHandler(this.btnPlot_MouseHover);
            // 
            // btnFrictionPlot
            // 
            this.btnFrictionPlot.BackColor = System.Drawing.SystemColors.Control;
            this.btnFrictionPlot.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFrictionPlot.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFrictionPlot.Image = global::TM2Base.Properties.Resources.FrictionPlot;
            this.btnFrictionPlot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFrictionPlot.Location = new System.Drawing.Point(773, 157);
            this.btnFrictionPlot.Name = "btnFrictionPlot";
            this.btnFrictionPlot.Size = new System.Drawing.Size(128, 28);
            this.btnFrictionPlot.TabIndex = 147;
            this.btnFrictionPlot.Text = "   Friction";
            this.btnFrictionPlot.UseVisualStyleBackColor = false;
            this.btnFrictionPlot.Click += new System.EventHandler(this.btnFrictionPlot_Click);
            this.btnFrictionPlot.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnFrictionPlot.MouseHover += new System.EventHandler(this.btnPlot_MouseHover);
            // 
            // btnAutoCharacterize
            // 
            this.btnAutoCharacterize.BackColor = System.Drawing.SystemColors.Control;
            this.btnAutoCharacterize.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAutoCharacterize.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutoCharacterize.ForeColor = System.Drawing.Color.Black;
            this.btnAutoCharacterize.Image = ((System.Drawing.Image)(resources.GetObject("btnAutoCharacterize.Image")));
            this.btnAutoCharacterize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAutoCharacterize.Location = new System.Drawing.Point(386, 461);
            this.btnAutoCharacterize.Name = "btnAutoCharacterize";
            this.btnAutoCharacterize.Size = new System.Drawing.Size(142, 45);
            this.btnAutoCharacterize.TabIndex = 146;
            this.btnAutoCharacterize.Text = "           Auto             Characterize";
            this.btnAutoCharacterize.UseVisualStyleBackColor = false;
            this.btnAutoCharacterize.Click += new System.EventHandler(this.btnAutoCharacterize_Click);
            this.btnAutoCharacterize.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnAutoCharacterize.MouseHover += new System.EventHandler(this.btnAutoCharacterize_MouseHover);
            // 
            // gbMessageWindow
            // 
            this.gbMessageWindow.BackColor = System.Drawing.Color.Transparent;
            this.gbMessageWindow.Controls.Add(this.btnViewLog);
            this.gbMessageWindow.Controls.Add(this.btnClear);
            this.gbMessageWindow.Controls.Add(this.rtbMessageWindow);
            this.gbMessageWindow.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMessageWindow.Location = new System.Drawing.Point(378, 15);
            this.gbMessageWindow.Name = "gbMessageWindow";
            this.gbMessageWindow.Size = new System.Drawing.Size(278, 62);
            this.gbMessageWindow.TabIndex = 86;
            this.gbMessageWindow.TabStop = false;
            this.gbMessageWindow.Text = "Message Window";
            // 
            // btnViewLog
            // 
            this.btnViewLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewLog.Image = ((System.Drawing.Image)(resources.GetObject("btnViewLog.Image")));
            this.btnViewLog.Location = new System.Drawing.Point(230, 10);
            this.btnViewLog.Name = "btnViewLog";
            this.btnViewLog.Size = new System.Drawing.Size(22, wait_interval);
            this.btnViewLog.TabIndex = 94;
            this.btnViewLog.UseVisualStyleBackColor = true;
            this.btnViewLog.Click += new System.EventHandler(this.btnViewLog_Click);
            this.btnViewLog.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnViewLog.MouseHover += new System.EventHandler(this.btnViewLog_MouseHover);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.Location = new System.Drawing.Point(254, 10);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(22, wait_interval);
            this.btnClear.TabIndex = 93;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnClear.MouseHover += new System.EventHandler(this.btnClear_MouseHover);
            // 
            // rtbMessageWindow
            // 
            this.rtbMessageWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbMessageWindow.BackColor = System.Drawing.SystemColors.WindowText;
            this.rtbMessageWindow.CausesValidation = false;
            this.rtbMessageWindow.ContextMenuStrip = this.cmsMsgWindow;
            this.rtbMessageWindow.Cursor = System.Windows.Forms.Cursors.Cross;
            this.rtbMessageWindow.DetectUrls = false;
            this.rtbMessageWindow.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbMessageWindow.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rtbMessageWindow.Location = new System.Drawing.Point(3, 31);
            this.rtbMessageWindow.Name = "rtbMessageWindow";
            this.rtbMessageWindow.Size = new System.Drawing.Size(275, 30);
            this.rtbMessageWindow.TabIndex = 92;
            this.rtbMessageWindow.Text = "";
            this.rtbMessageWindow.WordWrap = false;
            // 
            // pbLightning2Logo
            // 
            this.pbLightning2Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbLightning2Logo.BackColor = System.Drawing.Color.Transparent;
            this.pbLightning2Logo.BackgroundImage = global::TM2Base.Properties.Resources.Lightning2Logo;
            this.pbLightning2Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbLightning2Logo.Location = new System.Drawing.Point(1108, 15);
            this.pbLightning2Logo.Name = "pbLightning2Logo";
            this.pbLightning2Logo.Size = new System.Drawing.Size(105, 37);
            this.pbLightning2Logo.TabIndex = 136;
            this.pbLightning2Logo.TabStop = false;
            // 
            // gbTunes
            // 
            this.gbTunes.BackColor = System.Drawing.Color.Transparent;
            this.gbTunes.Controls.Add(this.pbExpand);
            this.gbTunes.Controls.Add(this.btnFlashTargets);
            this.gbTunes.Controls.Add(this.gbTarget);
            this.gbTunes.Controls.Add(this.gbMotor);
            this.gbTunes.Controls.Add(this.gbDriver);
            this.gbTunes.Controls.Add(this.lblTPSelectOverlay);
            this.gbTunes.Controls.Add(this.lblTPTarget);
            this.gbTunes.Controls.Add(this.cbTPTarget);
            this.gbTunes.Location = new System.Drawing.Point(532, 287);
            this.gbTunes.Name = "gbTunes";
            this.gbTunes.Size = new System.Drawing.Size(518, 328);
            this.gbTunes.TabIndex = 69;
            this.gbTunes.TabStop = false;
            // 
            // btnFlashTargets
            // 
            this.btnFlashTargets.Location = new System.Drawing.Point(307, 21);
            this.btnFlashTargets.Name = "btnFlashTargets";
            this.btnFlashTargets.Size = new System.Drawing.Size(75, 23);
            this.btnFlashTargets.TabIndex = 739;
            this.btnFlashTargets.Text = "Flash";
            this.btnFlashTargets.UseVisualStyleBackColor = true;
            this.btnFlashTargets.Click += new System.EventHandler(this.btnFlashTargets_Click);
            // 
            // gbTarget
            // 
            this.gbTarget.Controls.Add(this.label7);
            this.gbTarget.Controls.Add(this.label6);
            this.gbTarget.Controls.Add(this.label5);
            this.gbTarget.Controls.Add(this.label2);
            this.gbTarget.Controls.Add(this.nudPostLimFilt);
            this.gbTarget.Controls.Add(this.lblPostLimFilt);
            this.gbTarget.Controls.Add(this.lblDamping);
            this.gbTarget.Controls.Add(this.nudDamping);
            this.gbTarget.Controls.Add(this.nudPreLimFilt);
            this.gbTarget.Controls.Add(this.lblPreLimFilt);
            this.gbTarget.Controls.Add(this.lblBandwidth);
            this.gbTarget.Controls.Add(this.nudBandwidth);
            this.gbTarget.Controls.Add(this.nudCmdGain);
            this.gbTarget.Controls.Add(this.lblCmdGain);
            this.gbTarget.Controls.Add(this.label3);
            this.gbTarget.Controls.Add(this.label1);
            this.gbTarget.Controls.Add(this.label4);
            this.gbTarget.Controls.Add(this.nudCmdOffset);
            this.gbTarget.Controls.Add(this.nudAckVel);
            this.gbTarget.Controls.Add(this.nudAckPos);
            this.gbTarget.Location = new System.Drawing.Point(7, 46);
            this.gbTarget.Name = "gbTarget";
            this.gbTarget.Size = new System.Drawing.Size(505, 104);
            this.gbTarget.TabIndex = 738;
            this.gbTarget.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(425, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 14);
            this.label7.TabIndex = 648;
            this.label7.Text = "Rad/s";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(425, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 14);
            this.label6.TabIndex = 647;
            this.label6.Text = "Rad";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(425, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 14);
            this.label5.TabIndex = 646;
            this.label5.Text = "Rad";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(173, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(wait_interval, 14);
            this.label2.TabIndex = 645;
            this.label2.Text = "Hz";
            // 
            // nudPostLimFilt
            // 
            this.nudPostLimFilt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudPostLimFilt.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudPostLimFilt.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudPostLimFilt.DecimalPlaces = 1;
            this.nudPostLimFilt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPostLimFilt.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudPostLimFilt.Location = new System.Drawing.Point(93, 74);
            this.nudPostLimFilt.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudPostLimFilt.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nudPostLimFilt.Name = "nudPostLimFilt";
            this.nudPostLimFilt.PromptString = "PostLimiter Convoution Filter (0-10 For 1st Resonance Period Multiplier or >10 f" +
    "or Frequency Hz)";
            this.nudPostLimFilt.Size = new System.Drawing.Size(78, wait_interval);
            this.nudPostLimFilt.TabIndex = 643;
            this.nudPostLimFilt.Text = "1.0";
            this.nudPostLimFilt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPostLimFilt.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPostLimFilt.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // lblPostLimFilt
            // 
            this.lblPostLimFilt.AutoSize = true;
            this.lblPostLimFilt.BackColor = System.Drawing.Color.Transparent;
            this.lblPostLimFilt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostLimFilt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPostLimFilt.Location = new System.Drawing.Point(10, 80);
            this.lblPostLimFilt.Name = "lblPostLimFilt";
            this.lblPostLimFilt.Size = new System.Drawing.Size(77, 15);
            this.lblPostLimFilt.TabIndex = 644;
            this.lblPostLimFilt.Text = "Post-Lim. Filt";
            // 
            // lblDamping
            // 
            this.lblDamping.AutoSize = true;
            this.lblDamping.BackColor = System.Drawing.Color.Transparent;
            this.lblDamping.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDamping.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDamping.Location = new System.Drawing.Point(10, 35);
            this.lblDamping.Name = "lblDamping";
            this.lblDamping.Size = new System.Drawing.Size(56, 15);
            this.lblDamping.TabIndex = 641;
            this.lblDamping.Text = "Damping";
            // 
            // nudDamping
            // 
            this.nudDamping.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDamping.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDamping.CausesValidation = false;
            this.nudDamping.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.nudDamping.DecimalPlaces = 3;
            this.nudDamping.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDamping.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudDamping.Location = new System.Drawing.Point(93, 34);
            this.nudDamping.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudDamping.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudDamping.Name = "nudDamping";
            this.nudDamping.PromptString = "Damping Factor (1=Critically Damped)";
            this.nudDamping.Size = new System.Drawing.Size(78, wait_interval);
            this.nudDamping.TabIndex = 642;
            this.nudDamping.Text = "1.000";
            this.nudDamping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDamping.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDamping.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // nudPreLimFilt
            // 
            this.nudPreLimFilt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudPreLimFilt.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudPreLimFilt.CausesValidation = false;
            this.nudPreLimFilt.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudPreLimFilt.DecimalPlaces = 1;
            this.nudPreLimFilt.Enabled = false;
            this.nudPreLimFilt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPreLimFilt.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudPreLimFilt.Location = new System.Drawing.Point(93, 54);
            this.nudPreLimFilt.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudPreLimFilt.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nudPreLimFilt.Name = "nudPreLimFilt";
            this.nudPreLimFilt.PromptString = "PreLimiter Convoution Filter (0-10 For 1st Resonance Period Multiplier or >10 fo" +
    "r Frequency Hz)";
            this.nudPreLimFilt.Size = new System.Drawing.Size(78, wait_interval);
            this.nudPreLimFilt.TabIndex = 639;
            this.nudPreLimFilt.Text = "1.0";
            this.nudPreLimFilt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPreLimFilt.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPreLimFilt.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // lblPreLimFilt
            // 
            this.lblPreLimFilt.AutoSize = true;
            this.lblPreLimFilt.BackColor = System.Drawing.Color.Transparent;
            this.lblPreLimFilt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreLimFilt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPreLimFilt.Location = new System.Drawing.Point(10, 57);
            this.lblPreLimFilt.Name = "lblPreLimFilt";
            this.lblPreLimFilt.Size = new System.Drawing.Size(71, 15);
            this.lblPreLimFilt.TabIndex = 640;
            this.lblPreLimFilt.Text = "Pre-Lim. Filt";
            // 
            // lblBandwidth
            // 
            this.lblBandwidth.AutoSize = true;
            this.lblBandwidth.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBandwidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBandwidth.Location = new System.Drawing.Point(10, 14);
            this.lblBandwidth.Name = "lblBandwidth";
            this.lblBandwidth.Size = new System.Drawing.Size(64, 15);
            this.lblBandwidth.TabIndex = 637;
            this.lblBandwidth.Text = "Bandwidth";
            // 
            // nudBandwidth
            // 
            this.nudBandwidth.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudBandwidth.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudBandwidth.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudBandwidth.DecimalPlaces = 0;
            this.nudBandwidth.Enabled = false;
            this.nudBandwidth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudBandwidth.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudBandwidth.Location = new System.Drawing.Point(93, 14);
            this.nudBandwidth.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudBandwidth.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudBandwidth.Name = "nudBandwidth";
            this.nudBandwidth.PromptString = "Closed Loop 6db Bandwidth in Hz";
            this.nudBandwidth.Size = new System.Drawing.Size(78, wait_interval);
            this.nudBandwidth.TabIndex = 638;
            this.nudBandwidth.Text = "1";
            this.nudBandwidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudBandwidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudBandwidth.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // nudCmdGain
            // 
            this.nudCmdGain.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudCmdGain.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudCmdGain.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.nudCmdGain.DecimalPlaces = 6;
            this.nudCmdGain.Enabled = false;
            this.nudCmdGain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCmdGain.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudCmdGain.Location = new System.Drawing.Point(350, 12);
            this.nudCmdGain.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudCmdGain.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nudCmdGain.Name = "nudCmdGain";
            this.nudCmdGain.PromptString = "Maximum Command Magnitude in Radians  (.15 = +/-.15 Radians Full Scale)";
            this.nudCmdGain.Size = new System.Drawing.Size(74, 23);
            this.nudCmdGain.TabIndex = 629;
            this.nudCmdGain.Text = "1.000000";
            this.nudCmdGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCmdGain.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCmdGain.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // lblCmdGain
            // 
            this.lblCmdGain.AutoSize = true;
            this.lblCmdGain.BackColor = System.Drawing.Color.Transparent;
            this.lblCmdGain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCmdGain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCmdGain.Location = new System.Drawing.Point(259, 17);
            this.lblCmdGain.Name = "lblCmdGain";
            this.lblCmdGain.Size = new System.Drawing.Size(59, 15);
            this.lblCmdGain.TabIndex = 631;
            this.lblCmdGain.Text = "Cmd gain";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(259, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 635;
            this.label3.Text = "Ack Pos.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(259, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 15);
            this.label1.TabIndex = 632;
            this.label1.Text = "Cmd offset";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(259, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 15);
            this.label4.TabIndex = 636;
            this.label4.Text = "Ack Vel.";
            // 
            // nudCmdOffset
            // 
            this.nudCmdOffset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudCmdOffset.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudCmdOffset.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudCmdOffset.DecimalPlaces = 6;
            this.nudCmdOffset.Enabled = false;
            this.nudCmdOffset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCmdOffset.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudCmdOffset.Location = new System.Drawing.Point(350, 32);
            this.nudCmdOffset.Maximum = new decimal(new int[] { 5, 0, 0, 196608 });
            this.nudCmdOffset.Minimum = new decimal(new int[] { 5, 0, 0, -2147287040 });
            this.nudCmdOffset.Name = "nudCmdOffset";
            this.nudCmdOffset.PromptString = "Command Offset in Radians";
            this.nudCmdOffset.Size = new System.Drawing.Size(74, 23);
            this.nudCmdOffset.TabIndex = 630;
            this.nudCmdOffset.Text = "0.005000";
            this.nudCmdOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCmdOffset.Value = new decimal(new int[] { 5, 0, 0, 196608 });
            this.nudCmdOffset.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // nudAckVel
            // 
            this.nudAckVel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAckVel.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAckVel.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAckVel.DecimalPlaces = 3;
            this.nudAckVel.Enabled = false;
            this.nudAckVel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAckVel.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudAckVel.Location = new System.Drawing.Point(350, 72);
            this.nudAckVel.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudAckVel.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudAckVel.Name = "nudAckVel";
            this.nudAckVel.PromptString = "Acknowledge Velocity Rad/Sec";
            this.nudAckVel.Size = new System.Drawing.Size(74, 23);
            this.nudAckVel.TabIndex = 634;
            this.nudAckVel.Text = "1.000";
            this.nudAckVel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAckVel.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAckVel.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // nudAckPos
            // 
            this.nudAckPos.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudAckPos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nudAckPos.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudAckPos.CausesValidation = false;
            this.nudAckPos.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudAckPos.DecimalPlaces = 6;
            this.nudAckPos.Enabled = false;
            this.nudAckPos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAckPos.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            this.nudAckPos.Location = new System.Drawing.Point(350, 52);
            this.nudAckPos.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAckPos.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudAckPos.Name = "nudAckPos";
            this.nudAckPos.PromptString = "Acknowledge Position Rad";
            this.nudAckPos.Size = new System.Drawing.Size(74, 23);
            this.nudAckPos.TabIndex = 633;
            this.nudAckPos.Text = "1.000000";
            this.nudAckPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAckPos.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAckPos.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // gbMotor
            // 
            this.gbMotor.Controls.Add(this.label11);
            this.gbMotor.Controls.Add(this.label10);
            this.gbMotor.Controls.Add(this.label9);
            this.gbMotor.Controls.Add(this.label8);
            this.gbMotor.Controls.Add(this.lblTCRolloff);
            this.gbMotor.Controls.Add(this.nudTCRolloff);
            this.gbMotor.Controls.Add(this.lblInductance_e);
            this.gbMotor.Controls.Add(this.lblResistance_e);
            this.gbMotor.Controls.Add(this.lblTorqueConst_e);
            this.gbMotor.Controls.Add(this.nudInductance_e);
            this.gbMotor.Controls.Add(this.nudResistance_e);
            this.gbMotor.Controls.Add(this.nudTorque_e);
            this.gbMotor.Controls.Add(this.lblInertia);
            this.gbMotor.Controls.Add(this.nudInertia);
            this.gbMotor.Location = new System.Drawing.Point(7, 150);
            this.gbMotor.Name = "gbMotor";
            this.gbMotor.Size = new System.Drawing.Size(505, 86);
            this.gbMotor.TabIndex = 737;
            this.gbMotor.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(426, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 14);
            this.label11.TabIndex = 729;
            this.label11.Text = "Kg.m/s²";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(195, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 14);
            this.label10.TabIndex = 728;
            this.label10.Text = "H";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(195, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 14);
            this.label9.TabIndex = 727;
            this.label9.Text = "Ω";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(195, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 14);
            this.label8.TabIndex = 726;
            this.label8.Text = "Kg.m/s²";
            // 
            // lblTCRolloff
            // 
            this.lblTCRolloff.AutoSize = true;
            this.lblTCRolloff.BackColor = System.Drawing.Color.Transparent;
            this.lblTCRolloff.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTCRolloff.Location = new System.Drawing.Point(260, 37);
            this.lblTCRolloff.Name = "lblTCRolloff";
            this.lblTCRolloff.Size = new System.Drawing.Size(58, 15);
            this.lblTCRolloff.TabIndex = 724;
            this.lblTCRolloff.Text = "TC Rolloff";
            // 
            // nudTCRolloff
            // 
            this.nudTCRolloff.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudTCRolloff.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudTCRolloff.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudTCRolloff.DecimalPlaces = 4;
            this.nudTCRolloff.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTCRolloff.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudTCRolloff.Location = new System.Drawing.Point(351, 37);
            this.nudTCRolloff.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudTCRolloff.Minimum = new decimal(new int[] { waitTimeBetnDataCollection, 0, 0, -2147483648 });
            this.nudTCRolloff.Name = "nudTCRolloff";
            this.nudTCRolloff.PromptString = "Torque Rolloff Ratio per Amp (.01 = 1%/Amp)";
            this.nudTCRolloff.Size = new System.Drawing.Size(74, wait_interval);
            this.nudTCRolloff.TabIndex = 725;
            this.nudTCRolloff.Text = "1.0000";
            this.nudTCRolloff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTCRolloff.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTCRolloff.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // lblInductance_e
            // 
            this.lblInductance_e.AutoSize = true;
            this.lblInductance_e.BackColor = System.Drawing.Color.Transparent;
            this.lblInductance_e.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInductance_e.Location = new System.Drawing.Point(10, 55);
            this.lblInductance_e.Name = "lblInductance_e";
            this.lblInductance_e.Size = new System.Drawing.Size(77, 15);
            this.lblInductance_e.TabIndex = 720;
            this.lblInductance_e.Text = "Inductance_e";
            // 
            // lblResistance_e
            // 
            this.lblResistance_e.AutoSize = true;
            this.lblResistance_e.BackColor = System.Drawing.Color.Transparent;
            this.lblResistance_e.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResistance_e.Location = new System.Drawing.Point(10, 36);
            this.lblResistance_e.Name = "lblResistance_e";
            this.lblResistance_e.Size = new System.Drawing.Size(73, 15);
            this.lblResistance_e.TabIndex = 719;
            this.lblResistance_e.Text = "Resistance_e";
            // 
            // lblTorqueConst_e
            // 
            this.lblTorqueConst_e.AutoSize = true;
            this.lblTorqueConst_e.BackColor = System.Drawing.Color.Transparent;
            this.lblTorqueConst_e.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTorqueConst_e.Location = new System.Drawing.Point(260, 18);
            this.lblTorqueConst_e.Name = "lblTorqueConst_e";
            this.lblTorqueConst_e.Size = new System.Drawing.Size(90, 15);
            this.lblTorqueConst_e.TabIndex = 718;
            this.lblTorqueConst_e.Text = "Torque Const_e";
            // 
            // nudInductance_e
            // 
            this.nudInductance_e.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudInductance_e.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudInductance_e.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudInductance_e.DecimalPlaces = 6;
            this.nudInductance_e.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudInductance_e.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudInductance_e.Location = new System.Drawing.Point(94, 54);
            this.nudInductance_e.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudInductance_e.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudInductance_e.Name = "nudInductance_e";
            this.nudInductance_e.PromptString = "Parasitic Inductance (in series with Motor Inductance)";
            this.nudInductance_e.Size = new System.Drawing.Size(101, wait_interval);
            this.nudInductance_e.TabIndex = 722;
            this.nudInductance_e.Text = "1.000000";
            this.nudInductance_e.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudInductance_e.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudInductance_e.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // nudResistance_e
            // 
            this.nudResistance_e.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudResistance_e.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudResistance_e.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudResistance_e.DecimalPlaces = 2;
            this.nudResistance_e.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudResistance_e.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudResistance_e.Location = new System.Drawing.Point(94, 34);
            this.nudResistance_e.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudResistance_e.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudResistance_e.Name = "nudResistance_e";
            this.nudResistance_e.PromptString = "Effective Resistance across Motor Inductance due to Eddy Currents in Rotor";
            this.nudResistance_e.Size = new System.Drawing.Size(101, wait_interval);
            this.nudResistance_e.TabIndex = 721;
            this.nudResistance_e.Text = "1.00";
            this.nudResistance_e.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudResistance_e.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudResistance_e.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // nudTorque_e
            // 
            this.nudTorque_e.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudTorque_e.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudTorque_e.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudTorque_e.DecimalPlaces = 5;
            this.nudTorque_e.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTorque_e.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudTorque_e.Location = new System.Drawing.Point(351, 16);
            this.nudTorque_e.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTorque_e.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudTorque_e.Name = "nudTorque_e";
            this.nudTorque_e.PromptString = "Torque Constant associated with Rotor Eddy Current in NM/A";
            this.nudTorque_e.Size = new System.Drawing.Size(74, wait_interval);
            this.nudTorque_e.TabIndex = 723;
            this.nudTorque_e.Text = "1.00000";
            this.nudTorque_e.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTorque_e.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTorque_e.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // lblInertia
            // 
            this.lblInertia.AutoSize = true;
            this.lblInertia.BackColor = System.Drawing.Color.Transparent;
            this.lblInertia.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInertia.Location = new System.Drawing.Point(11, 14);
            this.lblInertia.Name = "lblInertia";
            this.lblInertia.Size = new System.Drawing.Size(40, 15);
            this.lblInertia.TabIndex = 716;
            this.lblInertia.Text = "Inertia";
            // 
            // nudInertia
            // 
            this.nudInertia.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudInertia.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudInertia.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudInertia.DecimalPlaces = 10;
            this.nudInertia.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudInertia.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudInertia.Location = new System.Drawing.Point(94, 14);
            this.nudInertia.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudInertia.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudInertia.Name = "nudInertia";
            this.nudInertia.PromptString = "Total System Inertia (Motor plus Mirror)";
            this.nudInertia.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudInertia.Size = new System.Drawing.Size(101, wait_interval);
            this.nudInertia.TabIndex = 717;
            this.nudInertia.Text = "1.0000000000";
            this.nudInertia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudInertia.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudInertia.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // gbDriver
            // 
            this.gbDriver.Controls.Add(this.lblTuneFBCompA);
            this.gbDriver.Controls.Add(this.lblTuneFBCompB);
            this.gbDriver.Controls.Add(this.lblTuneGainMatchB);
            this.gbDriver.Controls.Add(this.nudFBCompB);
            this.gbDriver.Controls.Add(this.nudFBCompA);
            this.gbDriver.Controls.Add(this.nudGainMatchB);
            this.gbDriver.Controls.Add(this.nudGainMatchA);
            this.gbDriver.Controls.Add(this.lblTuneGainMatchA);
            this.gbDriver.Location = new System.Drawing.Point(8, 234);
            this.gbDriver.Name = "gbDriver";
            this.gbDriver.Size = new System.Drawing.Size(504, 70);
            this.gbDriver.TabIndex = 736;
            this.gbDriver.TabStop = false;
            // 
            // lblTuneFBCompA
            // 
            this.lblTuneFBCompA.AutoSize = true;
            this.lblTuneFBCompA.Location = new System.Drawing.Point(11, 40);
            this.lblTuneFBCompA.Name = "lblTuneFBCompA";
            this.lblTuneFBCompA.Size = new System.Drawing.Size(67, 14);
            this.lblTuneFBCompA.TabIndex = 735;
            this.lblTuneFBCompA.Text = "FB Comp A";
            // 
            // lblTuneFBCompB
            // 
            this.lblTuneFBCompB.AutoSize = true;
            this.lblTuneFBCompB.BackColor = System.Drawing.Color.Transparent;
            this.lblTuneFBCompB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTuneFBCompB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTuneFBCompB.Location = new System.Drawing.Point(231, 39);
            this.lblTuneFBCompB.Name = "lblTuneFBCompB";
            this.lblTuneFBCompB.Size = new System.Drawing.Size(66, 15);
            this.lblTuneFBCompB.TabIndex = 734;
            this.lblTuneFBCompB.Text = "FB Comp B";
            // 
            // lblTuneGainMatchB
            // 
            this.lblTuneGainMatchB.AutoSize = true;
            this.lblTuneGainMatchB.BackColor = System.Drawing.Color.Transparent;
            this.lblTuneGainMatchB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTuneGainMatchB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTuneGainMatchB.Location = new System.Drawing.Point(230, 19);
            this.lblTuneGainMatchB.Name = "lblTuneGainMatchB";
            this.lblTuneGainMatchB.Size = new System.Drawing.Size(78, 15);
            this.lblTuneGainMatchB.TabIndex = 731;
            this.lblTuneGainMatchB.Text = "Gain Match B";
            // 
            // nudFBCompB
            // 
            this.nudFBCompB.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudFBCompB.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudFBCompB.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudFBCompB.DecimalPlaces = 3;
            this.nudFBCompB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudFBCompB.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudFBCompB.Location = new System.Drawing.Point(333, 37);
            this.nudFBCompB.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFBCompB.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.nudFBCompB.Name = "nudFBCompB";
            this.nudFBCompB.PromptString = "H Bridge Capacitance for Deadband Compensation";
            this.nudFBCompB.Size = new System.Drawing.Size(waitTimeBetnDataCollection, wait_interval);
            this.nudFBCompB.TabIndex = 730;
            this.nudFBCompB.Text = "0.000";
            this.nudFBCompB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudFBCompB.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudFBCompB.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // nudFBCompA
            // 
            this.nudFBCompA.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudFBCompA.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudFBCompA.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudFBCompA.DecimalPlaces = 3;
            this.nudFBCompA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudFBCompA.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudFBCompA.Location = new System.Drawing.Point(103, 38);
            this.nudFBCompA.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFBCompA.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.nudFBCompA.Name = "nudFBCompA";
            this.nudFBCompA.PromptString = "H Bridge Capacitance for Deadband Compensation";
            this.nudFBCompA.Size = new System.Drawing.Size(73, wait_interval);
            this.nudFBCompA.TabIndex = 729;
            this.nudFBCompA.Text = "0.000";
            this.nudFBCompA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudFBCompA.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudFBCompA.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // nudGainMatchB
            // 
            this.nudGainMatchB.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudGainMatchB.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudGainMatchB.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudGainMatchB.DecimalPlaces = 3;
            this.nudGainMatchB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGainMatchB.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudGainMatchB.Location = new System.Drawing.Point(333, 19);
            this.nudGainMatchB.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudGainMatchB.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudGainMatchB.Name = "nudGainMatchB";
            this.nudGainMatchB.PromptString = "H Bridge Capacitance for Deadband Compensation";
            this.nudGainMatchB.Size = new System.Drawing.Size(waitTimeBetnDataCollection, wait_interval);
            this.nudGainMatchB.TabIndex = 728;
            this.nudGainMatchB.Text = "1.000";
            this.nudGainMatchB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudGainMatchB.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudGainMatchB.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // nudGainMatchA
            // 
            this.nudGainMatchA.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudGainMatchA.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudGainMatchA.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudGainMatchA.DecimalPlaces = 3;
            this.nudGainMatchA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGainMatchA.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudGainMatchA.Location = new System.Drawing.Point(103, 18);
            this.nudGainMatchA.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudGainMatchA.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudGainMatchA.Name = "nudGainMatchA";
            this.nudGainMatchA.PromptString = "Match gain between two current sensors";
            this.nudGainMatchA.Size = new System.Drawing.Size(73, wait_interval);
            this.nudGainMatchA.TabIndex = 727;
            this.nudGainMatchA.Text = "1.000";
            this.nudGainMatchA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudGainMatchA.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudGainMatchA.ValueChangedByUser += new System.EventHandler(this.TuningParameters_ValueChangedByUser);
            // 
            // lblTuneGainMatchA
            // 
            this.lblTuneGainMatchA.AutoSize = true;
            this.lblTuneGainMatchA.BackColor = System.Drawing.Color.Transparent;
            this.lblTuneGainMatchA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTuneGainMatchA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTuneGainMatchA.Location = new System.Drawing.Point(11, wait_interval);
            this.lblTuneGainMatchA.Name = "lblTuneGainMatchA";
            this.lblTuneGainMatchA.Size = new System.Drawing.Size(79, 15);
            this.lblTuneGainMatchA.TabIndex = 726;
            this.lblTuneGainMatchA.Text = "Gain Match A";
            // 
            // lblTPSelectOverlay
            // 
            this.lblTPSelectOverlay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblTPSelectOverlay.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTPSelectOverlay.ForeColor = System.Drawing.Color.Red;
            this.lblTPSelectOverlay.Location = new System.Drawing.Point(97, 22);
            this.lblTPSelectOverlay.Margin = new System.Windows.Forms.Padding(0);
            this.lblTPSelectOverlay.Name = "lblTPSelectOverlay";
        }

#endregion
    }
}
