/*
 * Lets the user pick a channel setup from a combo box of ChannelParameters objects, shows a child
 * panel of the type that setup names, and lays out the caption, info label, combo box and child
 * panel inside an expanding panel. When the user commits a choice, the chosen item's
 * characteristics are copied into the associated Channel, the child panel is rebuilt or refreshed,
 * and SelectionChangeCommitted is raised. _mostRecentSelection remembers the chosen item by its
 * display text so that SetItemList can reselect it after the list is reloaded. SetItemList and the
 * selected-index and selected-item accessors marshal onto the combo box's thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace VScope
{
    public class ChannelControl : ShapedExpandingPanelWithCheckbox
    {
        private System.Windows.Forms.ComboBox cbChannelChoices;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.LinkLabel linkLblMoreInfo;
        /// <summary>
        /// Channel whose Parameters are overwritten when the user commits a selection; while it is
        /// null, UpdateControlsToReflectChannelParameters returns at once and a commit only
        /// refreshes focus, raises the event and records the text.
        /// </summary>
        private Channel _associatedChannel;
        private bool _activeChannel;
        /// <summary>
        /// The currently hosted child panel; when the setter replaces it, the panel is also removed
        /// from or added to Controls.
        /// </summary>
        private ChildPanelForChannelControlBase _childPanel;

        /// <summary>
        /// Event raised when selection changed by user action.
        /// </summary>
        [Description("Event raised when selection changed by user action.")]
        public event EventHandler SelectionChangeCommitted;
        /// <summary>
        /// Event raised when user clicks on More Info button (link in lower
        /// right hand corner of sub panel).
        /// </summary>
        [Description("Event raised when user clicks on More Info button (link in lower right hand"
         + " corner of sub panel).")]
        public event EventHandler ClickedOnMoreInfoLink;
        /// <summary>
        /// The last selected String in the combo box.
        /// </summary>
        private String _mostRecentSelection = "";
        /// <summary>
        /// The generic info string to be displayed returned by
        /// GetInfoCallback.
        /// </summary>
        private String infoString = "";

        public ChannelControl()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                // With the base implementation AssociatedChannel is still null at this point, so
                // this call returns without doing anything.
                UpdateControlsToReflectChannelParameters();
            }
         }

        /// <summary>
        /// An externally supplied panel for displaying the contents of
        /// a channel.
        /// </summary>
        [Description("An externally supplied panel for displaying the contents of a channel.")]
        [Browsable(true)]
        public ChildPanelForChannelControlBase ChildPanel
        {
            get
            {
                return _childPanel;
            }
            set
            {
                // Stays true unless both the current and the requested panels are non-null and
                // have the same runtime type.
                bool repalceChildPanel = true;

                // Layout stays suspended while controls are removed and added, so OnLayout runs
                // once at ResumeLayout and positions the new child and recomputes ExpandedSize.
                SuspendLayout();

                if (_childPanel != null && value != null)
                {
                    // If both _childPanel (current child panel) and value 
                    // (requested next child panel) are not null and
                    // they are the same type, do not replace the child; instead,
                    // update it to match channel parameters.

                    // _childPanel == null, and value == null can occur when 
                    // replacing a Math function channelwith another

                    // _childPanel != null && value == null can happen when replacing
                    // a probe or stat channel with a math channel.
                    if (_childPanel.GetType() == value.GetType())
                    {
                        repalceChildPanel = false;
                    }
                }
                if (repalceChildPanel)
                {
                    if (_childPanel != null)
                    {
                        // remove _childPanel from this control's list of 
                        // child panels
                        for (int i = 0; i < Controls.Count; i++)
                        {
                            if (Controls[i] == _childPanel)
                            {
                                Controls.RemoveAt(i);
                                // Stops at the first reference match, so the remaining indexes are
                                // never visited after the RemoveAt shifts them.
                                break;
                            }
                        }
                    }
                    if (value != null)
                    {
                        // if the requested child panel is not null, 
                        // add it to this control.
                        Controls.Add(value);
                    }
                }
                // update member _childPanel
                _childPanel = value;

                // if there is still no child panel, then make 
                // linkLblMoreInfo (more... link) visible so that we 
                // can still hook in to Oscilloscope's "GetInfo" callback
                // function.
                linkLblMoreInfo.Visible = (_childPanel == null);

                ResumeLayout();
            }

        }
        /// <summary>
        /// The last selected String in the combo box.
        /// </summary>
        public String MostRecentSelection
        {
            get
            {
                return _mostRecentSelection;
            }
            set
            {
                _mostRecentSelection = value;
            }
        }

        /// <summary>
        /// The Channel object associated with this panel.
        /// </summary>
        public Channel AssociatedChannel
        {
            get
            {
                return _associatedChannel;
            }
            set
            {
                _associatedChannel = value;
            }
        }

        /// <summary>
        /// Ensures that controls collectively reflect current state of 
        /// parent channel.
        /// </summary>
        protected virtual void UpdateControlsToReflectChannelParameters()
        {
            if (AssociatedChannel == null)
            {
                return;
            }

            String chanDescription = AssociatedChannel.Parameters.ToString();

            ChannelParameters paramsObj = (ChannelParameters)cbChannelChoices.SelectedItem;


            // A new panel is created when there is none or when the selected item's ChildPanelType
            // differs; for example, moving between two items with the same ChildPanelType keeps
            // the existing panel. Activator.CreateInstance needs a public parameterless
            // constructor on that type.
            if (ChildPanel == null || ChildPanel.GetType() != paramsObj.ChildPanelType)
            {
                ChildPanel = (ChildPanelForChannelControlBase)Activator.CreateInstance(paramsObj.ChildPanelType);
            }
            if (!DesignMode)
            {
                ChildPanel.UpdateControlsToReflectChannelParameters();
            }

            // Invalidate queues a repaint of the whole control so it shows the new state.
            Invalidate();
        }

        /// <summary>
        /// Builds the three child controls; the locations and widths set here are replaced by
        /// OnLayout, and the combo box's MouseWheel handler swallows wheel scrolling.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbChannelChoices = new System.Windows.Forms.ComboBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.linkLblMoreInfo = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // cbChannelChoices
            // 
            this.cbChannelChoices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbChannelChoices.DropDownHeight = 300;
            this.cbChannelChoices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChannelChoices.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbChannelChoices.FormattingEnabled = true;
            this.cbChannelChoices.IntegralHeight = false;
            this.cbChannelChoices.Location = new System.Drawing.Point(12, 24);
            this.cbChannelChoices.Name = "cbChannelChoices";
            this.cbChannelChoices.Size = new System.Drawing.Size(163, 21);
            this.cbChannelChoices.TabIndex = 0;
            this.cbChannelChoices.SelectionChangeCommitted += new System.EventHandler(this.cbChannelChoices_SelectionChangeCommitted);
            this.cbChannelChoices.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ChannelControl_MouseWheel);
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(92, 8);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(63, 12);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // linkLblMoreInfo
            // 
            this.linkLblMoreInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLblMoreInfo.AutoSize = true;
            this.linkLblMoreInfo.BackColor = System.Drawing.Color.Transparent;
            this.linkLblMoreInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.linkLblMoreInfo.LinkColor = System.Drawing.Color.White;
            this.linkLblMoreInfo.Location = new System.Drawing.Point(135, 56);
            this.linkLblMoreInfo.Name = "linkLblMoreInfo";
            this.linkLblMoreInfo.Size = new System.Drawing.Size(40, 13);
            this.linkLblMoreInfo.TabIndex = 2;
            this.linkLblMoreInfo.TabStop = true;
            this.linkLblMoreInfo.Text = "More...";
            this.linkLblMoreInfo.Visible = false;
            this.linkLblMoreInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblMoreInfo_LinkClicked);
            // 
            // ChannelControl
            // 
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Caption = "CH n";
            this.Controls.Add(this.linkLblMoreInfo);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.cbChannelChoices);
            this.Expanded = true;
            this.ExpandedSize = new System.Drawing.Size(188, 79);
            this.MinimizedSize = new System.Drawing.Size(188, 48);
            this.Name = "ChannelControl";
            this.PanelState = PanelMode.EXPANDED;
            this.Size = new System.Drawing.Size(188, 79);
            this.MouseHover += new System.EventHandler(this.ChannelControl_MouseHover);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void SetItemList(List<ChannelParameters> listForComboBox)
        {
            if (cbChannelChoices.InvokeRequired)
            {
                // Invoke runs this same method synchronously on the combo box's thread; the return
                // stops the body from running a second time on the calling thread.
                cbChannelChoices.Invoke(new Action(() => SetItemList(listForComboBox)));
                return;
            }

            // remove all items
            cbChannelChoices.Items.Clear();

            foreach (ChannelParameters p in listForComboBox)
            {
                cbChannelChoices.Items.Add(p);
            }
            // Items are matched by display text, which is ChannelParameters.ToString, that is its
            // Description.
            int foundIndex = cbChannelChoices.FindStringExact(_mostRecentSelection);
            // When no item text matches, the combo box is left with no selection after the Clear.
            // A programmatic selection does not raise SelectionChangeCommitted, so neither the
            // channel nor the child panel is updated here.
            if (foundIndex != -1)
            {
                cbChannelChoices.SelectedIndex = foundIndex;
            }
        }


        public int SelectedIndex { get { return GetSelectedIndex(); } set { SetSelectedIndex(value); } }


        private int GetSelectedIndex()
        {        
            if (cbChannelChoices.InvokeRequired)
            {
                // Invoke returns object, so the marshalled result is unboxed back to int.
                return (int)cbChannelChoices.Invoke(new Func<int>(GetSelectedIndex));
            }
            return cbChannelChoices.SelectedIndex;
        }

        /// <summary>
        /// Unlike a user commit, this leaves AssociatedChannel.Parameters unchanged but still
        /// rebuilds the child panel. For example, with items A, B and C, a value of 2 stores "C"
        /// and builds C's ChildPanelType panel.
        /// </summary>
        private void SetSelectedIndex(int value)
        {
            if (cbChannelChoices.InvokeRequired)
            {
                cbChannelChoices.Invoke(new Action(() => SetSelectedIndex(value)));
                return;
            }

            cbChannelChoices.SelectedIndex = value;

            // A value of -1 clears the selection, so the remembered text is reset and the child
            // panel is left alone.
            if (cbChannelChoices.SelectedIndex == -1)
            {
                _mostRecentSelection = "";
                return;
            }

            int selectedIndex = cbChannelChoices.SelectedIndex;
            _mostRecentSelection = cbChannelChoices.Items[selectedIndex].ToString();

            UpdateControlsToReflectChannelParameters();
        }

        public object SelectedItem { get { return GetSelectedItem(); } set { SetSelectedItem(value); } }

        /// <summary>
        /// Gets currently selected item in channel combo box.
        /// </summary>
        /// <returns>Object w/ ToString method that is reporting description of "Active channel"</returns>
        private object GetSelectedItem()
        {
            if(cbChannelChoices.InvokeRequired)
            {
                return cbChannelChoices.Invoke(new Func<object>(GetSelectedItem));
            }
            
            return cbChannelChoices.SelectedItem;
        }

        /// <summary>
        /// Does not call UpdateControlsToReflectChannelParameters, so the child panel keeps its
        /// current type until the next commit or index change.
        /// </summary>
        private void SetSelectedItem(object value)
        {
            if (cbChannelChoices.InvokeRequired)
            {
                cbChannelChoices.Invoke(new Action(() => SetSelectedItem(value)));
                return;
            }
            cbChannelChoices.SelectedItem = value;
            if (value != null)
            {
                // The remembered text comes from value itself and is not read back from the combo
                // box. A null value keeps the previous text.
                _mostRecentSelection = value.ToString();
            }
        }

        /// <summary>
        /// Returned without Invoke, so callers must already be on the combo box's thread.
        /// </summary>
        public System.Windows.Forms.ComboBox.ObjectCollection Items
        {
            get
            {
                return cbChannelChoices.Items;
            }
        }

        /// <summary>
        /// The Caption displayed at top left of control.
        /// </summary>
        [Browsable(true)]
        [Description("Caption displayed at top left of control.")]
        public String ChannelName
        {
            get
            {
                return Caption;
            }
            set
            {
                Caption = value;
                // Text is kept equal to the drawn caption, so the panel's Text and Caption stay in
                // step.
                Text = value;
            }
        }

        /// <summary>
        /// A generic info string to be displayed at top right 
        /// of control.
        /// </summary>
        public String InfoString
        {
            get
            {
                return infoString;
            }
            set
            {
                infoString = value;
                lblInfo.Text = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded (e);
        }
        /// <summary>
        /// Recomputes positions from the caption and ExpandedSize on every layout pass. With a
        /// child panel present, the height of ExpandedSize is derived from the child's height.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            int horizontalMargin = 2;
            int verticalMargin = 4;

            int controlWidth = ExpandedSize.Width;

            // if there is a combo box, position it
            if (cbChannelChoices != null)
            {
                int topMargin = CaptionControl.Bounds.Height + 4;
                int left = CaptionControl.Location.X + horizontalMargin;
                int top = topMargin;

                cbChannelChoices.Location = new System.Drawing.Point(left, top);
                // Uses the same margin on both sides; a caption at X 6 gives left 8, and with a
                // width of 188 the combo box width is 188 - 16 = 172.
                int neWidth = controlWidth - 2 * left;
                cbChannelChoices.Size = new System.Drawing.Size(neWidth, cbChannelChoices.Size.Height);
            }
            // This is the info string at the upper right corner of the panel.
            if (CaptionControl != null && CaptionControl.Visible)
            {
                // The gap is a quarter of the caption height, for example 4 for a caption 16 high.
                int labelMarginFromCaption = CaptionControl.Size.Height / 4;
                int left = CaptionControl.Location.X + CaptionControl.Bounds.Size.Width + labelMarginFromCaption;
                int top = CaptionControl.Location.Y;
 
                lblInfo.Location = new System.Drawing.Point(left, top);
                int labelWidth = ExpandButtonControl.Location.X - labelMarginFromCaption;
                // The label spans from the caption's right edge plus the gap to the expand button
                // minus the gap. For example, a caption at 6 that is 50 wide with the button at
                // 170 gives left 60 and width 170 - 4 - 60 = 106.
                lblInfo.Size = new System.Drawing.Size(labelWidth - left, lblInfo.Size.Height);
            }
            if (ChildPanel != null)
            {
                if (linkLblMoreInfo != null)
                {
                    // The More link is hidden whenever a child panel is hosted, which overrides
                    // the visibility set in the ChildPanel setter.
                    linkLblMoreInfo.Visible = false;
                }
                // The child starts just above the bottom of the minimized area; with MinimizedSize
                // height 48 this is 44.
                int childTopMargin = MinimizedSize.Height - verticalMargin;

                int left = horizontalMargin;
                int width = controlWidth - 2 * horizontalMargin;

                ChildPanel.Location = new System.Drawing.Point(left, childTopMargin);
                ChildPanel.Size = new System.Drawing.Size(width, ChildPanel.Size.Height);

                int cheight = childTopMargin + ChildPanel.Size.Height + verticalMargin;

                // Grows or shrinks the expanded height to fit the child: a child 100 high gives 44
                // + 100 + 4 = 148.
                ExpandedSize = new System.Drawing.Size(controlWidth, cheight);

                if (Expanded)
                {
                    Size = ExpandedSize;
                }

                ChildPanel.Visible = true;
                ChildPanel.BringToFront();
                Refresh();

            }else
                if (linkLblMoreInfo != null)
                {
                    // Shown only while expanded and pinned to the bottom-right: with an expanded
                    // size of 188×79 and a 40×13 link, it sits at (146, 58).
                    linkLblMoreInfo.Visible = (PanelState == PanelMode.EXPANDED);

                    int linkWidth = linkLblMoreInfo.Size.Width;
                    int linkLeft = ExpandedSize.Width - (linkWidth + horizontalMargin);
                    int linkTop = ExpandedSize.Height - (linkLblMoreInfo.Size.Height + 2 * verticalMargin);

                    linkLblMoreInfo.Location = new System.Drawing.Point(linkLeft, linkTop);

                }
            // The base layout runs last, after every child position above has been set.
            base.OnLayout(e);
        }

        /// <summary>
        /// If true, this channel has focus.  Only one channel should
        /// have focus at a time.
        /// </summary>
        [Description("If true, this channel has focus. Only one channel should have focus at a time.")]
        [Browsable(true)]
        public bool ActiveChannel
        {
            get
            {
                // The getter reads the base HasFocus, and the setter writes both HasFocus and
                // _activeChannel.
                return HasFocus;
            }
            set
            {
                _activeChannel = value;

                HasFocus = value;
            }
        }

        /// <summary>
        /// When check state changed, notify child, call base, and repaint.
        /// </summary>
        protected override void OnCheckStateChanged()
        {
            if (ChildPanel != null)
            {
                // The child is refreshed before the base handler runs, so it sees the new check
                // state first.
                ChildPanel.UpdateControlsToReflectChannelParameters();
            }

            base.OnCheckStateChanged();
        }

        /// <summary>
        /// Overrides to notify child as it expands.
        /// </summary>
        protected override void OnPanelExpanding()
        {
            if (ChildPanel != null)
            {
                ChildPanel.UpdateControlsToReflectChannelParameters();
            }
            base.OnPanelExpanding();
        }

        /// <summary>
        /// Notifies listeners that user has clicked on more info link.
        /// </summary>
        public void OnClickedOnMoreInfoLink()
        {
            if (ClickedOnMoreInfoLink != null)
            {
                ClickedOnMoreInfoLink(this, new EventArgs());
            }
        }

        /// <summary>
        /// Handles user initiated combo box selection; repaints entire window.
        /// </summary>
        private void cbChannelChoices_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Without an associated channel, no parameters are copied, but focus, panel update,
            // event and remembered text still proceed.
            if (AssociatedChannel != null)
            {
                ChannelParameters selectedParams     = (ChannelParameters)cbChannelChoices.SelectedItem;
                int selectedIndex = cbChannelChoices.SelectedIndex;
                if (selectedIndex == -1)
                {
                    // A commit with no selected item returns early, so no event is raised and the
                    // remembered text is kept.
                    return;
                } 
                ChannelParameters mostRecentSelectedParams = (ChannelParameters)cbChannelChoices.Items[selectedIndex];

                // Copies descriptions, source, titles, callbacks, child panel type, probe fields,
                // math parameters and points. The channel's own axis units, per-division scales,
                // axis types, centering flags and sample rate are kept.
                AssociatedChannel.Parameters.CopyCharacteristicsOnly(mostRecentSelectedParams);

                AssociatedChannel.NeedsUpdate = true;
            }

            // The event is raised before _mostRecentSelection changes, so handlers that read
            // MostRecentSelection still see the previous choice.
            OnSelectionChangeCommitted();


            _mostRecentSelection = cbChannelChoices.SelectedItem.ToString();
        }

        /// <summary>
        /// The order is focus moved off the combo box, then the child panel rebuilt, then listeners
        /// notified, so handlers see the new panel.
        /// </summary>
        protected virtual void OnSelectionChangeCommitted()
        {
            PullFocusAwayFromComboBox();

            if (!DesignMode)
            {
                UpdateControlsToReflectChannelParameters();
            }
     
            // notify anybody listening
            if (SelectionChangeCommitted != null)
            {
                SelectionChangeCommitted(this, new EventArgs());
            }
        }

        protected void PullFocusAwayFromComboBox()
        {
            // transfer focus to lblInfo to prevent focus changing to next panel
            if (lblInfo != null)
            {
                lblInfo.Focus();
            }
        }
        /// <summary>
        /// Handles user click on More Info link by notifying listeners
        /// </summary>
        private void linkLblMoreInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnClickedOnMoreInfoLink();
        }

        public delegate void MouseHoverEventHandler(string message);
        /// <summary>
        /// Static, so one subscriber receives hover text from every ChannelControl instance.
        /// </summary>
        public static event MouseHoverEventHandler MouseHoverMessageChanged;

        private void ChannelControl_MouseHover(object sender, EventArgs e)
        {
            // The handler is attached to this control's own MouseHover, so sender is this
            // instance.
            ChannelControl channelControl = sender as ChannelControl;

            string msg1 = "Green LED to De-activate ";
            string msg2 = "Dark Green LED to Activate ";

            // For a checked channel named "CH 1", this builds "Click the Green LED to De-activate
            // CH 1".
            string msg = "Click the " + (channelControl.Checked ?  msg1 : msg2) + channelControl.ChannelName;
            MouseHoverMessageChanged(msg);
        }

        private void ChannelControl_MouseWheel(object sender, EventArgs e)
        {
            HandledMouseEventArgs hme = (HandledMouseEventArgs)e;
            // Marking the wheel event handled stops scrolling from changing the combo box
            // selection, so the channel changes only through a user commit.
            hme.Handled = true;
        }
    }
}
