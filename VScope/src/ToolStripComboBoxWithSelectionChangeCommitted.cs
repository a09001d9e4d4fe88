using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VScope
{
    /// <summary>
    /// A ToolStripComboBox that also passes on its combo box's SelectionChangeCommitted, which is
    /// raised for a choice made by the user but not for SelectedIndex set from code.
    /// </summary>
    public class ToolStripComboBoxWithSelectionChangeCommitted : ToolStripComboBox
    {
        [Description("Event raised when selection changed by user action.")]
        public event EventHandler SelectionChangeCommitted;

        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);
            ((ComboBox)control).SelectionChangeCommitted += new EventHandler(ComboBox_SelectionChangeCommitted);
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);
            ((ComboBox)control).SelectionChangeCommitted -= new EventHandler(ComboBox_SelectionChangeCommitted);
        }

        private void ComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (SelectionChangeCommitted != null)
                SelectionChangeCommitted(this, e);
        }
    }
}
