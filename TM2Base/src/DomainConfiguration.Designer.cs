namespace TM2Base
{
    partial class DomainConfiguration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DomainConfiguration));
            TreeListViewDLL.TreeListViewItemCollection.TreeListViewItemCollectionComparer treeListViewItemCollectionComparer1 = new TreeListViewDLL.TreeListViewItemCollection.TreeListViewItemCollectionComparer();
            this.imageListDomainConfiguration = new System.Windows.Forms.ImageList(this.components);
            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnOpen = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSaveAs = new System.Windows.Forms.ToolStripButton();
            this.tss2 = new System.Windows.Forms.ToolStripSeparator();
            this.tss4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnFlashSave = new System.Windows.Forms.ToolStripButton();
            this.tsBtnFlashRetrieve = new System.Windows.Forms.ToolStripButton();
            this.tsddbFlashMedium = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiXmlFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBinStruct = new System.Windows.Forms.ToolStripMenuItem();
            this.tss3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsReset = new System.Windows.Forms.ToolStrip();
            this.tsBtnReset = new System.Windows.Forms.ToolStripButton();
            this.tss6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsRtbFile = new TM2CustomControls.ToolstripRichTextBox();
            this.tss5 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.bkgrdWorker = new System.ComponentModel.BackgroundWorker();
            this.progressBarDomCfg = new ProgressBar.ProgressBarEx();
            this.plainBackgroundPainter = new ProgressBar.PlainBackgroundPainter();
            this.plainBorderPainter = new ProgressBar.PlainBorderPainter();
            this.progressPainter = new ProgressBar.ProgressPainter();
            this.gradientPanel1 = new GradientPanelControl.GradientPanel();
            this.lblMuxSelections = new System.Windows.Forms.Label();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageTreeView = new System.Windows.Forms.TabPage();
            this.ckbxExpand = new System.Windows.Forms.CheckBox();
            this.tlvTreeView = new TreeListViewDLL.TreeListView();
            this.colHeaderNode = new System.Windows.Forms.ColumnHeader();
            this.colHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.tabPageText = new System.Windows.Forms.TabPage();
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.tsButtons.SuspendLayout();
            this.tsReset.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageTreeView.SuspendLayout();
            this.tabPageText.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListDomainConfiguration
            // 
            this.imageListDomainConfiguration.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDomainConfiguration.ImageStream")));
            this.imageListDomainConfiguration.TransparentColor = System.Drawing.Color.White;
            this.imageListDomainConfiguration.Images.SetKeyName(0, "Text.png");
            this.imageListDomainConfiguration.Images.SetKeyName(1, "OpenHS.png");
            this.imageListDomainConfiguration.Images.SetKeyName(2, "saveHS.png");
            this.imageListDomainConfiguration.Images.SetKeyName(3, "FolderClosed.png");
            this.imageListDomainConfiguration.Images.SetKeyName(4, "FolderOpened.png");
            this.imageListDomainConfiguration.Images.SetKeyName(5, "PurpleSphere.png");
            this.imageListDomainConfiguration.Images.SetKeyName(6, "BlueSphere.png");
            this.imageListDomainConfiguration.Images.SetKeyName(7, "RedSphere.png");
            this.imageListDomainConfiguration.Images.SetKeyName(8, "GreenSphere.png");
            // 
            // tsButtons
            // 
            this.tsButtons.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss1,
            this.tsBtnOpen,
            this.tsBtnSave,
            this.tsBtnSaveAs,
            this.tss2,
            this.tss4,
            this.tsBtnFlashSave,
            this.tsBtnFlashRetrieve,
            this.tsddbFlashMedium,
            this.tss3});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(368, 25);
            this.tsButtons.TabIndex = 86;
            // 
            // tss1
            // 
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnOpen
            // 
            this.tsBtnOpen.AutoSize = false;
            this.tsBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnOpen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnOpen.Image = global::TM2Base.Properties.Resources.OpenHS;
            this.tsBtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOpen.Name = "tsBtnOpen";
            this.tsBtnOpen.Size = new System.Drawing.Size(28, 22);
            this.tsBtnOpen.Text = " Open";
            this.tsBtnOpen.Click += new System.EventHandler(this.tsBtnOpen_Click);
            this.tsBtnOpen.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnOpen.MouseHover += new System.EventHandler(this.tsBtnOpen_MouseHover);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.AutoSize = false;
            this.tsBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSave.Enabled = false;
            this.tsBtnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnSave.Image = global::TM2Base.Properties.Resources.saveHS;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(28, 22);
            this.tsBtnSave.Text = " Save";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            this.tsBtnSave.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnSave.MouseHover += new System.EventHandler(this.tsBtnSave_MouseHover);
            // 
            // tsBtnSaveAs
            // 
            this.tsBtnSaveAs.AutoSize = false;
            this.tsBtnSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSaveAs.Enabled = false;
            this.tsBtnSaveAs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnSaveAs.Image = global::TM2Base.Properties.Resources.SaveAs;
            this.tsBtnSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSaveAs.Name = "tsBtnSaveAs";
            this.tsBtnSaveAs.Size = new System.Drawing.Size(28, 22);
            this.tsBtnSaveAs.Text = " Save As...";
            this.tsBtnSaveAs.Click += new System.EventHandler(this.tsBtnSaveAs_Click);
            this.tsBtnSaveAs.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnSaveAs.MouseHover += new System.EventHandler(this.tsBtnSaveAs_MouseHover);
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            this.tss2.Size = new System.Drawing.Size(6, 25);
            // 
            // tss4
            // 
            this.tss4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tss4.Name = "tss4";
            this.tss4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnFlashSave
            // 
            this.tsBtnFlashSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnFlashSave.AutoSize = false;
            this.tsBtnFlashSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnFlashSave.Enabled = false;
            this.tsBtnFlashSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnFlashSave.Image = global::TM2Base.Properties.Resources.saveToFlash;
            this.tsBtnFlashSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnFlashSave.Name = "tsBtnFlashSave";
            this.tsBtnFlashSave.Size = new System.Drawing.Size(36, 22);
            this.tsBtnFlashSave.Text = "Save To Flash Memory";
            this.tsBtnFlashSave.Click += new System.EventHandler(this.tsBtnFlashSave_Click);
            this.tsBtnFlashSave.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnFlashSave.MouseHover += new System.EventHandler(this.tsBtnFlashSave_MouseHover);
            // 
            // tsBtnFlashRetrieve
            // 
            this.tsBtnFlashRetrieve.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnFlashRetrieve.AutoSize = false;
            this.tsBtnFlashRetrieve.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnFlashRetrieve.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnFlashRetrieve.Image = global::TM2Base.Properties.Resources.RetrieveFromFlash;
            this.tsBtnFlashRetrieve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnFlashRetrieve.Name = "tsBtnFlashRetrieve";
            this.tsBtnFlashRetrieve.Size = new System.Drawing.Size(36, 22);
            this.tsBtnFlashRetrieve.Text = "Retrieve From Flash Memory";
            this.tsBtnFlashRetrieve.Click += new System.EventHandler(this.tsBtnFlashRetrieve_Click);
            this.tsBtnFlashRetrieve.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // tsddbFlashMedium
            // 
            this.tsddbFlashMedium.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsddbFlashMedium.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbFlashMedium.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiXmlFile,
            this.tsmiBinStruct});
            this.tsddbFlashMedium.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsddbFlashMedium.Image = ((System.Drawing.Image)(resources.GetObject("tsddbFlashMedium.Image")));
            this.tsddbFlashMedium.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbFlashMedium.Name = "tsddbFlashMedium";
            this.tsddbFlashMedium.Size = new System.Drawing.Size(91, 22);
            this.tsddbFlashMedium.Text = "Flash Format:";
            // 
            // tsmiXmlFile
            // 
            this.tsmiXmlFile.Name = "tsmiXmlFile";
            this.tsmiXmlFile.Size = new System.Drawing.Size(158, 22);
            this.tsmiXmlFile.Text = "XML File";
            this.tsmiXmlFile.Click += new System.EventHandler(this.tsmiXmlFile_Click);
            // 
            // tsmiBinStruct
            // 
            this.tsmiBinStruct.Image = global::TM2Base.Properties.Resources.CheckMark;
            this.tsmiBinStruct.Name = "tsmiBinStruct";
            this.tsmiBinStruct.Size = new System.Drawing.Size(158, 22);
            this.tsmiBinStruct.Text = "Binary Structure";
            this.tsmiBinStruct.Click += new System.EventHandler(this.tsmiBinStruct_Click);
            // 
            // tss3
            // 
            this.tss3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tss3.Name = "tss3";
            this.tss3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsReset
            // 
            this.tsReset.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsReset.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss6,
            this.tsRtbFile,
            this.tss5,
            this.tsBtnReset});
            this.tsReset.Location = new System.Drawing.Point(0, 25);
            this.tsReset.Name = "tsReset";
            this.tsReset.Size = new System.Drawing.Size(368, 25);
            this.tsReset.TabIndex = 87;
            this.tsReset.Text = "toolStrip1";
            // 
            // tsBtnReset
            // 
            this.tsBtnReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnReset.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnReset.Name = "tsBtnReset";
            this.tsBtnReset.Size = new System.Drawing.Size(39, 22);
            this.tsBtnReset.Text = "Reset";
            this.tsBtnReset.Click += new System.EventHandler(this.tsBtnReset_Click);
            this.tsBtnReset.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnReset.MouseHover += new System.EventHandler(this.tsBtnReset_MouseHover);
            // 
            // tss6
            // 
            this.tss6.Name = "tss6";
            this.tss6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsRtbFile
            // 
            this.tsRtbFile.AutoSize = false;
            this.tsRtbFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsRtbFile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsRtbFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsRtbFile.Name = "tsRtbFile";
            this.tsRtbFile.SelectedText = "";
            this.tsRtbFile.SelectionBackColor = System.Drawing.Color.White;
            this.tsRtbFile.SelectionColor = System.Drawing.Color.Black;
            this.tsRtbFile.SelectionStart = 0;
            this.tsRtbFile.Size = new System.Drawing.Size(290, 20);
            this.tsRtbFile.Enter += new System.EventHandler(this.tsRtbFile_Enter);
            this.tsRtbFile.Validated += new System.EventHandler(this.tsRtbFile_Validated);
            this.tsRtbFile.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsRtbFile.MouseHover += new System.EventHandler(this.tsRtbFile_MouseHover);
            // 
            // tss5
            // 
            this.tss5.Name = "tss5";
            this.tss5.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslMsg});
            this.statusStrip.Location = new System.Drawing.Point(0, 538);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(368, 22);
            this.statusStrip.TabIndex = 88;
            // 
            // tsslMsg
            // 
            this.tsslMsg.AutoSize = false;
            this.tsslMsg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslMsg.Name = "tsslMsg";
            this.tsslMsg.Size = new System.Drawing.Size(270, 17);
            this.tsslMsg.Text = "Ready";
            this.tsslMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bkgrdWorker
            // 
            this.bkgrdWorker.WorkerReportsProgress = true;
            this.bkgrdWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BkgrdWorker_DoWork);
            this.bkgrdWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BkgrdWorker_ProgressChanged);
            this.bkgrdWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BkgrdWorker_RunWorkerCompleted);
            // 
            // progressBarDomCfg
            // 
            this.progressBarDomCfg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarDomCfg.BackgroundPainter = this.plainBackgroundPainter;
            this.progressBarDomCfg.BorderPainter = this.plainBorderPainter;
            this.progressBarDomCfg.Enabled = false;
            this.progressBarDomCfg.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBarDomCfg.ForeColor = System.Drawing.Color.DarkGreen;
            this.progressBarDomCfg.Location = new System.Drawing.Point(260, 542);
            this.progressBarDomCfg.MarqueePercentage = 25;
            this.progressBarDomCfg.MarqueeSpeed = 30;
            this.progressBarDomCfg.MarqueeStep = 1;
            this.progressBarDomCfg.Maximum = 100;
            this.progressBarDomCfg.Minimum = 0;
            this.progressBarDomCfg.Name = "progressBarDomCfg";
            this.progressBarDomCfg.ProgressPadding = 0;
            this.progressBarDomCfg.ProgressPainter = this.progressPainter;
            this.progressBarDomCfg.ProgressType = ProgressBar.ProgressType.Smooth;
            this.progressBarDomCfg.ShowPercentage = true;
            this.progressBarDomCfg.Size = new System.Drawing.Size(100, 16);
            this.progressBarDomCfg.TabIndex = 141;
            this.progressBarDomCfg.Text = "5%";
            this.progressBarDomCfg.Value = 5;
            this.progressBarDomCfg.Visible = false;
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
            // gradientPanel1
            // 
            this.gradientPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gradientPanel1.Controls.Add(this.lblMuxSelections);
            this.gradientPanel1.Controls.Add(this.pbHelp);
            this.gradientPanel1.Controls.Add(this.tabControl);
            this.gradientPanel1.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.gradientPanel1.Location = new System.Drawing.Point(0, 50);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(368, 485);
            this.gradientPanel1.TabIndex = 143;
            // 
            // lblMuxSelections
            // 
            this.lblMuxSelections.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMuxSelections.AutoSize = true;
            this.lblMuxSelections.BackColor = System.Drawing.Color.Transparent;
            this.lblMuxSelections.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMuxSelections.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMuxSelections.ForeColor = System.Drawing.Color.Navy;
            this.lblMuxSelections.Location = new System.Drawing.Point(274, 7);
            this.lblMuxSelections.Name = "lblMuxSelections";
            this.lblMuxSelections.Size = new System.Drawing.Size(86, 15);
            this.lblMuxSelections.TabIndex = 2;
            this.lblMuxSelections.Text = "Mux Selections";
            this.lblMuxSelections.Click += new System.EventHandler(this.lblMuxSelections_Click);
            this.lblMuxSelections.MouseLeave += new System.EventHandler(this.SetReady);
            this.lblMuxSelections.MouseHover += new System.EventHandler(this.lblMuxSelections_MouseHover);
            // 
            // pbHelp
            // 
            this.pbHelp.Image = global::TM2Base.Properties.Resources.EditHelp;
            this.pbHelp.Location = new System.Drawing.Point(245, 9);
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.Size = new System.Drawing.Size(18, 18);
            this.pbHelp.TabIndex = 142;
            this.pbHelp.TabStop = false;
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
            this.pbHelp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbHelp_MouseDown);
            this.pbHelp.MouseLeave += new System.EventHandler(this.pbHelp_MouseLeave);
            this.pbHelp.MouseHover += new System.EventHandler(this.pbHelp_MouseHover);
            this.pbHelp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbHelp_MouseMove);
            this.pbHelp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbHelp_MouseUp);
            // 
            // tabControl
            // 
            this.tabControl.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPageTreeView);
            this.tabControl.Controls.Add(this.tabPageText);
            this.tabControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControl.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(0, 8);
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeftLayout = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(368, 481);
            this.tabControl.TabIndex = 10;
            this.tabControl.Click += new System.EventHandler(this.tabControl_Click);
            // 
            // tabPageTreeView
            // 
            this.tabPageTreeView.AutoScroll = true;
            this.tabPageTreeView.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tabPageTreeView.Controls.Add(this.ckbxExpand);
            this.tabPageTreeView.Controls.Add(this.tlvTreeView);
            this.tabPageTreeView.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPageTreeView.Location = new System.Drawing.Point(4, 24);
            this.tabPageTreeView.Name = "tabPageTreeView";
            this.tabPageTreeView.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTreeView.Size = new System.Drawing.Size(360, 453);
            this.tabPageTreeView.TabIndex = 0;
            this.tabPageTreeView.Text = "Tree View";
            // 
            // ckbxExpand
            // 
            this.ckbxExpand.AutoSize = true;
            this.ckbxExpand.BackColor = System.Drawing.SystemColors.Control;
            this.ckbxExpand.Cursor = System.Windows.Forms.Cursors.Default;
            this.ckbxExpand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbxExpand.ForeColor = System.Drawing.Color.Black;
            this.ckbxExpand.Location = new System.Drawing.Point(52, 4);
            this.ckbxExpand.Name = "ckbxExpand";
            this.ckbxExpand.Size = new System.Drawing.Size(76, 17);
            this.ckbxExpand.TabIndex = 1;
            this.ckbxExpand.Text = "Expand All";
            this.ckbxExpand.UseVisualStyleBackColor = false;
            this.ckbxExpand.CheckedChanged += new System.EventHandler(this.ckbxExpand_CheckedChanged);
            this.ckbxExpand.MouseLeave += new System.EventHandler(this.SetReady);
            this.ckbxExpand.MouseHover += new System.EventHandler(this.ckbxMouseHover);
            // 
            // tlvTreeView
            // 
            this.tlvTreeView.BackColor = System.Drawing.Color.White;
            this.tlvTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlvTreeView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHeaderNode,
            this.colHeaderValue});
            treeListViewItemCollectionComparer1.Column = 0;
            treeListViewItemCollectionComparer1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.tlvTreeView.Comparer = treeListViewItemCollectionComparer1;
            this.tlvTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvTreeView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvTreeView.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tlvTreeView.GridLines = true;
            this.tlvTreeView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.tlvTreeView.HideSelection = false;
            this.tlvTreeView.LabelEdit = true;
            this.tlvTreeView.Location = new System.Drawing.Point(3, 3);
            this.tlvTreeView.Name = "tlvTreeView";
            this.tlvTreeView.Size = new System.Drawing.Size(354, 447);
            this.tlvTreeView.SmallImageList = this.imageListDomainConfiguration;
            this.tlvTreeView.Sorting = System.Windows.Forms.SortOrder.None;
            this.tlvTreeView.TabIndex = 1;
            this.tlvTreeView.UseCompatibleStateImageBehavior = false;
            this.tlvTreeView.AfterLabelEdit += new TreeListViewDLL.TreeListViewLabelEditEventHandler(this.tlvTreeView_AfterLabelEdit);
            this.tlvTreeView.BeforeLabelEdit += new TreeListViewDLL.TreeListViewBeforeLabelEditEventHandler(this.tlvTreeView_BeforeLabelEdit);
            this.tlvTreeView.AfterExpand += new TreeListViewDLL.TreeListViewEventHandler(this.tlvTreeView_ShowFolderOpenedIcon);
            this.tlvTreeView.AfterCollapse += new TreeListViewDLL.TreeListViewEventHandler(this.tlvTreeView_ShowFolderClosedIcon);
            this.tlvTreeView.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.tlvTreeView_ColumnWidthChanged);
            this.tlvTreeView.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.tlvTreeView_ColumnWidthChanging);
            this.tlvTreeView.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // colHeaderNode
            // 
            this.colHeaderNode.Text = "Node";
            this.colHeaderNode.Width = 202;
            // 
            // colHeaderValue
            // 
            this.colHeaderValue.Text = "Value";
            this.colHeaderValue.Width = 135;
            // 
            // tabPageText
            // 
            this.tabPageText.AutoScroll = true;
            this.tabPageText.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tabPageText.Controls.Add(this.rtbText);
            this.tabPageText.Location = new System.Drawing.Point(4, 24);
            this.tabPageText.Name = "tabPageText";
            this.tabPageText.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageText.Size = new System.Drawing.Size(360, 453);
            this.tabPageText.TabIndex = 1;
            this.tabPageText.Text = "Text";
            // 
            // rtbText
            // 
            this.rtbText.BackColor = System.Drawing.Color.Gainsboro;
            this.rtbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbText.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbText.Location = new System.Drawing.Point(3, 3);
            this.rtbText.Name = "rtbText";
            this.rtbText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.rtbText.Size = new System.Drawing.Size(354, 447);
            this.rtbText.TabIndex = 0;
            this.rtbText.Text = "";
            // 
            // DomainConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(368, 560);
            this.Controls.Add(this.progressBarDomCfg);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tsReset);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.gradientPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DomainConfiguration";
            this.RightToLeftLayout = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Domain Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DomainConfiguration_FormClosing);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.tsReset.ResumeLayout(false);
            this.tsReset.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageTreeView.ResumeLayout(false);
            this.tabPageTreeView.PerformLayout();
            this.tabPageText.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageListDomainConfiguration;
        private System.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageTreeView;
        private System.Windows.Forms.CheckBox ckbxExpand;
        private System.Windows.Forms.TabPage tabPageText;
        private System.Windows.Forms.RichTextBox rtbText;
        private System.Windows.Forms.ToolStripSeparator tss2;
        private System.Windows.Forms.ToolStripButton tsBtnSaveAs;
        private TreeListViewDLL.TreeListView tlvTreeView;
        private System.Windows.Forms.ColumnHeader colHeaderNode;
        private System.Windows.Forms.ColumnHeader colHeaderValue;
        private System.Windows.Forms.ToolStrip tsReset;
        private System.Windows.Forms.ToolStripSeparator tss5;
        private System.Windows.Forms.ToolStripSeparator tss6;
        private System.Windows.Forms.ToolStripButton tsBtnFlashRetrieve;
        private System.Windows.Forms.ToolStripSeparator tss4;
        private System.Windows.Forms.ToolStripButton tsBtnReset;
        private System.Windows.Forms.ToolStripSeparator tss3;
        public System.Windows.Forms.ToolStripButton tsBtnFlashSave;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripButton tsBtnOpen;
        private System.Windows.Forms.ToolStripDropDownButton tsddbFlashMedium;
        private System.Windows.Forms.ToolStripMenuItem tsmiXmlFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiBinStruct;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslMsg;
        protected ProgressBar.ProgressBarEx progressBarDomCfg;
        private ProgressBar.PlainBorderPainter plainBorderPainter;
        private ProgressBar.PlainBackgroundPainter plainBackgroundPainter;
        private System.ComponentModel.BackgroundWorker bkgrdWorker;
        private ProgressBar.ProgressPainter progressPainter;
        private System.Windows.Forms.PictureBox pbHelp;
        private GradientPanelControl.GradientPanel gradientPanel1;
        private System.Windows.Forms.Label lblMuxSelections;
        public TM2CustomControls.ToolstripRichTextBox tsRtbFile;
    }
}
