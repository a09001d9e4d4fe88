namespace TM2CustomControls
{
    using System;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// Hosts a NumericUpDown so a spinner can be placed on a ToolStrip or StatusStrip.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip), DesignerCategory("code")]
    public class ToolstripNumericUpDown : ToolStripControlHost
    {
        /// <summary>
        /// Raised after any mouse button or key is released over the spinner, whether or not Value
        /// changed; programmatic Value changes never raise it.
        /// </summary>
        public event EventHandler ValueChangedByUser;

        public ToolstripNumericUpDown() : base(CreateControlInstance())
        {
        }

        private static Control CreateControlInstance()
        {
            NumericUpDown updown = new NumericUpDown();
            updown.AutoSize = true;
            updown.Padding = new Padding(5, 3, 5, 0);
            return updown;
        }

        /// <summary>
        /// The host calls this for the hosted control; the cast holds because the constructor
        /// always supplies a NumericUpDown.
        /// </summary>
        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);

            NumericUpDown updown = (NumericUpDown)control;
            updown.MouseUp += new MouseEventHandler(OnMouseUp);
            updown.KeyUp += new KeyEventHandler(OnKeyUp);
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);

            NumericUpDown updown = (NumericUpDown)control;
            updown.MouseUp -= new MouseEventHandler(OnMouseUp);
            updown.KeyUp -= new KeyEventHandler(OnKeyUp);
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (ValueChangedByUser != null)
                ValueChangedByUser(NumericUpDown, EventArgs.Empty);
        }

        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            if (ValueChangedByUser != null)
                ValueChangedByUser(NumericUpDown, EventArgs.Empty);
        }

        public decimal Value
        {
            get { return NumericUpDown.Value; }
            // Setting a value outside Minimum..Maximum throws from the NumericUpDown.
            set { NumericUpDown.Value = value; }
        }

        public int DecimalPlaces
        {
            get { return NumericUpDown.DecimalPlaces; }
            set { NumericUpDown.DecimalPlaces = value; }
        }

        public decimal Minimum
        {
            get { return NumericUpDown.Minimum; }
            set { NumericUpDown.Minimum = value; }
        }
        public decimal Maximum
        {
            get { return NumericUpDown.Maximum; }
            set { NumericUpDown.Maximum = value; }
        }

        private NumericUpDown NumericUpDown
        {
            get { return Control as NumericUpDown; }
        }
    }
}
