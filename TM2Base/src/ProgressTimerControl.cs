/*
 * Draws a circular countdown dial: a filled face, a wedge sized by PercentageRemaining that starts
 * at the top and sweeps clockwise, a black outline and centered text. Each setter stores its
 * value, and SecondsRemaining, Text, PercentageRemaining and ColorClockFace also call Invalidate
 * so OnPaint redraws with the new state.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TM2Base
{
    public partial class ProgressTimerControl : UserControl
    {
        private int secondsRemaining = 20;
        private int percentageRemaining = 20;
        private string text = "10";
        private Color colorClockFace = Color.Blue;
        private Color colorPercentageRemaining = Color.Lime;
        private Color textColor = Color.White;

        /// <summary>
        /// Incremented once per OnPaint call, so callers can read how many repaints have happened.
        /// </summary>
        public int paintCounter;

        public ProgressTimerControl()
        {
            InitializeComponent();

            // OnPaint draws the text with this font.
            this.Font = new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
        }

        public int SecondsRemaining
        {
            get { return secondsRemaining; }
            // Negative values are clamped to zero before the repaint is requested.
            set 
            { 
                secondsRemaining = value;
                if (value < 0)
                {
                    secondsRemaining = 0;
                }
                Invalidate();
            }
        }
        public Color TextColor
        {
            get { return textColor; }
            // Does not invalidate, so a change appears at the next repaint triggered elsewhere.
            set { textColor = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public override string Text
        {
            get { return text; }
            set { text = value; Invalidate(); }
        }

        public int PercentageRemaining
        {
            get { return percentageRemaining; }
            // Not clamped here; OnPaint turns it straight into a sweep angle.
            set
            {
                percentageRemaining = value;
                Invalidate();
            }
        }

        public Color ColorClockFace
        {
            get { return colorClockFace; }
            set
            {
                colorClockFace = value;
                Invalidate();
            }
        }

        public Color ColorPercentageRemaining
        {
            get { return colorPercentageRemaining; }
            set { colorPercentageRemaining = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            paintCounter++;

            // Integer math truncates: 25 gives 90 degrees, 33 gives 118.
            int degrees = (percentageRemaining * 360) / 100;

            Rectangle boundingRect = ClientRectangle;
            int cx, cy;
            cx = boundingRect.Left + boundingRect.Width / 2;
            cy = boundingRect.Top + boundingRect.Height / 2;

            int minDimension;
            minDimension = boundingRect.Width < boundingRect.Height ? boundingRect.Width : boundingRect.Height;
            // Two pixels are taken off so the outline fits inside the client area; at the default
            // 99x94 size this gives 92 and a radius of 46.
            minDimension -= 2;

            int radius = minDimension / 2;

            g.FillEllipse(new SolidBrush(colorClockFace), cx - radius, cy - radius, minDimension, minDimension);
            // In GDI+ angles run clockwise from three o'clock, so 270 puts the wedge's start at
            // twelve o'clock.
            g.FillPie(new SolidBrush(colorPercentageRemaining),
                cx - radius, cy - radius, minDimension, minDimension, 270, degrees);

            // Set after the fills, so the filled shapes above are drawn without antialiasing.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.DrawEllipse(new Pen(Color.Black), cx - radius, cy - radius, minDimension, minDimension);

            using (SolidBrush textBrush = new SolidBrush(textColor))
            {
                TextFormatFlags textFlags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                 // Centers the string over the whole client rectangle.
                 TextRenderer.DrawText(g, text, Font, boundingRect, textColor, textFlags);
            }

            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal; the base class then
            // does its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
