/*
 * ToolStrip that, with ClickThrough on, lets the first click on an inactive window also act on the
 * strip.
 */
namespace TM2CustomControls
{
    using System;
    using System.Windows.Forms;

    public class ToolStripEx : ToolStrip
    {
        private bool clickThrough = true;

        public bool ClickThrough
        {
            get
            {
                return this.clickThrough;
            }
            set
            {
                this.clickThrough = value;
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // 0x21 is WM_MOUSEACTIVATE; an answer of 2, activate and eat, becomes 1, activate
            // only.
            if (this.clickThrough && ((m.Msg == 0x21) && (((int) m.Result) == 2)))
            {
                m.Result = IntPtr.Zero + 1;
            }
        }
    }
}
