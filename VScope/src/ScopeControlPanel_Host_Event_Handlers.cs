/*
 * Routes events from the six channel controls to the panel's own events and keeps one active
 * channel among them. Each handler finds the sender's position in listOfChannelControls, updates
 * activeChannel and every control's ActiveChannel flag, and raises ActiveChannelChanged only when
 * the index differs from before. Checking a control or clicking a checked one makes it active, and
 * unchecking hands the role to the first checked control left, or to -1.
 */
using System;
using System.Windows.Forms;

namespace VScope {
    public partial class ScopeControlPanel : ShapedExpandingPanelContainer {
        #region Host Events Handlers  -------------------------------------------------------------------------------

        private void channelControl_CheckStateChanged(object sender, EventArgs e) {
            // If the sender is not in the list, controlIndex stays 0 but checkedControl stays
            // false, so the unchecked branch runs.
            int controlIndex = 0;
            bool checkedControl = false;
            int oldActiveChannel = this.activeChannel;

            int controlLength = listOfChannelControls.Count;
            for (int controlNum = 0; controlNum < controlLength; controlNum++) {
                ChannelControl c = listOfChannelControls[controlNum];
                if (c == sender) {
                    if (c.Checked) {
                        checkedControl = true;
                    }
                    controlIndex = controlNum;
                    break;
                }
            }
            bool activeControlChanged = false;
            // A newly checked control always becomes active, even when another one was active. The
            // others are cleared, and each control is invalidated so it repaints.
            if (checkedControl) {
                this.activeChannel = controlIndex;
                for (int j = 0; j < controlLength; j++) {
                    ChannelControl c = listOfChannelControls[j];
                    if (j == controlIndex) {
                        c.ActiveChannel = true;
                    } else {
                        c.ActiveChannel = false;
                    }
                    c.Invalidate();
                }
            } else {
                // clear ActiveChannel on all controls
                for (int j = 0; j < controlLength; j++) {
                    ChannelControl c = listOfChannelControls[j];
                    c.ActiveChannel = false;
                    c.Invalidate();
                }
                // This is reset before the scan so that it stays -1 when no control is checked.
                // For example, unchecking CH 2 while CH 1 and Math 1 are checked makes index 0
                // active, the first in list order.
                this.activeChannel = -1;
                // if there is another checked control, select it for active
                for (int j = 0; j < controlLength; j++) {
                    ChannelControl c = listOfChannelControls[j];
                    if (c.Checked) {
                        this.activeChannel = j;
                        c.ActiveChannel = true;
                        break;
                    }
                }
            }

            // This is raised before ActiveChannelChanged, so CheckStateChanged subscribers already
            // see the new ActiveChannel.
            if (CheckStateChanged != null) {
                CheckStateChanged(sender, e);
            }
            if (this.activeChannel != oldActiveChannel) {
                activeControlChanged = true;
            }
            if (activeControlChanged && ActiveChannelChanged != null) {
                ActiveChannelChanged(this.activeChannel);

            }
        }

        private void channelControl_SelectionChangeCommitted(object sender, EventArgs e) {
            // The sender is passed through unchanged, and no channel index is computed here.
            if (ChannelTestPointChangeCommitted != null) {
                ChannelTestPointChangeCommitted(sender, e);
            }
        }

        private void channelControl_ClickedOnMoreInfoButton(object sender, EventArgs e) {
            if (ClickedOnMoreInfoButton != null) {
                // GetChannelIndex returns -1 for a sender outside the list, and that value is
                // passed on as is.
                int channelIndex = GetChannelIndex(sender);
                ClickedOnMoreInfoButton(channelIndex);
            }
        }

        private int GetChannelIndex(object sender) {
            // This is a linear search by reference over the stored controls, where -1 means the
            // sender is not one of them.
            int controlLength = listOfChannelControls.Count;
            
            for (int channelIndex = 0; channelIndex < controlLength; channelIndex++) {
                ChannelControl c = listOfChannelControls[channelIndex];
                if (listOfChannelControls[channelIndex] == sender) {
                    return channelIndex;
                }
            }
            return -1;
        }

        private void channelControl_Clicked(object sender, EventArgs e) {
            int controlIndex = 0;
            bool checkedControl = false;
            controlIndex = GetChannelIndex(sender);
            // ignore clicks on unchecked controls
            if (controlIndex != -1) {
                ChannelControl c = listOfChannelControls[controlIndex];
                if (c.Checked) {
                    checkedControl = true;
                }
            }
            if (checkedControl) {
                // This is compared before activeChannel is overwritten. For example, with index 2
                // active, clicking CH 4 gives index 3, sets the flag true and raises the event
                // with 3, while clicking CH 3 again raises nothing.
                bool activeControlChanged = this.activeChannel == controlIndex ? false : true;
                this.activeChannel = controlIndex;
                for (int j = 0; j < listOfChannelControls.Count; j++) {
                    ChannelControl c = listOfChannelControls[j];
                    if (j == controlIndex) {
                        c.ActiveChannel = true;
                    } else {
                        c.ActiveChannel = false;
                    }
                }
                if (activeControlChanged && ActiveChannelChanged != null) {
                    ActiveChannelChanged(this.activeChannel);

                }
            }
        }
        #endregion Host Events Handlers  --------------------------------------------------------------


        /// <summary>
        /// This is wired to Load in InitializeComponent, and with an empty body it adds no setup.
        /// </summary>
        private void ScopeControlPanel_Load(object sender, EventArgs e) {

        }
    }
}
