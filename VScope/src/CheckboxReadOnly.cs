using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Text;
using System.Drawing.Design;

namespace VScope
{
    /// <summary>
    /// Checkbox with ability to ignore input. See ReadOnly
    /// property.
    /// </summary>
    [Description("Checkbox with ability to ignore input. See ReadOnly property.")]
    public class CheckboxReadOnly : CheckBox
    {
        private bool readOnly;

        /// <summary>
        /// Empty constructor
        /// </summary>
        public CheckboxReadOnly()
        {
        }

        /// <summary>
        /// Called when the checkbox is clicked
        /// </summary>
        /// <param name="e">
        /// Passed in via the base class
        /// </param>
        protected override void OnClick(EventArgs e)
        {
            // CheckBox toggles Checked inside OnClick, so skipping the base call blocks the change
            // and also suppresses the Click event. Code can still set Checked directly.
            if (!readOnly)
            {
                base.OnClick(e);
            }
        }

        /// <summary>
        /// If true, don't allow user to change value by clicking.
        /// </summary>
        [Description("If true, don't allow user to change value by clicking.")]
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }
    }
}
