using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BELVOLIO;
using TM2SharedClasses;

namespace TM2Base
{
    partial class VScope2Form
    {
        private System.ComponentModel.IContainer components = null;
        private StatusStrip ssVScope;
        private ToolStripStatusLabel tsslVScope;
        private ToolStripStatusLabel tsslIncomingData;
        public VScope.ScopeControl scopeControl1;
        private ToolStripStatusLabel tsslVScope2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VScope2Form));
            this.ssVScope = new System.Windows.Forms.StatusStrip();
            this.tsslVScope = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslVScope2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslIncomingData = new System.Windows.Forms.ToolStripStatusLabel();
            this.scopeControl1 = new VScope.ScopeControl();
            this.ssVScope.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssVScope
            // 
            this.ssVScope.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslVScope,
            this.tsslVScope2,
            this.tsslIncomingData});
            this.ssVScope.Location = new System.Drawing.Point(0, 522);
            this.ssVScope.Name = "ssVScope";
            this.ssVScope.Size = new System.Drawing.Size(674, 22);
            this.ssVScope.TabIndex = 104;
            this.ssVScope.Text = "statusStrip1";
            // 
            // tsslVScope
            // 
            this.tsslVScope.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslVScope.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsslVScope.Name = "tsslVScope";
            this.tsslVScope.Size = new System.Drawing.Size(58, 17);
            this.tsslVScope.Text = "tsslVScope";
            this.tsslVScope.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslVScope2
            // 
            this.tsslVScope2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslVScope2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.tsslVScope2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsslVScope2.Name = "tsslVScope2";
            this.tsslVScope2.Size = new System.Drawing.Size(585, 17);
            this.tsslVScope2.Spring = true;
            this.tsslVScope2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslIncomingData
            // 
            this.tsslIncomingData.AutoSize = false;
            this.tsslIncomingData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsslIncomingData.Image = global::TM2Base.Properties.Resources.IncomingData20;
            this.tsslIncomingData.Name = "tsslIncomingData";
            this.tsslIncomingData.Size = new System.Drawing.Size(16, 17);
            this.tsslIncomingData.MouseHover += new System.EventHandler(this.tsslIncomingData_MouseHover);
            this.tsslIncomingData.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // scopeControl1
            // 
            this.scopeControl1.ActiveChannelIndex = 0;
            this.scopeControl1.BackColor = System.Drawing.Color.White;
            this.scopeControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scopeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopeControl1.IsChannelControlPanelVisible = true;
            this.scopeControl1.IsTreeViewEnabledProbesVisible = true;
            this.scopeControl1.IsVisibleRMS = true;
            this.scopeControl1.LinearAverageMaxCount = 999;
            this.scopeControl1.Location = new System.Drawing.Point(0, 0);
            this.scopeControl1.Name = "scopeControl1";
            this.scopeControl1.RMSmode = VScope.ScopeControl.RMSMODE.DC_RMS;
            this.scopeControl1.Size = new System.Drawing.Size(674, 522);
            this.scopeControl1.TabIndex = 99;
            this.scopeControl1.TriggerMode = VScope.ScopeControl.TriggerType.FREE_RUN;
            this.scopeControl1.ResetLinearAverageButtonClick += new System.EventHandler(this.scopeControl1_ResetLinearAverageButtonClick);
            this.scopeControl1.ClickedOnMoreInfoButton += new VScope.ScopeControlPanel.ChannelSelectedEventHandler(this.scopeControl1_ClickedOnMoreInfoButton);
            this.scopeControl1.ChannelSettingsChanged += new VScope.ScopeControl.ChannelControlEvent(this.scopeControl1_ChannelSettingsChanged);
            this.scopeControl1.LinearAverageMaxCountChanged += new System.EventHandler(this.scopeControl1_LinearAverageMaxCountChanged);
            // 
            // VScope2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(674, 544);
            this.Controls.Add(this.scopeControl1);
            this.Controls.Add(this.ssVScope);
            this.DoubleBuffered = true;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "VScope2Form";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Virtual Oscilloscope";
            this.Load += new System.EventHandler(this.VScope_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VScope_FormClosing);
            this.ssVScope.ResumeLayout(false);
            this.ssVScope.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
