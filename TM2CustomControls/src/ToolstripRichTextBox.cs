/*
 * Hosts an editable RichTextBox with a single border in a ToolStrip or StatusStrip and passes
 * selection, text and colour members straight through to it. Callers can append coloured text, for
 * example, by setting SelectionStart to TextLength and then setting SelectionColor and
 * SelectedText.
 */
namespace TM2CustomControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.ComponentModel;
    using System.Security.Permissions;

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip), DesignerCategory("code")]
    public class ToolstripRichTextBox : ToolStripControlHost
    {
        public ToolstripRichTextBox() : base(CreateControlInstance())
        {
        }

        private static Control CreateControlInstance()
        {
            RichTextBox rtb = new RichTextBox();
            rtb.BorderStyle = BorderStyle.FixedSingle;
            rtb.ForeColor = SystemColors.ControlDarkDark;
            rtb.ReadOnly = false;
            return rtb;
        }

        /// <summary>
        /// Hides the host item's BorderStyle, so it reads and sets the inner box's border instead.
        /// </summary>
        public new BorderStyle BorderStyle
        {
            get { return RichTextBox.BorderStyle; }
            set { RichTextBox.BorderStyle = value; }
        }

        public int SelectionStart
        {
            get { return RichTextBox.SelectionStart; }
            set { RichTextBox.SelectionStart = value; }
        }

        /// <summary>
        /// Equals the position just past the last character, which suits SelectionStart when
        /// appending.
        /// </summary>
        public int TextLength
        {
            get { return RichTextBox.TextLength; }
        }

        public Color SelectionColor
        {
            get { return RichTextBox.SelectionColor; }
            set { RichTextBox.SelectionColor = value; }
        }
        public Color SelectionBackColor
        {
            get { return RichTextBox.SelectionBackColor; }
            set { RichTextBox.SelectionBackColor = value; }
        }

        public new string SelectedText
        {
            get { return RichTextBox.SelectedText; }
            set { RichTextBox.SelectedText = value; }
        }

        /// <summary>
        /// Location, Left and Top are read-only and come from the inner control rather than from
        /// the ToolStripItem's Bounds.
        /// </summary>
        public new Point Location
        {
            get { return RichTextBox.Location; }
        }

        public int Left
        {
            get { return RichTextBox.Left; }
        }
        public int Top
        {
            get { return RichTextBox.Top; }
        }

        /// <summary>
        /// Reports whether Control is a RichTextBox; when it is not, the other members here throw
        /// NullReferenceException.
        /// </summary>
        public Boolean isObjectExist() { return this.RichTextBox != null; }
        private RichTextBox RichTextBox
        {
            get { return Control as RichTextBox; }
        }
    }
}
