/*
 * A UserControl base for panels hosted inside a ChannelControl, giving subclasses a gradient
 * background and helpers that reach the parent. The helpers act only when the direct Parent is a
 * ChannelControl; otherwise they return null or do nothing. The background brush is cached in
 * gradientBrush, built lazily by GradientBrush during OnPaintBackground, and discarded on a
 * GradientFill assignment, on resize and on dispose, so the next paint rebuilds it for the current
 * ClientRectangle and colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GradientPanelControl;

namespace VScope
{
    public class ChildPanelForChannelControlBase : UserControl
    {
        private EventHandler handlerGradientChanged;
        private Brush gradientBrush = null;
        private GradientFill gradient = new GradientFill();

        public ChildPanelForChannelControlBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Next few function allow tracing how one gets to this child panel, and to the parent ChannelControl object
        /// </summary>
        public virtual void UpdateControlsToReflectChannelParameters()
        {
        }

        /// <summary>
        /// The request is forwarded only when this panel sits directly in a ChannelControl; in any
        /// other parent, or with no parent, the call does nothing.
        /// </summary>
        public void OnClickedOnMoreInfoLink()
        {
            if (this.Parent != null && this.Parent is ChannelControl)
            {
                ChannelControl parentChannelControl = (ChannelControl) (this.Parent);
                parentChannelControl.OnClickedOnMoreInfoLink();
            }
        }

        /// <summary>
        /// Returns null when the direct Parent is not a ChannelControl, so callers must check
        /// before using the result.
        /// </summary>
        public Channel GetChannel()
        {
            Channel channel = null;
            // This local named Parent hides the inherited property for the rest of the method.
            Control Parent = this.Parent;
            if (null != Parent && Parent is ChannelControl)
            {
                channel = ((ChannelControl)Parent).AssociatedChannel;
            }
            return channel;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.LawnGreen;
            this.Name = "ChildPanelForChannelControlBase";
            this.Size = new System.Drawing.Size(123, 65);
            this.ResumeLayout(false);

        }

        protected override Size DefaultSize
        {
            get
            {
                // The base constructor uses this 151x66 size, but InitializeComponent then sets
                // Size to 123x65, so a new panel ends up 123x65.
                return new System.Drawing.Size(151, 66);
            }
        }

        /// <summary>
        /// The brush is built lazily over the ClientRectangle at the moment of the first request.
        /// It is reused until GradientFill is assigned, the control is resized or the control is
        /// disposed.
        /// </summary>
        private Brush GradientBrush
        {
            get
            {
                if (null == this.gradientBrush)
                {
                    this.gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                        this.ClientRectangle,
                        gradient.ColorA,
                        gradient.ColorB,
                        gradient.GradientFillStyle);
                }
                return this.gradientBrush;
            }
        }

        public GradientFill GradientFill
        {
            get
            {
                return this.gradient;
            }

            set
            {
                this.gradient = value;
                if (this.handlerGradientChanged != null)
                {
                    this.gradient.GradientChanged -= this.handlerGradientChanged;
                }
                // Dropping the cached brush makes the repaint triggered by Invalidate rebuild it
                // from the new colours and fill style.
                if (null != this.gradientBrush)
                {
                    this.gradientBrush.Dispose();
                }
                this.gradientBrush = null;
                this.Invalidate();
            }
        }
        /// <summary>
        /// The brush geometry is fixed to the old ClientRectangle, so it is dropped here and the
        /// next paint stretches a new gradient over the new size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (null != this.gradientBrush)
            {
                this.gradientBrush.Dispose();
            }
            this.gradientBrush = null;
            this.Invalidate();
            base.OnResize(e);
        }

        /// <summary>
        /// Replaces the default background painting, filling the whole client area with the cached
        /// gradient.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(this.GradientBrush, this.ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (null != this.gradientBrush)
                {
                    this.gradientBrush.Dispose();
                }
                this.gradientBrush = null;
            }
            base.Dispose(disposing);
        }
    }

}
