namespace VScope
{
    partial class ScopeControlPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tvEnabledProbes = new System.Windows.Forms.TreeView();
            this.lblEnabledProbes = new System.Windows.Forms.Label();
            this.toolTipControlPanel = new System.Windows.Forms.ToolTip(this.components);
            this.channelControlMath2 = new VScope.MathChannelControl();
            this.channelControlMath1 = new VScope.MathChannelControl();
            this.channelControl2 = new VScope.ChannelControl();
            this.channelControl3 = new VScope.ChannelControl();
            this.channelControl4 = new VScope.ChannelControl();
            this.channelControl1 = new VScope.ChannelControl();
            this.SuspendLayout();
            // 
            // tvEnabledProbes
            // 
            this.tvEnabledProbes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvEnabledProbes.BackColor = System.Drawing.Color.Gainsboro;
            this.tvEnabledProbes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvEnabledProbes.ItemHeight = 14;
            this.tvEnabledProbes.Location = new System.Drawing.Point(1, 387);
            this.tvEnabledProbes.Name = "tvEnabledProbes";
            this.tvEnabledProbes.Size = new System.Drawing.Size(174, 239);
            this.tvEnabledProbes.TabIndex = 6;
            // 
            // lblEnabledProbes
            // 
            this.lblEnabledProbes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEnabledProbes.AutoSize = true;
            this.lblEnabledProbes.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnabledProbes.Location = new System.Drawing.Point(0, 371);
            this.lblEnabledProbes.Name = "lblEnabledProbes";
            this.lblEnabledProbes.Size = new System.Drawing.Size(91, 15);
            this.lblEnabledProbes.TabIndex = 7;
            this.lblEnabledProbes.Text = "Enabled Probes:";
            // 
            // channelControlMath2
            // 
            this.channelControlMath2.ActiveChannel = false;
            this.channelControlMath2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.channelControlMath2.AssociatedChannel = null;
            this.channelControlMath2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControlMath2.BorderFocusColor = System.Drawing.Color.Black;
            this.channelControlMath2.BorderNotFocusColor = System.Drawing.Color.Gray;
            this.channelControlMath2.Caption = "Math 2";
            this.channelControlMath2.CaptionAccentColor = System.Drawing.SystemColors.ActiveCaption;
            this.channelControlMath2.CaptionFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelControlMath2.CaptionTextColor = System.Drawing.Color.White;
            this.channelControlMath2.ChannelName = "Math 2";
            this.channelControlMath2.Checked = true;
            this.channelControlMath2.ChildPanel = null;
            this.channelControlMath2.ExpandButtonBackColor = System.Drawing.Color.White;
            this.channelControlMath2.ExpandButtonForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControlMath2.ExpandButtonStyle = AnimatedExpandButtonGraphicsObject.ButtonStyle.ROTATE;
            this.channelControlMath2.ExpandButtonVisible = true;
            this.channelControlMath2.Expanded = false;
            this.channelControlMath2.ExpandedSize = new System.Drawing.Size(174, 98);
            this.channelControlMath2.ExpandEnabled = true;
            this.channelControlMath2.ExpandOnHover = false;
            this.channelControlMath2.GradientBackground = true;
            this.channelControlMath2.HasFocus = false;
            this.channelControlMath2.InfoString = "";
            this.channelControlMath2.Location = new System.Drawing.Point(1, 289);
            this.channelControlMath2.Margin = new System.Windows.Forms.Padding(1);
            this.channelControlMath2.MinimizedSize = new System.Drawing.Size(174, 75);
            this.channelControlMath2.MostRecentSelection = "";
            this.channelControlMath2.Name = "channelControlMath2";
            this.channelControlMath2.PanelState = ShapedExpandingPanel.PanelMode.COLLAPSED;
            this.channelControlMath2.SelectedIndex = -1;
            this.channelControlMath2.SelectedItem = null;
            this.channelControlMath2.Size = new System.Drawing.Size(174, 75);
            this.channelControlMath2.TabIndex = 5;
            this.channelControlMath2.Tag = "5";
            this.channelControlMath2.UseExternalResizeTimerTick = true;
            this.channelControlMath2.SelectionChangeCommitted += new System.EventHandler(this.channelControl_SelectionChangeCommitted);
            this.channelControlMath2.ClickedOnMoreInfoLink += new System.EventHandler(this.channelControl_ClickedOnMoreInfoButton);
            this.channelControlMath2.CheckStateChanged += new System.EventHandler(this.channelControl_CheckStateChanged);
            this.channelControlMath2.Clicked += new System.EventHandler(this.channelControl_Clicked);
            // 
            // channelControlMath1
            // 
            this.channelControlMath1.ActiveChannel = false;
            this.channelControlMath1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.channelControlMath1.AssociatedChannel = null;
            this.channelControlMath1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControlMath1.BorderFocusColor = System.Drawing.Color.Black;
            this.channelControlMath1.BorderNotFocusColor = System.Drawing.Color.Gray;
            this.channelControlMath1.Caption = "Math 1";
            this.channelControlMath1.CaptionAccentColor = System.Drawing.SystemColors.ActiveCaption;
            this.channelControlMath1.CaptionFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelControlMath1.CaptionTextColor = System.Drawing.Color.White;
            this.channelControlMath1.ChannelName = "Math 1";
            this.channelControlMath1.Checked = true;
            this.channelControlMath1.ChildPanel = null;
            this.channelControlMath1.ExpandButtonBackColor = System.Drawing.Color.White;
            this.channelControlMath1.ExpandButtonForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControlMath1.ExpandButtonStyle = AnimatedExpandButtonGraphicsObject.ButtonStyle.ROTATE;
            this.channelControlMath1.ExpandButtonVisible = true;
            this.channelControlMath1.Expanded = false;
            this.channelControlMath1.ExpandedSize = new System.Drawing.Size(174, 98);
            this.channelControlMath1.ExpandEnabled = true;
            this.channelControlMath1.ExpandOnHover = false;
            this.channelControlMath1.GradientBackground = true;
            this.channelControlMath1.HasFocus = false;
            this.channelControlMath1.InfoString = "";
            this.channelControlMath1.Location = new System.Drawing.Point(1, 213);
            this.channelControlMath1.Margin = new System.Windows.Forms.Padding(1);
            this.channelControlMath1.MinimizedSize = new System.Drawing.Size(174, 75);
            this.channelControlMath1.MostRecentSelection = "";
            this.channelControlMath1.Name = "channelControlMath1";
            this.channelControlMath1.PanelState = ShapedExpandingPanel.PanelMode.COLLAPSED;
            this.channelControlMath1.SelectedIndex = -1;
            this.channelControlMath1.SelectedItem = null;
            this.channelControlMath1.Size = new System.Drawing.Size(174, 75);
            this.channelControlMath1.TabIndex = 4;
            this.channelControlMath1.Tag = "4";
            this.channelControlMath1.UseExternalResizeTimerTick = true;
            this.channelControlMath1.SelectionChangeCommitted += new System.EventHandler(this.channelControl_SelectionChangeCommitted);
            this.channelControlMath1.ClickedOnMoreInfoLink += new System.EventHandler(this.channelControl_ClickedOnMoreInfoButton);
            this.channelControlMath1.CheckStateChanged += new System.EventHandler(this.channelControl_CheckStateChanged);
            this.channelControlMath1.Clicked += new System.EventHandler(this.channelControl_Clicked);
            // 
            // channelControl2
            // 
            this.channelControl2.ActiveChannel = false;
            this.channelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.channelControl2.AssociatedChannel = null;
            this.channelControl2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControl2.BorderFocusColor = System.Drawing.Color.Black;
            this.channelControl2.BorderNotFocusColor = System.Drawing.Color.Gray;
            this.channelControl2.Caption = "CH 2";
            this.channelControl2.CaptionAccentColor = System.Drawing.SystemColors.ActiveCaption;
            this.channelControl2.CaptionFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelControl2.CaptionTextColor = System.Drawing.Color.White;
            this.channelControl2.ChannelName = "CH 2";
            this.channelControl2.Checked = true;
            this.channelControl2.ChildPanel = null;
            this.channelControl2.ExpandButtonBackColor = System.Drawing.Color.White;
            this.channelControl2.ExpandButtonForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControl2.ExpandButtonStyle = AnimatedExpandButtonGraphicsObject.ButtonStyle.ROTATE;
            this.channelControl2.ExpandButtonVisible = true;
            this.channelControl2.Expanded = false;
            this.channelControl2.ExpandedSize = new System.Drawing.Size(174, 83);
            this.channelControl2.ExpandEnabled = true;
            this.channelControl2.ExpandOnHover = false;
            this.channelControl2.GradientBackground = true;
            this.channelControl2.HasFocus = false;
            this.channelControl2.InfoString = "";
            this.channelControl2.Location = new System.Drawing.Point(1, 54);
            this.channelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.channelControl2.MinimizedSize = new System.Drawing.Size(174, 52);
            this.channelControl2.MostRecentSelection = "";
            this.channelControl2.Name = "channelControl2";
            this.channelControl2.PanelState = ShapedExpandingPanel.PanelMode.COLLAPSED;
            this.channelControl2.SelectedIndex = -1;
            this.channelControl2.SelectedItem = null;
            this.channelControl2.Size = new System.Drawing.Size(174, 52);
            this.channelControl2.TabIndex = 1;
            this.channelControl2.Tag = "1";
            this.channelControl2.UseExternalResizeTimerTick = true;
            this.channelControl2.SelectionChangeCommitted += new System.EventHandler(this.channelControl_SelectionChangeCommitted);
            this.channelControl2.ClickedOnMoreInfoLink += new System.EventHandler(this.channelControl_ClickedOnMoreInfoButton);
            this.channelControl2.CheckStateChanged += new System.EventHandler(this.channelControl_CheckStateChanged);
            this.channelControl2.Clicked += new System.EventHandler(this.channelControl_Clicked);
            // 
            // channelControl3
            // 
            this.channelControl3.ActiveChannel = false;
            this.channelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.channelControl3.AssociatedChannel = null;
            this.channelControl3.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControl3.BorderFocusColor = System.Drawing.Color.Black;
            this.channelControl3.BorderNotFocusColor = System.Drawing.Color.Gray;
            this.channelControl3.Caption = "CH 3";
            this.channelControl3.CaptionAccentColor = System.Drawing.SystemColors.ActiveCaption;
            this.channelControl3.CaptionFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelControl3.CaptionTextColor = System.Drawing.Color.White;
            this.channelControl3.ChannelName = "CH 3";
            this.channelControl3.Checked = true;
            this.channelControl3.ChildPanel = null;
            this.channelControl3.ExpandButtonBackColor = System.Drawing.Color.White;
            this.channelControl3.ExpandButtonForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControl3.ExpandButtonStyle = AnimatedExpandButtonGraphicsObject.ButtonStyle.ROTATE;
            this.channelControl3.ExpandButtonVisible = true;
            this.channelControl3.Expanded = false;
            this.channelControl3.ExpandedSize = new System.Drawing.Size(174, 83);
            this.channelControl3.ExpandEnabled = true;
            this.channelControl3.ExpandOnHover = false;
            this.channelControl3.GradientBackground = true;
            this.channelControl3.HasFocus = false;
            this.channelControl3.InfoString = "";
            this.channelControl3.Location = new System.Drawing.Point(1, 107);
            this.channelControl3.Margin = new System.Windows.Forms.Padding(1);
            this.channelControl3.MinimizedSize = new System.Drawing.Size(174, 52);
            this.channelControl3.MostRecentSelection = "";
            this.channelControl3.Name = "channelControl3";
            this.channelControl3.PanelState = ShapedExpandingPanel.PanelMode.COLLAPSED;
            this.channelControl3.SelectedIndex = -1;
            this.channelControl3.SelectedItem = null;
            this.channelControl3.Size = new System.Drawing.Size(174, 52);
            this.channelControl3.TabIndex = 2;
            this.channelControl3.Tag = "2";
            this.channelControl3.UseExternalResizeTimerTick = true;
            this.channelControl3.SelectionChangeCommitted += new System.EventHandler(this.channelControl_SelectionChangeCommitted);
            this.channelControl3.ClickedOnMoreInfoLink += new System.EventHandler(this.channelControl_ClickedOnMoreInfoButton);
            this.channelControl3.CheckStateChanged += new System.EventHandler(this.channelControl_CheckStateChanged);
            this.channelControl3.Clicked += new System.EventHandler(this.channelControl_Clicked);
            // 
            // channelControl4
            // 
            this.channelControl4.ActiveChannel = false;
            this.channelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.channelControl4.AssociatedChannel = null;
            this.channelControl4.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControl4.BorderFocusColor = System.Drawing.Color.Black;
            this.channelControl4.BorderNotFocusColor = System.Drawing.Color.Gray;
            this.channelControl4.Caption = "CH 4";
            this.channelControl4.CaptionAccentColor = System.Drawing.SystemColors.ActiveCaption;
            this.channelControl4.CaptionFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelControl4.CaptionTextColor = System.Drawing.Color.White;
            this.channelControl4.ChannelName = "CH 4";
            this.channelControl4.Checked = true;
            this.channelControl4.ChildPanel = null;
            this.channelControl4.ExpandButtonBackColor = System.Drawing.Color.White;
            this.channelControl4.ExpandButtonForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControl4.ExpandButtonStyle = AnimatedExpandButtonGraphicsObject.ButtonStyle.ROTATE;
            this.channelControl4.ExpandButtonVisible = true;
            this.channelControl4.Expanded = false;
            this.channelControl4.ExpandedSize = new System.Drawing.Size(174, 83);
            this.channelControl4.ExpandEnabled = true;
            this.channelControl4.ExpandOnHover = false;
            this.channelControl4.GradientBackground = true;
            this.channelControl4.HasFocus = false;
            this.channelControl4.InfoString = "";
            this.channelControl4.Location = new System.Drawing.Point(1, 160);
            this.channelControl4.Margin = new System.Windows.Forms.Padding(1);
            this.channelControl4.MinimizedSize = new System.Drawing.Size(174, 52);
            this.channelControl4.MostRecentSelection = "";
            this.channelControl4.Name = "channelControl4";
            this.channelControl4.PanelState = ShapedExpandingPanel.PanelMode.COLLAPSED;
            this.channelControl4.SelectedIndex = -1;
            this.channelControl4.SelectedItem = null;
            this.channelControl4.Size = new System.Drawing.Size(174, 52);
            this.channelControl4.TabIndex = 3;
            this.channelControl4.Tag = "3";
            this.channelControl4.UseExternalResizeTimerTick = true;
            this.channelControl4.SelectionChangeCommitted += new System.EventHandler(this.channelControl_SelectionChangeCommitted);
            this.channelControl4.ClickedOnMoreInfoLink += new System.EventHandler(this.channelControl_ClickedOnMoreInfoButton);
            this.channelControl4.CheckStateChanged += new System.EventHandler(this.channelControl_CheckStateChanged);
            this.channelControl4.Clicked += new System.EventHandler(this.channelControl_Clicked);
            // 
            // channelControl1
            // 
            this.channelControl1.ActiveChannel = false;
            this.channelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.channelControl1.AssociatedChannel = null;
            this.channelControl1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControl1.BorderFocusColor = System.Drawing.Color.Black;
            this.channelControl1.BorderNotFocusColor = System.Drawing.Color.Gray;
            this.channelControl1.Caption = "CH 1";
            this.channelControl1.CaptionAccentColor = System.Drawing.SystemColors.ActiveCaption;
            this.channelControl1.CaptionFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelControl1.CaptionTextColor = System.Drawing.Color.White;
            this.channelControl1.ChannelName = "CH 1";
            this.channelControl1.Checked = true;
            this.channelControl1.ChildPanel = null;
            this.channelControl1.ExpandButtonBackColor = System.Drawing.Color.White;
            this.channelControl1.ExpandButtonForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.channelControl1.ExpandButtonStyle = AnimatedExpandButtonGraphicsObject.ButtonStyle.ROTATE;
            this.channelControl1.ExpandButtonVisible = true;
            this.channelControl1.Expanded = false;
            this.channelControl1.ExpandedSize = new System.Drawing.Size(174, 83);
            this.channelControl1.ExpandEnabled = true;
            this.channelControl1.ExpandOnHover = false;
            this.channelControl1.GradientBackground = true;
            this.channelControl1.HasFocus = false;
            this.channelControl1.InfoString = "";
            this.channelControl1.Location = new System.Drawing.Point(1, 1);
            this.channelControl1.Margin = new System.Windows.Forms.Padding(1);
            this.channelControl1.MinimizedSize = new System.Drawing.Size(174, 52);
            this.channelControl1.MostRecentSelection = "";
            this.channelControl1.Name = "channelControl1";
            this.channelControl1.PanelState = ShapedExpandingPanel.PanelMode.COLLAPSED;
            this.channelControl1.SelectedIndex = -1;
            this.channelControl1.SelectedItem = null;
            this.channelControl1.Size = new System.Drawing.Size(174, 52);
            this.channelControl1.TabIndex = 0;
            this.channelControl1.Tag = "0";
            this.channelControl1.UseExternalResizeTimerTick = true;
            this.channelControl1.SelectionChangeCommitted += new System.EventHandler(this.channelControl_SelectionChangeCommitted);
            this.channelControl1.ClickedOnMoreInfoLink += new System.EventHandler(this.channelControl_ClickedOnMoreInfoButton);
            this.channelControl1.CheckStateChanged += new System.EventHandler(this.channelControl_CheckStateChanged);
            this.channelControl1.Clicked += new System.EventHandler(this.channelControl_Clicked);
            // 
            // ScopeControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.channelControlMath2);
            this.Controls.Add(this.channelControlMath1);
            this.Controls.Add(this.channelControl2);
            this.Controls.Add(this.channelControl3);
            this.Controls.Add(this.channelControl4);
            this.Controls.Add(this.channelControl1);
            this.Controls.Add(this.lblEnabledProbes);
            this.Controls.Add(this.tvEnabledProbes);
            this.Name = "ScopeControlPanel";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(176, 626);
            this.Load += new System.EventHandler(this.ScopeControlPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ChannelControl channelControl1;
        private ChannelControl channelControl2;
        private ChannelControl channelControl3;
        private ChannelControl channelControl4;
        private System.Windows.Forms.TreeView tvEnabledProbes;
        private System.Windows.Forms.Label lblEnabledProbes;
        private System.Windows.Forms.ToolTip toolTipControlPanel;
        public MathChannelControl channelControlMath1;
        public MathChannelControl channelControlMath2;

        public ChannelControl ChannelControl1
        {
            get { return channelControl1; }
            set
            {
                channelControl1 = value;            
            }
        }
        public ChannelControl ChannelControl2
        {
            get { return channelControl2; }
            set
            {
                channelControl2 = value;
            }
        }
        public ChannelControl ChannelControl3
        {
            get { return channelControl3; }
            set
            {
                channelControl3 = value;
            }
        }
        public ChannelControl ChannelControl4
        {
            get { return channelControl4; }
            set
            {
                channelControl4 = value;
            }
        }
        public MathChannelControl ChannelControlMath1
        {
            get { return channelControlMath1; }
            set
            {
                channelControlMath1 = value;
            }
        }
        public MathChannelControl ChannelControlMath2
        {
            get { return channelControlMath2; }
            set
            {
                channelControlMath2 = value;
            }
        }
    }
}
