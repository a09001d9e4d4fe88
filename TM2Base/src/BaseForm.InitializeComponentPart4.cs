/*
 * Sets layout, text, images and event handlers for many of the form's controls.
 */
using TM2Base.Properties;


namespace TM2Base
{
    public partial class BaseForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.lblTPSelectOverlay.Size = new System.Drawing.Size(waitTimeBetnDataCollection, 22);
            this.lblTPSelectOverlay.TabIndex = 566;
            this.lblTPSelectOverlay.Text = "--- SELECT ---";
            this.lblTPSelectOverlay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTPSelectOverlay.VisibleChanged += new System.EventHandler(this.lblTPSelectOverlay_VisibleChanged);
            this.lblTPSelectOverlay.Click += new System.EventHandler(this.lblTPSelectOverlay_Click);
            this.lblTPSelectOverlay.MouseEnter += new System.EventHandler(this.cbTPandAPTarget_MouseEnter);
            this.lblTPSelectOverlay.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblTPTarget
            // 
            this.lblTPTarget.AutoSize = true;
            this.lblTPTarget.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTPTarget.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTPTarget.Location = new System.Drawing.Point(35, 23);
            this.lblTPTarget.Name = "lblTPTarget";
            this.lblTPTarget.Size = new System.Drawing.Size(49, 17);
            this.lblTPTarget.TabIndex = 67;
            this.lblTPTarget.Text = "Target:";
            // 
            // cbTPTarget
            // 
            this.cbTPTarget.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbTPTarget.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbTPTarget.DropDownHeight = 212;
            this.cbTPTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTPTarget.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTPTarget.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbTPTarget.FormattingEnabled = true;
            this.cbTPTarget.IntegralHeight = false;
            this.cbTPTarget.IsBypassSelectedIndexChanged = false;
            this.cbTPTarget.Location = new System.Drawing.Point(70, 18);
            this.cbTPTarget.Margin = new System.Windows.Forms.Padding(0);
            this.cbTPTarget.Name = "cbTPTarget";
            this.cbTPTarget.Size = new System.Drawing.Size(119, 22);
            this.cbTPTarget.TabIndex = 32;
            this.cbTPTarget.SelectedIndexChangedByUser += new System.EventHandler(this.cbTarget_SelectedIndexChangedByUser);
            this.cbTPTarget.SelectedIndexChanged += new System.EventHandler(this.cbTarget_SelectedIndexChanged);
            this.cbTPTarget.MouseEnter += new System.EventHandler(this.cbTPandAPTarget_MouseEnter);
            this.cbTPTarget.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // gbVScope
            // 
            this.gbVScope.BackColor = System.Drawing.Color.Transparent;
            this.gbVScope.Controls.Add(this.btnVScope);
            this.gbVScope.Controls.Add(this.btnFuncGen);
            this.gbVScope.Controls.Add(this.btnProbeSetup);
            this.gbVScope.Enabled = false;
            this.gbVScope.Location = new System.Drawing.Point(387, 287);
            this.gbVScope.Name = "gbVScope";
            this.gbVScope.Size = new System.Drawing.Size(142, 165);
            this.gbVScope.TabIndex = 90;
            this.gbVScope.TabStop = false;
            // 
            // btnVScope
            // 
            this.btnVScope.BackColor = System.Drawing.SystemColors.Control;
            this.btnVScope.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnVScope.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVScope.Image = ((System.Drawing.Image)(resources.GetObject("btnVScope.Image")));
            this.btnVScope.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVScope.Location = new System.Drawing.Point(7, 113);
            this.btnVScope.Name = "btnVScope";
            this.btnVScope.Size = new System.Drawing.Size(130, 45);
            this.btnVScope.TabIndex = 89;
            this.btnVScope.Text = " &vScope";
            this.btnVScope.UseVisualStyleBackColor = false;
            this.btnVScope.Click += new System.EventHandler(this.btnVScope_Click);
            this.btnVScope.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnVScope.MouseHover += new System.EventHandler(this.btnVScope_MouseHover);
            // 
            // btnFuncGen
            // 
            this.btnFuncGen.BackColor = System.Drawing.SystemColors.Control;
            this.btnFuncGen.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFuncGen.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFuncGen.Image = ((System.Drawing.Image)(resources.GetObject("btnFuncGen.Image")));
            this.btnFuncGen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFuncGen.Location = new System.Drawing.Point(7, 13);
            this.btnFuncGen.Name = "btnFuncGen";
            this.btnFuncGen.Size = new System.Drawing.Size(130, 45);
            this.btnFuncGen.TabIndex = 87;
            this.btnFuncGen.Text = " &Function Generator";
            this.btnFuncGen.UseVisualStyleBackColor = false;
            this.btnFuncGen.Click += new System.EventHandler(this.btnFuncGen_Click);
            this.btnFuncGen.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnFuncGen.MouseHover += new System.EventHandler(this.btnFuncGen_MouseHover);
            // 
            // btnProbeSetup
            // 
            this.btnProbeSetup.BackColor = System.Drawing.SystemColors.Control;
            this.btnProbeSetup.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnProbeSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProbeSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnProbeSetup.Image")));
            this.btnProbeSetup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProbeSetup.Location = new System.Drawing.Point(7, 63);
            this.btnProbeSetup.Name = "btnProbeSetup";
            this.btnProbeSetup.Size = new System.Drawing.Size(130, 45);
            this.btnProbeSetup.TabIndex = 88;
            this.btnProbeSetup.Text = "   &Probe Setup";
            this.btnProbeSetup.UseVisualStyleBackColor = false;
            this.btnProbeSetup.Click += new System.EventHandler(this.btnProbeSetup_Click);
            this.btnProbeSetup.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnProbeSetup.MouseHover += new System.EventHandler(this.btnProbeSetup_MouseHover);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.Control;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Image = Resources.Door;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(174, 551);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 45);
            this.btnExit.TabIndex = 50;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // gbBodePlot
            // 
            this.gbBodePlot.BackColor = System.Drawing.Color.Transparent;
            this.gbBodePlot.Controls.Add(this.linkLabelShowHideGrid);
            this.gbBodePlot.Controls.Add(this.linkLabelLinearLogScale);
            this.gbBodePlot.Controls.Add(this.zgPlot);
            this.gbBodePlot.Controls.Add(this.lblFreqRespPlot);
            this.gbBodePlot.Enabled = false;
            this.gbBodePlot.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBodePlot.Location = new System.Drawing.Point(378, 79);
            this.gbBodePlot.Name = "gbBodePlot";
            this.gbBodePlot.Size = new System.Drawing.Size(384, 71);
            this.gbBodePlot.TabIndex = 30;
            this.gbBodePlot.TabStop = false;
            // 
            // linkLabelShowHideGrid
            // 
            this.linkLabelShowHideGrid.ActiveLinkColor = System.Drawing.Color.Yellow;
            this.linkLabelShowHideGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.linkLabelShowHideGrid.AutoSize = true;
            this.linkLabelShowHideGrid.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelShowHideGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelShowHideGrid.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelShowHideGrid.LinkColor = System.Drawing.Color.MediumBlue;
            this.linkLabelShowHideGrid.Location = new System.Drawing.Point(234, 47);
            this.linkLabelShowHideGrid.Name = "linkLabelShowHideGrid";
            this.linkLabelShowHideGrid.Size = new System.Drawing.Size(57, 15);
            this.linkLabelShowHideGrid.TabIndex = 95;
            this.linkLabelShowHideGrid.TabStop = true;
            this.linkLabelShowHideGrid.Text = "Hide Grid";
            this.linkLabelShowHideGrid.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelShowHideGrid_LinkClicked);
            this.linkLabelShowHideGrid.MouseLeave += new System.EventHandler(this.SetReady);
            this.linkLabelShowHideGrid.MouseHover += new System.EventHandler(this.linkLabelShowHideGrid_MouseHover);
            // 
            // linkLabelLinearLogScale
            // 
            this.linkLabelLinearLogScale.ActiveLinkColor = System.Drawing.Color.Yellow;
            this.linkLabelLinearLogScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelLinearLogScale.AutoSize = true;
            this.linkLabelLinearLogScale.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelLinearLogScale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelLinearLogScale.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelLinearLogScale.LinkColor = System.Drawing.Color.MediumBlue;
            this.linkLabelLinearLogScale.Location = new System.Drawing.Point(96, 47);
            this.linkLabelLinearLogScale.Name = "linkLabelLinearLogScale";
            this.linkLabelLinearLogScale.Size = new System.Drawing.Size(58, 15);
            this.linkLabelLinearLogScale.TabIndex = 94;
            this.linkLabelLinearLogScale.TabStop = true;
            this.linkLabelLinearLogScale.Text = "Log Scale";
            this.linkLabelLinearLogScale.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLinearLogScale_LinkClicked);
            this.linkLabelLinearLogScale.MouseLeave += new System.EventHandler(this.SetReady);
            this.linkLabelLinearLogScale.MouseHover += new System.EventHandler(this.linkLabelLinearLogScale_MouseHover);
            // 
            // zgPlot
            // 
            this.zgPlot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zgPlot.BackColor = System.Drawing.SystemColors.Control;
            this.zgPlot.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zgPlot.Location = new System.Drawing.Point(3, 34);
            this.zgPlot.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.zgPlot.Name = "zgPlot";
            this.zgPlot.ScrollGrace = 0D;
            this.zgPlot.ScrollMaxX = 0D;
            this.zgPlot.ScrollMaxY = 0D;
            this.zgPlot.ScrollMaxY2 = 0D;
            this.zgPlot.ScrollMinX = 0D;
            this.zgPlot.ScrollMinY = 0D;
            this.zgPlot.ScrollMinY2 = 0D;
            this.zgPlot.Size = new System.Drawing.Size(381, 34);
            this.zgPlot.TabIndex = 31;
            this.zgPlot.MouseDownEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zgPlot_MouseDownEvent);
            this.zgPlot.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zgPlot_MouseMove);
            // 
            // lblFreqRespPlot
            // 
            this.lblFreqRespPlot.AutoSize = true;
            this.lblFreqRespPlot.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreqRespPlot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFreqRespPlot.Location = new System.Drawing.Point(5, 13);
            this.lblFreqRespPlot.Name = "lblFreqRespPlot";
            this.lblFreqRespPlot.Size = new System.Drawing.Size(162, 17);
            this.lblFreqRespPlot.TabIndex = 96;
            this.lblFreqRespPlot.Text = "Frequency-Response Plot";
            this.lblFreqRespPlot.Visible = false;
            // 
            // gbCmdCenter
            // 
            this.gbCmdCenter.BackColor = System.Drawing.Color.Transparent;
            this.gbCmdCenter.Controls.Add(this.pictureBoxEx1);
            this.gbCmdCenter.Controls.Add(this.cbCmdChan);
            this.gbCmdCenter.Controls.Add(this.lblSyncDomain);
            this.gbCmdCenter.Controls.Add(this.cbSyncDomain);
            this.gbCmdCenter.Controls.Add(this.lblPageTitle);
            this.gbCmdCenter.Controls.Add(this.btnPrev);
            this.gbCmdCenter.Controls.Add(this.btnNext);
            this.gbCmdCenter.Controls.Add(this.pnlNodes);
            this.gbCmdCenter.Controls.Add(this.lblCmdChan);
            this.gbCmdCenter.Controls.Add(this.lblServoStatus);
            this.gbCmdCenter.Controls.Add(this.lblGsbLoc);
            this.gbCmdCenter.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gbCmdCenter.Location = new System.Drawing.Point(384, 143);
            this.gbCmdCenter.Name = "gbCmdCenter";
            this.gbCmdCenter.Size = new System.Drawing.Size(200, 138);
            this.gbCmdCenter.TabIndex = 80;
            this.gbCmdCenter.TabStop = false;
            // 
            // pictureBoxEx1
            // 
            this.pictureBoxEx1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxEx1.Image = Resources.Disconnected_2;
            this.pictureBoxEx1.Index = 0;
            this.pictureBoxEx1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxEx1.InitialImage")));
            this.pictureBoxEx1.Location = new System.Drawing.Point(240, 17);
            this.pictureBoxEx1.Name = "pictureBoxEx1";
            this.pictureBoxEx1.Size = new System.Drawing.Size(15, 14);
            this.pictureBoxEx1.TabIndex = 128;
            this.pictureBoxEx1.TabStop = false;
            this.pictureBoxEx1.Visible = false;
            this.pictureBoxEx1.WaitOnLoad = true;
            // 
            // cbCmdChan
            // 
            this.cbCmdChan.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbCmdChan.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbCmdChan.DropDownHeight = 212;
            this.cbCmdChan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCmdChan.DropDownWidth = 36;
            this.cbCmdChan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCmdChan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbCmdChan.FormattingEnabled = true;
            this.cbCmdChan.IntegralHeight = false;
            this.cbCmdChan.IsBypassSelectedIndexChanged = false;
            this.cbCmdChan.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cbCmdChan.Location = new System.Drawing.Point(40, 89);
            this.cbCmdChan.Name = "cbCmdChan";
            this.cbCmdChan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbCmdChan.Size = new System.Drawing.Size(30, 21);
            this.cbCmdChan.TabIndex = 566;
            this.cbCmdChan.Visible = false;
            this.cbCmdChan.SelectedIndexChangedByUser += new System.EventHandler(this.cbCmdChan_SelectedIndexChangedByUser);
            this.cbCmdChan.MouseLeave += new System.EventHandler(this.cbCmdChan_MouseLeave);
            // 
            // lblSyncDomain
            // 
            this.lblSyncDomain.AllowDrop = true;
            this.lblSyncDomain.AutoSize = true;
            this.lblSyncDomain.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyncDomain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSyncDomain.Location = new System.Drawing.Point(10, 14);
            this.lblSyncDomain.Name = "lblSyncDomain";
            this.lblSyncDomain.Size = new System.Drawing.Size(96, wait_interval);
            this.lblSyncDomain.TabIndex = 94;
            this.lblSyncDomain.Text = "Sync Domain";
            // 
            // lblPageTitle
            // 
            this.lblPageTitle.AutoSize = true;
            this.lblPageTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPageTitle.Location = new System.Drawing.Point(212, 110);
            this.lblPageTitle.Name = "lblPageTitle";
            this.lblPageTitle.Size = new System.Drawing.Size(71, 14);
            this.lblPageTitle.TabIndex = 91;
            this.lblPageTitle.Text = "Page 1 of 1";
            this.lblPageTitle.Visible = false;
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrev.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrev.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
            this.btnPrev.Location = new System.Drawing.Point(154, 107);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(24, 21);
            this.btnPrev.TabIndex = 12;
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Visible = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            this.btnPrev.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnPrev.MouseHover += new System.EventHandler(this.btnPrev_MouseHover);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.SystemColors.Control;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Location = new System.Drawing.Point(322, 107);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(24, 21);
            this.btnNext.TabIndex = 13;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnNext.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnNext.MouseHover += new System.EventHandler(this.btnNext_MouseHover);
            // 
            // pnlNodes
            // 
            this.pnlNodes.BackColor = System.Drawing.Color.LemonChiffon;
            this.pnlNodes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNodes.Controls.Add(this.nnCmdChan8);
            this.pnlNodes.Controls.Add(this.nnCmdChan7);
            this.pnlNodes.Controls.Add(this.nnCmdChan6);
            this.pnlNodes.Controls.Add(this.nnCmdChan2);
            this.pnlNodes.Controls.Add(this.nnCmdChan3);
            this.pnlNodes.Controls.Add(this.nnCmdChan4);
            this.pnlNodes.Controls.Add(this.nnCmdChan5);
            this.pnlNodes.Controls.Add(this.nnCmdChan1);
            this.pnlNodes.Controls.Add(this.nnGsbLoc8);
            this.pnlNodes.Controls.Add(this.nnGsbLoc7);
            this.pnlNodes.Controls.Add(this.nnGsbLoc6);
            this.pnlNodes.Controls.Add(this.nnGsbLoc5);
            this.pnlNodes.Controls.Add(this.nnGsbLoc4);
            this.pnlNodes.Controls.Add(this.nnGsbLoc3);
            this.pnlNodes.Controls.Add(this.nnGsbLoc2);
            this.pnlNodes.Controls.Add(this.nnGsbLoc1);
            this.pnlNodes.Controls.Add(this.pbServoStatus8);
            this.pnlNodes.Controls.Add(this.pbServoStatus7);
            this.pnlNodes.Controls.Add(this.pbServoStatus6);
            this.pnlNodes.Controls.Add(this.pbServoStatus5);
            this.pnlNodes.Controls.Add(this.pbServoStatus4);
            this.pnlNodes.Controls.Add(this.pbServoStatus3);
            this.pnlNodes.Controls.Add(this.pbServoStatus2);
            this.pnlNodes.Controls.Add(this.pbServoStatus1);
            this.pnlNodes.Location = new System.Drawing.Point(139, 44);
            this.pnlNodes.Name = "pnlNodes";
            this.pnlNodes.Size = new System.Drawing.Size(215, 61);
            this.pnlNodes.TabIndex = 88;
            this.pnlNodes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNodes_MouseDown);
            // 
            // nnCmdChan8
            // 
            this.nnCmdChan8.AutoSize = true;
            this.nnCmdChan8.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnCmdChan8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnCmdChan8.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnCmdChan8.Index = 7;
            this.nnCmdChan8.Location = new System.Drawing.Point(196, 22);
            this.nnCmdChan8.Name = "nnCmdChan8";
            this.nnCmdChan8.Size = new System.Drawing.Size(14, 13);
            this.nnCmdChan8.TabIndex = 127;
            this.nnCmdChan8.Text = "7";
            this.nnCmdChan8.MouseHover += new System.EventHandler(this.nnCmdChan_MouseHover);
            // 
            // nnCmdChan7
            // 
            this.nnCmdChan7.AutoSize = true;
            this.nnCmdChan7.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnCmdChan7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnCmdChan7.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnCmdChan7.Index = 6;
            this.nnCmdChan7.Location = new System.Drawing.Point(169, 22);
            this.nnCmdChan7.Name = "nnCmdChan7";
            this.nnCmdChan7.Size = new System.Drawing.Size(14, 13);
            this.nnCmdChan7.TabIndex = 126;
            this.nnCmdChan7.Text = "6";
            this.nnCmdChan7.MouseHover += new System.EventHandler(this.nnCmdChan_MouseHover);
            // 
            // nnCmdChan6
            // 
            this.nnCmdChan6.AutoSize = true;
            this.nnCmdChan6.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnCmdChan6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnCmdChan6.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnCmdChan6.Index = 5;
            this.nnCmdChan6.Location = new System.Drawing.Point(142, 22);
            this.nnCmdChan6.Name = "nnCmdChan6";
            this.nnCmdChan6.Size = new System.Drawing.Size(14, 13);
            this.nnCmdChan6.TabIndex = 125;
            this.nnCmdChan6.Text = "5";
            this.nnCmdChan6.MouseHover += new System.EventHandler(this.nnCmdChan_MouseHover);
            // 
            // nnCmdChan2
            // 
            this.nnCmdChan2.AutoSize = true;
            this.nnCmdChan2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnCmdChan2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnCmdChan2.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnCmdChan2.Index = 1;
            this.nnCmdChan2.Location = new System.Drawing.Point(34, 22);
            this.nnCmdChan2.Name = "nnCmdChan2";
            this.nnCmdChan2.Size = new System.Drawing.Size(14, 13);
            this.nnCmdChan2.TabIndex = 124;
            this.nnCmdChan2.Text = "1";
            this.nnCmdChan2.MouseHover += new System.EventHandler(this.nnCmdChan_MouseHover);
            // 
            // nnCmdChan3
            // 
            this.nnCmdChan3.AutoSize = true;
            this.nnCmdChan3.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnCmdChan3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnCmdChan3.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnCmdChan3.Index = 2;
            this.nnCmdChan3.Location = new System.Drawing.Point(61, 22);
            this.nnCmdChan3.Name = "nnCmdChan3";
            this.nnCmdChan3.Size = new System.Drawing.Size(14, 13);
            this.nnCmdChan3.TabIndex = 123;
            this.nnCmdChan3.Text = "2";
            this.nnCmdChan3.MouseHover += new System.EventHandler(this.nnCmdChan_MouseHover);
            // 
            // nnCmdChan4
            // 
            this.nnCmdChan4.AutoSize = true;
            this.nnCmdChan4.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnCmdChan4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnCmdChan4.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnCmdChan4.Index = 3;
            this.nnCmdChan4.Location = new System.Drawing.Point(88, 22);
            this.nnCmdChan4.Name = "nnCmdChan4";
            this.nnCmdChan4.Size = new System.Drawing.Size(14, 13);
            this.nnCmdChan4.TabIndex = 122;
            this.nnCmdChan4.Text = "3";
            this.nnCmdChan4.MouseHover += new System.EventHandler(this.nnCmdChan_MouseHover);
            // 
            // nnCmdChan5
            // 
            this.nnCmdChan5.AutoSize = true;
            this.nnCmdChan5.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnCmdChan5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnCmdChan5.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnCmdChan5.Index = 4;
            this.nnCmdChan5.Location = new System.Drawing.Point(115, 22);
            this.nnCmdChan5.Name = "nnCmdChan5";
            this.nnCmdChan5.Size = new System.Drawing.Size(14, 13);
            this.nnCmdChan5.TabIndex = 121;
            this.nnCmdChan5.Text = "4";
            this.nnCmdChan5.MouseHover += new System.EventHandler(this.nnCmdChan_MouseHover);
            // 
            // nnCmdChan1
            // 
            this.nnCmdChan1.AutoSize = true;
            this.nnCmdChan1.BackColor = System.Drawing.Color.LemonChiffon;
            this.nnCmdChan1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnCmdChan1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnCmdChan1.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnCmdChan1.Index = 0;
            this.nnCmdChan1.Location = new System.Drawing.Point(7, 22);
            this.nnCmdChan1.Name = "nnCmdChan1";
            this.nnCmdChan1.Size = new System.Drawing.Size(14, 13);
            this.nnCmdChan1.TabIndex = 120;
            this.nnCmdChan1.Text = "0";
            this.nnCmdChan1.MouseHover += new System.EventHandler(this.nnCmdChan_MouseHover);
            // 
            // nnGsbLoc8
            // 
            this.nnGsbLoc8.AutoSize = true;
            this.nnGsbLoc8.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnGsbLoc8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnGsbLoc8.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnGsbLoc8.Index = 7;
            this.nnGsbLoc8.Location = new System.Drawing.Point(196, 4);
            this.nnGsbLoc8.Name = "nnGsbLoc8";
            this.nnGsbLoc8.Size = new System.Drawing.Size(15, 14);
            this.nnGsbLoc8.TabIndex = 110;
            this.nnGsbLoc8.Text = "8";
            this.nnGsbLoc8.Click += new System.EventHandler(this.nnGsbLoc_Click);
            this.nnGsbLoc8.MouseEnter += new System.EventHandler(this.nnGsbLoc_MouseEnter);
            this.nnGsbLoc8.MouseLeave += new System.EventHandler(this.nnGsbLoc_MouseLeave);
            // 
            // nnGsbLoc7
            // 
            this.nnGsbLoc7.AllowDrop = true;
            this.nnGsbLoc7.AutoSize = true;
            this.nnGsbLoc7.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnGsbLoc7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnGsbLoc7.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnGsbLoc7.Index = 6;
            this.nnGsbLoc7.Location = new System.Drawing.Point(169, 4);
            this.nnGsbLoc7.Name = "nnGsbLoc7";
            this.nnGsbLoc7.Size = new System.Drawing.Size(15, 14);
            this.nnGsbLoc7.TabIndex = 109;
            this.nnGsbLoc7.Text = "7";
            this.nnGsbLoc7.Click += new System.EventHandler(this.nnGsbLoc_Click);
            this.nnGsbLoc7.MouseEnter += new System.EventHandler(this.nnGsbLoc_MouseEnter);
            this.nnGsbLoc7.MouseLeave += new System.EventHandler(this.nnGsbLoc_MouseLeave);
            // 
            // nnGsbLoc6
            // 
            this.nnGsbLoc6.AutoSize = true;
            this.nnGsbLoc6.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnGsbLoc6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnGsbLoc6.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnGsbLoc6.Index = 5;
            this.nnGsbLoc6.Location = new System.Drawing.Point(142, 4);
            this.nnGsbLoc6.Name = "nnGsbLoc6";
            this.nnGsbLoc6.Size = new System.Drawing.Size(15, 14);
            this.nnGsbLoc6.TabIndex = 108;
            this.nnGsbLoc6.Text = "6";
            this.nnGsbLoc6.Click += new System.EventHandler(this.nnGsbLoc_Click);
            this.nnGsbLoc6.MouseEnter += new System.EventHandler(this.nnGsbLoc_MouseEnter);
            this.nnGsbLoc6.MouseLeave += new System.EventHandler(this.nnGsbLoc_MouseLeave);
            // 
            // nnGsbLoc5
            // 
            this.nnGsbLoc5.AutoSize = true;
            this.nnGsbLoc5.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnGsbLoc5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnGsbLoc5.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnGsbLoc5.Index = 4;
            this.nnGsbLoc5.Location = new System.Drawing.Point(115, 4);
            this.nnGsbLoc5.Name = "nnGsbLoc5";
            this.nnGsbLoc5.Size = new System.Drawing.Size(15, 14);
            this.nnGsbLoc5.TabIndex = 107;
            this.nnGsbLoc5.Text = "5";
            this.nnGsbLoc5.Click += new System.EventHandler(this.nnGsbLoc_Click);
            this.nnGsbLoc5.MouseEnter += new System.EventHandler(this.nnGsbLoc_MouseEnter);
            this.nnGsbLoc5.MouseLeave += new System.EventHandler(this.nnGsbLoc_MouseLeave);
            // 
            // nnGsbLoc4
            // 
            this.nnGsbLoc4.AutoSize = true;
            this.nnGsbLoc4.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnGsbLoc4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnGsbLoc4.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnGsbLoc4.Index = 3;
            this.nnGsbLoc4.Location = new System.Drawing.Point(88, 4);
            this.nnGsbLoc4.Name = "nnGsbLoc4";
            this.nnGsbLoc4.Size = new System.Drawing.Size(15, 14);
            this.nnGsbLoc4.TabIndex = 106;
            this.nnGsbLoc4.Text = "4";
            this.nnGsbLoc4.Click += new System.EventHandler(this.nnGsbLoc_Click);
            this.nnGsbLoc4.MouseEnter += new System.EventHandler(this.nnGsbLoc_MouseEnter);
            this.nnGsbLoc4.MouseLeave += new System.EventHandler(this.nnGsbLoc_MouseLeave);
            // 
            // nnGsbLoc3
            // 
            this.nnGsbLoc3.AutoSize = true;
            this.nnGsbLoc3.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnGsbLoc3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnGsbLoc3.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnGsbLoc3.Index = 2;
            this.nnGsbLoc3.Location = new System.Drawing.Point(61, 4);
            this.nnGsbLoc3.Name = "nnGsbLoc3";
            this.nnGsbLoc3.Size = new System.Drawing.Size(15, 14);
            this.nnGsbLoc3.TabIndex = 105;
            this.nnGsbLoc3.Text = "3";
            this.nnGsbLoc3.Click += new System.EventHandler(this.nnGsbLoc_Click);
            this.nnGsbLoc3.MouseEnter += new System.EventHandler(this.nnGsbLoc_MouseEnter);
            this.nnGsbLoc3.MouseLeave += new System.EventHandler(this.nnGsbLoc_MouseLeave);
            // 
            // nnGsbLoc2
            // 
            this.nnGsbLoc2.AutoSize = true;
            this.nnGsbLoc2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnGsbLoc2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnGsbLoc2.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnGsbLoc2.Index = 1;
            this.nnGsbLoc2.Location = new System.Drawing.Point(34, 4);
            this.nnGsbLoc2.Name = "nnGsbLoc2";
            this.nnGsbLoc2.Size = new System.Drawing.Size(15, 14);
            this.nnGsbLoc2.TabIndex = 104;
            this.nnGsbLoc2.Text = "2";
            this.nnGsbLoc2.Click += new System.EventHandler(this.nnGsbLoc_Click);
            this.nnGsbLoc2.MouseEnter += new System.EventHandler(this.nnGsbLoc_MouseEnter);
            this.nnGsbLoc2.MouseLeave += new System.EventHandler(this.nnGsbLoc_MouseLeave);
            // 
            // nnGsbLoc1
            // 
            this.nnGsbLoc1.AutoSize = true;
            this.nnGsbLoc1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nnGsbLoc1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nnGsbLoc1.ForeColor = System.Drawing.Color.DarkBlue;
            this.nnGsbLoc1.Index = 0;
            this.nnGsbLoc1.Location = new System.Drawing.Point(7, 4);
            this.nnGsbLoc1.Name = "nnGsbLoc1";
            this.nnGsbLoc1.Size = new System.Drawing.Size(15, 14);
            this.nnGsbLoc1.TabIndex = 103;
            this.nnGsbLoc1.Text = "1";
            this.nnGsbLoc1.Click += new System.EventHandler(this.nnGsbLoc_Click);
            this.nnGsbLoc1.MouseEnter += new System.EventHandler(this.nnGsbLoc_MouseEnter);
            this.nnGsbLoc1.MouseLeave += new System.EventHandler(this.nnGsbLoc_MouseLeave);
            // 
            // pbServoStatus8
            // 
            this.pbServoStatus8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbServoStatus8.Image = ((System.Drawing.Image)(resources.GetObject("pbServoStatus8.Image")));
            this.pbServoStatus8.Index = 7;
            this.pbServoStatus8.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbServoStatus8.InitialImage")));
            this.pbServoStatus8.Location = new System.Drawing.Point(196, 40);
            this.pbServoStatus8.Name = "pbServoStatus8";
            this.pbServoStatus8.Size = new System.Drawing.Size(15, 14);
            this.pbServoStatus8.TabIndex = 102;
            this.pbServoStatus8.TabStop = false;
            this.pbServoStatus8.Click += new System.EventHandler(this.pbServoStatus_Click);
            this.pbServoStatus8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseDown);
            this.pbServoStatus8.MouseLeave += new System.EventHandler(this.pbServoStatus_MouseLeave);
            this.pbServoStatus8.MouseHover += new System.EventHandler(this.pbServoStatus_MouseHover);
            this.pbServoStatus8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseMove);
            this.pbServoStatus8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseUp);
            // 
            // pbServoStatus7
            // 
            this.pbServoStatus7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbServoStatus7.Image = ((System.Drawing.Image)(resources.GetObject("pbServoStatus7.Image")));
            this.pbServoStatus7.Index = 6;
            this.pbServoStatus7.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbServoStatus7.InitialImage")));
            this.pbServoStatus7.Location = new System.Drawing.Point(169, 40);
            this.pbServoStatus7.Name = "pbServoStatus7";
            this.pbServoStatus7.Size = new System.Drawing.Size(15, 14);
            this.pbServoStatus7.TabIndex = 101;
            this.pbServoStatus7.TabStop = false;
            this.pbServoStatus7.Click += new System.EventHandler(this.pbServoStatus_Click);
            this.pbServoStatus7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseDown);
            this.pbServoStatus7.MouseLeave += new System.EventHandler(this.pbServoStatus_MouseLeave);
            this.pbServoStatus7.MouseHover += new System.EventHandler(this.pbServoStatus_MouseHover);
            this.pbServoStatus7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseMove);
            this.pbServoStatus7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseUp);
            // 
            // pbServoStatus6
            // 
            this.pbServoStatus6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbServoStatus6.Image = ((System.Drawing.Image)(resources.GetObject("pbServoStatus6.Image")));
            this.pbServoStatus6.Index = 5;
            this.pbServoStatus6.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbServoStatus6.InitialImage")));
            this.pbServoStatus6.Location = new System.Drawing.Point(142, 40);
            this.pbServoStatus6.Name = "pbServoStatus6";
            this.pbServoStatus6.Size = new System.Drawing.Size(15, 14);
            this.pbServoStatus6.TabIndex = waitTimeBetnDataCollection;
            this.pbServoStatus6.TabStop = false;
            this.pbServoStatus6.Click += new System.EventHandler(this.pbServoStatus_Click);
            this.pbServoStatus6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseDown);
            this.pbServoStatus6.MouseLeave += new System.EventHandler(this.pbServoStatus_MouseLeave);
            this.pbServoStatus6.MouseHover += new System.EventHandler(this.pbServoStatus_MouseHover);
            this.pbServoStatus6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseMove);
            this.pbServoStatus6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseUp);
            // 
            // pbServoStatus5
            // 
            this.pbServoStatus5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbServoStatus5.Image = ((System.Drawing.Image)(resources.GetObject("pbServoStatus5.Image")));
            this.pbServoStatus5.Index = 4;
            this.pbServoStatus5.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbServoStatus5.InitialImage")));
            this.pbServoStatus5.Location = new System.Drawing.Point(115, 40);
            this.pbServoStatus5.Name = "pbServoStatus5";
            this.pbServoStatus5.Size = new System.Drawing.Size(15, 14);
            this.pbServoStatus5.TabIndex = 99;
            this.pbServoStatus5.TabStop = false;
            this.pbServoStatus5.Click += new System.EventHandler(this.pbServoStatus_Click);
            this.pbServoStatus5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseDown);
            this.pbServoStatus5.MouseLeave += new System.EventHandler(this.pbServoStatus_MouseLeave);
            this.pbServoStatus5.MouseHover += new System.EventHandler(this.pbServoStatus_MouseHover);
            this.pbServoStatus5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseMove);
            this.pbServoStatus5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseUp);
            // 
            // pbServoStatus4
            // 
            this.pbServoStatus4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbServoStatus4.Image = ((System.Drawing.Image)(resources.GetObject("pbServoStatus4.Image")));
            this.pbServoStatus4.Index = 3;
            this.pbServoStatus4.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbServoStatus4.InitialImage")));
            this.pbServoStatus4.Location = new System.Drawing.Point(88, 40);
            this.pbServoStatus4.Name = "pbServoStatus4";
            this.pbServoStatus4.Size = new System.Drawing.Size(15, 14);
            this.pbServoStatus4.TabIndex = 98;
            this.pbServoStatus4.TabStop = false;
            this.pbServoStatus4.Click += new System.EventHandler(this.pbServoStatus_Click);
            this.pbServoStatus4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseDown);
            this.pbServoStatus4.MouseLeave += new System.EventHandler(this.pbServoStatus_MouseLeave);
            this.pbServoStatus4.MouseHover += new System.EventHandler(this.pbServoStatus_MouseHover);
            this.pbServoStatus4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseMove);
            this.pbServoStatus4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseUp);
            // 
            // pbServoStatus3
            // 
            this.pbServoStatus3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbServoStatus3.Image = ((System.Drawing.Image)(resources.GetObject("pbServoStatus3.Image")));
            this.pbServoStatus3.Index = 2;
            this.pbServoStatus3.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbServoStatus3.InitialImage")));
            this.pbServoStatus3.Location = new System.Drawing.Point(61, 40);
            this.pbServoStatus3.Name = "pbServoStatus3";
            this.pbServoStatus3.Size = new System.Drawing.Size(15, 14);
            this.pbServoStatus3.TabIndex = 97;
            this.pbServoStatus3.TabStop = false;
            this.pbServoStatus3.Click += new System.EventHandler(this.pbServoStatus_Click);
            this.pbServoStatus3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseDown);
            this.pbServoStatus3.MouseLeave += new System.EventHandler(this.pbServoStatus_MouseLeave);
            this.pbServoStatus3.MouseHover += new System.EventHandler(this.pbServoStatus_MouseHover);
            this.pbServoStatus3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseMove);
            this.pbServoStatus3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseUp);
            // 
            // pbServoStatus2
            // 
            this.pbServoStatus2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbServoStatus2.Image = ((System.Drawing.Image)(resources.GetObject("pbServoStatus2.Image")));
            this.pbServoStatus2.Index = 1;
            this.pbServoStatus2.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbServoStatus2.InitialImage")));
            this.pbServoStatus2.Location = new System.Drawing.Point(34, 40);
            this.pbServoStatus2.Name = "pbServoStatus2";
            this.pbServoStatus2.Size = new System.Drawing.Size(15, 14);
            this.pbServoStatus2.TabIndex = 96;
            this.pbServoStatus2.TabStop = false;
            this.pbServoStatus2.Click += new System.EventHandler(this.pbServoStatus_Click);
            this.pbServoStatus2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseDown);
            this.pbServoStatus2.MouseLeave += new System.EventHandler(this.pbServoStatus_MouseLeave);
            this.pbServoStatus2.MouseHover += new System.EventHandler(this.pbServoStatus_MouseHover);
            this.pbServoStatus2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseMove);
            this.pbServoStatus2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseUp);
            // 
            // pbServoStatus1
            // 
            this.pbServoStatus1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbServoStatus1.Image = ((System.Drawing.Image)(resources.GetObject("pbServoStatus1.Image")));
            this.pbServoStatus1.Index = 0;
            this.pbServoStatus1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbServoStatus1.InitialImage")));
            this.pbServoStatus1.Location = new System.Drawing.Point(7, 40);
            this.pbServoStatus1.Name = "pbServoStatus1";
            this.pbServoStatus1.Size = new System.Drawing.Size(15, 14);
            this.pbServoStatus1.TabIndex = 95;
            this.pbServoStatus1.TabStop = false;
            this.pbServoStatus1.WaitOnLoad = true;
            this.pbServoStatus1.Click += new System.EventHandler(this.pbServoStatus_Click);
            this.pbServoStatus1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseDown);
            this.pbServoStatus1.MouseLeave += new System.EventHandler(this.pbServoStatus_MouseLeave);
            this.pbServoStatus1.MouseHover += new System.EventHandler(this.pbServoStatus_MouseHover);
            this.pbServoStatus1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseMove);
            this.pbServoStatus1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbServoStatus_MouseUp);
            // 
            // lblCmdChan
            // 
            this.lblCmdChan.AutoSize = true;
            this.lblCmdChan.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCmdChan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCmdChan.Location = new System.Drawing.Point(14, 65);
            this.lblCmdChan.Name = "lblCmdChan";
            this.lblCmdChan.Size = new System.Drawing.Size(118, 17);
            this.lblCmdChan.TabIndex = 3;
            this.lblCmdChan.Text = "Command Channel";
            // 
            // lblServoStatus
            // 
            this.lblServoStatus.AutoSize = true;
            this.lblServoStatus.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServoStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblServoStatus.Location = new System.Drawing.Point(14, 83);
            this.lblServoStatus.Name = "lblServoStatus";
            this.lblServoStatus.Size = new System.Drawing.Size(80, 17);
            this.lblServoStatus.TabIndex = 2;
            this.lblServoStatus.Text = "Servo Status";
            // 
            // lblGsbLoc
            // 
            this.lblGsbLoc.AllowDrop = true;
            this.lblGsbLoc.AutoSize = true;
            this.lblGsbLoc.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGsbLoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGsbLoc.Location = new System.Drawing.Point(14, 48);
            this.lblGsbLoc.Name = "lblGsbLoc";
            this.lblGsbLoc.Size = new System.Drawing.Size(84, 17);
            this.lblGsbLoc.TabIndex = 0;
            this.lblGsbLoc.Text = "Gsb Location";
            // 
            // gbAdvancedParams
            // 
            this.gbAdvancedParams.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.gbAdvancedParams.BackColor = System.Drawing.Color.Transparent;
            this.gbAdvancedParams.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gbAdvancedParams.Controls.Add(this.pbContract);
            this.gbAdvancedParams.Controls.Add(this.tabControlAdvParams);
            this.gbAdvancedParams.Controls.Add(this.lblAPDeviceName);
            this.gbAdvancedParams.Controls.Add(this.tbAPDeviceName);
            this.gbAdvancedParams.Controls.Add(this.ckbxAutoSend);
            this.gbAdvancedParams.Enabled = false;
            this.gbAdvancedParams.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbAdvancedParams.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAdvancedParams.ForeColor = System.Drawing.Color.Blue;
            this.gbAdvancedParams.Location = new System.Drawing.Point(5, 8);
            this.gbAdvancedParams.Name = "gbAdvancedParams";
            this.gbAdvancedParams.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.gbAdvancedParams.Size = new System.Drawing.Size(369, 607);
            this.gbAdvancedParams.TabIndex = 134;
            this.gbAdvancedParams.TabStop = false;
            this.gbAdvancedParams.Text = "Advanced Parameters";
            // 
            // pbContract
            // 
            this.pbContract.Image = ((System.Drawing.Image)(resources.GetObject("pbContract.Image")));
            this.pbContract.ImageLocation = "";
            this.pbContract.Location = new System.Drawing.Point(337, 10);
            this.pbContract.Name = "pbContract";
            this.pbContract.Size = new System.Drawing.Size(21, 21);
            this.pbContract.TabIndex = 562;
            this.pbContract.TabStop = false;
            this.pbContract.Visible = false;
            this.pbContract.Click += new System.EventHandler(this.pbContract_Click);
            this.pbContract.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbContract_MouseDown);
            this.pbContract.MouseLeave += new System.EventHandler(this.pbContract_MouseLeave);
            this.pbContract.MouseHover += new System.EventHandler(this.pbContract_MouseHover);
            this.pbContract.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbContract_MouseMove);
            this.pbContract.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbContract_MouseUp);
            // 
            // tabControlAdvParams
            // 
            this.tabControlAdvParams.Controls.Add(this.tabTargets);
            this.tabControlAdvParams.Controls.Add(this.tabMotor);
            this.tabControlAdvParams.Controls.Add(this.tabDriver);
            this.tabControlAdvParams.Controls.Add(this.tabPositionDetector);
            this.tabControlAdvParams.Controls.Add(this.tabAutoTune);
            this.tabControlAdvParams.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControlAdvParams.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlAdvParams.HotTrack = true;
            this.tabControlAdvParams.Location = new System.Drawing.Point(3, 58);
            this.tabControlAdvParams.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlAdvParams.Multiline = true;
            this.tabControlAdvParams.Name = "tabControlAdvParams";
            this.tabControlAdvParams.Padding = new System.Drawing.Point(0, 0);
            this.tabControlAdvParams.SelectedIndex = 0;
            this.tabControlAdvParams.ShowToolTips = true;
            this.tabControlAdvParams.Size = new System.Drawing.Size(365, 465);
            this.tabControlAdvParams.TabIndex = 69;
            this.tabControlAdvParams.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControlAdvParams_DrawItem);
            this.tabControlAdvParams.SelectedIndexChanged += new System.EventHandler(this.tabControlAdvParams_SelectedIndexChanged);
            this.tabControlAdvParams.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControlAdvParams_MouseDown);
            // 
            // tabTargets
            // 
            this.tabTargets.AutoScroll = true;
            this.tabTargets.BackColor = System.Drawing.Color.Transparent;
            this.tabTargets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabTargets.Controls.Add(this.grpTargets);
            this.tabTargets.Controls.Add(this.groupBox1);
            this.tabTargets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabTargets.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabTargets.Location = new System.Drawing.Point(4, 24);
            this.tabTargets.Margin = new System.Windows.Forms.Padding(0);
            this.tabTargets.Name = "tabTargets";
            this.tabTargets.Size = new System.Drawing.Size(357, 437);
            this.tabTargets.TabIndex = 4;
            this.tabTargets.Text = "Targets ";
            this.tabTargets.ToolTipText = "Servo Targets: CONFIG_TARGET_TYPE and CONFIG_WNOISE_TYPE parameters";
            this.tabTargets.UseVisualStyleBackColor = true;
            this.tabTargets.MouseLeave += new System.EventHandler(this.SetReady);
            this.tabTargets.MouseHover += new System.EventHandler(this.tabPageEx_MouseHover);
            // 
            // grpTargets
            // 
            this.grpTargets.Controls.Add(this.gbTargetsSecret);
            this.grpTargets.Controls.Add(this.panel1);
            this.grpTargets.Controls.Add(this.lblAPSelectOverlay);
            this.grpTargets.Controls.Add(this.cbAPTarget);
            this.grpTargets.Controls.Add(this.lblAPTarget);
            this.grpTargets.Controls.Add(this.btnFlashTarget);
            this.grpTargets.Controls.Add(this.btnTargetsLoad);
            this.grpTargets.Controls.Add(this.lblFlashToRun);
            this.grpTargets.Controls.Add(this.btnTargetsSave);
            this.grpTargets.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.grpTargets.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grpTargets.Location = new System.Drawing.Point(0, 0);
            this.grpTargets.Margin = new System.Windows.Forms.Padding(0);
            this.grpTargets.Name = "grpTargets";
            this.grpTargets.Size = new System.Drawing.Size(344, 686);
            this.grpTargets.TabIndex = 562;
            // 
            // gbTargetsSecret
            // 
            this.gbTargetsSecret.BackColor = System.Drawing.Color.Transparent;
            this.gbTargetsSecret.Controls.Add(this.nudTargetsSecretVelFbRelativeBw);
            this.gbTargetsSecret.Controls.Add(this.nudTargetsSecretKtOverJComp);
            this.gbTargetsSecret.Controls.Add(this.btnTargetsResetCovariance);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretVelFbRelativeBw);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretResRms3);
            this.gbTargetsSecret.Controls.Add(this.nudTargetsSecretResRms3);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretCoilRComp);
            this.gbTargetsSecret.Controls.Add(this.nudTargetsSecretCoilRComp);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretKtOverJComp);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretResRms0);
            this.gbTargetsSecret.Controls.Add(this.nudTargetsSecretResRms0);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretResRms1);
            this.gbTargetsSecret.Controls.Add(this.nudTargetsSecretResRms1);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretResRms2);
            this.gbTargetsSecret.Controls.Add(this.nudTargetsSecretResRms2);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretDistRms);
            this.gbTargetsSecret.Controls.Add(this.nudTargetsSecretDistRms);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretVoltRms);
            this.gbTargetsSecret.Controls.Add(this.nudTargetsSecretVoltRms);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretIoffRms);
            this.gbTargetsSecret.Controls.Add(this.nudTargetsSecretIoffRms);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretPosRms);
            this.gbTargetsSecret.Controls.Add(this.nudTargetsSecretPosRms);
            this.gbTargetsSecret.Controls.Add(this.lblTargetsSecretVelRms);
        }
    }
}
