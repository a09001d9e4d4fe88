namespace TM2Base
{
    partial class ProbeSetForm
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
            this.tsProbeSetup = new System.Windows.Forms.ToolStrip();
            this.tsBtnSetProbes = new System.Windows.Forms.ToolStripButton();
            this.tsBtnFlashProbes = new System.Windows.Forms.ToolStripButton();
            this.tsBtnReload = new System.Windows.Forms.ToolStripButton();
            this.dgvProbes = new System.Windows.Forms.DataGridView();
            this.colEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colGsbLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAxis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTestPoint = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWrap = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ssProbeSetup = new System.Windows.Forms.StatusStrip();
            this.tsslMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProbeSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProbes)).BeginInit();
            this.ssProbeSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsProbeSetup
            // 
            this.tsProbeSetup.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsProbeSetup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnSetProbes,
            this.tsBtnFlashProbes,
            this.tsBtnReload});
            this.tsProbeSetup.Location = new System.Drawing.Point(0, 0);
            this.tsProbeSetup.Name = "tsProbeSetup";
            this.tsProbeSetup.Size = new System.Drawing.Size(640, 25);
            this.tsProbeSetup.TabIndex = 0;
            // 
            // tsBtnSetProbes
            // 
            this.tsBtnSetProbes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnSetProbes.Name = "tsBtnSetProbes";
            this.tsBtnSetProbes.Text = "Set Probes";
            this.tsBtnSetProbes.ToolTipText = "Sample the enabled probes";
            this.tsBtnSetProbes.Click += new System.EventHandler(this.tsBtnSetProbes_Click);
            // 
            // tsBtnFlashProbes
            // 
            this.tsBtnFlashProbes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnFlashProbes.Name = "tsBtnFlashProbes";
            this.tsBtnFlashProbes.Text = "Flash Probes";
            this.tsBtnFlashProbes.ToolTipText = "Store the probes of the current Gsb Location in its flash";
            this.tsBtnFlashProbes.Click += new System.EventHandler(this.tsBtnFlashProbes_Click);
            // 
            // tsBtnReload
            // 
            this.tsBtnReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnReload.Name = "tsBtnReload";
            this.tsBtnReload.Text = "Reload";
            this.tsBtnReload.ToolTipText = "Read the probes again";
            this.tsBtnReload.Click += new System.EventHandler(this.tsBtnReload_Click);
            // 
            // dgvProbes
            // 
            this.dgvProbes.AllowUserToAddRows = false;
            this.dgvProbes.AllowUserToDeleteRows = false;
            this.dgvProbes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProbes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEnabled,
            this.colGsbLoc,
            this.colAxis,
            this.colProbe,
            this.colTestPoint,
            this.colScale,
            this.colOffset,
            this.colWrap});
            this.dgvProbes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProbes.Location = new System.Drawing.Point(0, 25);
            this.dgvProbes.Name = "dgvProbes";
            this.dgvProbes.RowHeadersVisible = false;
            this.dgvProbes.Size = new System.Drawing.Size(640, 273);
            this.dgvProbes.TabIndex = 1;
            this.dgvProbes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProbes_CellValueChanged);
            this.dgvProbes.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvProbes_CurrentCellDirtyStateChanged);
            // 
            // colEnabled
            // 
            this.colEnabled.FillWeight = 45F;
            this.colEnabled.HeaderText = "Enabled";
            this.colEnabled.Name = "colEnabled";
            // 
            // colGsbLoc
            // 
            this.colGsbLoc.FillWeight = 45F;
            this.colGsbLoc.HeaderText = "Gsb Location";
            this.colGsbLoc.Name = "colGsbLoc";
            this.colGsbLoc.ReadOnly = true;
            // 
            // colAxis
            // 
            this.colAxis.FillWeight = 35F;
            this.colAxis.HeaderText = "Axis";
            this.colAxis.Name = "colAxis";
            this.colAxis.ReadOnly = true;
            // 
            // colProbe
            // 
            this.colProbe.FillWeight = 35F;
            this.colProbe.HeaderText = "Probe";
            this.colProbe.Name = "colProbe";
            this.colProbe.ReadOnly = true;
            // 
            // colTestPoint
            // 
            this.colTestPoint.FillWeight = 150F;
            this.colTestPoint.HeaderText = "Test Point";
            this.colTestPoint.Name = "colTestPoint";
            // 
            // colScale
            // 
            this.colScale.FillWeight = 50F;
            this.colScale.HeaderText = "Scale";
            this.colScale.Name = "colScale";
            // 
            // colOffset
            // 
            this.colOffset.FillWeight = 50F;
            this.colOffset.HeaderText = "Offset";
            this.colOffset.Name = "colOffset";
            // 
            // colWrap
            // 
            this.colWrap.FillWeight = 35F;
            this.colWrap.HeaderText = "Wrap";
            this.colWrap.Name = "colWrap";
            // 
            // ssProbeSetup
            // 
            this.ssProbeSetup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslMsg});
            this.ssProbeSetup.Location = new System.Drawing.Point(0, 298);
            this.ssProbeSetup.Name = "ssProbeSetup";
            this.ssProbeSetup.Size = new System.Drawing.Size(640, 22);
            this.ssProbeSetup.TabIndex = 2;
            // 
            // tsslMsg
            // 
            this.tsslMsg.Name = "tsslMsg";
            this.tsslMsg.Text = "Ready";
            // 
            // ProbeSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 320);
            this.Controls.Add(this.dgvProbes);
            this.Controls.Add(this.ssProbeSetup);
            this.Controls.Add(this.tsProbeSetup);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProbeSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Probe Setup";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProbeSetForm_FormClosed);
            this.tsProbeSetup.ResumeLayout(false);
            this.tsProbeSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProbes)).EndInit();
            this.ssProbeSetup.ResumeLayout(false);
            this.ssProbeSetup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsProbeSetup;
        private System.Windows.Forms.ToolStripButton tsBtnSetProbes;
        internal System.Windows.Forms.ToolStripButton tsBtnFlashProbes;
        private System.Windows.Forms.ToolStripButton tsBtnReload;
        private System.Windows.Forms.DataGridView dgvProbes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGsbLoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAxis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProbe;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTestPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn colScale;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOffset;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colWrap;
        private System.Windows.Forms.StatusStrip ssProbeSetup;
        private System.Windows.Forms.ToolStripStatusLabel tsslMsg;
    }
}
