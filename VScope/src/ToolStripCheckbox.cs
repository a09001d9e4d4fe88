using System.Windows.Forms;

namespace VScope
{
    /// <summary>
    /// Hosts a CheckBox so a check box can be placed on a ToolStrip. A click on the box toggles it
    /// first and then raises the item's Click, so Click handlers read the new Checked state.
    /// </summary>
    public class ToolStripCheckbox : ToolStripControlHost
    {
        public ToolStripCheckbox() : base(new CheckBox())
        {
        }

        public bool Checked
        {
            get { return ((CheckBox)Control).Checked; }
            set { ((CheckBox)Control).Checked = value; }
        }
    }
}
