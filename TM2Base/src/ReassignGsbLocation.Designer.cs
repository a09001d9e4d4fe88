namespace TM2Base
{
    partial class ReassignGsbLocation
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private GradientPanelControl.GradientPanel graPnl;
        private System.Windows.Forms.Label lblMismatchMsg;
        private System.Windows.Forms.Panel pnlBoard;
        private System.Windows.Forms.PictureBox pbQuestion;
        private System.Windows.Forms.Label lblPermanentMsg;
        private TM2CustomControls.LineSeparator lblLine;
        private System.Windows.Forms.Label lblHeadingTop;
        private TM2CustomControls.DoubleLinedBorder dlbInner;
        private System.Windows.Forms.Label lblHeadingBottom;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReassignGsbLocation));
            this.graPnl = new GradientPanelControl.GradientPanel();
            this.lblPermanentMsg = new System.Windows.Forms.Label();
            this.lblMismatchMsg = new System.Windows.Forms.Label();
            this.pnlBoard = new System.Windows.Forms.Panel();
            this.lblHeadingBottom = new System.Windows.Forms.Label();
            this.lblLine = new TM2CustomControls.LineSeparator();
            this.lblHeadingTop = new System.Windows.Forms.Label();
            this.dlbInner = new TM2CustomControls.DoubleLinedBorder();
            this.pbQuestion = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.graPnl.SuspendLayout();
            this.pnlBoard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQuestion)).BeginInit();
            this.SuspendLayout();
            // 
            // graPnl
            // 
            this.graPnl.AutoScroll = true;
            this.graPnl.Controls.Add(this.lblPermanentMsg);
            this.graPnl.Controls.Add(this.lblMismatchMsg);
            this.graPnl.Controls.Add(this.pnlBoard);
            this.graPnl.Controls.Add(this.pbQuestion);
            this.graPnl.Controls.Add(this.btnOK);
            this.graPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graPnl.GradientFill.ColorA = System.Drawing.Color.AliceBlue;
            this.graPnl.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.graPnl.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.graPnl.Location = new System.Drawing.Point(0, 0);
            this.graPnl.Name = "graPnl";
            this.graPnl.Size = new System.Drawing.Size(628, 264);
            this.graPnl.TabIndex = 10;
            this.graPnl.SizeChanged += new System.EventHandler(this.graPnl_SizeChanged);
            // 
            // lblPermanentMsg
            // 
            this.lblPermanentMsg.AutoSize = true;
            this.lblPermanentMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblPermanentMsg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPermanentMsg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPermanentMsg.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblPermanentMsg.Location = new System.Drawing.Point(70, 45);
            this.lblPermanentMsg.Name = "lblPermanentMsg";
            this.lblPermanentMsg.Size = new System.Drawing.Size(521, 16);
            this.lblPermanentMsg.TabIndex = 308;
            this.lblPermanentMsg.Text = "*Use Tools > SetupTuneMaster to permanently reassign Gsb Locations in TuneMaster file";
            // 
            // lblMismatchMsg
            // 
            this.lblMismatchMsg.AutoSize = true;
            this.lblMismatchMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMismatchMsg.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMismatchMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMismatchMsg.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblMismatchMsg.Location = new System.Drawing.Point(69, 21);
            this.lblMismatchMsg.Name = "lblMismatchMsg";
            this.lblMismatchMsg.Size = new System.Drawing.Size(516, 21);
            this.lblMismatchMsg.TabIndex = 306;
            this.lblMismatchMsg.Text = "Gsb Location Mismatch found, please *temporarily reassign Gsb Location";
            // 
            // pnlBoard
            // 
            this.pnlBoard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBoard.BackColor = System.Drawing.Color.Transparent;
            this.pnlBoard.Controls.Add(this.lblHeadingBottom);
            this.pnlBoard.Controls.Add(this.lblLine);
            this.pnlBoard.Controls.Add(this.lblHeadingTop);
            this.pnlBoard.Controls.Add(this.dlbInner);
            this.pnlBoard.Location = new System.Drawing.Point(12, 64);
            this.pnlBoard.Name = "pnlBoard";
            this.pnlBoard.Size = new System.Drawing.Size(604, 124);
            this.pnlBoard.TabIndex = 305;
            // 
            // lblHeadingBottom
            // 
            this.lblHeadingBottom.AutoSize = true;
            this.lblHeadingBottom.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadingBottom.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadingBottom.ForeColor = System.Drawing.Color.Black;
            this.lblHeadingBottom.Location = new System.Drawing.Point(45, 33);
            this.lblHeadingBottom.Name = "lblHeadingBottom";
            this.lblHeadingBottom.Size = new System.Drawing.Size(119, 17);
            this.lblHeadingBottom.TabIndex = 312;
            this.lblHeadingBottom.Text = "lblHeadingBottom";
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.Line1_Color = System.Drawing.Color.Purple;
            this.lblLine.Line2_Color = System.Drawing.Color.Cyan;
            this.lblLine.Location = new System.Drawing.Point(37, 3);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(454, 2);
            this.lblLine.TabIndex = 311;
            this.lblLine.Visible = false;
            // 
            // lblHeadingTop
            // 
            this.lblHeadingTop.AutoSize = true;
            this.lblHeadingTop.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadingTop.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadingTop.ForeColor = System.Drawing.Color.Black;
            this.lblHeadingTop.Location = new System.Drawing.Point(533, 17);
            this.lblHeadingTop.Name = "lblHeadingTop";
            this.lblHeadingTop.Size = new System.Drawing.Size(96, 17);
            this.lblHeadingTop.TabIndex = 309;
            this.lblHeadingTop.Text = "lblHeadingTop";
            this.lblHeadingTop.Visible = false;
            // 
            // dlbInner
            // 
            this.dlbInner.BackColor = System.Drawing.Color.Transparent;
            this.dlbInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlbInner.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dlbInner.InnerBorderColor = System.Drawing.Color.Purple;
            this.dlbInner.Location = new System.Drawing.Point(0, 0);
            this.dlbInner.Name = "dlbInner";
            this.dlbInner.OuterBorderColor = System.Drawing.Color.Cyan;
            this.dlbInner.Size = new System.Drawing.Size(604, 124);
            this.dlbInner.TabIndex = 11;
            // 
            // pbQuestion
            // 
            this.pbQuestion.BackColor = System.Drawing.Color.Transparent;
            this.pbQuestion.Image = global::TM2Base.Properties.Resources.Warning;
            this.pbQuestion.Location = new System.Drawing.Point(0, 9);
            this.pbQuestion.Name = "pbQuestion";
            this.pbQuestion.Size = new System.Drawing.Size(48, 48);
            this.pbQuestion.TabIndex = 6;
            this.pbQuestion.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(129, 194);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(354, 39);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ReassignGsbLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 264);
            this.Controls.Add(this.graPnl);
            this.Font = new System.Drawing.Font("Showcard Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReassignGsbLocation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Re-assign Gsb Locations";
            this.graPnl.ResumeLayout(false);
            this.graPnl.PerformLayout();
            this.pnlBoard.ResumeLayout(false);
            this.pnlBoard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQuestion)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
