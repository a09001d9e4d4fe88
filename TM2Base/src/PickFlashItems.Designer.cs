namespace TM2Base
{
    partial class PickFlashItems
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickFlashItems));
            this.graPnlPickFlashItems = new GradientPanelControl.GradientPanel();
            this.rtbDomCfgFile = new System.Windows.Forms.RichTextBox();
            this.rtbPD = new System.Windows.Forms.RichTextBox();
            this.rtbTMFile = new System.Windows.Forms.RichTextBox();
            this.rtbProbes = new System.Windows.Forms.RichTextBox();
            this.rtbAllTunes = new System.Windows.Forms.RichTextBox();
            this.lineSeparator1 = new TM2CustomControls.LineSeparator();
            this.lblGsbLocValue = new System.Windows.Forms.Label();
            this.btnSelectDomCfgFile = new System.Windows.Forms.Button();
            this.lblGsbLoc = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnFlashSelectedItems = new System.Windows.Forms.Button();
            this.btnSaveSelections = new System.Windows.Forms.Button();
            this.ckbxPositionDetector = new System.Windows.Forms.CheckBox();
            this.ckbxProbes = new System.Windows.Forms.CheckBox();
            this.ckbxDomCfgFile = new System.Windows.Forms.CheckBox();
            this.ckbxTuneMasterFile = new System.Windows.Forms.CheckBox();
            this.ckbxAllTunes = new System.Windows.Forms.CheckBox();
            this.dlbPickFlashItems = new TM2CustomControls.DoubleLinedBorder();
            this.graPnlPickFlashItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // graPnlPickFlashItems
            // 
            this.graPnlPickFlashItems.Controls.Add(this.rtbDomCfgFile);
            this.graPnlPickFlashItems.Controls.Add(this.rtbPD);
            this.graPnlPickFlashItems.Controls.Add(this.rtbTMFile);
            this.graPnlPickFlashItems.Controls.Add(this.rtbProbes);
            this.graPnlPickFlashItems.Controls.Add(this.rtbAllTunes);
            this.graPnlPickFlashItems.Controls.Add(this.lineSeparator1);
            this.graPnlPickFlashItems.Controls.Add(this.lblGsbLocValue);
            this.graPnlPickFlashItems.Controls.Add(this.btnSelectDomCfgFile);
            this.graPnlPickFlashItems.Controls.Add(this.lblGsbLoc);
            this.graPnlPickFlashItems.Controls.Add(this.btnCancel);
            this.graPnlPickFlashItems.Controls.Add(this.btnFlashSelectedItems);
            this.graPnlPickFlashItems.Controls.Add(this.btnSaveSelections);
            this.graPnlPickFlashItems.Controls.Add(this.ckbxPositionDetector);
            this.graPnlPickFlashItems.Controls.Add(this.ckbxProbes);
            this.graPnlPickFlashItems.Controls.Add(this.ckbxDomCfgFile);
            this.graPnlPickFlashItems.Controls.Add(this.ckbxTuneMasterFile);
            this.graPnlPickFlashItems.Controls.Add(this.ckbxAllTunes);
            this.graPnlPickFlashItems.Controls.Add(this.dlbPickFlashItems);
            this.graPnlPickFlashItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graPnlPickFlashItems.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.graPnlPickFlashItems.Location = new System.Drawing.Point(0, 0);
            this.graPnlPickFlashItems.Name = "graPnlPickFlashItems";
            this.graPnlPickFlashItems.Size = new System.Drawing.Size(430, 370);
            this.graPnlPickFlashItems.TabIndex = 27;
            // 
            // rtbDomCfgFile
            // 
            this.rtbDomCfgFile.BackColor = System.Drawing.SystemColors.ControlLight;
            this.rtbDomCfgFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbDomCfgFile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbDomCfgFile.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rtbDomCfgFile.Location = new System.Drawing.Point(88, 236);
            this.rtbDomCfgFile.Name = "rtbDomCfgFile";
            this.rtbDomCfgFile.ReadOnly = true;
            this.rtbDomCfgFile.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbDomCfgFile.Size = new System.Drawing.Size(312, 30);
            this.rtbDomCfgFile.TabIndex = 34;
            this.rtbDomCfgFile.Text = "Domain Cfg File: ";
            // 
            // rtbPD
            // 
            this.rtbPD.BackColor = System.Drawing.SystemColors.ControlLight;
            this.rtbPD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbPD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbPD.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rtbPD.Location = new System.Drawing.Point(60, 115);
            this.rtbPD.Name = "rtbPD";
            this.rtbPD.ReadOnly = true;
            this.rtbPD.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbPD.Size = new System.Drawing.Size(340, 16);
            this.rtbPD.TabIndex = 33;
            this.rtbPD.Text = "PD: ";
            // 
            // rtbTMFile
            // 
            this.rtbTMFile.BackColor = System.Drawing.SystemColors.ControlLight;
            this.rtbTMFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTMFile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbTMFile.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rtbTMFile.Location = new System.Drawing.Point(60, 155);
            this.rtbTMFile.Name = "rtbTMFile";
            this.rtbTMFile.ReadOnly = true;
            this.rtbTMFile.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbTMFile.Size = new System.Drawing.Size(340, 16);
            this.rtbTMFile.TabIndex = 32;
            this.rtbTMFile.Text = "TM File: ";
            // 
            // rtbProbes
            // 
            this.rtbProbes.BackColor = System.Drawing.SystemColors.ControlLight;
            this.rtbProbes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbProbes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbProbes.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rtbProbes.Location = new System.Drawing.Point(60, 195);
            this.rtbProbes.Name = "rtbProbes";
            this.rtbProbes.ReadOnly = true;
            this.rtbProbes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbProbes.Size = new System.Drawing.Size(340, 16);
            this.rtbProbes.TabIndex = 31;
            this.rtbProbes.Text = "Probes: ";
            // 
            // rtbAllTunes
            // 
            this.rtbAllTunes.BackColor = System.Drawing.SystemColors.ControlLight;
            this.rtbAllTunes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbAllTunes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbAllTunes.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rtbAllTunes.Location = new System.Drawing.Point(60, 74);
            this.rtbAllTunes.Name = "rtbAllTunes";
            this.rtbAllTunes.ReadOnly = true;
            this.rtbAllTunes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbAllTunes.Size = new System.Drawing.Size(340, 16);
            this.rtbAllTunes.TabIndex = 30;
            this.rtbAllTunes.Text = "Flashable Tunes: ";
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lineSeparator1.Line1_Color = System.Drawing.SystemColors.HotTrack;
            this.lineSeparator1.Line2_Color = System.Drawing.SystemColors.InactiveCaption;
            this.lineSeparator1.Location = new System.Drawing.Point(20, 286);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(390, 2);
            this.lineSeparator1.TabIndex = 28;
            // 
            // lblGsbLocValue
            // 
            this.lblGsbLocValue.AutoSize = true;
            this.lblGsbLocValue.BackColor = System.Drawing.Color.Transparent;
            this.lblGsbLocValue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGsbLocValue.ForeColor = System.Drawing.Color.Purple;
            this.lblGsbLocValue.Location = new System.Drawing.Point(197, 22);
            this.lblGsbLocValue.Name = "lblGsbLocValue";
            this.lblGsbLocValue.Size = new System.Drawing.Size(0, 19);
            this.lblGsbLocValue.TabIndex = 27;
            this.lblGsbLocValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelectDomCfgFile
            // 
            this.btnSelectDomCfgFile.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectDomCfgFile.Image = global::TM2Base.Properties.Resources.OpenHS;
            this.btnSelectDomCfgFile.Location = new System.Drawing.Point(61, 244);
            this.btnSelectDomCfgFile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSelectDomCfgFile.Name = "btnSelectDomCfgFile";
            this.btnSelectDomCfgFile.Size = new System.Drawing.Size(24, 22);
            this.btnSelectDomCfgFile.TabIndex = 20;
            this.btnSelectDomCfgFile.UseVisualStyleBackColor = false;
            this.btnSelectDomCfgFile.Click += new System.EventHandler(this.btnSelectDomCfgFile_Click);
            this.btnSelectDomCfgFile.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnSelectDomCfgFile.MouseHover += new System.EventHandler(this.btnSelectDomCfgFile_MouseHover);
            // 
            // lblGsbLoc
            // 
            this.lblGsbLoc.AutoSize = true;
            this.lblGsbLoc.BackColor = System.Drawing.Color.Transparent;
            this.lblGsbLoc.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGsbLoc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblGsbLoc.Location = new System.Drawing.Point(22, 23);
            this.lblGsbLoc.Name = "lblGsbLoc";
            this.lblGsbLoc.Size = new System.Drawing.Size(157, 20);
            this.lblGsbLoc.TabIndex = 9;
            this.lblGsbLoc.Text = "Flash to Gsb Location:";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::TM2Base.Properties.Resources.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(20, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 37);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnFlashSelectedItems
            // 
            this.btnFlashSelectedItems.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnFlashSelectedItems.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFlashSelectedItems.Image = global::TM2Base.Properties.Resources.Flash;
            this.btnFlashSelectedItems.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFlashSelectedItems.Location = new System.Drawing.Point(246, 310);
            this.btnFlashSelectedItems.Name = "btnFlashSelectedItems";
            this.btnFlashSelectedItems.Size = new System.Drawing.Size(164, 37);
            this.btnFlashSelectedItems.TabIndex = 26;
            this.btnFlashSelectedItems.Text = "Flash Selected Items";
            this.btnFlashSelectedItems.UseVisualStyleBackColor = true;
            this.btnFlashSelectedItems.Click += new System.EventHandler(this.btnFlashSelectedItems_Click);
            this.btnFlashSelectedItems.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnFlashSelectedItems.MouseHover += new System.EventHandler(this.btnFlashSelectedItems_MouseHover);
            // 
            // btnSaveSelections
            // 
            this.btnSaveSelections.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveSelections.Image = global::TM2Base.Properties.Resources.saveHS;
            this.btnSaveSelections.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveSelections.Location = new System.Drawing.Point(100, 310);
            this.btnSaveSelections.Name = "btnSaveSelections";
            this.btnSaveSelections.Size = new System.Drawing.Size(135, 37);
            this.btnSaveSelections.TabIndex = 25;
            this.btnSaveSelections.Text = "Save Selections";
            this.btnSaveSelections.UseVisualStyleBackColor = true;
            this.btnSaveSelections.Click += new System.EventHandler(this.btnSaveSelections_Click);
            this.btnSaveSelections.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnSaveSelections.MouseHover += new System.EventHandler(this.btnSaveSelections_MouseHover);
            // 
            // ckbxPositionDetector
            // 
            this.ckbxPositionDetector.AutoSize = true;
            this.ckbxPositionDetector.BackColor = System.Drawing.Color.Transparent;
            this.ckbxPositionDetector.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbxPositionDetector.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ckbxPositionDetector.Location = new System.Drawing.Point(41, 95);
            this.ckbxPositionDetector.Name = "ckbxPositionDetector";
            this.ckbxPositionDetector.Size = new System.Drawing.Size(118, 19);
            this.ckbxPositionDetector.TabIndex = 13;
            this.ckbxPositionDetector.Text = "Position Detector";
            this.ckbxPositionDetector.UseVisualStyleBackColor = false;
            this.ckbxPositionDetector.CheckedChanged += new System.EventHandler(this.ckbxPositionDetector_CheckedChanged);
            this.ckbxPositionDetector.MouseLeave += new System.EventHandler(this.SetReady);
            this.ckbxPositionDetector.MouseHover += new System.EventHandler(this.ckbxPositionDetector_MouseHover);
            // 
            // ckbxProbes
            // 
            this.ckbxProbes.AutoSize = true;
            this.ckbxProbes.BackColor = System.Drawing.Color.Transparent;
            this.ckbxProbes.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbxProbes.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ckbxProbes.Location = new System.Drawing.Point(41, 175);
            this.ckbxProbes.Name = "ckbxProbes";
            this.ckbxProbes.Size = new System.Drawing.Size(62, 19);
            this.ckbxProbes.TabIndex = 15;
            this.ckbxProbes.Text = "Probes";
            this.ckbxProbes.UseVisualStyleBackColor = false;
            this.ckbxProbes.CheckedChanged += new System.EventHandler(this.UpdateFlashSelectedItemsButtonEnabledStatus);
            this.ckbxProbes.MouseLeave += new System.EventHandler(this.SetReady);
            this.ckbxProbes.MouseHover += new System.EventHandler(this.ckbxProbes_MouseHover);
            // 
            // ckbxDomCfgFile
            // 
            this.ckbxDomCfgFile.AutoSize = true;
            this.ckbxDomCfgFile.BackColor = System.Drawing.Color.Transparent;
            this.ckbxDomCfgFile.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbxDomCfgFile.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ckbxDomCfgFile.Location = new System.Drawing.Point(41, 215);
            this.ckbxDomCfgFile.Name = "ckbxDomCfgFile";
            this.ckbxDomCfgFile.Size = new System.Drawing.Size(166, 19);
            this.ckbxDomCfgFile.TabIndex = 19;
            this.ckbxDomCfgFile.Text = "Domain Configuration File";
            this.ckbxDomCfgFile.UseVisualStyleBackColor = false;
            this.ckbxDomCfgFile.CheckedChanged += new System.EventHandler(this.UpdateFlashSelectedItemsButtonEnabledStatus);
            this.ckbxDomCfgFile.MouseLeave += new System.EventHandler(this.SetReady);
            this.ckbxDomCfgFile.MouseHover += new System.EventHandler(this.ckbxDomCfgFile_MouseHover);
            // 
            // ckbxTuneMasterFile
            // 
            this.ckbxTuneMasterFile.AutoSize = true;
            this.ckbxTuneMasterFile.BackColor = System.Drawing.Color.Transparent;
            this.ckbxTuneMasterFile.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbxTuneMasterFile.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ckbxTuneMasterFile.Location = new System.Drawing.Point(41, 135);
            this.ckbxTuneMasterFile.Name = "ckbxTuneMasterFile";
            this.ckbxTuneMasterFile.Size = new System.Drawing.Size(110, 19);
            this.ckbxTuneMasterFile.TabIndex = 17;
            this.ckbxTuneMasterFile.Text = "TuneMaster File";
            this.ckbxTuneMasterFile.UseVisualStyleBackColor = false;
            this.ckbxTuneMasterFile.CheckedChanged += new System.EventHandler(this.ckbxTuneMasterFile_CheckedChanged);
            this.ckbxTuneMasterFile.MouseLeave += new System.EventHandler(this.SetReady);
            this.ckbxTuneMasterFile.MouseHover += new System.EventHandler(this.ckbxTuneMasterFile_MouseHover);
            // 
            // ckbxAllTunes
            // 
            this.ckbxAllTunes.AutoSize = true;
            this.ckbxAllTunes.BackColor = System.Drawing.Color.Transparent;
            this.ckbxAllTunes.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbxAllTunes.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ckbxAllTunes.Location = new System.Drawing.Point(41, 55);
            this.ckbxAllTunes.Name = "ckbxAllTunes";
            this.ckbxAllTunes.Size = new System.Drawing.Size(82, 19);
            this.ckbxAllTunes.TabIndex = 11;
            this.ckbxAllTunes.Text = "All Targets";
            this.ckbxAllTunes.UseVisualStyleBackColor = false;
            this.ckbxAllTunes.CheckedChanged += new System.EventHandler(this.ckbxAllTunes_CheckedChanged);
            this.ckbxAllTunes.MouseLeave += new System.EventHandler(this.SetReady);
            this.ckbxAllTunes.MouseHover += new System.EventHandler(this.ckbxAllTunes_MouseHover);
            // 
            // dlbPickFlashItems
            // 
            this.dlbPickFlashItems.BackColor = System.Drawing.Color.Transparent;
            this.dlbPickFlashItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlbPickFlashItems.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dlbPickFlashItems.InnerBorderColor = System.Drawing.Color.Purple;
            this.dlbPickFlashItems.Location = new System.Drawing.Point(0, 0);
            this.dlbPickFlashItems.Name = "dlbPickFlashItems";
            this.dlbPickFlashItems.OuterBorderColor = System.Drawing.Color.Cyan;
            this.dlbPickFlashItems.Size = new System.Drawing.Size(430, 370);
            this.dlbPickFlashItems.TabIndex = 29;
            // 
            // PickFlashItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(430, 370);
            this.Controls.Add(this.graPnlPickFlashItems);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PickFlashItems";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Pick Flash Items";
            this.graPnlPickFlashItems.ResumeLayout(false);
            this.graPnlPickFlashItems.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox ckbxAllTunes;
        private System.Windows.Forms.CheckBox ckbxTuneMasterFile;
        private System.Windows.Forms.CheckBox ckbxDomCfgFile;
        private System.Windows.Forms.CheckBox ckbxProbes;
        private System.Windows.Forms.CheckBox ckbxPositionDetector;
        private System.Windows.Forms.Button btnSaveSelections;
        private System.Windows.Forms.Button btnFlashSelectedItems;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblGsbLoc;
        private System.Windows.Forms.Button btnSelectDomCfgFile;
        private GradientPanelControl.GradientPanel graPnlPickFlashItems;
        private System.Windows.Forms.Label lblGsbLocValue;
        private TM2CustomControls.LineSeparator lineSeparator1;
        private TM2CustomControls.DoubleLinedBorder dlbPickFlashItems;
        private System.Windows.Forms.RichTextBox rtbAllTunes;
        private System.Windows.Forms.RichTextBox rtbDomCfgFile;
        private System.Windows.Forms.RichTextBox rtbPD;
        private System.Windows.Forms.RichTextBox rtbTMFile;
        private System.Windows.Forms.RichTextBox rtbProbes;
    }
}
