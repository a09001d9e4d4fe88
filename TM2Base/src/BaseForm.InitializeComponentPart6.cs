namespace TM2Base
{
    public partial class BaseForm : System.Windows.Forms.Form
    {
        #region UIHelpers

        private void InitializeComponentPart6()
        {
            nudTargetsPostLimFilt.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsPostLimFilt.MouseLeave += SetReady;
            nudTargetsPostLimFilt.MouseHover += nudEx_showMinMax;
            lblTargetsLimitRes.AutoSize = true;
            lblTargetsLimitRes.BackColor = System.Drawing.Color.Transparent;
            lblTargetsLimitRes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsLimitRes.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsLimitRes.Location = new System.Drawing.Point(12, 314);
            lblTargetsLimitRes.Name = "lblTargetsLimitRes";
            lblTargetsLimitRes.Size = new System.Drawing.Size(58, 15);
            lblTargetsLimitRes.TabIndex = 637;
            lblTargetsLimitRes.Text = "Filt Damp";
            nudTargetsLimitRes.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsLimitRes.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsLimitRes.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsLimitRes.DecimalPlaces = 3;
            nudTargetsLimitRes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsLimitRes.Increment = new decimal(new int[] {
                1,
                0,
                0,
                65536});
            nudTargetsLimitRes.Location = new System.Drawing.Point(90, 311);
            nudTargetsLimitRes.Maximum = new decimal(new int[] {
                10,
                0,
                0,
                0});
            nudTargetsLimitRes.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                -2147483648});
            nudTargetsLimitRes.Name = "nudTargetsLimitRes";
            nudTargetsLimitRes.PromptString = "PostLimiter Filter Resonance Notch Decay Factor (0=Off, .9=90%)  ";
            nudTargetsLimitRes.Size = new System.Drawing.Size(74, 20);
            nudTargetsLimitRes.TabIndex = 635;
            nudTargetsLimitRes.Text = "1.000";
            nudTargetsLimitRes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsLimitRes.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsLimitRes.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsLimitRes.MouseLeave += SetReady;
            nudTargetsLimitRes.MouseHover += nudEx_showMinMax;
            lblTargetsAckPosition.AutoSize = true;
            lblTargetsAckPosition.BackColor = System.Drawing.Color.Transparent;
            lblTargetsAckPosition.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsAckPosition.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsAckPosition.Location = new System.Drawing.Point(172, 336);
            lblTargetsAckPosition.Name = "lblTargetsAckPosition";
            lblTargetsAckPosition.Size = new System.Drawing.Size(52, 15);
            lblTargetsAckPosition.TabIndex = 630;
            lblTargetsAckPosition.Text = "Ack Pos.";
            lblTargetsLoadVect3.AutoSize = true;
            lblTargetsLoadVect3.BackColor = System.Drawing.Color.Transparent;
            lblTargetsLoadVect3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsLoadVect3.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsLoadVect3.Location = new System.Drawing.Point(172, 292);
            lblTargetsLoadVect3.Name = "lblTargetsLoadVect3";
            lblTargetsLoadVect3.Size = new System.Drawing.Size(67, 15);
            lblTargetsLoadVect3.TabIndex = 636;
            lblTargetsLoadVect3.Text = "Load Vect 3";
            lblTargetsLoadVect4.AutoSize = true;
            lblTargetsLoadVect4.BackColor = System.Drawing.Color.Transparent;
            lblTargetsLoadVect4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsLoadVect4.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsLoadVect4.Location = new System.Drawing.Point(172, 314);
            lblTargetsLoadVect4.Name = "lblTargetsLoadVect4";
            lblTargetsLoadVect4.Size = new System.Drawing.Size(57, 15);
            lblTargetsLoadVect4.TabIndex = 634;
            lblTargetsLoadVect4.Text = "Ack Res 1";
            lblTargetsLoadVect1.AutoSize = true;
            lblTargetsLoadVect1.BackColor = System.Drawing.Color.Transparent;
            lblTargetsLoadVect1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsLoadVect1.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsLoadVect1.Location = new System.Drawing.Point(172, 248);
            lblTargetsLoadVect1.Name = "lblTargetsLoadVect1";
            lblTargetsLoadVect1.Size = new System.Drawing.Size(67, 15);
            lblTargetsLoadVect1.TabIndex = 633;
            lblTargetsLoadVect1.Text = "Load Vect 1";
            lblTargetsLoadVect2.AutoSize = true;
            lblTargetsLoadVect2.BackColor = System.Drawing.Color.Transparent;
            lblTargetsLoadVect2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsLoadVect2.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsLoadVect2.Location = new System.Drawing.Point(172, 270);
            lblTargetsLoadVect2.Name = "lblTargetsLoadVect2";
            lblTargetsLoadVect2.Size = new System.Drawing.Size(67, 15);
            lblTargetsLoadVect2.TabIndex = 632;
            lblTargetsLoadVect2.Text = "Load Vect 2";
            lblTargetsAckVelocity.AutoSize = true;
            lblTargetsAckVelocity.BackColor = System.Drawing.Color.Transparent;
            lblTargetsAckVelocity.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsAckVelocity.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsAckVelocity.Location = new System.Drawing.Point(172, 358);
            lblTargetsAckVelocity.Name = "lblTargetsAckVelocity";
            lblTargetsAckVelocity.Size = new System.Drawing.Size(48, 15);
            lblTargetsAckVelocity.TabIndex = 631;
            lblTargetsAckVelocity.Text = "Ack Vel.";
            nudTargetsAckVelocity.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsAckVelocity.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsAckVelocity.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsAckVelocity.DecimalPlaces = 3;
            nudTargetsAckVelocity.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsAckVelocity.Increment = new decimal(new int[] {
                1,
                0,
                0,
                65536});
            nudTargetsAckVelocity.Location = new System.Drawing.Point(256, 354);
            nudTargetsAckVelocity.Maximum = new decimal(new int[] {
                10000,
                0,
                0,
                0});
            nudTargetsAckVelocity.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsAckVelocity.Name = "nudTargetsAckVelocity";
            nudTargetsAckVelocity.PromptString = "Acknowledge Velocity Rad/Sec";
            nudTargetsAckVelocity.Size = new System.Drawing.Size(72, 20);
            nudTargetsAckVelocity.TabIndex = 625;
            nudTargetsAckVelocity.Text = "1.000";
            nudTargetsAckVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsAckVelocity.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsAckVelocity.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsAckVelocity.MouseLeave += SetReady;
            nudTargetsAckVelocity.MouseHover += nudEx_showMinMax;
            nudTargetsAckPosition.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsAckPosition.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            nudTargetsAckPosition.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsAckPosition.CausesValidation = false;
            nudTargetsAckPosition.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsAckPosition.DecimalPlaces = 6;
            nudTargetsAckPosition.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsAckPosition.Increment = new decimal(new int[] {
                1,
                0,
                0,
                393216});
            nudTargetsAckPosition.Location = new System.Drawing.Point(256, 332);
            nudTargetsAckPosition.Maximum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsAckPosition.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsAckPosition.Name = "nudTargetsAckPosition";
            nudTargetsAckPosition.PromptString = "Acknowledge Position Rad";
            nudTargetsAckPosition.Size = new System.Drawing.Size(72, 20);
            nudTargetsAckPosition.TabIndex = 624;
            nudTargetsAckPosition.Text = "1.000000";
            nudTargetsAckPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsAckPosition.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsAckPosition.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsAckPosition.MouseLeave += SetReady;
            nudTargetsAckPosition.MouseHover += nudEx_showMinMax;
            lblTargetsPostLimFilt.AutoSize = true;
            lblTargetsPostLimFilt.BackColor = System.Drawing.Color.Transparent;
            lblTargetsPostLimFilt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsPostLimFilt.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsPostLimFilt.Location = new System.Drawing.Point(12, 292);
            lblTargetsPostLimFilt.Name = "lblTargetsPostLimFilt";
            lblTargetsPostLimFilt.Size = new System.Drawing.Size(77, 15);
            lblTargetsPostLimFilt.TabIndex = 629;
            lblTargetsPostLimFilt.Text = "Post-Lim. Filt";
            lblTargetsCmdOffset.AutoSize = true;
            lblTargetsCmdOffset.BackColor = System.Drawing.Color.Transparent;
            lblTargetsCmdOffset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsCmdOffset.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsCmdOffset.Location = new System.Drawing.Point(12, 358);
            lblTargetsCmdOffset.Name = "lblTargetsCmdOffset";
            lblTargetsCmdOffset.Size = new System.Drawing.Size(66, 15);
            lblTargetsCmdOffset.TabIndex = 628;
            lblTargetsCmdOffset.Text = "Cmd offset";
            nudTargetsCmdOffset.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsCmdOffset.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsCmdOffset.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsCmdOffset.DecimalPlaces = 6;
            nudTargetsCmdOffset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsCmdOffset.Increment = new decimal(new int[] {
                1,
                0,
                0,
                196608});
            nudTargetsCmdOffset.Location = new System.Drawing.Point(90, 355);
            nudTargetsCmdOffset.Maximum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsCmdOffset.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                -2147483648});
            nudTargetsCmdOffset.Name = "nudTargetsCmdOffset";
            nudTargetsCmdOffset.PromptString = "Command Offset in Radians";
            nudTargetsCmdOffset.Size = new System.Drawing.Size(74, 20);
            nudTargetsCmdOffset.TabIndex = 619;
            nudTargetsCmdOffset.Text = "1.000000";
            nudTargetsCmdOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsCmdOffset.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsCmdOffset.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsCmdOffset.MouseLeave += SetReady;
            nudTargetsCmdOffset.MouseHover += nudEx_showMinMax;
            lblTargetsCmdGain.AutoSize = true;
            lblTargetsCmdGain.BackColor = System.Drawing.Color.Transparent;
            lblTargetsCmdGain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsCmdGain.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsCmdGain.Location = new System.Drawing.Point(12, 336);
            lblTargetsCmdGain.Name = "lblTargetsCmdGain";
            lblTargetsCmdGain.Size = new System.Drawing.Size(59, 15);
            lblTargetsCmdGain.TabIndex = 627;
            lblTargetsCmdGain.Text = "Cmd gain";
            nudTargetsCmdGain.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsCmdGain.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsCmdGain.Cursor = System.Windows.Forms.Cursors.Arrow;
            nudTargetsCmdGain.DecimalPlaces = 6;
            nudTargetsCmdGain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsCmdGain.Increment = new decimal(new int[] {
                1,
                0,
                0,
                196608});
            nudTargetsCmdGain.Location = new System.Drawing.Point(90, 333);
            nudTargetsCmdGain.Maximum = new decimal(new int[] {
                10,
                0,
                0,
                0});
            nudTargetsCmdGain.Minimum = new decimal(new int[] {
                10,
                0,
                0,
                -2147483648});
            nudTargetsCmdGain.Name = "nudTargetsCmdGain";
            nudTargetsCmdGain.PromptString = "Maximum Command Magnitude in Radians  (.15 = +/-.15 Radians Full Scale)";
            nudTargetsCmdGain.Size = new System.Drawing.Size(74, 20);
            nudTargetsCmdGain.TabIndex = 618;
            nudTargetsCmdGain.Text = "1.000000";
            nudTargetsCmdGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsCmdGain.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsCmdGain.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsCmdGain.MouseLeave += SetReady;
            nudTargetsCmdGain.MouseHover += nudEx_showMinMax;
            lblTargetsVelCntrl.AutoSize = true;
            lblTargetsVelCntrl.BackColor = System.Drawing.Color.Transparent;
            lblTargetsVelCntrl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsVelCntrl.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsVelCntrl.Location = new System.Drawing.Point(12, 270);
            lblTargetsVelCntrl.Name = "lblTargetsVelCntrl";
            lblTargetsVelCntrl.Size = new System.Drawing.Size(51, 15);
            lblTargetsVelCntrl.TabIndex = 615;
            lblTargetsVelCntrl.Text = "Vel Cntrl";
            lblTargetsAccelCntrl.AutoSize = true;
            lblTargetsAccelCntrl.BackColor = System.Drawing.Color.Transparent;
            lblTargetsAccelCntrl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsAccelCntrl.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsAccelCntrl.Location = new System.Drawing.Point(12, 248);
            lblTargetsAccelCntrl.Name = "lblTargetsAccelCntrl";
            lblTargetsAccelCntrl.Size = new System.Drawing.Size(65, 15);
            lblTargetsAccelCntrl.TabIndex = 614;
            lblTargetsAccelCntrl.Text = "Accel Cntrl";
            nudTargetsVelCntrl.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsVelCntrl.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsVelCntrl.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsVelCntrl.DecimalPlaces = 0;
            nudTargetsVelCntrl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsVelCntrl.Increment = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsVelCntrl.Location = new System.Drawing.Point(90, 267);
            nudTargetsVelCntrl.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0});
            nudTargetsVelCntrl.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsVelCntrl.Name = "nudTargetsVelCntrl";
            nudTargetsVelCntrl.PromptString = "Limiter Maximum Velocity Rad/Sec";
            nudTargetsVelCntrl.Size = new System.Drawing.Size(74, 20);
            nudTargetsVelCntrl.TabIndex = 617;
            nudTargetsVelCntrl.Text = "1";
            nudTargetsVelCntrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsVelCntrl.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsVelCntrl.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsVelCntrl.MouseLeave += SetReady;
            nudTargetsVelCntrl.MouseHover += nudEx_showMinMax;
            nudTargetsNoiseCntrl.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsNoiseCntrl.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsNoiseCntrl.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsNoiseCntrl.DecimalPlaces = 6;
            nudTargetsNoiseCntrl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsNoiseCntrl.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            nudTargetsNoiseCntrl.Location = new System.Drawing.Point(90, 0);
            nudTargetsNoiseCntrl.Maximum = new decimal(new int[] {
                10,
                0,
                0,
                0});
            nudTargetsNoiseCntrl.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                -2147483648});
            nudTargetsNoiseCntrl.Name = "nudTargetsNoiseCntrl";
            nudTargetsNoiseCntrl.PromptString = "Noise Control Multiplier (Lower to use Less Feedback)";
            nudTargetsNoiseCntrl.Size = new System.Drawing.Size(74, 20);
            nudTargetsNoiseCntrl.TabIndex = 588;
            nudTargetsNoiseCntrl.Text = "1.000000";
            nudTargetsNoiseCntrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsNoiseCntrl.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsNoiseCntrl.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsNoiseCntrl.MouseLeave += SetReady;
            nudTargetsNoiseCntrl.MouseHover += nudEx_showMinMax;
            nudTargetsLoadVect0.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsLoadVect0.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsLoadVect0.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsLoadVect0.DecimalPlaces = 2;
            nudTargetsLoadVect0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsLoadVect0.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            nudTargetsLoadVect0.Location = new System.Drawing.Point(256, 223);
            nudTargetsLoadVect0.Maximum = new decimal(new int[] {
                10000,
                0,
                0,
                0});
            nudTargetsLoadVect0.Minimum = new decimal(new int[] {
                10000,
                0,
                0,
                -2147483648});
            nudTargetsLoadVect0.Name = "nudTargetsLoadVect0";
            nudTargetsLoadVect0.PromptString = "Position to Load Multiplier";
            nudTargetsLoadVect0.Size = new System.Drawing.Size(72, 20);
            nudTargetsLoadVect0.TabIndex = 599;
            nudTargetsLoadVect0.Text = "1.00";
            nudTargetsLoadVect0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsLoadVect0.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsLoadVect0.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsLoadVect0.MouseLeave += SetReady;
            nudTargetsLoadVect0.MouseHover += nudEx_showMinMax;
            nudTargetsResDamp1.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsResDamp1.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsResDamp1.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsResDamp1.DecimalPlaces = 3;
            nudTargetsResDamp1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsResDamp1.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            nudTargetsResDamp1.Location = new System.Drawing.Point(90, 157);
            nudTargetsResDamp1.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0});
            nudTargetsResDamp1.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsResDamp1.Name = "nudTargetsResDamp1";
            nudTargetsResDamp1.PromptString = "2nd Resonance Damping Factor ";
            nudTargetsResDamp1.Size = new System.Drawing.Size(74, 20);
            nudTargetsResDamp1.TabIndex = 577;
            nudTargetsResDamp1.Text = "1.000";
            nudTargetsResDamp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsResDamp1.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsResDamp1.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsResDamp1.MouseLeave += SetReady;
            nudTargetsResDamp1.MouseHover += nudEx_showMinMax;
            nudTargetsResDamp2.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsResDamp2.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsResDamp2.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsResDamp2.DecimalPlaces = 3;
            nudTargetsResDamp2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsResDamp2.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            nudTargetsResDamp2.Location = new System.Drawing.Point(90, 179);
            nudTargetsResDamp2.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0});
            nudTargetsResDamp2.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsResDamp2.Name = "nudTargetsResDamp2";
            nudTargetsResDamp2.PromptString = "3rd Resonance Damping Factor ";
            nudTargetsResDamp2.Size = new System.Drawing.Size(74, 20);
            nudTargetsResDamp2.TabIndex = 578;
            nudTargetsResDamp2.Text = "1.000";
            nudTargetsResDamp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsResDamp2.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsResDamp2.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsResDamp2.MouseLeave += SetReady;
            nudTargetsResDamp2.MouseHover += nudEx_showMinMax;
            nudTargetsResDamp3.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsResDamp3.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsResDamp3.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsResDamp3.DecimalPlaces = 3;
            nudTargetsResDamp3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsResDamp3.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            nudTargetsResDamp3.Location = new System.Drawing.Point(90, 201);
            nudTargetsResDamp3.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0});
            nudTargetsResDamp3.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsResDamp3.Name = "nudTargetsResDamp3";
            nudTargetsResDamp3.PromptString = "4th Resonance Damping Factor ";
            nudTargetsResDamp3.Size = new System.Drawing.Size(74, 20);
            nudTargetsResDamp3.TabIndex = 579;
            nudTargetsResDamp3.Text = "1.000";
            nudTargetsResDamp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsResDamp3.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsResDamp3.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsResDamp3.MouseLeave += SetReady;
            nudTargetsResDamp3.MouseHover += nudEx_showMinMax;
            nudTargetsResDamp0.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsResDamp0.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsResDamp0.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsResDamp0.DecimalPlaces = 3;
            nudTargetsResDamp0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsResDamp0.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            nudTargetsResDamp0.Location = new System.Drawing.Point(90, 135);
            nudTargetsResDamp0.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0});
            nudTargetsResDamp0.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsResDamp0.Name = "nudTargetsResDamp0";
            nudTargetsResDamp0.PromptString = "1st Resonance Damping Factor ";
            nudTargetsResDamp0.Size = new System.Drawing.Size(74, 20);
            nudTargetsResDamp0.TabIndex = 576;
            nudTargetsResDamp0.Text = "1.000";
            nudTargetsResDamp0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsResDamp0.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsResDamp0.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsResDamp0.MouseLeave += SetReady;
            nudTargetsResDamp0.MouseHover += nudEx_showMinMax;
            nudTargetsPreLimFilt.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsPreLimFilt.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsPreLimFilt.CausesValidation = false;
            nudTargetsPreLimFilt.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsPreLimFilt.DecimalPlaces = 1;
            nudTargetsPreLimFilt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsPreLimFilt.Increment = new decimal(new int[] {
                1,
                0,
                0,
                65536});
            nudTargetsPreLimFilt.Location = new System.Drawing.Point(90, 223);
            nudTargetsPreLimFilt.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0});
            nudTargetsPreLimFilt.Minimum = new decimal(new int[] {
                10,
                0,
                0,
                -2147483648});
            nudTargetsPreLimFilt.Name = "nudTargetsPreLimFilt";
            nudTargetsPreLimFilt.PromptString = "PreLimiter Convoution Filter (0-10 For 1st Resonance Period Multiplier or >10 for Frequency Hz)";
            nudTargetsPreLimFilt.Size = new System.Drawing.Size(74, 20);
            nudTargetsPreLimFilt.TabIndex = 602;
            nudTargetsPreLimFilt.Text = "1.0";
            nudTargetsPreLimFilt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsPreLimFilt.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsPreLimFilt.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsPreLimFilt.MouseLeave += SetReady;
            nudTargetsPreLimFilt.MouseHover += nudEx_showMinMax;
            nudTargetsTorqueCancel.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsTorqueCancel.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsTorqueCancel.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsTorqueCancel.DecimalPlaces = 2;
            nudTargetsTorqueCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsTorqueCancel.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            nudTargetsTorqueCancel.Location = new System.Drawing.Point(90, 91);
            nudTargetsTorqueCancel.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0});
            nudTargetsTorqueCancel.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsTorqueCancel.Name = "nudTargetsTorqueCancel";
            nudTargetsTorqueCancel.PromptString = "Torque Disturbance Cancelation (1.0=Cancel 100%)";
            nudTargetsTorqueCancel.Size = new System.Drawing.Size(74, 20);
            nudTargetsTorqueCancel.TabIndex = 575;
            nudTargetsTorqueCancel.Text = "1.00";
            nudTargetsTorqueCancel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsTorqueCancel.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsTorqueCancel.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsTorqueCancel.MouseLeave += SetReady;
            nudTargetsTorqueCancel.MouseHover += nudEx_showMinMax;
            nudTargetsIntegratorBW.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsIntegratorBW.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsIntegratorBW.Cursor = System.Windows.Forms.Cursors.Arrow;
            nudTargetsIntegratorBW.DecimalPlaces = 0;
            nudTargetsIntegratorBW.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsIntegratorBW.Increment = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsIntegratorBW.Location = new System.Drawing.Point(90, 69);
            nudTargetsIntegratorBW.Maximum = new decimal(new int[] {
                5000,
                0,
                0,
                0});
            nudTargetsIntegratorBW.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsIntegratorBW.Name = "nudTargetsIntegratorBW";
            nudTargetsIntegratorBW.PromptString = "Integrator Bandwidth in Hz ";
            nudTargetsIntegratorBW.Size = new System.Drawing.Size(74, 20);
            nudTargetsIntegratorBW.TabIndex = 574;
            nudTargetsIntegratorBW.Text = "42";
            nudTargetsIntegratorBW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsIntegratorBW.Value = new decimal(new int[] {
                42,
                0,
                0,
                0});
            nudTargetsIntegratorBW.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsIntegratorBW.MouseLeave += SetReady;
            nudTargetsIntegratorBW.MouseHover += nudEx_showMinMax;
            nudTargetsPositionFF.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsPositionFF.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsPositionFF.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsPositionFF.DecimalPlaces = 4;
            nudTargetsPositionFF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsPositionFF.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            nudTargetsPositionFF.Location = new System.Drawing.Point(255, 25);
            nudTargetsPositionFF.Maximum = new decimal(new int[] {
                2,
                0,
                0,
                0});
            nudTargetsPositionFF.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsPositionFF.Name = "nudTargetsPositionFF";
            nudTargetsPositionFF.PromptString = "Position Feed Forward (0.0 = none, 1.0 = All)";
            nudTargetsPositionFF.Size = new System.Drawing.Size(72, 20);
            nudTargetsPositionFF.TabIndex = 580;
            nudTargetsPositionFF.Text = "1.0000";
            nudTargetsPositionFF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsPositionFF.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsPositionFF.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsPositionFF.MouseLeave += SetReady;
            nudTargetsPositionFF.MouseHover += nudEx_showMinMax;
            nudTargetsVelocityFF.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsVelocityFF.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsVelocityFF.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsVelocityFF.DecimalPlaces = 4;
            nudTargetsVelocityFF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsVelocityFF.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            nudTargetsVelocityFF.Location = new System.Drawing.Point(255, 47);
            nudTargetsVelocityFF.Maximum = new decimal(new int[] {
                2,
                0,
                0,
                0});
            nudTargetsVelocityFF.Minimum = new decimal(new int[] {
                2,
                0,
                0,
                -2147483648});
            nudTargetsVelocityFF.Name = "nudTargetsVelocityFF";
            nudTargetsVelocityFF.PromptString = "Velocity Feed Forward (0=none, 1.0=All)";
            nudTargetsVelocityFF.Size = new System.Drawing.Size(72, 20);
            nudTargetsVelocityFF.TabIndex = 582;
            nudTargetsVelocityFF.Text = "1.0000";
            nudTargetsVelocityFF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsVelocityFF.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsVelocityFF.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsVelocityFF.MouseLeave += SetReady;
            nudTargetsVelocityFF.MouseHover += nudEx_showMinMax;
            nudTargetsAccelFF.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsAccelFF.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsAccelFF.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsAccelFF.DecimalPlaces = 4;
            nudTargetsAccelFF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsAccelFF.Increment = new decimal(new int[] {
                2,
                0,
                0,
                131072});
            nudTargetsAccelFF.Location = new System.Drawing.Point(255, 69);
            nudTargetsAccelFF.Maximum = new decimal(new int[] {
                2,
                0,
                0,
                0});
            nudTargetsAccelFF.Minimum = new decimal(new int[] {
                2,
                0,
                0,
                -2147483648});
            nudTargetsAccelFF.Name = "nudTargetsAccelFF";
            nudTargetsAccelFF.PromptString = "Acceleration Feed Forward (0=none, 1.0=All)";
            nudTargetsAccelFF.Size = new System.Drawing.Size(72, 20);
            nudTargetsAccelFF.TabIndex = 584;
            nudTargetsAccelFF.Text = "1.0000";
            nudTargetsAccelFF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsAccelFF.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsAccelFF.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsAccelFF.MouseLeave += SetReady;
            nudTargetsAccelFF.MouseHover += nudEx_showMinMax;
            nudTargetsFeedForward3.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsFeedForward3.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsFeedForward3.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsFeedForward3.DecimalPlaces = 2;
            nudTargetsFeedForward3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsFeedForward3.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            nudTargetsFeedForward3.Location = new System.Drawing.Point(256, 91);
            nudTargetsFeedForward3.Maximum = new decimal(new int[] {
                1000,
                0,
                0,
                0});
            nudTargetsFeedForward3.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsFeedForward3.Name = "nudTargetsFeedForward3";
            nudTargetsFeedForward3.PromptString = "Raw Command Injection into Current Loop for Tuning";
            nudTargetsFeedForward3.Size = new System.Drawing.Size(72, 20);
            nudTargetsFeedForward3.TabIndex = 585;
            nudTargetsFeedForward3.Text = "1.00";
            nudTargetsFeedForward3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsFeedForward3.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsFeedForward3.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsFeedForward3.MouseLeave += SetReady;
            nudTargetsFeedForward3.MouseHover += nudEx_showMinMax;
            nudTargetsFeedForward4.BackColor = System.Drawing.SystemColors.ControlLight;
            nudTargetsFeedForward4.BorderColor = System.Drawing.Color.CadetBlue;
            nudTargetsFeedForward4.Cursor = System.Windows.Forms.Cursors.Default;
            nudTargetsFeedForward4.DecimalPlaces = 2;
            nudTargetsFeedForward4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            nudTargetsFeedForward4.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            nudTargetsFeedForward4.Location = new System.Drawing.Point(256, 113);
            nudTargetsFeedForward4.Maximum = new decimal(new int[] {
                1000,
                0,
                0,
                0});
            nudTargetsFeedForward4.Minimum = new decimal(new int[] {
                0,
                0,
                0,
                0});
            nudTargetsFeedForward4.Name = "nudTargetsFeedForward4";
            nudTargetsFeedForward4.PromptString = "Raw Command Injection to Voltage Loop for Tuning";
            nudTargetsFeedForward4.Size = new System.Drawing.Size(72, 20);
            nudTargetsFeedForward4.TabIndex = 587;
            nudTargetsFeedForward4.Text = "1.00";
            nudTargetsFeedForward4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTargetsFeedForward4.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            nudTargetsFeedForward4.ValueChangedByUser += TargetsControl_ValueChangedByUser;
            nudTargetsFeedForward4.MouseLeave += SetReady;
            nudTargetsFeedForward4.MouseHover += nudEx_showMinMax;
            tbTargetsK42.BackColor = System.Drawing.SystemColors.ControlLight;
            tbTargetsK42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tbTargetsK42.Cursor = System.Windows.Forms.Cursors.IBeam;
            tbTargetsK42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            tbTargetsK42.Location = new System.Drawing.Point(255, 3);
            tbTargetsK42.Name = "tbTargetsK42";
            tbTargetsK42.ShortcutsEnabled = false;
            tbTargetsK42.Size = new System.Drawing.Size(72, 23);
            tbTargetsK42.TabIndex = 611;
            tbTargetsK42.Enter += tbTargetsK42_Enter;
            tbTargetsK42.KeyPress += tbTargetsK42_KeyPress;
            tbTargetsK42.Leave += tbTargetsK42_Leave;
            lblTargetsK42.AutoSize = true;
            lblTargetsK42.BackColor = System.Drawing.Color.Transparent;
            lblTargetsK42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsK42.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsK42.Location = new System.Drawing.Point(172, 7);
            lblTargetsK42.Name = "lblTargetsK42";
            lblTargetsK42.Size = new System.Drawing.Size(80, 15);
            lblTargetsK42.TabIndex = 610;
            lblTargetsK42.Text = "Vel K Override";
            lblTargetsLoadVect0.AutoSize = true;
            lblTargetsLoadVect0.BackColor = System.Drawing.Color.Transparent;
            lblTargetsLoadVect0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsLoadVect0.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsLoadVect0.Location = new System.Drawing.Point(172, 226);
            lblTargetsLoadVect0.Name = "lblTargetsLoadVect0";
            lblTargetsLoadVect0.Size = new System.Drawing.Size(67, 15);
            lblTargetsLoadVect0.TabIndex = 606;
            lblTargetsLoadVect0.Text = "Load Vect 0";
            lblTargetsPreLimFilt.AutoSize = true;
            lblTargetsPreLimFilt.BackColor = System.Drawing.Color.Transparent;
            lblTargetsPreLimFilt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsPreLimFilt.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsPreLimFilt.Location = new System.Drawing.Point(12, 226);
            lblTargetsPreLimFilt.Name = "lblTargetsPreLimFilt";
            lblTargetsPreLimFilt.Size = new System.Drawing.Size(71, 15);
            lblTargetsPreLimFilt.TabIndex = 605;
            lblTargetsPreLimFilt.Text = "Pre-Lim. Filt";
            lblTargetsPositionFF.AutoSize = true;
            lblTargetsPositionFF.BackColor = System.Drawing.Color.Transparent;
            lblTargetsPositionFF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsPositionFF.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsPositionFF.Location = new System.Drawing.Point(176, 29);
            lblTargetsPositionFF.Name = "lblTargetsPositionFF";
            lblTargetsPositionFF.Size = new System.Drawing.Size(65, 15);
            lblTargetsPositionFF.TabIndex = 603;
            lblTargetsPositionFF.Text = "Position FF";
            lblTargetsVelocityFF.AutoSize = true;
            lblTargetsVelocityFF.BackColor = System.Drawing.Color.Transparent;
            lblTargetsVelocityFF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsVelocityFF.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsVelocityFF.Location = new System.Drawing.Point(176, 51);
            lblTargetsVelocityFF.Name = "lblTargetsVelocityFF";
            lblTargetsVelocityFF.Size = new System.Drawing.Size(63, 15);
            lblTargetsVelocityFF.TabIndex = 600;
            lblTargetsVelocityFF.Text = "Velocity FF";
            lblTargetsAccelFF.AutoSize = true;
            lblTargetsAccelFF.BackColor = System.Drawing.Color.Transparent;
            lblTargetsAccelFF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsAccelFF.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsAccelFF.Location = new System.Drawing.Point(176, 73);
            lblTargetsAccelFF.Name = "lblTargetsAccelFF";
            lblTargetsAccelFF.Size = new System.Drawing.Size(51, 15);
            lblTargetsAccelFF.TabIndex = 598;
            lblTargetsAccelFF.Text = "Accel FF";
            lblTargetsFeedForward3.AutoSize = true;
            lblTargetsFeedForward3.BackColor = System.Drawing.Color.Transparent;
            lblTargetsFeedForward3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsFeedForward3.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsFeedForward3.Location = new System.Drawing.Point(172, 95);
            lblTargetsFeedForward3.Name = "lblTargetsFeedForward3";
            lblTargetsFeedForward3.Size = new System.Drawing.Size(79, 15);
            lblTargetsFeedForward3.TabIndex = 604;
            lblTargetsFeedForward3.Text = "Current Inject";
            lblTargetsFeedForward4.AutoSize = true;
            lblTargetsFeedForward4.BackColor = System.Drawing.Color.Transparent;
            lblTargetsFeedForward4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lblTargetsFeedForward4.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTargetsFeedForward4.Location = new System.Drawing.Point(172, 117);
            lblTargetsFeedForward4.Name = "lblTargetsFeedForward4";
            lblTargetsFeedForward4.Size = new System.Drawing.Size(59, 15);
            lblTargetsFeedForward4.TabIndex = 601;
            lblTargetsFeedForward4.Text = "Volt Inject";
            lblTargetsTorqueCancel.AutoSize = true;
        }
        #endregion
    }
}
