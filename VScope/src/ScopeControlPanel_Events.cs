/*
 * Public events that the panel raises after its handlers process events from the six channel
 * controls. Check-state, selection and click events pass the original sender through, while
 * more-info and active-channel events carry a channel index instead.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;

namespace VScope
{
    public partial class ScopeControlPanel : ShapedExpandingPanelContainer
    {
        [Description("Event raised when user turns control On or Off by clicking on green LED button (checkbox).")]
        public event EventHandler CheckStateChanged;
        [Description("Event raised when a channel's test point combobox selection changed by user action.")]
        public event EventHandler ChannelTestPointChangeCommitted;
        [Description("Event raised when user clicks on More Info button (little button in upper right hand corner).")]
        public event ChannelSelectedEventHandler ClickedOnMoreInfoButton;
        [Description("Event raised when user changes the active channel.")]
        [Bindable(true)]
        public event ChannelSelectedEventHandler ActiveChannelChanged;
        /// <summary>
        /// The index is the control's position in listOfChannelControls (0 to 5), or -1 when no
        /// channel is active or the sender is not found.
        /// </summary>
        public delegate void ChannelSelectedEventHandler(int channelIndex);
    }
}
