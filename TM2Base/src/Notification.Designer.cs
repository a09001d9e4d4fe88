namespace TM2Base
{
    partial class Notification
    {
        private System.Windows.Forms.DialogResult dlgResult;
        private int TickCounter;
        private int TotalTicks;
        private int TotalTickCounter;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timerCountdown;
        private GradientPanelControl.GradientPanel gradientPanel1;
        private System.Windows.Forms.Button btnMiddle;
        private ProgressTimerControl ptcCountdown;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.Label lblMsg;
        private bool bDirectionUp = true;
        TM2Common.Utilities ut = new TM2Common.Utilities();
        public enum BitmapType
        {
            Info = 0,
            Question = 1,
            Warning = 2,
            Error = 3,
        };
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Notification));
            this.timerCountdown = new System.Windows.Forms.Timer(this.components);
            this.gradientPanel1 = new GradientPanelControl.GradientPanel();
            this.btnMiddle = new System.Windows.Forms.Button();
            this.ptcCountdown = new ProgressTimerControl();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // timerCountdown
            // 
            this.timerCountdown.Tick += new System.EventHandler(this.timerCountdown_Tick);
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.btnMiddle);
            this.gradientPanel1.Controls.Add(this.ptcCountdown);
            this.gradientPanel1.Controls.Add(this.btnRight);
            this.gradientPanel1.Controls.Add(this.btnLeft);
            this.gradientPanel1.Controls.Add(this.pbImage);
            this.gradientPanel1.Controls.Add(this.lblMsg);
            this.gradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanel1.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.gradientPanel1.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(344, 135);
            this.gradientPanel1.TabIndex = 8;
            // 
            // btnMiddle
            // 
            this.btnMiddle.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnMiddle.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnMiddle.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMiddle.Location = new System.Drawing.Point(152, 96);
            this.btnMiddle.Name = "btnMiddle";
            this.btnMiddle.Size = new System.Drawing.Size(59, 32);
            this.btnMiddle.TabIndex = 13;
            this.btnMiddle.Text = "No";
            this.btnMiddle.UseVisualStyleBackColor = false;
            this.btnMiddle.Click += new System.EventHandler(this.btnMiddle_Click);
            // 
            // ptcCountdown
            // 
            this.ptcCountdown.BackColor = System.Drawing.Color.Transparent;
            this.ptcCountdown.ColorClockFace = System.Drawing.Color.Crimson;
            this.ptcCountdown.ColorPercentageRemaining = System.Drawing.SystemColors.Info;
            this.ptcCountdown.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ptcCountdown.Location = new System.Drawing.Point(300, 25);
            this.ptcCountdown.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.ptcCountdown.Name = "ptcCountdown";
            this.ptcCountdown.PercentageRemaining = 20;
            this.ptcCountdown.SecondsRemaining = 7;
            this.ptcCountdown.Size = new System.Drawing.Size(33, 32);
            this.ptcCountdown.TabIndex = 12;
            this.ptcCountdown.TextColor = System.Drawing.Color.White;
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnRight.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnRight.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRight.Location = new System.Drawing.Point(222, 96);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(59, 32);
            this.btnRight.TabIndex = 11;
            this.btnRight.Text = "Cancel";
            this.btnRight.UseVisualStyleBackColor = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnLeft.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnLeft.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLeft.Location = new System.Drawing.Point(82, 96);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(59, 32);
            this.btnLeft.TabIndex = 10;
            this.btnLeft.Text = "Yes";
            this.btnLeft.UseVisualStyleBackColor = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // pbImage
            // 
            this.pbImage.BackColor = System.Drawing.Color.Transparent;
            this.pbImage.Image = global::TM2Base.Properties.Resources.Question;
            this.pbImage.Location = new System.Drawing.Point(6, 9);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(48, 48);
            this.pbImage.TabIndex = 9;
            this.pbImage.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.Navy;
            this.lblMsg.Location = new System.Drawing.Point(75, 26);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(34, 17);
            this.lblMsg.TabIndex = 8;
            this.lblMsg.Text = "Msg";
            // 
            // Notification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(344, 135);
            this.Controls.Add(this.gradientPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Notification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Title";
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
