using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TM2Base {
    public partial class BaseForm :Form {
        /// <summary>
        /// Each decimal array sets scale in values[3] from bit 16, so 5 with 65536 gives 0.5;
        /// -2147483648 makes the value negative.
        /// </summary>
        private void InitializeComponentPart10( ) {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( BaseForm ) );
            int[] values;
            this.nudDriverMaxTemp.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // lblDriverDerateTemp
            //
            lblDriverDerateTemp.AutoSize = true;
            lblDriverDerateTemp.BackColor = Color.Transparent;
            lblDriverDerateTemp.Font = new Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverDerateTemp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverDerateTemp.Location = new System.Drawing.Point( 4, 23 );
            this.lblDriverDerateTemp.Name = "lblDriverDerateTemp";
            this.lblDriverDerateTemp.Size = new System.Drawing.Size( 107, 15 );
            this.lblDriverDerateTemp.TabIndex = 565;
            this.lblDriverDerateTemp.Text = "Warn/derate Driver";
            // 
            // lblDriverMaxTemp
            // 
            this.lblDriverMaxTemp.AutoSize = true;
            this.lblDriverMaxTemp.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverMaxTemp.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverMaxTemp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverMaxTemp.Location = new System.Drawing.Point( 4, 44 );
            this.lblDriverMaxTemp.Name = "lblDriverMaxTemp";
            this.lblDriverMaxTemp.Size = new System.Drawing.Size( 64, 15 );
            this.lblDriverMaxTemp.TabIndex = 568;
            this.lblDriverMaxTemp.Text = "Max Driver";
            // 
            // lblDriverWarningCoilTemp
            // 
            this.lblDriverWarningCoilTemp.AutoSize = true;
            this.lblDriverWarningCoilTemp.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverWarningCoilTemp.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverWarningCoilTemp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverWarningCoilTemp.Location = new System.Drawing.Point( 4, 65 );
            this.lblDriverWarningCoilTemp.Name = "lblDriverWarningCoilTemp";
            this.lblDriverWarningCoilTemp.Size = new System.Drawing.Size( 97, 15 );
            this.lblDriverWarningCoilTemp.TabIndex = 569;
            this.lblDriverWarningCoilTemp.Text = "Warn/derate Coil";
            // 
            // lblDriverMaxCoilTemp
            // 
            this.lblDriverMaxCoilTemp.AutoSize = true;
            this.lblDriverMaxCoilTemp.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverMaxCoilTemp.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverMaxCoilTemp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverMaxCoilTemp.Location = new System.Drawing.Point( 4, 85 );
            this.lblDriverMaxCoilTemp.Name = "lblDriverMaxCoilTemp";
            this.lblDriverMaxCoilTemp.Size = new System.Drawing.Size( 54, 15 );
            this.lblDriverMaxCoilTemp.TabIndex = 570;
            this.lblDriverMaxCoilTemp.Text = "Max Coil";
            // 
            // grpVoltage
            // 
            this.grpVoltage.Controls.Add( this.lblDriverNominalVoltage );
            this.grpVoltage.Controls.Add( this.lblDriverMaxVoltage );
            this.grpVoltage.Controls.Add( this.lblDriverStartVoltage );
            this.grpVoltage.Controls.Add( this.lblDriverStopVoltage );
            this.grpVoltage.Controls.Add( this.nudDriverNominalVoltage );
            this.grpVoltage.Controls.Add( this.nudDriverMaxVoltage );
            this.grpVoltage.Controls.Add( this.nudDriverStartVoltage );
            this.grpVoltage.Controls.Add( this.nudDriverStopVoltage );
            this.grpVoltage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpVoltage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpVoltage.Location = new System.Drawing.Point( 2, 79 );
            this.grpVoltage.Margin = new System.Windows.Forms.Padding( 0 );
            this.grpVoltage.Name = "grpVoltage";
            this.grpVoltage.Size = new System.Drawing.Size( 148, 113 );
            this.grpVoltage.TabIndex = 601;
            this.grpVoltage.TabStop = false;
            this.grpVoltage.Text = "Voltage";
            // 
            // lblDriverNominalVoltage
            // 
            this.lblDriverNominalVoltage.AllowDrop = true;
            this.lblDriverNominalVoltage.AutoSize = true;
            this.lblDriverNominalVoltage.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverNominalVoltage.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverNominalVoltage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverNominalVoltage.Location = new System.Drawing.Point( 9, 85 );
            this.lblDriverNominalVoltage.Name = "lblDriverNominalVoltage";
            this.lblDriverNominalVoltage.Size = new System.Drawing.Size( 53, 15 );
            this.lblDriverNominalVoltage.TabIndex = 586;
            this.lblDriverNominalVoltage.Text = "Nominal";
            // 
            // lblDriverMaxVoltage
            // 
            this.lblDriverMaxVoltage.AutoSize = true;
            this.lblDriverMaxVoltage.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverMaxVoltage.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverMaxVoltage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverMaxVoltage.Location = new System.Drawing.Point( 9, 64 );
            this.lblDriverMaxVoltage.Name = "lblDriverMaxVoltage";
            this.lblDriverMaxVoltage.Size = new System.Drawing.Size( 30, 15 );
            this.lblDriverMaxVoltage.TabIndex = 585;
            this.lblDriverMaxVoltage.Text = "Max";
            // 
            // lblDriverStartVoltage
            // 
            this.lblDriverStartVoltage.AutoSize = true;
            this.lblDriverStartVoltage.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverStartVoltage.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverStartVoltage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverStartVoltage.Location = new System.Drawing.Point( 9, 42 );
            this.lblDriverStartVoltage.Name = "lblDriverStartVoltage";
            this.lblDriverStartVoltage.Size = new System.Drawing.Size( 31, 15 );
            this.lblDriverStartVoltage.TabIndex = 584;
            this.lblDriverStartVoltage.Text = "Start";
            // 
            // lblDriverStopVoltage
            // 
            this.lblDriverStopVoltage.AutoSize = true;
            this.lblDriverStopVoltage.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverStopVoltage.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverStopVoltage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverStopVoltage.Location = new System.Drawing.Point( 9, 20 );
            this.lblDriverStopVoltage.Name = "lblDriverStopVoltage";
            this.lblDriverStopVoltage.Size = new System.Drawing.Size( 31, 15 );
            this.lblDriverStopVoltage.TabIndex = 583;
            this.lblDriverStopVoltage.Text = "Stop";
            // 
            // nudDriverNominalVoltage
            // 
            this.nudDriverNominalVoltage.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverNominalVoltage.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverNominalVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverNominalVoltage.DecimalPlaces = 2;
            this.nudDriverNominalVoltage.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            values[0] = 5;
            values[3] = 65536;
            this.nudDriverNominalVoltage.Increment = new decimal( values );
            this.nudDriverNominalVoltage.Location = new System.Drawing.Point( 64, 82 );
            values = new int[4];
            values[0] = 10000;
            this.nudDriverNominalVoltage.Maximum = new decimal( values );
            values = new int[4];
            this.nudDriverNominalVoltage.Minimum = new decimal( values );
            this.nudDriverNominalVoltage.Name = "nudDriverNominalVoltage";
            this.nudDriverNominalVoltage.PromptString = "Nominal Bus Voltage";
            this.nudDriverNominalVoltage.Size = new System.Drawing.Size( 60, 22 );
            this.nudDriverNominalVoltage.TabIndex = 590;
            this.nudDriverNominalVoltage.Text = "1.00";
            this.nudDriverNominalVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            this.nudDriverNominalVoltage.Value = new decimal( values );
            this.nudDriverNominalVoltage.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverNominalVoltage.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverNominalVoltage.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // nudDriverMaxVoltage
            // 
            this.nudDriverMaxVoltage.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverMaxVoltage.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverMaxVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverMaxVoltage.DecimalPlaces = 2;
            this.nudDriverMaxVoltage.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            values[0] = 5;
            values[3] = 65536;
            this.nudDriverMaxVoltage.Increment = new decimal( values );
            this.nudDriverMaxVoltage.Location = new System.Drawing.Point( 64, 61 );
            values = new int[4];
            values[0] = 10000;
            this.nudDriverMaxVoltage.Maximum = new decimal( values );
            values = new int[4];
            this.nudDriverMaxVoltage.Minimum = new decimal( values );
            this.nudDriverMaxVoltage.Name = "nudDriverMaxVoltage";
            this.nudDriverMaxVoltage.PromptString = "Maximum Bus Voltage (For Warning) ";
            this.nudDriverMaxVoltage.Size = new System.Drawing.Size( 60, 22 );
            this.nudDriverMaxVoltage.TabIndex = 589;
            this.nudDriverMaxVoltage.Text = "1.00";
            this.nudDriverMaxVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            this.nudDriverMaxVoltage.Value = new decimal( values );
            this.nudDriverMaxVoltage.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverMaxVoltage.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverMaxVoltage.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // nudDriverStartVoltage
            // 
            this.nudDriverStartVoltage.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverStartVoltage.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverStartVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverStartVoltage.DecimalPlaces = 2;
            this.nudDriverStartVoltage.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            values[0] = 5;
            values[3] = 65536;
            this.nudDriverStartVoltage.Increment = new decimal( values );
            this.nudDriverStartVoltage.Location = new System.Drawing.Point( 64, 39 );
            values = new int[4];
            values[0] = 10000;
            this.nudDriverStartVoltage.Maximum = new decimal( values );
            values = new int[4];
            this.nudDriverStartVoltage.Minimum = new decimal( values );
            this.nudDriverStartVoltage.Name = "nudDriverStartVoltage";
            this.nudDriverStartVoltage.PromptString = "Voltage to Restart Servo";
            this.nudDriverStartVoltage.Size = new System.Drawing.Size( 60, 22 );
            this.nudDriverStartVoltage.TabIndex = 588;
            this.nudDriverStartVoltage.Text = "1.00";
            this.nudDriverStartVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            this.nudDriverStartVoltage.Value = new decimal( values );
            this.nudDriverStartVoltage.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverStartVoltage.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverStartVoltage.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // nudDriverStopVoltage
            // 
            this.nudDriverStopVoltage.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverStopVoltage.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverStopVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverStopVoltage.DecimalPlaces = 2;
            this.nudDriverStopVoltage.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            values[0] = 5;
            values[3] = 65536;
            this.nudDriverStopVoltage.Increment = new decimal( values );
            this.nudDriverStopVoltage.Location = new System.Drawing.Point( 64, 17 );
            values = new int[4];
            values[0] = 10000;
            this.nudDriverStopVoltage.Maximum = new decimal( values );
            values = new int[4];
            this.nudDriverStopVoltage.Minimum = new decimal( values );
            this.nudDriverStopVoltage.Name = "nudDriverStopVoltage";
            this.nudDriverStopVoltage.PromptString = "Voltage to Shutdown Servo";
            this.nudDriverStopVoltage.Size = new System.Drawing.Size( 60, 22 );
            this.nudDriverStopVoltage.TabIndex = 587;
            this.nudDriverStopVoltage.Text = "1.00";
            this.nudDriverStopVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            this.nudDriverStopVoltage.Value = new decimal( values );
            this.nudDriverStopVoltage.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverStopVoltage.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverStopVoltage.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // lblDriverDeadbandTime
            // 
            this.lblDriverDeadbandTime.AutoSize = true;
            this.lblDriverDeadbandTime.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverDeadbandTime.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverDeadbandTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverDeadbandTime.Location = new System.Drawing.Point( 184, 245 );
            this.lblDriverDeadbandTime.Name = "lblDriverDeadbandTime";
            this.lblDriverDeadbandTime.Size = new System.Drawing.Size( 51, 15 );
            this.lblDriverDeadbandTime.TabIndex = 599;
            this.lblDriverDeadbandTime.Text = "DB Time";
            // 
            // nudDriverDeadbandTime
            // 
            this.nudDriverDeadbandTime.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverDeadbandTime.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverDeadbandTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverDeadbandTime.DecimalPlaces = 9;
            this.nudDriverDeadbandTime.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            this.nudDriverDeadbandTime.Increment = new decimal( values );
            this.nudDriverDeadbandTime.Location = new System.Drawing.Point( 240, 241 );
            values = new int[4];
            values[0] = 1;
            this.nudDriverDeadbandTime.Maximum = new decimal( values );
            values = new int[4];
            this.nudDriverDeadbandTime.Minimum = new decimal( values );
            this.nudDriverDeadbandTime.Name = "nudDriverDeadbandTime";
            this.nudDriverDeadbandTime.PromptString = "Actual Deadband Time in Seconds for Deadband Compensation";
            this.nudDriverDeadbandTime.Size = new System.Drawing.Size( 92, 22 );
            this.nudDriverDeadbandTime.TabIndex = 600;
            this.nudDriverDeadbandTime.Text = "0.000000009";
            this.nudDriverDeadbandTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 9;
            values[3] = 589824;
            this.nudDriverDeadbandTime.Value = new decimal( values );
            this.nudDriverDeadbandTime.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverDeadbandTime.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverDeadbandTime.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // lblDriverBridgeCapacitance
            // 
            this.lblDriverBridgeCapacitance.AutoSize = true;
            this.lblDriverBridgeCapacitance.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverBridgeCapacitance.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverBridgeCapacitance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverBridgeCapacitance.Location = new System.Drawing.Point( 5, 264 );
            this.lblDriverBridgeCapacitance.Name = "lblDriverBridgeCapacitance";
            this.lblDriverBridgeCapacitance.Size = new System.Drawing.Size( 65, 15 );
            this.lblDriverBridgeCapacitance.TabIndex = 597;
            this.lblDriverBridgeCapacitance.Text = "Bridge Cap";
            // 
            // nudDriverBridgeCapacitance
            // 
            this.nudDriverBridgeCapacitance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverBridgeCapacitance.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverBridgeCapacitance.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverBridgeCapacitance.DecimalPlaces = 12;
            this.nudDriverBridgeCapacitance.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            this.nudDriverBridgeCapacitance.Increment = new decimal( values );
            this.nudDriverBridgeCapacitance.Location = new System.Drawing.Point( 127, 262 );
            values = new int[4];
            values[0] = 1;
            this.nudDriverBridgeCapacitance.Maximum = new decimal( values );
            values = new int[4];
            this.nudDriverBridgeCapacitance.Minimum = new decimal( values );
            this.nudDriverBridgeCapacitance.Name = "nudDriverBridgeCapacitance";
            this.nudDriverBridgeCapacitance.PromptString = "H Bridge Capacitance for Deadband Compensation";
            this.nudDriverBridgeCapacitance.Size = new System.Drawing.Size( 114, 22 );
            this.nudDriverBridgeCapacitance.TabIndex = 598;
            this.nudDriverBridgeCapacitance.Text = "0.000000009000";
            this.nudDriverBridgeCapacitance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 9;
            values[3] = 589824;
            this.nudDriverBridgeCapacitance.Value = new decimal( values );
            this.nudDriverBridgeCapacitance.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverBridgeCapacitance.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverBridgeCapacitance.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // lblDriverDesc
            // 
            this.lblDriverDesc.AutoSize = true;
            this.lblDriverDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverDesc.Font = new System.Drawing.Font( "Tahoma",
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverDesc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverDesc.Location = new System.Drawing.Point( 125, 35 );
            this.lblDriverDesc.Name = "lblDriverDesc";
            this.lblDriverDesc.Size = new System.Drawing.Size( 35, 16 );
            this.lblDriverDesc.TabIndex = 593;
            this.lblDriverDesc.Text = "Desc";
            // 
            // tbDriverDesc
            // 
            this.tbDriverDesc.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbDriverDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDriverDesc.Cursor = System.Windows.Forms.Cursors.Cross;
            this.tbDriverDesc.Font = new System.Drawing.Font( "Tahoma",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.tbDriverDesc.Location = new System.Drawing.Point( 171, 36 );
            this.tbDriverDesc.Name = "tbDriverDesc";
            this.tbDriverDesc.ReadOnly = true;
            this.tbDriverDesc.Size = new System.Drawing.Size( 162, 15 );
            this.tbDriverDesc.TabIndex = 577;
            // 
            // lblDriverType
            // 
            this.lblDriverType.AutoSize = true;
            this.lblDriverType.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverType.Font = new System.Drawing.Font( "Tahoma",
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverType.Location = new System.Drawing.Point( 125, 13 );
            this.lblDriverType.Name = "lblDriverType";
            this.lblDriverType.Size = new System.Drawing.Size( 36, 16 );
            this.lblDriverType.TabIndex = 592;
            this.lblDriverType.Text = "Type";
            // 
            // tbDriverType
            // 
            this.tbDriverType.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbDriverType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDriverType.Cursor = System.Windows.Forms.Cursors.Cross;
            this.tbDriverType.Font = new System.Drawing.Font( "Tahoma",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.tbDriverType.Location = new System.Drawing.Point( 171, 14 );
            this.tbDriverType.Name = "tbDriverType";
            this.tbDriverType.ReadOnly = true;
            this.tbDriverType.Size = new System.Drawing.Size( 162, 15 );
            this.tbDriverType.TabIndex = 576;
            // 
            // lblDriverMaxCurrent
            // 
            this.lblDriverMaxCurrent.AutoSize = true;
            this.lblDriverMaxCurrent.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverMaxCurrent.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverMaxCurrent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverMaxCurrent.Location = new System.Drawing.Point( 184, 224 );
            this.lblDriverMaxCurrent.Name = "lblDriverMaxCurrent";
            this.lblDriverMaxCurrent.Size = new System.Drawing.Size( 73, 15 );
            this.lblDriverMaxCurrent.TabIndex = 575;
            this.lblDriverMaxCurrent.Text = "Max Current";
            // 
            // lblDriverControlDb
            // 
            this.lblDriverControlDb.AutoSize = true;
            this.lblDriverControlDb.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverControlDb.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverControlDb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverControlDb.Location = new System.Drawing.Point( 184, 203 );
            this.lblDriverControlDb.Name = "lblDriverControlDb";
            this.lblDriverControlDb.Size = new System.Drawing.Size( 65, 15 );
            this.lblDriverControlDb.TabIndex = 574;
            this.lblDriverControlDb.Text = "Control DB";
            // 
            // lblDriverMaxAngle
            // 
            this.lblDriverMaxAngle.AutoSize = true;
            this.lblDriverMaxAngle.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverMaxAngle.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverMaxAngle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverMaxAngle.Location = new System.Drawing.Point( 5, 224 );
            this.lblDriverMaxAngle.Name = "lblDriverMaxAngle";
            this.lblDriverMaxAngle.Size = new System.Drawing.Size( 64, 15 );
            this.lblDriverMaxAngle.TabIndex = 573;
            this.lblDriverMaxAngle.Text = "Max Angle";
            // 
            // lblDriverMaxDisturbance
            // 
            this.lblDriverMaxDisturbance.AutoSize = true;
            this.lblDriverMaxDisturbance.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverMaxDisturbance.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverMaxDisturbance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverMaxDisturbance.Location = new System.Drawing.Point( 5, 203 );
            this.lblDriverMaxDisturbance.Name = "lblDriverMaxDisturbance";
            this.lblDriverMaxDisturbance.Size = new System.Drawing.Size( 96, 15 );
            this.lblDriverMaxDisturbance.TabIndex = 572;
            this.lblDriverMaxDisturbance.Text = "Max Disturbance";
            // 
            // lblDriverMinAngle
            // 
            this.lblDriverMinAngle.AutoSize = true;
            this.lblDriverMinAngle.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverMinAngle.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverMinAngle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverMinAngle.Location = new System.Drawing.Point( 5, 245 );
            this.lblDriverMinAngle.Name = "lblDriverMinAngle";
            this.lblDriverMinAngle.Size = new System.Drawing.Size( 62, 15 );
            this.lblDriverMinAngle.TabIndex = 571;
            this.lblDriverMinAngle.Text = "Min Angle";
            // 
            // lblDriverDt
            // 
            this.lblDriverDt.AutoSize = true;
            this.lblDriverDt.BackColor = System.Drawing.Color.Transparent;
            this.lblDriverDt.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblDriverDt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriverDt.Location = new System.Drawing.Point( 10, 59 );
            this.lblDriverDt.Name = "lblDriverDt";
            this.lblDriverDt.Size = new System.Drawing.Size( 20, 15 );
            this.lblDriverDt.TabIndex = 562;
            this.lblDriverDt.Text = "DT";
            // 
            // nudDriverMaxCurrent
            // 
            this.nudDriverMaxCurrent.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverMaxCurrent.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverMaxCurrent.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverMaxCurrent.DecimalPlaces = 2;
            this.nudDriverMaxCurrent.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            values[0] = 5;
            values[3] = 65536;
            this.nudDriverMaxCurrent.Increment = new decimal( values );
            this.nudDriverMaxCurrent.Location = new System.Drawing.Point( 266,
                220 );
            values = new int[4];
            values[0] = 1000000;
            this.nudDriverMaxCurrent.Maximum = new decimal( values );
            values = new int[4];
            this.nudDriverMaxCurrent.Minimum = new decimal( values );
            this.nudDriverMaxCurrent.Name = "nudDriverMaxCurrent";
            this.nudDriverMaxCurrent.PromptString = "Maximum Driver Current when using Auto Acceleration Mode";
            this.nudDriverMaxCurrent.Size = new System.Drawing.Size( 66, 22 );
            this.nudDriverMaxCurrent.TabIndex = 590;
            this.nudDriverMaxCurrent.Text = "1.00";
            this.nudDriverMaxCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            this.nudDriverMaxCurrent.Value = new decimal( values );
            this.nudDriverMaxCurrent.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverMaxCurrent.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverMaxCurrent.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // nudDriverControlDb
            // 
            this.nudDriverControlDb.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverControlDb.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverControlDb.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverControlDb.DecimalPlaces = 0;
            this.nudDriverControlDb.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            this.nudDriverControlDb.Increment = new decimal( values );
            this.nudDriverControlDb.Location = new System.Drawing.Point( 266,
                199 );
            values = new int[4];
            values[0] = 255;
            this.nudDriverControlDb.Maximum = new decimal( values );
            values = new int[4];
            values[0] = 1;
            this.nudDriverControlDb.Minimum = new decimal( values );
            this.nudDriverControlDb.Name = "nudDriverControlDb";
            this.nudDriverControlDb.PromptString = "Control Deadband Count PWM Amplifiers (Setting to low can lead to current shoot through)";
            this.nudDriverControlDb.Size = new System.Drawing.Size( 66, 22 );
            this.nudDriverControlDb.TabIndex = 591;
            this.nudDriverControlDb.Text = "1";
            this.nudDriverControlDb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            this.nudDriverControlDb.Value = new decimal( values );
            this.nudDriverControlDb.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverControlDb.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverControlDb.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // nudDriverMaxAngle
            // 
            this.nudDriverMaxAngle.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverMaxAngle.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverMaxAngle.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverMaxAngle.DecimalPlaces = 2;
            this.nudDriverMaxAngle.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            values[0] = 1;
            values[3] = 131072;
            this.nudDriverMaxAngle.Increment = new decimal( values );
            this.nudDriverMaxAngle.Location = new System.Drawing.Point( 127, 220 );
            values = new int[4];
            values[0] = 1;
            this.nudDriverMaxAngle.Maximum = new decimal( values );
            values = new int[4];
            this.nudDriverMaxAngle.Minimum = new decimal( values );
            this.nudDriverMaxAngle.Name = "nudDriverMaxAngle";
            this.nudDriverMaxAngle.PromptString = "Maximum Angle to Limit Command";
            this.nudDriverMaxAngle.Size = new System.Drawing.Size( 60, 22 );
            this.nudDriverMaxAngle.TabIndex = 588;
            this.nudDriverMaxAngle.Text = "1.00";
            this.nudDriverMaxAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            this.nudDriverMaxAngle.Value = new decimal( values );
            this.nudDriverMaxAngle.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverMaxAngle.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverMaxAngle.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // nudDriverDisturbance
            // 
            this.nudDriverDisturbance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverDisturbance.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverDisturbance.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverDisturbance.DecimalPlaces = 2;
            this.nudDriverDisturbance.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            values[0] = 5;
            values[3] = 65536;
            this.nudDriverDisturbance.Increment = new decimal( values );
            this.nudDriverDisturbance.Location = new System.Drawing.Point( 127,
                199 );
            values = new int[4];
            values[0] = 10000;
            this.nudDriverDisturbance.Maximum = new decimal( values );
            values = new int[4];
            this.nudDriverDisturbance.Minimum = new decimal( values );
            this.nudDriverDisturbance.Name = "nudDriverDisturbance";
            this.nudDriverDisturbance.PromptString = "Maximum Disturbance before Shutdown of Servo";
            this.nudDriverDisturbance.Size = new System.Drawing.Size( 60, 22 );
            this.nudDriverDisturbance.TabIndex = 587;
            this.nudDriverDisturbance.Text = "1.00";
            this.nudDriverDisturbance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            this.nudDriverDisturbance.Value = new decimal( values );
            this.nudDriverDisturbance.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverDisturbance.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverDisturbance.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // nudDriverMinAngle
            // 
            this.nudDriverMinAngle.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverMinAngle.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverMinAngle.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverMinAngle.DecimalPlaces = 2;
            this.nudDriverMinAngle.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            values[0] = 1;
            values[3] = 131072;
            this.nudDriverMinAngle.Increment = new decimal( values );
            this.nudDriverMinAngle.Location = new System.Drawing.Point( 127, 241 );
            values = new int[4];
            values[0] = 1;
            this.nudDriverMinAngle.Maximum = new decimal( values );
            values = new int[4];
            values[0] = 1;
            values[3] = -2147483648;
            this.nudDriverMinAngle.Minimum = new decimal( values );
            this.nudDriverMinAngle.Name = "nudDriverMinAngle";
            this.nudDriverMinAngle.PromptString = "Minimum Angle to Limit Command";
            this.nudDriverMinAngle.Size = new System.Drawing.Size( 60, 22 );
            this.nudDriverMinAngle.TabIndex = 589;
            this.nudDriverMinAngle.Text = "1.00";
            this.nudDriverMinAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            this.nudDriverMinAngle.Value = new decimal( values );
            this.nudDriverMinAngle.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverMinAngle.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverMinAngle.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // nudDriverDt
            // 
            this.nudDriverDt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDriverDt.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudDriverDt.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudDriverDt.DecimalPlaces = 9;
            this.nudDriverDt.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            values[0] = 1;
            values[3] = 524288;
            this.nudDriverDt.Increment = new decimal( values );
            this.nudDriverDt.Location = new System.Drawing.Point( 52, 54 );
            values = new int[4];
            values[0] = 1;
            values[3] = 196608;
            this.nudDriverDt.Maximum = new decimal( values );
            values = new int[4];
            this.nudDriverDt.Minimum = new decimal( values );
            this.nudDriverDt.Name = "nudDriverDt";
            this.nudDriverDt.PromptString = "Sample Time Period Seconds";
            this.nudDriverDt.Size = new System.Drawing.Size( 98, 20 );
            this.nudDriverDt.TabIndex = 578;
            this.nudDriverDt.Text = "0.001000000";
            this.nudDriverDt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            values[3] = 196608;
            this.nudDriverDt.Value = new decimal( values );
            this.nudDriverDt.ValueChangedByUser += new System.EventHandler( this.DriverControl_ValueChangedByUser );
            this.nudDriverDt.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudDriverDt.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // btnFlashDriver
            // 
            this.btnFlashDriver.BackColor = System.Drawing.SystemColors.Control;
            this.btnFlashDriver.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFlashDriver.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnFlashDriver.Image = ( (System.Drawing.Image)( resources.GetObject( "btnFlashDriver.Image" ) ) );
            this.btnFlashDriver.Location = new System.Drawing.Point( 79, 12 );
            this.btnFlashDriver.Name = "btnFlashDriver";
            this.btnFlashDriver.Size = new System.Drawing.Size( 30, 30 );
            this.btnFlashDriver.TabIndex = 596;
            this.btnFlashDriver.Tag = "Driver";
            this.btnFlashDriver.UseVisualStyleBackColor = false;
            this.btnFlashDriver.Click += new System.EventHandler( this.btnFlashDriver_Click );
            this.btnFlashDriver.MouseLeave += new System.EventHandler( this.SetReady );
            this.btnFlashDriver.MouseHover += new System.EventHandler( this.TabPageFlash_MouseHover );
            // 
            // btnDriverLoad
            // 
            this.btnDriverLoad.BackColor = System.Drawing.SystemColors.Control;
            this.btnDriverLoad.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDriverLoad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDriverLoad.Image = ( (System.Drawing.Image)( resources.GetObject( "btnDriverLoad.Image" ) ) );
            this.btnDriverLoad.Location = new System.Drawing.Point( 7, 12 );
            this.btnDriverLoad.Name = "btnDriverLoad";
            this.btnDriverLoad.Size = new System.Drawing.Size( 30, 30 );
            this.btnDriverLoad.TabIndex = 594;
            this.btnDriverLoad.Tag = "Driver";
            this.btnDriverLoad.UseVisualStyleBackColor = false;
            this.btnDriverLoad.Click += new System.EventHandler( this.btnAdvParamsLoad_Click );
            this.btnDriverLoad.MouseLeave += new System.EventHandler( this.SetReady );
            this.btnDriverLoad.MouseHover += new System.EventHandler( this.TabPageLoad_MouseHover );
            // 
            // btnDriverSave
            // 
            this.btnDriverSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnDriverSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDriverSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDriverSave.Image = ( (System.Drawing.Image)( resources.GetObject( "btnDriverSave.Image" ) ) );
            this.btnDriverSave.Location = new System.Drawing.Point( 43, 12 );
            this.btnDriverSave.Name = "btnDriverSave";
            this.btnDriverSave.Size = new System.Drawing.Size( 30, 30 );
            this.btnDriverSave.TabIndex = 595;
            this.btnDriverSave.Tag = "Driver";
            this.btnDriverSave.UseVisualStyleBackColor = false;
            this.btnDriverSave.Click += new System.EventHandler( this.btnAdvParamsSave_Click );
            this.btnDriverSave.MouseLeave += new System.EventHandler( this.SetReady );
            this.btnDriverSave.MouseHover += new System.EventHandler( this.TabPageSave_MouseHover );
            // 
            // tabPositionDetector
            // 
            this.tabPositionDetector.BackColor = System.Drawing.Color.Transparent;
            this.tabPositionDetector.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPositionDetector.Controls.Add( this.grpPD );
            this.tabPositionDetector.Font = new System.Drawing.Font( "Segoe UI Semibold",
                9F,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.tabPositionDetector.Location = new System.Drawing.Point( 4, 24 );
            this.tabPositionDetector.Name = "tabPositionDetector";
            this.tabPositionDetector.Size = new System.Drawing.Size( 357, 437 );
            this.tabPositionDetector.TabIndex = 2;
            this.tabPositionDetector.Text = "PD";
            this.tabPositionDetector.ToolTipText = "Position Detector";
            this.tabPositionDetector.UseVisualStyleBackColor = true;
            this.tabPositionDetector.MouseLeave += new System.EventHandler( this.SetReady );
            this.tabPositionDetector.MouseHover += new System.EventHandler( this.tabPositionDetector_MouseHover );
            // 
            // grpPD
            // 
            this.grpPD.AutoScroll = true;
            this.grpPD.Controls.Add( this.gbEncoderPD );
            this.grpPD.Controls.Add( this.btnDoneTrimming );
            this.grpPD.Controls.Add( this.btnTrim1 );
            this.grpPD.Controls.Add( this.btnTrim0 );
            this.grpPD.Controls.Add( this.btnLoadPDfromDSP );
            this.grpPD.Controls.Add( this.lblPDDesc );
            this.grpPD.Controls.Add( this.tbPDDesc );
            this.grpPD.Controls.Add( this.lblPDType );
            this.grpPD.Controls.Add( this.tbPDType );
            this.grpPD.Controls.Add( this.btnFlashPD );
            this.grpPD.Controls.Add( this.btnPositionDetectorLoad );
            this.grpPD.Controls.Add( this.btnPositionDetectorSave );
            this.grpPD.Controls.Add( this.gbAnalogPD );
            this.grpPD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPD.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.grpPD.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.grpPD.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.grpPD.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grpPD.Location = new System.Drawing.Point( 0, 0 );
            this.grpPD.Name = "grpPD";
            this.grpPD.Size = new System.Drawing.Size( 357, 437 );
            this.grpPD.TabIndex = 568;
            // 
            // gbEncoderPD
            // 
            this.gbEncoderPD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gbEncoderPD.Controls.Add( this.groupBox2 );
            this.gbEncoderPD.Controls.Add( this.pbCalcEncoderCoeffs );
            this.gbEncoderPD.Controls.Add( this.pbLockUnlock );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDHarmK );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDLines );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDHarmK );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDrMagK );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDLines );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDMagK );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDPhaseK );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDPhaseK );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDOffsetK );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDVelProp );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDOffsetK );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDVelK );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDVelProp );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDVelK );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDPosK );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDPosK );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDHarmonic );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDMaxDiscrepancy );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDZeroPhase1 );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDMaxDiscrepancy );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDMaxDelta );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDMaxDelta );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDZeroPhase1 );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDZeroPhase0 );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDLrValue0 );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDZeroPhase0 );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDLrValue0 );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDLrValue1 );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDLrValue1 );
            this.gbEncoderPD.Controls.Add( this.lblMaxInnovationVel );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDLed0 );
            this.gbEncoderPD.Controls.Add( this.nudEncoderPDLed1 );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDLed1 );
            this.gbEncoderPD.Controls.Add( this.lblEncoderPDHarmonic );
            this.gbEncoderPD.Font = new System.Drawing.Font( "Segoe UI",
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.gbEncoderPD.ForeColor = System.Drawing.Color.Blue;
            this.gbEncoderPD.Location = new System.Drawing.Point( 3, 301 );
            this.gbEncoderPD.Name = "gbEncoderPD";
            this.gbEncoderPD.Size = new System.Drawing.Size( 331, 339 );
            this.gbEncoderPD.TabIndex = 579;
            this.gbEncoderPD.TabStop = false;
            this.gbEncoderPD.Text = " Encoder PD ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add( this.nudEncoderPDNominalPhAOffset0 );
            this.groupBox2.Controls.Add( this.lblEncoderPDNominalPhAOffset0 );
            this.groupBox2.Controls.Add( this.nudEncoderPDNominalPhAGain0 );
            this.groupBox2.Controls.Add( this.lblEncoderPDNominalPhAGain0 );
            this.groupBox2.Controls.Add( this.nudEncoderPDNominalPhBOffset0 );
            this.groupBox2.Controls.Add( this.lblEncoderPDNominalPhBOffset0 );
            this.groupBox2.Controls.Add( this.nudEncoderPDNominalPhBGain0 );
            this.groupBox2.Controls.Add( this.lblEncoderPDNominalPhBGain0 );
            this.groupBox2.Controls.Add( this.nudEncoderPDNominalPhAOffset1 );
            this.groupBox2.Controls.Add( this.lblEncoderPDNominalPhAOffset1 );
            this.groupBox2.Controls.Add( this.nudEncoderPDNominalPhAGain1 );
            this.groupBox2.Controls.Add( this.lblEncoderPDNominalPhAGain1 );
            this.groupBox2.Controls.Add( this.nudEncoderPDNominalPhBGain1 );
            this.groupBox2.Controls.Add( this.lblEncoderPDNominalPhBGain1 );
            this.groupBox2.Controls.Add( this.nudEncoderPDNominalPhBOffset1 );
            this.groupBox2.Controls.Add( this.lblEncoderPDNominalPhBOffset1 );
            this.groupBox2.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.groupBox2.Location = new System.Drawing.Point( 0, 46 );
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size( 335, 111 );
            this.groupBox2.TabIndex = 569;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nominal Values";
            // 
            // nudEncoderPDNominalPhAOffset0
            // 
            this.nudEncoderPDNominalPhAOffset0.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudEncoderPDNominalPhAOffset0.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudEncoderPDNominalPhAOffset0.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudEncoderPDNominalPhAOffset0.DecimalPlaces = 3;
            this.nudEncoderPDNominalPhAOffset0.Font = new System.Drawing.Font( "Tahoma",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            values[0] = 1;
            values[3] = 196608;
            this.nudEncoderPDNominalPhAOffset0.Increment = new decimal( values );
            this.nudEncoderPDNominalPhAOffset0.Location = new System.Drawing.Point( 101, 17 );
            values = new int[4];
            values[0] = 10;
            this.nudEncoderPDNominalPhAOffset0.Maximum = new decimal( values );
            values = new int[4];
            values[0] = 10;
            values[3] = -2147483648;
            this.nudEncoderPDNominalPhAOffset0.Minimum = new decimal( values );
            this.nudEncoderPDNominalPhAOffset0.Name = "nudEncoderPDNominalPhAOffset0";
            this.nudEncoderPDNominalPhAOffset0.PromptString = "Nominal Phase A Offset for Encoder 0";
            this.nudEncoderPDNominalPhAOffset0.Size = new System.Drawing.Size( 65, 22 );
            this.nudEncoderPDNominalPhAOffset0.TabIndex = 437;
            this.nudEncoderPDNominalPhAOffset0.Text = "1.000";
            this.nudEncoderPDNominalPhAOffset0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            this.nudEncoderPDNominalPhAOffset0.Value = new decimal( values );
            this.nudEncoderPDNominalPhAOffset0.ValueChangedByUser += new System.EventHandler( this.EncoderPDControl_ValueChangedByUser );
            this.nudEncoderPDNominalPhAOffset0.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudEncoderPDNominalPhAOffset0.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // lblEncoderPDNominalPhAOffset0
            // 
            this.lblEncoderPDNominalPhAOffset0.AutoSize = true;
            this.lblEncoderPDNominalPhAOffset0.BackColor = System.Drawing.Color.Transparent;
            this.lblEncoderPDNominalPhAOffset0.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblEncoderPDNominalPhAOffset0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEncoderPDNominalPhAOffset0.Location = new System.Drawing.Point( 21, 21 );
            this.lblEncoderPDNominalPhAOffset0.Name = "lblEncoderPDNominalPhAOffset0";
            this.lblEncoderPDNominalPhAOffset0.Size = new System.Drawing.Size( 75, 15 );
            this.lblEncoderPDNominalPhAOffset0.TabIndex = 429;
            this.lblEncoderPDNominalPhAOffset0.Text = "PHA Offset 0";
            // 
            // nudEncoderPDNominalPhAGain0
            // 
            this.nudEncoderPDNominalPhAGain0.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudEncoderPDNominalPhAGain0.BorderColor = System.Drawing.Color.CadetBlue;
            this.nudEncoderPDNominalPhAGain0.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudEncoderPDNominalPhAGain0.DecimalPlaces = 2;
            this.nudEncoderPDNominalPhAGain0.Font = new System.Drawing.Font( "Tahoma",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            values = new int[4];
            values[0] = 1;
            values[3] = 65536;
            this.nudEncoderPDNominalPhAGain0.Increment = new decimal( values );
            this.nudEncoderPDNominalPhAGain0.Location = new System.Drawing.Point( 101, 39 );
            values = new int[4];
            values[0] = 10;
            this.nudEncoderPDNominalPhAGain0.Maximum = new decimal( values );
            values = new int[4];
            values[0] = 10;
            values[3] = -2147483648;
            this.nudEncoderPDNominalPhAGain0.Minimum = new decimal( values );
            this.nudEncoderPDNominalPhAGain0.Name = "nudEncoderPDNominalPhAGain0";
            this.nudEncoderPDNominalPhAGain0.PromptString = "Nominal Phase A Gain for Encoder 0";
            this.nudEncoderPDNominalPhAGain0.Size = new System.Drawing.Size( 65, 22 );
            this.nudEncoderPDNominalPhAGain0.TabIndex = 438;
            this.nudEncoderPDNominalPhAGain0.Text = "1.00";
            this.nudEncoderPDNominalPhAGain0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            values = new int[4];
            values[0] = 1;
            this.nudEncoderPDNominalPhAGain0.Value = new decimal( values );
            this.nudEncoderPDNominalPhAGain0.ValueChangedByUser += new System.EventHandler( this.EncoderPDControl_ValueChangedByUser );
            this.nudEncoderPDNominalPhAGain0.MouseLeave += new System.EventHandler( this.SetReady );
            this.nudEncoderPDNominalPhAGain0.MouseHover += new System.EventHandler( this.nudEx_showMinMax );
            // 
            // lblEncoderPDNominalPhAGain0
            // 
            this.lblEncoderPDNominalPhAGain0.AutoSize = true;
            this.lblEncoderPDNominalPhAGain0.BackColor = System.Drawing.Color.Transparent;
            this.lblEncoderPDNominalPhAGain0.Font = new System.Drawing.Font( "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ( (byte)( 0 ) ) );
            this.lblEncoderPDNominalPhAGain0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEncoderPDNominalPhAGain0.Location = new System.Drawing.Point( 21, 43 );
            this.lblEncoderPDNominalPhAGain0.Name = "lblEncoderPDNominalPhAGain0";
            this.lblEncoderPDNominalPhAGain0.Size = new System.Drawing.Size( 67, 15 );
        }
    }
}
