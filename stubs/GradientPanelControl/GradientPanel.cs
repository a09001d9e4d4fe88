// Stand-in for the third-party GradientPanelControl library, which no package registry serves:
// a panel that paints its background with a two-colour linear gradient. Only the members that
// the program calls are here.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GradientPanelControl
{
    /// <summary>
    /// Colours and direction of a gradient; GradientChanged fires when any of them changes.
    /// </summary>
    public class GradientFill
    {
        private Color colorA = Color.White;
        private Color colorB = Color.LightSteelBlue;
        private LinearGradientMode style = LinearGradientMode.Vertical;

        public event EventHandler GradientChanged;

        public Color ColorA
        {
            get { return colorA; }
            set { colorA = value; OnGradientChanged(); }
        }

        public Color ColorB
        {
            get { return colorB; }
            set { colorB = value; OnGradientChanged(); }
        }

        public LinearGradientMode GradientFillStyle
        {
            get { return style; }
            set { style = value; OnGradientChanged(); }
        }

        private void OnGradientChanged()
        {
            if (GradientChanged != null)
                GradientChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A Panel whose background is its GradientFill across the client area.
    /// </summary>
    public class GradientPanel : Panel
    {
        private readonly GradientFill gradientFill = new GradientFill();

        public GradientPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            gradientFill.GradientChanged += TriggerGradientChanged;
        }

        public GradientFill GradientFill
        {
            get { return gradientFill; }
        }

        /// <summary>
        /// Repaints the panel with the current gradient.
        /// </summary>
        public void TriggerGradientChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Width <= 0 || ClientRectangle.Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle,
                gradientFill.ColorA, gradientFill.ColorB, gradientFill.GradientFillStyle))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
