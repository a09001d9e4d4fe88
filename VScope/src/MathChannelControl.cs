/*
 * Adds two source-channel pickers to a channel panel and keeps them in step with the associated
 * channel's math-function parameters. A committed user selection writes both indices into those
 * parameters and flags the channel for update. The panel then re-reads the parameters, enabling
 * only as many pickers as the function has source channels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using TM2CustomControls;


namespace VScope
{
    public class MathChannelControl : ChannelControl
    {
        #region Init
        public MathChannelControl()
        {
            InitializeComponent();
            // The defaults A = CH 1 and B = CH 2 match the indices 0 and 1 that a new
            // MathFunctionItem starts with.
            comboBoxChannel_A.SelectedIndex = 0;
            comboBoxChannel_B.SelectedIndex = 1;
        }
                #region Component Designer generated code

        public ComboBox comboBoxChannel_A;
        public ComboBox comboBoxChannel_B;


        /// <summary>
        /// Both boxes list CH 1 to CH 4 and share one SelectionChangeCommitted handler, so
        /// SelectedIndex 0 to 3 doubles as the source channel index.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxChannel_A = new System.Windows.Forms.ComboBox();
            this.comboBoxChannel_B = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // comboBoxChannel_A
            // 
            this.comboBoxChannel_A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChannel_A.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxChannel_A.FormattingEnabled = true;
            this.comboBoxChannel_A.Items.AddRange(new object[] {
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4"});
            this.comboBoxChannel_A.Location = new System.Drawing.Point(7, 50);
            this.comboBoxChannel_A.Name = "comboBoxChannel_A";
            this.comboBoxChannel_A.Size = new System.Drawing.Size(55, 21);
            this.comboBoxChannel_A.TabIndex = 2;
            this.comboBoxChannel_A.SelectionChangeCommitted += new System.EventHandler(this.comboBoxChannel_SelectionChangeCommitted);
            // 
            // comboBoxChannel_B
            // 
            this.comboBoxChannel_B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChannel_B.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxChannel_B.FormattingEnabled = true;
            this.comboBoxChannel_B.Items.AddRange(new object[] {
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4"});
            this.comboBoxChannel_B.Location = new System.Drawing.Point(75, 50);
            this.comboBoxChannel_B.Name = "comboBoxChannel_B";
            this.comboBoxChannel_B.Size = new System.Drawing.Size(55, 21);
            this.comboBoxChannel_B.TabIndex = 3;
            this.comboBoxChannel_B.SelectionChangeCommitted += new System.EventHandler(this.comboBoxChannel_SelectionChangeCommitted);
            // 
            // MathChannelControl
            // 
            this.Controls.Add(this.comboBoxChannel_B);
            this.Controls.Add(this.comboBoxChannel_A);
            this.Expanded = false;
            this.ExpandedSize = new System.Drawing.Size(190, 108);
            this.MinimizedSize = new System.Drawing.Size(190, 80);
            this.Name = "MathChannelControl";
            this.PanelState = ShapedExpandingPanel.PanelMode.COLLAPSED;
            this.Size = new System.Drawing.Size(190, 80);
            this.Controls.SetChildIndex(this.comboBoxChannel_A, 0);
            this.Controls.SetChildIndex(this.comboBoxChannel_B, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion Init
        private void comboBoxChannel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CHselectionChangeCommitted();
        }
        public void CHselectionChangeCommitted()
        {
            // Parameters are written first and the controls are then refreshed from them, so the
            // boxes show what was actually stored.
            OnSelectionChangeCommitted();
            PullFocusAwayFromComboBox();
            if (!DesignMode) UpdateControlsToReflectChannelParameters();
        }
        protected override void OnSelectionChangeCommitted()
        {

            if (AssociatedChannel != null && AssociatedChannel.Parameters.MathFunctionParms != null)
            {
                // Both indices are written whichever box changed. With no channel or no math
                // parameters nothing is stored, but the base handler still runs.
                AssociatedChannel.Parameters.MathFunctionParms.SrcChannelIndexA = comboBoxChannel_A.SelectedIndex;
                AssociatedChannel.Parameters.MathFunctionParms.SrcChannelIndexB = comboBoxChannel_B.SelectedIndex;
                AssociatedChannel.NeedsUpdate = true;
            }
            base.OnSelectionChangeCommitted();
        }


        /// <summary>
        /// Update controls to reflect the math function parameters of the associated channel.
        /// </summary>
        protected override void UpdateControlsToReflectChannelParameters()
        {
            if (!DesignMode) base.UpdateControlsToReflectChannelParameters();
            if (AssociatedChannel == null)
            {
                if (comboBoxChannel_A != null) { comboBoxChannel_A.SelectedIndex = 0; comboBoxChannel_A.Enabled = false; }
                if (comboBoxChannel_B != null) { comboBoxChannel_B.SelectedIndex = 1; comboBoxChannel_B.Enabled = false; }
                return;
            }

            if (AssociatedChannel.Parameters.MathFunctionParms != null)
            {
                // A function with NumberOfSourceChannels = 1 enables only box A; box B is disabled
                // but still shows the stored SrcChannelIndexB. Stored indices must lie in 0–3, or
                // setting SelectedIndex throws ArgumentOutOfRangeException. Setting SelectedIndex
                // in code does not raise SelectionChangeCommitted, so this refresh does not write
                // back.
                comboBoxChannel_A.Enabled = AssociatedChannel.Parameters.MathFunctionParms.NumberOfSourceChannels > 0;
                comboBoxChannel_A.SelectedIndex = AssociatedChannel.Parameters.MathFunctionParms.SrcChannelIndexA;
                comboBoxChannel_B.Enabled = AssociatedChannel.Parameters.MathFunctionParms.NumberOfSourceChannels > 1;
                comboBoxChannel_B.SelectedIndex = AssociatedChannel.Parameters.MathFunctionParms.SrcChannelIndexB;
            }
            else
            {
                comboBoxChannel_A.Enabled = false;
                comboBoxChannel_B.Enabled = false;
            }
        }

    }
}
