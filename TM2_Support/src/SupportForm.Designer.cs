using System.ComponentModel;

namespace TM2_Support
{
    partial class SupportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.CheckBox cbExtendedFeatures;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupportForm));
            this.cbExtendedFeatures = new System.Windows.Forms.CheckBox();
            this.gbBodePlot.SuspendLayout();
            this.gbCmdCenter.SuspendLayout();
            this.gbMessageWindow.SuspendLayout();
            this.gbVScope.SuspendLayout();
            this.gbAdvancedParams.SuspendLayout();
            this.tabControlAdvParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExpand)).BeginInit();
            this.pnlNodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbServoStatus1)).BeginInit();
            this.graPnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLightning2Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEx1)).BeginInit();
            this.gbTunes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBandwidth)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(633, 33);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnExit.TabStop = false;
            this.btnExit.Visible = false;
            // 
            // gbBodePlot
            // 
            this.gbBodePlot.Location = new System.Drawing.Point(583, 108);
            this.gbBodePlot.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbBodePlot.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbBodePlot.Size = new System.Drawing.Size(90, 30);
            this.gbBodePlot.Visible = false;
            // 
            // lblServoStatus
            // 
            this.lblServoStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // gbCmdCenter
            // 
            this.gbCmdCenter.Location = new System.Drawing.Point(29, 10);
            this.gbCmdCenter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbCmdCenter.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbCmdCenter.Size = new System.Drawing.Size(369, 277);
            // 
            // gbMessageWindow
            // 
            this.gbMessageWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMessageWindow.Location = new System.Drawing.Point(10, 327);
            this.gbMessageWindow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbMessageWindow.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbMessageWindow.Size = new System.Drawing.Size(937, 337);
            // 
            // rtbMessageWindow
            // 
            this.rtbMessageWindow.BackColor = System.Drawing.SystemColors.ControlText;
            this.rtbMessageWindow.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbMessageWindow.Location = new System.Drawing.Point(1, 28);
            this.rtbMessageWindow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rtbMessageWindow.Size = new System.Drawing.Size(933, 287);
            // 
            // linkLabelShowHideGrid
            // 
            this.linkLabelShowHideGrid.ActiveLinkColor = System.Drawing.Color.DarkBlue;
            this.linkLabelShowHideGrid.Location = new System.Drawing.Point(15, 6);
            this.linkLabelShowHideGrid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabelShowHideGrid.TabIndex = 41;
            // 
            // linkLabelLinearLogScale
            // 
            this.linkLabelLinearLogScale.ActiveLinkColor = System.Drawing.Color.DarkBlue;
            this.linkLabelLinearLogScale.Location = new System.Drawing.Point(47, 6);
            this.linkLabelLinearLogScale.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabelLinearLogScale.TabIndex = 40;
            // 
            // btnProbeSetup
            // 
            this.btnProbeSetup.Location = new System.Drawing.Point(6, 59);
            // 
            // gbVScope
            // 
            this.gbVScope.Location = new System.Drawing.Point(429, 10);
            this.gbVScope.Size = new System.Drawing.Size(142, 156);
            this.gbVScope.Visible = false;
            // 
            // gbAdvancedParams
            // 
            this.gbAdvancedParams.Location = new System.Drawing.Point(5999, 5999);
            this.gbAdvancedParams.Size = new System.Drawing.Size(100, 442);
            this.gbAdvancedParams.Text = "View TuneMaster";
            // 
            // tabControlAdvParams
            // 
            this.tabControlAdvParams.RightToLeftLayout = true;
            this.tabControlAdvParams.Size = new System.Drawing.Size(353, 29);
            // 
            // tabTargets
            // 
            this.tabTargets.Size = new System.Drawing.Size(345, 1);
            // 
            // tabDriver
            // 
            this.tabDriver.Size = new System.Drawing.Size(345, 1);
            // 
            // tabPositionDetector
            // 
            this.tabPositionDetector.Size = new System.Drawing.Size(345, 1);
            // 
            // tabAutoTune
            // 
            this.tabAutoTune.Size = new System.Drawing.Size(345, 1);
            // 
            // btnVScope
            // 
            this.btnVScope.Location = new System.Drawing.Point(6, 106);
            // 
            // btnFuncGen
            // 
            this.btnFuncGen.Location = new System.Drawing.Point(6, 12);
            // 
            // pbContract
            // 
            this.pbContract.Image = global::TM2_Support.Properties.Resources.CloseWindow;
            // 
            // graPnlBase
            // 
            this.graPnlBase.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.graPnlBase.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.graPnlBase.Location = new System.Drawing.Point(0, 25);
            this.graPnlBase.Size = new System.Drawing.Size(957, 671);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(912, 10);
            // 
            // btnViewLog
            // 
            this.btnViewLog.Location = new System.Drawing.Point(888, 10);
            // 
            // btnAutoCharacterize
            // 
            this.btnAutoCharacterize.Location = new System.Drawing.Point(586, 158);
            // 
            // btnBodePlot
            // 
            this.btnBodePlot.Location = new System.Drawing.Point(4999, 4999);
            // 
            // btnFrictionPlot
            // 
            this.btnFrictionPlot.Location = new System.Drawing.Point(1999, 1999);
            // 
            // pbLightning2Logo
            // 
            this.pbLightning2Logo.Location = new System.Drawing.Point(845, 11);
            // 
            // btnCustomizedPlot
            // 
            this.btnCustomizedPlot.Location = new System.Drawing.Point(5999, 5999);
            // 
            // btnStepResponsePlot
            // 
            this.btnStepResponsePlot.Location = new System.Drawing.Point(3999, 3999);
            // 
            // btnSquareWavePlot
            // 
            this.btnSquareWavePlot.Location = new System.Drawing.Point(2999, 2999);
            // 
            // btnBatchRun
            // 
            this.btnBatchRun.Location = new System.Drawing.Point(3999, 3999);
            // 
            // tabMotor
            // 
            this.tabMotor.Size = new System.Drawing.Size(345, 1);
            // 
            // gbTunes
            // 
            this.gbTunes.Controls.Add(this.cbExtendedFeatures);
            this.gbTunes.Location = new System.Drawing.Point(405, 19);
            this.gbTunes.Controls.SetChildIndex(this.cbTPTarget, 0);
            this.gbTunes.Controls.SetChildIndex(this.lblTPTarget, 0);
            this.gbTunes.Controls.SetChildIndex(this.lblTPSelectOverlay, 0);
            this.gbTunes.Controls.SetChildIndex(this.cbExtendedFeatures, 0);
            // 
            // lblTPSelectOverlay
            // 
            this.lblTPSelectOverlay.Location = new System.Drawing.Point(70, 20);
            // 
            // lblTPTarget
            // 
            this.lblTPTarget.Location = new System.Drawing.Point(8, 22);
            // 
            // cbTPTarget
            // 
            this.cbTPTarget.Location = new System.Drawing.Point(70, 19);
            // 
            // lblTPSelectOverlay
            // 
            this.lblTPSelectOverlay.Location = new System.Drawing.Point(this.cbTPTarget.Left + 2, this.cbTPTarget.Top + 2);
            this.lblTPSelectOverlay.Size = new System.Drawing.Size(this.cbTPTarget.Width - 20, this.cbTPTarget.Height - 4);
            // 
            // cbExtendedFeatures
            // 
            this.cbExtendedFeatures.AutoSize = true;
            this.cbExtendedFeatures.Location = new System.Drawing.Point(200, 20);
            this.cbExtendedFeatures.Name = "cbExtendedFeatures";
            this.cbExtendedFeatures.Size = new System.Drawing.Size(130, 18);
            this.cbExtendedFeatures.TabIndex = 144;
            this.cbExtendedFeatures.Text = "Extra Features\r\n";
            this.cbExtendedFeatures.UseVisualStyleBackColor = true;
            this.cbExtendedFeatures.CheckedChanged += new System.EventHandler(this.cbExtendedFeatures_CheckedChanged);
            // 
            // SupportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(956, 720);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(550, 350);
            this.Name = "SupportForm";
            this.Text = "TuneMaster II - Support Module";
            this.Controls.SetChildIndex(this.graPnlBase, 0);
            this.gbBodePlot.ResumeLayout(false);
            this.gbBodePlot.PerformLayout();
            this.gbCmdCenter.ResumeLayout(false);
            this.gbCmdCenter.PerformLayout();
            this.gbMessageWindow.ResumeLayout(false);
            this.gbVScope.ResumeLayout(false);
            this.gbAdvancedParams.ResumeLayout(false);
            this.gbAdvancedParams.PerformLayout();
            this.tabControlAdvParams.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExpand)).EndInit();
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
            this.graPnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLightning2Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEx1)).EndInit();
            this.gbTunes.ResumeLayout(false);
            this.gbTunes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBandwidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
