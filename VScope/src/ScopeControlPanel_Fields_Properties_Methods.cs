/*
 * Keeps the panel's list of the six channel controls and pushes panel-level settings down to them.
 * The constructor fills the list after InitializeComponent, and the other code indexes into it by
 * position. ActiveChannel and the visibility properties only change the child controls' state and
 * raise no events.
 */
using System.Collections.Generic;
namespace VScope {
    public partial class ScopeControlPanel : ShapedExpandingPanelContainer {

        #region Public Properties ------------------------------------------------------------------
        private bool showMathChannels = true;
        /// <summary>
        /// Reveal or hide the math channel controls
        /// </summary>
        public bool ShowMathChannels {
            get { return showMathChannels; }
            // Setting this to false hides both math controls, but they stay in
            // listOfChannelControls, so code that works by index still reaches them.
            set {
                showMathChannels = value;
                this.channelControlMath1.Visible = this.showMathChannels;
                this.channelControlMath2.Visible = this.showMathChannels;
            }
        }

        private bool showTreeViewEnabledProbes = true;
        /// <summary>
        /// Reveal or hide the enabled probes tree view
        /// </summary>
        public bool ShowTreeViewEnabledProbes {
            get { return showTreeViewEnabledProbes; }
            set {
                showTreeViewEnabledProbes = value;
                tvEnabledProbes.Visible = value;
            }
        }

        public System.Windows.Forms.TreeView TreeViewEnabledProbes {
            get {
                return tvEnabledProbes;
            }
        }

        private int activeChannel = -1;
        public int ActiveChannel {
            get { return activeChannel; }
            set {
                this.activeChannel = value;
                // The loop bound of 6 matches the six controls that the constructor adds. A value
                // outside 0 to 5, such as -1, clears every flag, while 4 flags only Math 1. This
                // setter raises no ActiveChannelChanged and does not check whether that channel is
                // checked.
                for (int channelIndex = 0; channelIndex < 6; channelIndex++) {
                    ChannelControl c = listOfChannelControls[channelIndex];
                    c.ActiveChannel = (channelIndex == this.activeChannel);
                }
            }
        }

        /// <summary>
        /// Set the border and background color of the channel controls
        /// </summary>
        public void SetControlAppearance() {

        }
        #endregion

        #region Private Fields ----------------------------------------------------------------------

        /// <summary>
        /// The list order sets every channel index: 0 to 3 are CH 1 to CH 4, and 4 and 5 are Math 1
        /// and Math 2. MathChannelControl can be stored here because it derives from
        /// ChannelControl.
        /// </summary>
        List<ChannelControl> listOfChannelControls = new List<ChannelControl>();         // List of references to the channel controls

        #endregion

        #region Public Constructor --------------------------------------------------------------------
        public ScopeControlPanel() {
            // This must run first so that the control fields are non-null before they are added to
            // the list.
            InitializeComponent();
            // Note: assumes listOfChannelControls is never re-assigned
            listOfChannelControls.Add(this.channelControl1);
            listOfChannelControls.Add(this.channelControl2);
            listOfChannelControls.Add(this.channelControl3);
            listOfChannelControls.Add(this.channelControl4);
            listOfChannelControls.Add(this.channelControlMath1);
            listOfChannelControls.Add(this.channelControlMath2);
            SetControlAppearance();
        }
        #endregion

    }
}
