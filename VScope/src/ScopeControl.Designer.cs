using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using BELVOLIO;
using TM2CustomControls;
using TM2SharedClasses;
using VScope.Properties;
using ZedGraph;

namespace VScope
{
    public partial class ScopeControl : UserControl
    {
        /// <summary>
        /// Builds the layout; controls are added fill-first, so pnlRight fills what remains after
        /// the splitter, left panels and both toolstrips dock.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(ScopeControl));
            this.refreshTimer = new System.Windows.Forms.Timer( components );
            this.pnlLeft = new Panel();
            this.scopeControlPanel1 = new ScopeControlPanel();
            this.pnlRight = new Panel();
            this.zedGraphControl1 = new ZedGraphControl();
            this.pnlShow = new Panel();
            this.btnShow = new Button();
            this.splitterBar = new Splitter();
            this.tsScopeCtrlTop = new ToolStripEx();
            this.tss1 = new ToolStripSeparator();
            this.tsddbFile = new ToolStripDropDownButton();
            this.tsddbOptions = new ToolStripDropDownButton();
            this.tsmiCenter_X_AxisInView = new ToolStripMenuItem();
            this.tsmiCenter_Y_AxisInView = new ToolStripMenuItem();
            this.tsmiShowPointMarks = new ToolStripMenuItem();
            this.tmsiHideTrace = new ToolStripMenuItem();
            this.tsmiShowStatusBits = new ToolStripMenuItem();
            this.tsmilStatusBitMask = new ToolStripMenuItemList();
            this.tsmiShowPointTooltips = new ToolStripMenuItem();
            this.tssScopeColor = new ToolStripSeparator();
            this.tsmilScopeColor = new ToolStripMenuItemList();
            this.tss2 = new ToolStripSeparator();
            this.tsBtnImport = new ToolStripButton();
            this.tss3 = new ToolStripSeparator();
            this.tslHoriz = new ToolStripLabel();
            this.tscbHoriz = new ToolStripComboBoxWithSelectionChangeCommitted( );
            this.tslVert = new ToolStripLabel();
            this.tscbVert = new ToolStripComboBoxWithSelectionChangeCommitted( );
            this.tslXAxis = new ToolStripLabel();
            this.tscbXAxis = new ToolStripComboBox();
            this.tslYAxis = new ToolStripLabel();
            this.tss5 = new ToolStripSeparator();
            this.tsBtnHScale = new ToolStripButton();
            this.tsBtnVScale = new ToolStripButton();
            this.tsBtnScaleBoth = new ToolStripButton();
            this.tss6 = new ToolStripSeparator();
            this.cbRMSMode = new ToolStripComboBox();
            this.tsScopeCtrlBottom = new ToolStripEx();
            this.tsckbxCursors = new ToolStripCheckbox();
            this.tsBtnCursorX = new ToolStripButton();
            this.tsBtnCursorDeltaX = new ToolStripButton();
            this.tsBtnCursorY = new ToolStripButton();
            this.tsBtnCursorDeltaY = new ToolStripButton();
            this.tslCursorMsg = new ToolStripLabel();
            this.tsBtnCursorBringToCenter = new ToolStripButton();
            this.tss7 = new ToolStripSeparator();
            this.tslMathLinearAvg = new ToolStripLabel();
            this.tslNEquals = new ToolStripLabel();
            this.tsNudN = new ToolstripNumericUpDown();
            this.tslLinearAvgCnt = new ToolStripLabel();
            this.tsBtnResetLinearAvg = new ToolStripButton();
            this.tslLinearAvgCount = new ToolStripLabel();
            this.tss8 = new ToolStripSeparator();
            this.tslTriggering = new ToolStripLabel();
            this.tslDataReceiveStatus = new ToolStripLabel();
            this.tsBtnFreezeData = new ToolStripButton();
            this.tss9 = new ToolStripSeparator();
            this.tslXYRotation = new ToolStripLabel();
            this.tslDataFrozen = new ToolStripLabel();
            this.pnlLeft.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlShow.SuspendLayout();
            this.tsScopeCtrlTop.SuspendLayout();
            this.tsScopeCtrlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 200;
            this.refreshTimer.Tick += new System.EventHandler( this.refreshTimer_Tick );
            // 
            // pnlLeft
            // 
            this.pnlLeft.AutoScroll = true;
            this.pnlLeft.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLeft.Controls.Add( this.scopeControlPanel1 );
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point( 0, 27 );
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size( 201, 397 );
            this.pnlLeft.TabIndex = 4;
            // 
            // scopeControlPanel1
            // 
            this.scopeControlPanel1.ActiveChannel = 2;
            this.scopeControlPanel1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.scopeControlPanel1.AutoScroll = true;
            this.scopeControlPanel1.BackColor = System.Drawing.Color.Transparent;
            this.scopeControlPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.scopeControlPanel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.scopeControlPanel1.Location = new System.Drawing.Point( 1, 0 );
            this.scopeControlPanel1.Name = "scopeControlPanel1";
            this.scopeControlPanel1.Padding = new System.Windows.Forms.Padding( 1 );
            this.scopeControlPanel1.ShowMathChannels = true;
            this.scopeControlPanel1.ShowTreeViewEnabledProbes = true;
            this.scopeControlPanel1.Size = new System.Drawing.Size( 201, 397 );
            this.scopeControlPanel1.TabIndex = 2;
            this.scopeControlPanel1.CheckStateChanged += new System.EventHandler( this.scopeControlPanel1_CheckStateChanged );
            this.scopeControlPanel1.ChannelTestPointChangeCommitted += new System.EventHandler( this.scopeControlPanel1_TestPointChangeCommitted );
            this.scopeControlPanel1.ClickedOnMoreInfoButton += new ScopeControlPanel.ChannelSelectedEventHandler( this.scopeControlPanel1_ClickedOnMoreInfoButton );
            this.scopeControlPanel1.ActiveChannelChanged += new ScopeControlPanel.ChannelSelectedEventHandler( this.scopeControlPanel1_ActiveChannelChanged );
            this.scopeControlPanel1.MouseLeave += new System.EventHandler( this.SetReady );
            // 
            // pnlRight
            // 
            this.pnlRight.AutoScroll = true;
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.Controls.Add( this.zedGraphControl1 );
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point( 224, 27 );
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size( 433, 397 );
            this.pnlRight.TabIndex = 6;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zedGraphControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.zedGraphControl1.IsAutoScrollRange = true;
            this.zedGraphControl1.Location = new System.Drawing.Point( 0, 0 );
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0.05;
            this.zedGraphControl1.ScrollMaxX = 0;
            this.zedGraphControl1.ScrollMaxY = 0;
            this.zedGraphControl1.ScrollMaxY2 = 0;
            this.zedGraphControl1.ScrollMinX = 0;
            this.zedGraphControl1.ScrollMinY = 0;
            this.zedGraphControl1.ScrollMinY2 = 0;
            this.zedGraphControl1.Size = new System.Drawing.Size( 433, 397 );
            this.zedGraphControl1.TabIndex = 1;
            this.zedGraphControl1.ZoomEvent += new ZedGraphControl.ZoomEventHandler( this.zedGraphControl1_ZoomEvent );
            this.zedGraphControl1.PointValueEvent += new ZedGraphControl.PointValueHandler( this.zedGraphControl1_PointValueEvent );
            this.zedGraphControl1.MouseDownEvent += new ZedGraphControl.ZedMouseEventHandler( this.zedGraphControl1_MouseDownEvent );
            this.zedGraphControl1.MouseUpEvent += new ZedGraphControl.ZedMouseEventHandler( this.zedGraphControl1_MouseUpEvent );
            this.zedGraphControl1.MouseMoveEvent += new ZedGraphControl.ZedMouseEventHandler( this.zedGraphControl1_MouseMoveEvent );
            this.zedGraphControl1.Resize += new System.EventHandler( this.zedGraphControl1_Resize );
            // 
            // pnlShow
            // 
            this.pnlShow.BackColor = System.Drawing.Color.Transparent;
            this.pnlShow.Controls.Add( this.btnShow );
            this.pnlShow.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlShow.Location = new System.Drawing.Point( 201, 27 );
            this.pnlShow.Name = "pnlShow";
            this.pnlShow.Size = new System.Drawing.Size( 16, 397 );
            this.pnlShow.TabIndex = 3;
            this.pnlShow.Visible = false;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnShow.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShow.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.btnShow.Location = new System.Drawing.Point( 0, 0 );
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size( 16, 397 );
            this.btnShow.TabIndex = 0;
            this.btnShow.Text = ">";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler( this.btnShow_Click );
            this.btnShow.MouseLeave += new System.EventHandler( this.btnShow_MouseLeave );
            this.btnShow.MouseHover += new System.EventHandler( this.btnShow_MouseHover );
            // 
            // splitterBar
            // 
            this.splitterBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitterBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitterBar.Location = new System.Drawing.Point( 217, 27 );
            this.splitterBar.Name = "splitterBar";
            this.splitterBar.Size = new System.Drawing.Size( 7, 397 );
            this.splitterBar.TabIndex = 3;
            this.splitterBar.TabStop = false;
            this.splitterBar.SplitterMoved += new System.Windows.Forms.SplitterEventHandler( this.splitterBar_SplitterMoved );
            this.splitterBar.MouseDown += new System.Windows.Forms.MouseEventHandler( this.splitterBar_MouseDown );
            this.splitterBar.MouseLeave += new System.EventHandler( this.splitterBar_MouseLeave );
            this.splitterBar.MouseHover += new System.EventHandler( this.splitterBar_MouseHover );
            // 
            // tsScopeCtrlTop
            // 
            this.tsScopeCtrlTop.ClickThrough = true;
            this.tsScopeCtrlTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsScopeCtrlTop.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tss1,
            this.tsddbFile,
            this.tsddbOptions,
            this.tss2,
            this.tsBtnImport,
            this.tss3,
            this.tslHoriz,
            this.tscbHoriz,
            this.tslVert,
            this.tscbVert,
            this.tslXAxis,
            this.tscbXAxis,
            this.tslYAxis,
            this.tss5,
            this.tsBtnScaleBoth,
            this.tsBtnVScale,
            this.tsBtnHScale,
            this.tss6,
            this.cbRMSMode} );
            this.tsScopeCtrlTop.Location = new System.Drawing.Point( 0, 0 );
            this.tsScopeCtrlTop.Name = "tsScopeCtrlTop";
            this.tsScopeCtrlTop.Size = new System.Drawing.Size( 657, 27 );
            this.tsScopeCtrlTop.TabIndex = 0;
            // 
            // tss1
            // 
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size( 6, 27 );
            // 
            // tsddbFile
            // 
            this.tsddbFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbFile.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tsddbFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbFile.Name = "tsddbFile";
            this.tsddbFile.Size = new System.Drawing.Size( 39, 24 );
            this.tsddbFile.Text = "&File";
            this.tsddbFile.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsddbFile.MouseHover += new System.EventHandler( this.tsddb_MouseHover );
            // 
            // tsddbOptions
            // 
            this.tsddbOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbOptions.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCenter_X_AxisInView,
            this.tsmiCenter_Y_AxisInView,
            this.tsmiShowPointMarks,
            this.tmsiHideTrace,
            this.tsmiShowStatusBits,
            this.tsmilStatusBitMask,
            this.tsmiShowPointTooltips,
            this.tssScopeColor,
            this.tsmilScopeColor} );
            this.tsddbOptions.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tsddbOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbOptions.Name = "tsddbOptions";
            this.tsddbOptions.Size = new System.Drawing.Size( 63, 24 );
            this.tsddbOptions.Text = "&Options";
            this.tsddbOptions.DropDownOpened += new System.EventHandler( this.tsddbOptions_DropDownOpened );
            this.tsddbOptions.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsddbOptions.MouseHover += new System.EventHandler( this.tsddb_MouseHover );
            // 
            // tsmiCenter_X_AxisInView
            // 
            this.tsmiCenter_X_AxisInView.CheckOnClick = true;
            this.tsmiCenter_X_AxisInView.Name = "tsmiCenter_X_AxisInView";
            this.tsmiCenter_X_AxisInView.Size = new System.Drawing.Size( 191, 22 );
            this.tsmiCenter_X_AxisInView.Text = "Center &X Axis in View";
            this.tsmiCenter_X_AxisInView.Click += new System.EventHandler( this.Center_Axes_InView );
            this.tsmiCenter_X_AxisInView.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsmiCenter_X_AxisInView.MouseHover += new System.EventHandler( this.tsmi_MouseHover );
            // 
            // tsmiCenter_Y_AxisInView
            // 
            this.tsmiCenter_Y_AxisInView.CheckOnClick = true;
            this.tsmiCenter_Y_AxisInView.Name = "tsmiCenter_Y_AxisInView";
            this.tsmiCenter_Y_AxisInView.Size = new System.Drawing.Size( 191, 22 );
            this.tsmiCenter_Y_AxisInView.Text = "Center &Y Axis in View";
            this.tsmiCenter_Y_AxisInView.Click += new System.EventHandler( this.Center_Axes_InView );
            this.tsmiCenter_Y_AxisInView.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsmiCenter_Y_AxisInView.MouseHover += new System.EventHandler( this.tsmi_MouseHover );
            // 
            // tsmiShowPointMarks
            // 
            this.tsmiShowPointMarks.CheckOnClick = true;
            this.tsmiShowPointMarks.Name = "tsmiShowPointMarks";
            this.tsmiShowPointMarks.Size = new System.Drawing.Size( 191, 22 );
            this.tsmiShowPointMarks.Text = "Show Point &Marks";
            this.tsmiShowPointMarks.Click += new System.EventHandler( this.tsmiShowPointMarks_Click );
            this.tsmiShowPointMarks.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsmiShowPointMarks.MouseHover += new System.EventHandler( this.tsmi_MouseHover );
            // 
            // tmsiHideTrace
            // 
            this.tmsiHideTrace.Name = "tmsiHideTrace";
            this.tmsiHideTrace.Size = new System.Drawing.Size( 191, 22 );
            this.tmsiHideTrace.Text = "Hide Trace";
            this.tmsiHideTrace.Click += new System.EventHandler( this.tmsiHideTrace_Click );
            // 
            // tsmiShowStatusBits
            // 
            this.tsmiShowStatusBits.CheckOnClick = true;
            this.tsmiShowStatusBits.Name = "tsmiShowStatusBits";
            this.tsmiShowStatusBits.Size = new System.Drawing.Size( 191, 22 );
            this.tsmiShowStatusBits.Text = "Show Status &Bits";
            this.tsmiShowStatusBits.Click += new System.EventHandler( this.tsmiShowStatusBits_Click );
            this.tsmiShowStatusBits.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsmiShowStatusBits.MouseHover += new System.EventHandler( this.tsmi_MouseHover );
            // 
            // tsmilStatusBitMask
            // 
            this.tsmilStatusBitMask.ListOfObjects = ( ( System.Collections.Generic.List<object> )( resources.GetObject( "tsmilStatusBitMask.ListOfObjects" ) ) );
            this.tsmilStatusBitMask.MaxItems = 8;
            this.tsmilStatusBitMask.Name = "tsmilStatusBitMask";
            this.tsmilStatusBitMask.Size = new System.Drawing.Size( 191, 22 );
            this.tsmilStatusBitMask.Text = "S&tatus Bit Mask...";
            this.tsmilStatusBitMask.Click += new System.EventHandler( this.tsmilStatusBitMask_Click );
            this.tsmilStatusBitMask.MouseHover += new System.EventHandler( this.tsmi_MouseHover );
            this.tsmilStatusBitMask.MouseLeave += new System.EventHandler( this.SetReady );
            // 
            // tsmiShowPointTooltips
            // 
            this.tsmiShowPointTooltips.CheckOnClick = true;
            this.tsmiShowPointTooltips.Name = "tsmiShowPointTooltips";
            this.tsmiShowPointTooltips.Size = new System.Drawing.Size( 191, 22 );
            this.tsmiShowPointTooltips.Text = "Show &Point Tooltips";
            this.tsmiShowPointTooltips.Click += new System.EventHandler( this.tsmiShowPointTooltips_Click );
            this.tsmiShowPointTooltips.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsmiShowPointTooltips.MouseHover += new System.EventHandler( this.tsmi_MouseHover );
            // 
            // tssScopeColor
            // 
            this.tssScopeColor.Name = "tssScopeColor";
            this.tssScopeColor.Size = new System.Drawing.Size( 188, 6 );
            // 
            // tsmilScopeColor
            // 
            this.tsmilScopeColor.ListOfObjects = ( ( System.Collections.Generic.List<object> )( resources.GetObject( "tsmilScopeColor.ListOfObjects" ) ) );
            this.tsmilScopeColor.MaxItems = 4;
            this.tsmilScopeColor.Name = "tsmilScopeColor";
            this.tsmilScopeColor.Size = new System.Drawing.Size( 191, 22 );
            this.tsmilScopeColor.Text = "&Scope Color...";
            this.tsmilScopeColor.Click += new System.EventHandler( this.tsmilScopeColor_Click );
            this.tsmilScopeColor.MouseHover += new System.EventHandler( this.tsmi_MouseHover );
            this.tsmilScopeColor.MouseLeave += new System.EventHandler( this.SetReady );
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            this.tss2.Size = new System.Drawing.Size( 6, 27 );
            // 
            // tsBtnImport
            // 
            this.tsBtnImport.AutoSize = false;
            this.tsBtnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnImport.Image = global::VScope.Properties.Resources.ImportExcel;
            this.tsBtnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnImport.Name = "tsBtnImport";
            this.tsBtnImport.Size = new System.Drawing.Size( 27, 22 );
            this.tsBtnImport.Text = "Import Curves...";
            this.tsBtnImport.Click += new System.EventHandler( this.tsBtnImport_Click );
            this.tsBtnImport.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsBtnImport.MouseHover += new System.EventHandler( this.tsBtn_MouseHover );
            // 
            // tss3
            // 
            this.tss3.Name = "tss3";
            this.tss3.Size = new System.Drawing.Size( 6, 27 );
            // 
            // tslHoriz
            // 
            this.tslHoriz.Name = "tslHoriz";
            this.tslHoriz.Size = new System.Drawing.Size( 35, 24 );
            this.tslHoriz.Text = "Horz:";
            this.tslHoriz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tscbHoriz
            // 
            this.tscbHoriz.AutoSize = false;
            this.tscbHoriz.DropDownHeight = 300;
            this.tscbHoriz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbHoriz.IntegralHeight = false;
            this.tscbHoriz.Name = "tscbHoriz";
            this.tscbHoriz.Size = new System.Drawing.Size( 78, 23 );
            this.tscbHoriz.SelectionChangeCommitted += new System.EventHandler( this.tscbHoriz_SelectionChangeCommitted );
            this.tscbHoriz.DropDown += new System.EventHandler( this.comboBoxSettings_DropDown );
            this.tscbHoriz.DropDownClosed += new System.EventHandler( this.comboBoxSettings_DropDownClosed );
            this.tscbHoriz.MouseLeave += new System.EventHandler( this.SetReady );
            this.tscbHoriz.MouseHover += new System.EventHandler( this.tscbHoriz_MouseHover );
            // 
            // tslVert
            // 
            this.tslVert.Name = "tslVert";
            this.tslVert.Size = new System.Drawing.Size( 31, 24 );
            this.tslVert.Text = "Vert:";
            this.tslVert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tscbVert
            // 
            this.tscbVert.AutoSize = false;
            this.tscbVert.DropDownHeight = 300;
            this.tscbVert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbVert.IntegralHeight = false;
            this.tscbVert.Name = "tscbVert";
            this.tscbVert.Size = new System.Drawing.Size( 78, 23 );
            this.tscbVert.SelectionChangeCommitted += new System.EventHandler( this.tscbVert_SelectionChangeCommitted );
            this.tscbVert.DropDown += new System.EventHandler( this.comboBoxSettings_DropDown );
            this.tscbVert.DropDownClosed += new System.EventHandler( this.comboBoxSettings_DropDownClosed );
            this.tscbVert.MouseLeave += new System.EventHandler( this.SetReady );
            this.tscbVert.MouseHover += new System.EventHandler( this.tscbVert_MouseHover );
            // 
            // tslXAxis
            // 
            this.tslXAxis.Name = "tslXAxis";
            this.tslXAxis.Padding = new Padding(3,0,0,0);
            this.tslXAxis.Size = new System.Drawing.Size( 44, 24 );
            this.tslXAxis.Text = "X Axis:";
            // 
            // tscbXAxis
            // 
            this.tscbXAxis.AutoSize = false;
            this.tscbXAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbXAxis.Name = "tscbXAxis";
            this.tscbXAxis.Size = new System.Drawing.Size( 55, 23 );
            this.tscbXAxis.DropDown += new System.EventHandler( this.comboBoxSettings_DropDown );
            this.tscbXAxis.DropDownClosed += new System.EventHandler( this.comboBoxSettings_DropDownClosed );
            this.tscbXAxis.SelectedIndexChanged += new System.EventHandler( this.tscbXAxis_SelectionChangeCommitted );
            this.tscbXAxis.MouseLeave += new System.EventHandler( this.SetReady );
            this.tscbXAxis.MouseHover += new System.EventHandler( this.tscbXAxis_MouseHover );
            // 
            // tslYAxis
            // 
            this.tslYAxis.Name = "tslYAxis";
            this.tslYAxis.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tslYAxis.Size = new System.Drawing.Size( 79, 24 );
            this.tslYAxis.Text = "Y Axis: Linear";
            // 
            // tss5
            // 
            this.tss5.Name = "tss5";
            this.tss5.Size = new System.Drawing.Size( 6, 27 );
            // 
            // tsBtnHScale
            // 
            this.tsBtnHScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnHScale.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tsBtnHScale.Image = global::VScope.Properties.Resources.HScale;
            this.tsBtnHScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnHScale.Name = "tsBtnHScale";
            this.tsBtnHScale.Size = new System.Drawing.Size( 23, 24 );
            this.tsBtnHScale.Text = "Scale Horizontally";
            this.tsBtnHScale.ToolTipText = "Scale Horizontally";
            this.tsBtnHScale.Click += new System.EventHandler( this.tsBtnHScale_Click );
            this.tsBtnHScale.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsBtnHScale.MouseHover += new System.EventHandler( this.tsBtn_MouseHover );
            // 
            // tsBtnVScale
            // 
            this.tsBtnVScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnVScale.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tsBtnVScale.Image = global::VScope.Properties.Resources.VScale;
            this.tsBtnVScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnVScale.Name = "tsBtnVScale";
            this.tsBtnVScale.Size = new System.Drawing.Size( 23, 24 );
            this.tsBtnVScale.Text = "Scale Vertically";
            this.tsBtnVScale.ToolTipText = "Scale Vertically";
            this.tsBtnVScale.Click += new System.EventHandler( this.tsBtnVScale_Click );
            this.tsBtnVScale.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsBtnVScale.MouseHover += new System.EventHandler( this.tsBtn_MouseHover );
            // 
            // tsBtnScaleBoth
            // 
            this.tsBtnScaleBoth.AutoSize = false;
            this.tsBtnScaleBoth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnScaleBoth.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tsBtnScaleBoth.Image = global::VScope.Properties.Resources.ScaleBoth;
            this.tsBtnScaleBoth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnScaleBoth.Name = "tsBtnScaleBoth";
            this.tsBtnScaleBoth.Size = new System.Drawing.Size( 41, 22 );
            this.tsBtnScaleBoth.Text = "Scale Both";
            this.tsBtnScaleBoth.Click += new System.EventHandler( this.tsBtnScaleBoth_Click );
            this.tsBtnScaleBoth.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsBtnScaleBoth.MouseHover += new System.EventHandler( this.tsBtn_MouseHover );
            // 
            // tss6
            // 
            this.tss6.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tss6.Name = "tss6";
            this.tss6.Size = new System.Drawing.Size( 6, 25 );
            // 
            // cbRMSMode
            // 
            this.cbRMSMode.AutoSize = false;
            this.cbRMSMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRMSMode.Name = "cbRMSMode";
            this.cbRMSMode.Size = new System.Drawing.Size( 80, 23 );
            this.cbRMSMode.SelectedIndexChanged += new System.EventHandler( this.cbRMSMode_SelectedIndexChanged );
            this.cbRMSMode.MouseLeave += new System.EventHandler( this.SetReady );
            this.cbRMSMode.MouseHover += new System.EventHandler( this.cbRMSMode_MouseHover );
            // 
            // tsScopeCtrlBottom
            // 
            this.tsScopeCtrlBottom.AllowDrop = true;
            this.tsScopeCtrlBottom.ClickThrough = true;
            this.tsScopeCtrlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsScopeCtrlBottom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsScopeCtrlBottom.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsckbxCursors,
            this.tsBtnCursorX,
            this.tsBtnCursorDeltaX,
            this.tsBtnCursorY,
            this.tsBtnCursorDeltaY,
            this.tslCursorMsg,
            this.tsBtnCursorBringToCenter,
            this.tss7,
            this.tslMathLinearAvg,
            this.tslNEquals,
            this.tsNudN,
            this.tslLinearAvgCnt,
            this.tsBtnResetLinearAvg,
            this.tslLinearAvgCount,
            this.tss8,
            this.tslTriggering,
            this.tslDataReceiveStatus,
            this.tsBtnFreezeData,
            this.tss9,
            this.tslXYRotation,
            this.tslDataFrozen} );
            this.tsScopeCtrlBottom.Location = new System.Drawing.Point( 0, 424 );
            this.tsScopeCtrlBottom.Name = "tsScopeCtrlBottom";
            this.tsScopeCtrlBottom.Size = new System.Drawing.Size( 657, 25 );
            this.tsScopeCtrlBottom.TabIndex = 3;
            // 
            // tsckbxCursors
            // 
            this.tsckbxCursors.BackColor = System.Drawing.Color.Transparent;
            this.tsckbxCursors.Checked = false;
            this.tsckbxCursors.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tsckbxCursors.Name = "tsckbxCursors";
            this.tsckbxCursors.Size = new System.Drawing.Size( 79, 22 );
            this.tsckbxCursors.Text = "Cursors";
            this.tsckbxCursors.Click += new System.EventHandler( this.tsckbxCursors_Click );
            this.tsckbxCursors.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsckbxCursors.MouseHover += new System.EventHandler( this.tsckbxCursors_MouseHover );
            // 
            // tsBtnCursorX
            // 
            this.tsBtnCursorX.CheckOnClick = true;
            this.tsBtnCursorX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCursorX.Image = global::VScope.Properties.Resources.CursorX;
            this.tsBtnCursorX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCursorX.Name = "tsBtnCursorX";
            this.tsBtnCursorX.Size = new System.Drawing.Size( 23, 22 );
            this.tsBtnCursorX.Text = "Vertical Cursor";
            this.tsBtnCursorX.ToolTipText = "X Cursor";
            this.tsBtnCursorX.Click += new System.EventHandler( this.tsBtnCursorButton_Click );
            this.tsBtnCursorX.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsBtnCursorX.MouseHover += new System.EventHandler( this.tsBtn_MouseHover );
            // 
            // tsBtnCursorDeltaX
            // 
            this.tsBtnCursorDeltaX.CheckOnClick = true;
            this.tsBtnCursorDeltaX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCursorDeltaX.Image = global::VScope.Properties.Resources.CursorDeltaX;
            this.tsBtnCursorDeltaX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCursorDeltaX.Name = "tsBtnCursorDeltaX";
            this.tsBtnCursorDeltaX.Size = new System.Drawing.Size( 23, 22 );
            this.tsBtnCursorDeltaX.Text = "Double Vertical Cursor";
            this.tsBtnCursorDeltaX.ToolTipText = "X Cursors";
            this.tsBtnCursorDeltaX.Click += new System.EventHandler( this.tsBtnCursorButton_Click );
            this.tsBtnCursorDeltaX.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsBtnCursorDeltaX.MouseHover += new System.EventHandler( this.tsBtn_MouseHover );
            // 
            // tsBtnCursorY
            // 
            this.tsBtnCursorY.CheckOnClick = true;
            this.tsBtnCursorY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCursorY.Image = global::VScope.Properties.Resources.CursorY;
            this.tsBtnCursorY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCursorY.Name = "tsBtnCursorY";
            this.tsBtnCursorY.Size = new System.Drawing.Size( 23, 22 );
            this.tsBtnCursorY.Text = "Horizontal Cursor";
            this.tsBtnCursorY.ToolTipText = "Y Cursor";
            this.tsBtnCursorY.Click += new System.EventHandler( this.tsBtnCursorButton_Click );
            this.tsBtnCursorY.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsBtnCursorY.MouseHover += new System.EventHandler( this.tsBtn_MouseHover );
            // 
            // tsBtnCursorDeltaY
            // 
            this.tsBtnCursorDeltaY.CheckOnClick = true;
            this.tsBtnCursorDeltaY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCursorDeltaY.Image = global::VScope.Properties.Resources.CursorDeltaY;
            this.tsBtnCursorDeltaY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCursorDeltaY.Name = "tsBtnCursorDeltaY";
            this.tsBtnCursorDeltaY.Size = new System.Drawing.Size( 23, 22 );
            this.tsBtnCursorDeltaY.Text = "Double Horizontal Cursor";
            this.tsBtnCursorDeltaY.ToolTipText = "Y Cursors";
            this.tsBtnCursorDeltaY.Click += new System.EventHandler( this.tsBtnCursorButton_Click );
            this.tsBtnCursorDeltaY.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsBtnCursorDeltaY.MouseHover += new System.EventHandler( this.tsBtn_MouseHover );
            // 
            // tslCursorMsg
            // 
            this.tslCursorMsg.Name = "tslCursorMsg";
            this.tslCursorMsg.Size = new System.Drawing.Size( 0, 22 );
            // 
            // tsBtnCursorBringToCenter
            // 
            this.tsBtnCursorBringToCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCursorBringToCenter.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tsBtnCursorBringToCenter.Image = global::VScope.Properties.Resources.CenterCursor;
            this.tsBtnCursorBringToCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCursorBringToCenter.Name = "tsBtnCursorBringToCenter";
            this.tsBtnCursorBringToCenter.Size = new System.Drawing.Size( 23, 22 );
            this.tsBtnCursorBringToCenter.Text = "Vertical Cursor in the Middle";
            this.tsBtnCursorBringToCenter.ToolTipText = "Bring Cursor To Center";
            this.tsBtnCursorBringToCenter.Click += new System.EventHandler( this.tsBtnCursorBringToCenter_Click );
            this.tsBtnCursorBringToCenter.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsBtnCursorBringToCenter.MouseHover += new System.EventHandler( this.tsBtn_MouseHover );
            // 
            // tss7
            // 
            this.tss7.Name = "tss7";
            this.tss7.Size = new System.Drawing.Size( 6, 25 );
            // 
            // tslMathLinearAvg
            // 
            this.tslMathLinearAvg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tslMathLinearAvg.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tslMathLinearAvg.Name = "tslMathLinearAvg";
            this.tslMathLinearAvg.Size = new System.Drawing.Size( 89, 22 );
            this.tslMathLinearAvg.Text = "Math Linear Avg:";
            // 
            // tslNEquals
            // 
            this.tslNEquals.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tslNEquals.Name = "tslNEquals";
            this.tslNEquals.Size = new System.Drawing.Size( 22, 22 );
            this.tslNEquals.Text = "N=";
            // 
            // tsNudN
            // 
            this.tsNudN.AutoSize = false;
            this.tsNudN.BackColor = System.Drawing.SystemColors.Window;
            this.tsNudN.DecimalPlaces = 0;
            this.tsNudN.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tsNudN.Maximum = new decimal( new int[] {
            100000,
            0,
            0,
            0} );
            this.tsNudN.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.tsNudN.Name = "tsNudN";
            this.tsNudN.Size = new System.Drawing.Size( 68, 22 );
            this.tsNudN.Tag = "";
            this.tsNudN.Text = "1000";
            this.tsNudN.Value = new decimal( new int[] {
            1000,
            0,
            0,
            0} );
            this.tsNudN.ValueChangedByUser += new System.EventHandler( this.tsNudN_ValueChangedByUser );
            this.tsNudN.MouseEnter += new System.EventHandler( this.tsNudN_MouseEnter );
            // 
            // tslLinearAvgCnt
            // 
            this.tslLinearAvgCnt.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tslLinearAvgCnt.Name = "tslLinearAvgCnt";
            this.tslLinearAvgCnt.Size = new System.Drawing.Size( 50, 22 );
            this.tslLinearAvgCnt.Text = "Count=0";
            // 
            // tsBtnResetLinearAvg
            // 
            this.tsBtnResetLinearAvg.AutoSize = false;
            this.tsBtnResetLinearAvg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnResetLinearAvg.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tsBtnResetLinearAvg.Image = global::VScope.Properties.Resources.ResetLinearAvg;
            this.tsBtnResetLinearAvg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnResetLinearAvg.Name = "tsBtnResetLinearAvg";
            this.tsBtnResetLinearAvg.Size = new System.Drawing.Size( 41, 22 );
            this.tsBtnResetLinearAvg.Text = "Reset Linear Average Count";
            this.tsBtnResetLinearAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsBtnResetLinearAvg.ToolTipText = "Reset Linear Average Count";
            this.tsBtnResetLinearAvg.Click += new System.EventHandler( this.tsBtnResetLinearAvg_Click );
            this.tsBtnResetLinearAvg.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsBtnResetLinearAvg.MouseHover += new System.EventHandler( this.tsBtn_MouseHover );
            // 
            // tslLinearAvgCount
            // 
            this.tslLinearAvgCount.Name = "tslLinearAvgCount";
            this.tslLinearAvgCount.Size = new System.Drawing.Size( 0, 22 );
            // 
            // tss8
            // 
            this.tss8.Name = "tss8";
            this.tss8.Size = new System.Drawing.Size( 6, 25 );
            // 
            // tslTriggering
            // 
            this.tslTriggering.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tslTriggering.Name = "tslTriggering";
            this.tslTriggering.Size = new System.Drawing.Size( 85, 22 );
            this.tslTriggering.Text = "Triggering: Auto";
            // 
            // tslDataReceiveStatus
            // 
            this.tslDataReceiveStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslDataReceiveStatus.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tslDataReceiveStatus.ForeColor = System.Drawing.Color.Red;
            this.tslDataReceiveStatus.Name = "tslDataReceiveStatus";
            this.tslDataReceiveStatus.Size = new System.Drawing.Size( 84, 13 );
            this.tslDataReceiveStatus.Text = "Data Stopped";
            // 
            // tsBtnFreezeData
            // 
            this.tsBtnFreezeData.AutoSize = false;
            this.tsBtnFreezeData.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnFreezeData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnFreezeData.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tsBtnFreezeData.Image = global::VScope.Properties.Resources.FreezeData;
            this.tsBtnFreezeData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnFreezeData.Name = "tsBtnFreezeData";
            this.tsBtnFreezeData.Size = new System.Drawing.Size( 26, 22 );
            this.tsBtnFreezeData.Text = "Freeze Data";
            this.tsBtnFreezeData.ToolTipText = "Freeze Data";
            this.tsBtnFreezeData.Click += new System.EventHandler( this.tsBtnFreezeData_Click );
            this.tsBtnFreezeData.MouseLeave += new System.EventHandler( this.SetReady );
            this.tsBtnFreezeData.MouseHover += new System.EventHandler( this.tsBtn_MouseHover );
            // 
            // tss9
            // 
            this.tss9.Name = "tss9";
            this.tss9.Size = new System.Drawing.Size( 6, 25 );
            // 
            // tslXYRotation
            // 
            this.tslXYRotation.Image = global::VScope.Properties.Resources.RotationUnknown;
            this.tslXYRotation.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tslXYRotation.Name = "tslXYRotation";
            this.tslXYRotation.Size = new System.Drawing.Size( 82, 16 );
            this.tslXYRotation.Text = "XY rotation";
            this.tslXYRotation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tslXYRotation.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // tslDataFrozen
            // 
            this.tslDataFrozen.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslDataFrozen.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.tslDataFrozen.ForeColor = System.Drawing.Color.Red;
            this.tslDataFrozen.Name = "tslDataFrozen";
            this.tslDataFrozen.Size = new System.Drawing.Size( 75, 13 );
            this.tslDataFrozen.Text = "Data Frozen";
            this.tslDataFrozen.Visible = false;
            // 
            // ScopeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add( this.pnlRight );
            this.Controls.Add( this.splitterBar );
            this.Controls.Add( this.pnlShow );
            this.Controls.Add( this.pnlLeft );
            this.Controls.Add( this.tsScopeCtrlTop );
            this.Controls.Add( this.tsScopeCtrlBottom );
            this.Name = "ScopeControl";
            this.Size = new System.Drawing.Size( 657, 449 );
            this.Load += new System.EventHandler( this.ScopeControl_Load );
            this.pnlLeft.ResumeLayout( false );
            this.pnlRight.ResumeLayout( false );
            this.pnlShow.ResumeLayout( false );
            this.tsScopeCtrlTop.ResumeLayout( false );
            this.tsScopeCtrlTop.PerformLayout();
            this.tsScopeCtrlBottom.ResumeLayout( false );
            this.tsScopeCtrlBottom.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
    }
}
