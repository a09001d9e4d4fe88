/*
 * Hosts a NumericUpDown in a ToolStrip or StatusStrip and exposes its Value, DecimalPlaces,
 * Minimum and Maximum. The host hooks the inner control's ValueChanged when the base subscribes
 * control events, and forwards it as ValueChangedByUser. isValueSetByProgram filters out changes
 * made through Value's setter.
 */
namespace TM2CustomControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip), DesignerCategory("code")]
    public class ToolstripNumericUpDown : ToolStripControlHost
    {
        /// <summary>
        /// Raised when the user changes Value (arrows, keys or typing); programmatic Value changes
        /// never raise it.
        /// </summary>
        public event EventHandler ValueChangedByUser;
        /// <summary>
        /// True only while Value's setter runs; the handler reads it during that same synchronous
        /// assignment.
        /// </summary>
        private bool isValueSetByProgram;

        public ToolstripNumericUpDown() : base(CreateControlInstance())
        {
        }

        private static Control CreateControlInstance()
        {
            NumericUpDown updown = new NumericUpDown();
            updown.AutoSize = true;
            // Adds 5 pixels left and right and 3 on top around the spinner inside the strip.
            updown.Padding = new Padding(5, 3, 5, 0);
            return updown;
        }

        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);

            NumericUpDown updown = (NumericUpDown)control;
            updown.ValueChanged += new EventHandler(OnValueChanged);
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);

            NumericUpDown updown = (NumericUpDown)control;
            // A new delegate for the same method removes the earlier subscription, because
            // delegate equality compares target and method.
            updown.ValueChanged -= new EventHandler(OnValueChanged);
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            if (!isValueSetByProgram && ValueChangedByUser != null)
                ValueChangedByUser(NumericUpDown, EventArgs.Empty);
        }

        /// <summary>
        /// A spinner that is not AutoSize keeps its given size; Mono otherwise lays it out at the
        /// NumericUpDown's preferred width, the arrows alone.
        /// </summary>
        public override Size GetPreferredSize(Size constrainingSize)
        {
            return AutoSize ? base.GetPreferredSize(constrainingSize) : Size;
        }

        public decimal Value
        {
            get { return NumericUpDown.Value; }
            // The flag brackets the assignment so the ValueChanged it triggers is not reported;
            // assigning an equal value raises nothing either way.
            set { isValueSetByProgram = true; NumericUpDown.Value = value; isValueSetByProgram = false; }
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

        /// <summary>
        /// Null when Control is not a NumericUpDown; every wrapper member goes through it.
        /// </summary>
        private NumericUpDown NumericUpDown
        {
            get { return Control as NumericUpDown; }
        }
    }
}
