#pragma warning disable format

using System.Windows.Forms;

namespace TM2Base
{
    public partial class BaseForm : Form
    {

        private void InitializeComponentPart8()
        {
            // 
            // nudMotorSpringConst
            // 
            this.nudMotorSpringConst.TextAlign = HorizontalAlignment.Right;
            this.nudMotorSpringConst.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorSpringConst.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorSpringConst.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorSpringConst.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorTcRolloff
            // 
            this.nudMotorTcRolloff.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorTcRolloff.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorTcRolloff.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorTcRolloff.DecimalPlaces = 4;
            this.nudMotorTcRolloff.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorTcRolloff.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudMotorTcRolloff.Location = new System.Drawing.Point(114, 322);
            this.nudMotorTcRolloff.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudMotorTcRolloff.Minimum = new decimal(new int[] {
            waitTimeBetnDataCollection,
            0,
            0,
            -2147483648});
            this.nudMotorTcRolloff.Name = "nudMotorTcRolloff";
            this.nudMotorTcRolloff.PromptString = "Torque Rolloff Ratio per Amp (.01 = 1%/Amp)";
            this.nudMotorTcRolloff.Size = new System.Drawing.Size(101, 22);
            this.nudMotorTcRolloff.TabIndex = 699;
            this.nudMotorTcRolloff.Text = "1.0000";
            this.nudMotorTcRolloff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorTcRolloff.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorTcRolloff.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorTcRolloff.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorTcRolloff.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorTcGain
            // 
            this.nudMotorTcGain.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorTcGain.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorTcGain.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorTcGain.DecimalPlaces = 3;
            this.nudMotorTcGain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorTcGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudMotorTcGain.Location = new System.Drawing.Point(114, 300);
            this.nudMotorTcGain.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudMotorTcGain.Minimum = new decimal(new int[] {
            waitTimeBetnDataCollection,
            0,
            0,
            -2147483648});
            this.nudMotorTcGain.Name = "nudMotorTcGain";
            this.nudMotorTcGain.PromptString = "Angular Torque Compensation Gain (Nominally 1.0)";
            this.nudMotorTcGain.Size = new System.Drawing.Size(101, 22);
            this.nudMotorTcGain.TabIndex = 698;
            this.nudMotorTcGain.Text = "1.000";
            this.nudMotorTcGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorTcGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorTcGain.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorTcGain.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorTcGain.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorTcOffset
            // 
            this.nudMotorTcOffset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorTcOffset.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorTcOffset.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorTcOffset.DecimalPlaces = 3;
            this.nudMotorTcOffset.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorTcOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudMotorTcOffset.Location = new System.Drawing.Point(114, 278);
            this.nudMotorTcOffset.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudMotorTcOffset.Minimum = new decimal(new int[] {
            waitTimeBetnDataCollection,
            0,
            0,
            -2147483648});
            this.nudMotorTcOffset.Name = "nudMotorTcOffset";
            this.nudMotorTcOffset.PromptString = "Offset between Motor Winding and Position Feedback in Rad";
            this.nudMotorTcOffset.Size = new System.Drawing.Size(101, 22);
            this.nudMotorTcOffset.TabIndex = 697;
            this.nudMotorTcOffset.Text = "1.000";
            this.nudMotorTcOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorTcOffset.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorTcOffset.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorTcOffset.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorTcOffset.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorQ3
            // 
            this.nudMotorQ3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorQ3.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorQ3.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorQ3.DecimalPlaces = 0;
            this.nudMotorQ3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorQ3.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorQ3.Location = new System.Drawing.Point(269, 417);
            this.nudMotorQ3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMotorQ3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorQ3.Name = "nudMotorQ3";
            this.nudMotorQ3.PromptString = "Quality Factor of 4th Resonance";
            this.nudMotorQ3.Size = new System.Drawing.Size(50, 22);
            this.nudMotorQ3.TabIndex = 711;
            this.nudMotorQ3.Text = "1";
            this.nudMotorQ3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorQ3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorQ3.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorQ3.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorQ3.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorQ2
            // 
            this.nudMotorQ2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nudMotorQ2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorQ2.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorQ2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorQ2.DecimalPlaces = 0;
            this.nudMotorQ2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorQ2.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorQ2.Location = new System.Drawing.Point(269, 395);
            this.nudMotorQ2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMotorQ2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorQ2.Name = "nudMotorQ2";
            this.nudMotorQ2.PromptString = "Quality Factor of 3rd Resonance";
            this.nudMotorQ2.Size = new System.Drawing.Size(50, 22);
            this.nudMotorQ2.TabIndex = 710;
            this.nudMotorQ2.Text = "1";
            this.nudMotorQ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorQ2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorQ2.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorQ2.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorQ2.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorQ1
            // 
            this.nudMotorQ1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorQ1.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorQ1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorQ1.DecimalPlaces = 0;
            this.nudMotorQ1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorQ1.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorQ1.Location = new System.Drawing.Point(269, 373);
            this.nudMotorQ1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMotorQ1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorQ1.Name = "nudMotorQ1";
            this.nudMotorQ1.PromptString = "Quality Factor of 2nd Resonance";
            this.nudMotorQ1.Size = new System.Drawing.Size(50, 22);
            this.nudMotorQ1.TabIndex = 709;
            this.nudMotorQ1.Text = "1";
            this.nudMotorQ1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorQ1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorQ1.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorQ1.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorQ1.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorZ3
            // 
            this.nudMotorZ3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorZ3.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorZ3.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorZ3.DecimalPlaces = 0;
            this.nudMotorZ3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorZ3.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorZ3.Location = new System.Drawing.Point(177, 417);
            this.nudMotorZ3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudMotorZ3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorZ3.Name = "nudMotorZ3";
            this.nudMotorZ3.PromptString = "Fourth Zero Frequency (Hz)";
            this.nudMotorZ3.Size = new System.Drawing.Size(60, 22);
            this.nudMotorZ3.TabIndex = 707;
            this.nudMotorZ3.Text = "1";
            this.nudMotorZ3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorZ3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorZ3.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorZ3.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorZ3.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorResistance
            // 
            this.nudMotorResistance.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nudMotorResistance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorResistance.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorResistance.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorResistance.DecimalPlaces = 3;
            this.nudMotorResistance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorResistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudMotorResistance.Location = new System.Drawing.Point(114, 80);
            this.nudMotorResistance.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudMotorResistance.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorResistance.Name = "nudMotorResistance";
            this.nudMotorResistance.PromptString = "Terminal Resistance of Motor";
            this.nudMotorResistance.Size = new System.Drawing.Size(101, 22);
            this.nudMotorResistance.TabIndex = 688;
            this.nudMotorResistance.Text = "1.000";
            this.nudMotorResistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorResistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorResistance.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorResistance.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorResistance.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorZ2
            // 
            this.nudMotorZ2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorZ2.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorZ2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorZ2.DecimalPlaces = 0;
            this.nudMotorZ2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorZ2.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorZ2.Location = new System.Drawing.Point(177, 395);
            this.nudMotorZ2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudMotorZ2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorZ2.Name = "nudMotorZ2";
            this.nudMotorZ2.PromptString = "Third Zero Frequency (Hz)";
            this.nudMotorZ2.Size = new System.Drawing.Size(60, 22);
            this.nudMotorZ2.TabIndex = 706;
            this.nudMotorZ2.Text = "1";
            this.nudMotorZ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorZ2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorZ2.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorZ2.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorZ2.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorP2
            // 
            this.nudMotorP2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorP2.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorP2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorP2.DecimalPlaces = 0;
            this.nudMotorP2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorP2.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorP2.Location = new System.Drawing.Point(65, 395);
            this.nudMotorP2.Maximum = new decimal(new int[] {
            46875,
            0,
            0,
            0});
            this.nudMotorP2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorP2.Name = "nudMotorP2";
            this.nudMotorP2.PromptString = "Third Resonant Frequency (Hz)";
            this.nudMotorP2.Size = new System.Drawing.Size(60, 22);
            this.nudMotorP2.TabIndex = 702;
            this.nudMotorP2.Text = "1";
            this.nudMotorP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorP2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorP2.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorP2.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorP2.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorQ0
            // 
            this.nudMotorQ0.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorQ0.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorQ0.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorQ0.DecimalPlaces = 0;
            this.nudMotorQ0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorQ0.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorQ0.Location = new System.Drawing.Point(269, 351);
            this.nudMotorQ0.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMotorQ0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorQ0.Name = "nudMotorQ0";
            this.nudMotorQ0.PromptString = "Quality Factor of 1st Resonance";
            this.nudMotorQ0.Size = new System.Drawing.Size(50, 22);
            this.nudMotorQ0.TabIndex = 708;
            this.nudMotorQ0.Text = "1";
            this.nudMotorQ0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorQ0.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorQ0.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorQ0.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorQ0.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorP3
            // 
            this.nudMotorP3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorP3.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorP3.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorP3.DecimalPlaces = 0;
            this.nudMotorP3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorP3.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorP3.Location = new System.Drawing.Point(65, 417);
            this.nudMotorP3.Maximum = new decimal(new int[] {
            46875,
            0,
            0,
            0});
            this.nudMotorP3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorP3.Name = "nudMotorP3";
            this.nudMotorP3.PromptString = "Fourth Resonant Frequency (Hz)";
            this.nudMotorP3.Size = new System.Drawing.Size(60, 22);
            this.nudMotorP3.TabIndex = 703;
            this.nudMotorP3.Text = "1";
            this.nudMotorP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorP3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorP3.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorP3.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorP3.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorZ0
            // 
            this.nudMotorZ0.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorZ0.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorZ0.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorZ0.DecimalPlaces = 0;
            this.nudMotorZ0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorZ0.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorZ0.Location = new System.Drawing.Point(177, 351);
            this.nudMotorZ0.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudMotorZ0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorZ0.Name = "nudMotorZ0";
            this.nudMotorZ0.PromptString = "First Zero Frequency (Hz)";
            this.nudMotorZ0.Size = new System.Drawing.Size(60, 22);
            this.nudMotorZ0.TabIndex = 704;
            this.nudMotorZ0.Text = "1";
            this.nudMotorZ0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorZ0.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorZ0.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorZ0.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorZ0.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorP0
            // 
            this.nudMotorP0.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorP0.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorP0.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorP0.DecimalPlaces = 0;
            this.nudMotorP0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorP0.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorP0.Location = new System.Drawing.Point(65, 351);
            this.nudMotorP0.Maximum = new decimal(new int[] {
            46875,
            0,
            0,
            0});
            this.nudMotorP0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorP0.Name = "nudMotorP0";
            this.nudMotorP0.PromptString = "First Resonant Frequency (Hz)";
            this.nudMotorP0.Size = new System.Drawing.Size(60, 22);
            this.nudMotorP0.TabIndex = 700;
            this.nudMotorP0.Text = "1";
            this.nudMotorP0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorP0.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorP0.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorP0.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorP0.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorZ1
            // 
            this.nudMotorZ1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorZ1.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorZ1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorZ1.DecimalPlaces = 0;
            this.nudMotorZ1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorZ1.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorZ1.Location = new System.Drawing.Point(177, 373);
            this.nudMotorZ1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudMotorZ1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorZ1.Name = "nudMotorZ1";
            this.nudMotorZ1.PromptString = "Second Zero Frequency (Hz)";
            this.nudMotorZ1.Size = new System.Drawing.Size(60, 22);
            this.nudMotorZ1.TabIndex = 705;
            this.nudMotorZ1.Text = "1";
            this.nudMotorZ1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorZ1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorZ1.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorZ1.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorZ1.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorP1
            // 
            this.nudMotorP1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorP1.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorP1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorP1.DecimalPlaces = 0;
            this.nudMotorP1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorP1.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorP1.Location = new System.Drawing.Point(65, 373);
            this.nudMotorP1.Maximum = new decimal(new int[] {
            46875,
            0,
            0,
            0});
            this.nudMotorP1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMotorP1.Name = "nudMotorP1";
            this.nudMotorP1.PromptString = "Second Resonant Frequency (Hz)";
            this.nudMotorP1.Size = new System.Drawing.Size(60, 22);
            this.nudMotorP1.TabIndex = 701;
            this.nudMotorP1.Text = "1";
            this.nudMotorP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorP1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorP1.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorP1.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorP1.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorInductance_e
            // 
            this.nudMotorInductance_e.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorInductance_e.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorInductance_e.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorInductance_e.DecimalPlaces = 6;
            this.nudMotorInductance_e.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorInductance_e.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudMotorInductance_e.Location = new System.Drawing.Point(114, 190);
            this.nudMotorInductance_e.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorInductance_e.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorInductance_e.Name = "nudMotorInductance_e";
            this.nudMotorInductance_e.PromptString = "Parasitic Inductance (in series with Motor Inductance)";
            this.nudMotorInductance_e.Size = new System.Drawing.Size(101, 22);
            this.nudMotorInductance_e.TabIndex = 692;
            this.nudMotorInductance_e.Text = "1.000000";
            this.nudMotorInductance_e.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorInductance_e.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorInductance_e.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorInductance_e.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorInductance_e.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorResistance_e
            // 
            this.nudMotorResistance_e.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorResistance_e.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorResistance_e.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorResistance_e.DecimalPlaces = 2;
            this.nudMotorResistance_e.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorResistance_e.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudMotorResistance_e.Location = new System.Drawing.Point(114, 168);
            this.nudMotorResistance_e.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudMotorResistance_e.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorResistance_e.Name = "nudMotorResistance_e";
            this.nudMotorResistance_e.PromptString = "Effective Resistance across Motor Inductance due to Eddy Currents in Rotor";
            this.nudMotorResistance_e.Size = new System.Drawing.Size(101, 22);
            this.nudMotorResistance_e.TabIndex = 691;
            this.nudMotorResistance_e.Text = "1.00";
            this.nudMotorResistance_e.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorResistance_e.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorResistance_e.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorResistance_e.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorResistance_e.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorDamping
            // 
            this.nudMotorDamping.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorDamping.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorDamping.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorDamping.DecimalPlaces = 7;
            this.nudMotorDamping.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorDamping.Increment = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.nudMotorDamping.Location = new System.Drawing.Point(114, 234);
            this.nudMotorDamping.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudMotorDamping.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorDamping.Name = "nudMotorDamping";
            this.nudMotorDamping.PromptString = "Motor Damping in NM/Rad/Sec";
            this.nudMotorDamping.Size = new System.Drawing.Size(101, 22);
            this.nudMotorDamping.TabIndex = 695;
            this.nudMotorDamping.Text = "1.0000000";
            this.nudMotorDamping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorDamping.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorDamping.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorDamping.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorDamping.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorTorqueConst_e
            // 
            this.nudMotorTorqueConst_e.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorTorqueConst_e.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorTorqueConst_e.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorTorqueConst_e.DecimalPlaces = 5;
            this.nudMotorTorqueConst_e.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorTorqueConst_e.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudMotorTorqueConst_e.Location = new System.Drawing.Point(114, 212);
            this.nudMotorTorqueConst_e.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorTorqueConst_e.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorTorqueConst_e.Name = "nudMotorTorqueConst_e";
            this.nudMotorTorqueConst_e.PromptString = "Torque Constant associated with Rotor Eddy Current in NM/A";
            this.nudMotorTorqueConst_e.Size = new System.Drawing.Size(101, 22);
            this.nudMotorTorqueConst_e.TabIndex = 693;
            this.nudMotorTorqueConst_e.Text = "1.00000";
            this.nudMotorTorqueConst_e.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorTorqueConst_e.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorTorqueConst_e.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorTorqueConst_e.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorTorqueConst_e.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorTorqueConst
            // 
            this.nudMotorTorqueConst.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorTorqueConst.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorTorqueConst.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorTorqueConst.DecimalPlaces = 5;
            this.nudMotorTorqueConst.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorTorqueConst.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudMotorTorqueConst.Location = new System.Drawing.Point(114, 124);
            this.nudMotorTorqueConst.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorTorqueConst.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorTorqueConst.Name = "nudMotorTorqueConst";
            this.nudMotorTorqueConst.PromptString = "Torque Constant of Motor in NM/A";
            this.nudMotorTorqueConst.Size = new System.Drawing.Size(101, 22);
            this.nudMotorTorqueConst.TabIndex = 690;
            this.nudMotorTorqueConst.Text = "1.00000";
            this.nudMotorTorqueConst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorTorqueConst.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorTorqueConst.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorTorqueConst.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorTorqueConst.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudMotorInductance
            // 
            this.nudMotorInductance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudMotorInductance.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudMotorInductance.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudMotorInductance.DecimalPlaces = 6;
            this.nudMotorInductance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMotorInductance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.nudMotorInductance.Location = new System.Drawing.Point(114, 102);
            this.nudMotorInductance.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorInductance.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudMotorInductance.Name = "nudMotorInductance";
            this.nudMotorInductance.PromptString = "Total Inductance  (Parasitic Inductance plus Motor Inductance)";
            this.nudMotorInductance.Size = new System.Drawing.Size(101, 22);
            this.nudMotorInductance.TabIndex = 689;
            this.nudMotorInductance.Text = "1.000000";
            this.nudMotorInductance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMotorInductance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMotorInductance.ValueChangedByUser += new System.EventHandler(this.MotorControl_ValueChangedByUser);
            this.nudMotorInductance.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudMotorInductance.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // tabDriver
            // 
            this.tabDriver.AutoScroll = true;
            this.tabDriver.BackColor = System.Drawing.Color.Transparent;
            this.tabDriver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabDriver.Controls.Add(this.grpDriver);
            this.tabDriver.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabDriver.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabDriver.Location = new System.Drawing.Point(4, 24);
            this.tabDriver.Margin = new System.Windows.Forms.Padding(0);
            this.tabDriver.Name = "tabDriver";
            this.tabDriver.Size = new System.Drawing.Size(357, 437);
            this.tabDriver.TabIndex = 1;
            this.tabDriver.Text = "Driver ";
            this.tabDriver.ToolTipText = "Power Driver: CONFIG_DRIVER_TYPE with TEMP_EST_PARM parameters";
            this.tabDriver.UseVisualStyleBackColor = true;
            this.tabDriver.MouseLeave += new System.EventHandler(this.SetReady);
            this.tabDriver.MouseHover += new System.EventHandler(this.tabPageEx_MouseHover);
            // 
            // grpDriver
            // 
            this.grpDriver.AutoScroll = true;
            this.grpDriver.Controls.Add(this.gbDriverSecret);
            this.grpDriver.Controls.Add(this.groupCurrentSensor);
            this.grpDriver.Controls.Add(this.pnlDriverTop);
            this.grpDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDriver.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDriver.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.grpDriver.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grpDriver.Location = new System.Drawing.Point(0, 0);
            this.grpDriver.Name = "grpDriver";
            this.grpDriver.Size = new System.Drawing.Size(357, 437);
            this.grpDriver.TabIndex = 596;
            // 
            // gbDriverSecret
            // 
            this.gbDriverSecret.BackColor = System.Drawing.Color.Transparent;
            this.gbDriverSecret.Controls.Add(this.grpTempCoeff);
            this.gbDriverSecret.Controls.Add(this.lblDriverSecretEstimRotorThermalTimeConst);
            this.gbDriverSecret.Controls.Add(this.nudDriverSecretEstimRotorThermalTimeConst);
            this.gbDriverSecret.Controls.Add(this.nudDriverSecretEstimTempAmbient);
            this.gbDriverSecret.Controls.Add(this.lblDriverSecretEstimTempAmbient);
            this.gbDriverSecret.Controls.Add(this.nudDriverSecretEstimThreshCurrent);
            this.gbDriverSecret.Controls.Add(this.nudDriverSecretEstimCapacityHeat);
            this.gbDriverSecret.Controls.Add(this.lblDriverSecretEstimCapacityHeat);
            this.gbDriverSecret.Controls.Add(this.nudDriverSecretEstimKResistance);
            this.gbDriverSecret.Controls.Add(this.lblDriverSecretEstimResistanceThermal);
            this.gbDriverSecret.Controls.Add(this.nudDriverSecretEstimResistanceThermal);
            this.gbDriverSecret.Controls.Add(this.lblDriverSecretEstimThreshCurrent);
            this.gbDriverSecret.Controls.Add(this.lblDriverSecretEstimKCurrent);
            this.gbDriverSecret.Controls.Add(this.lblDriverSecretEstimKResistance);
            this.gbDriverSecret.Controls.Add(this.nudDriverSecretEstimKCurrent);
            this.gbDriverSecret.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDriverSecret.ForeColor = System.Drawing.Color.Blue;
            this.gbDriverSecret.Location = new System.Drawing.Point(5, 394);
            this.gbDriverSecret.Name = "gbDriverSecret";
            this.gbDriverSecret.Size = new System.Drawing.Size(337, 196);
            this.gbDriverSecret.TabIndex = 596;
            this.gbDriverSecret.TabStop = false;
            this.gbDriverSecret.Text = " Internal Use Only ";
            // 
            // grpTempCoeff
            // 
            this.grpTempCoeff.Controls.Add(this.lblDriverSecretEstimTempCoeffMod);
            this.grpTempCoeff.Controls.Add(this.nudDriverSecretEstimTempCoeffMod);
            this.grpTempCoeff.Controls.Add(this.nudDriverSecretEstimTempCoeffR);
            this.grpTempCoeff.Controls.Add(this.lblDriverSecretEstimTempCoeffKt);
            this.grpTempCoeff.Controls.Add(this.nudDriverSecretEstimTempCoeffKt);
            this.grpTempCoeff.Controls.Add(this.lblDriverSecretEstimTempCoeffL);
            this.grpTempCoeff.Controls.Add(this.lblDriverSecretEstimTempCoeffR);
            this.grpTempCoeff.Controls.Add(this.nudDriverSecretEstimTempCoeffL);
            this.grpTempCoeff.Location = new System.Drawing.Point(2, 119);
            this.grpTempCoeff.Name = "grpTempCoeff";
            this.grpTempCoeff.Size = new System.Drawing.Size(335, 72);
            this.grpTempCoeff.TabIndex = 343;
            this.grpTempCoeff.TabStop = false;
            this.grpTempCoeff.Text = "Temperature Coefficients";
            // 
            // lblDriverSecretEstimTempCoeffMod
            // 
            this.lblDriverSecretEstimTempCoeffMod.AutoSize = true;
            this.lblDriverSecretEstimTempCoeffMod.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverSecretEstimTempCoeffMod.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverSecretEstimTempCoeffMod.Location = new System.Drawing.Point(180, 45);
            this.lblDriverSecretEstimTempCoeffMod.Name = "lblDriverSecretEstimTempCoeffMod";
            this.lblDriverSecretEstimTempCoeffMod.Size = new System.Drawing.Size(32, 15);
            this.lblDriverSecretEstimTempCoeffMod.TabIndex = 348;
            this.lblDriverSecretEstimTempCoeffMod.Text = "Mod";
            // 
            // nudDriverSecretEstimTempCoeffMod
            // 
            this.nudDriverSecretEstimTempCoeffMod.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverSecretEstimTempCoeffMod.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverSecretEstimTempCoeffMod.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverSecretEstimTempCoeffMod.DecimalPlaces = 4;
            this.nudDriverSecretEstimTempCoeffMod.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverSecretEstimTempCoeffMod.Increment = new decimal(new int[] {
            1,
            0,
            0,
            589824});
            this.nudDriverSecretEstimTempCoeffMod.Location = new System.Drawing.Point(213, 41);
            this.nudDriverSecretEstimTempCoeffMod.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudDriverSecretEstimTempCoeffMod.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.nudDriverSecretEstimTempCoeffMod.Name = "nudDriverSecretEstimTempCoeffMod";
            this.nudDriverSecretEstimTempCoeffMod.PromptString = "Modulus of Elasticity Coefficient of Rotor per C (Approx Double Resonant Frequency" +
                " Coefficient) Used to Change 1st Resonant Freq";
            this.nudDriverSecretEstimTempCoeffMod.Size = new System.Drawing.Size(118, 22);
            this.nudDriverSecretEstimTempCoeffMod.TabIndex = 349;
            this.nudDriverSecretEstimTempCoeffMod.Text = "1.0000";
            this.nudDriverSecretEstimTempCoeffMod.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDriverSecretEstimTempCoeffMod.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverSecretEstimTempCoeffMod.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverSecretEstimTempCoeffMod.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverSecretEstimTempCoeffMod.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudDriverSecretEstimTempCoeffR
            // 
            this.nudDriverSecretEstimTempCoeffR.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverSecretEstimTempCoeffR.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverSecretEstimTempCoeffR.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverSecretEstimTempCoeffR.DecimalPlaces = 5;
            this.nudDriverSecretEstimTempCoeffR.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDriverSecretEstimTempCoeffR.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDriverSecretEstimTempCoeffR.Location = new System.Drawing.Point(50, 21);
            this.nudDriverSecretEstimTempCoeffR.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDriverSecretEstimTempCoeffR.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudDriverSecretEstimTempCoeffR.Name = "nudDriverSecretEstimTempCoeffR";
            this.nudDriverSecretEstimTempCoeffR.PromptString = "Temperature Coefficient of Resistance per C";
            this.nudDriverSecretEstimTempCoeffR.Size = new System.Drawing.Size(108, 22);
            this.nudDriverSecretEstimTempCoeffR.TabIndex = 345;
            this.nudDriverSecretEstimTempCoeffR.Text = "1.00000";
            this.nudDriverSecretEstimTempCoeffR.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDriverSecretEstimTempCoeffR.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDriverSecretEstimTempCoeffR.ValueChangedByUser += new System.EventHandler(this.DriverControl_ValueChangedByUser);
            this.nudDriverSecretEstimTempCoeffR.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDriverSecretEstimTempCoeffR.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblDriverSecretEstimTempCoeffKt
            // 
            this.lblDriverSecretEstimTempCoeffKt.AutoSize = true;
            this.lblDriverSecretEstimTempCoeffKt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriverSecretEstimTempCoeffKt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverSecretEstimTempCoeffKt.Location = new System.Drawing.Point(180, 24);
            this.lblDriverSecretEstimTempCoeffKt.Name = "lblDriverSecretEstimTempCoeffKt";
            this.lblDriverSecretEstimTempCoeffKt.Size = new System.Drawing.Size(wait_interval, 15);
            this.lblDriverSecretEstimTempCoeffKt.TabIndex = 344;
            this.lblDriverSecretEstimTempCoeffKt.Text = "KT";
            // 
            // nudDriverSecretEstimTempCoeffKt
            // 
            this.nudDriverSecretEstimTempCoeffKt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverSecretEstimTempCoeffKt.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverSecretEstimTempCoeffKt.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverSecretEstimTempCoeffKt.DecimalPlaces = 10;
        }
    }
}
