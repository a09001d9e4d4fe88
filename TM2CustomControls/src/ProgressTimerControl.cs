/*
 * Draws a round countdown dial: a filled face, a wedge starting at the top whose sweep is
 * proportional to PercentageRemaining, a black outline, and the Text string centred over it. The
 * setters for Text, PercentageRemaining, ColorClockFace and SecondsRemaining call Invalidate, so
 * the next paint picks up the new value. The TextColor and ColorPercentageRemaining setters do
 * not, so their changes appear only at a repaint caused some other way. SecondsRemaining is stored
 * and clamped but not read when painting.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TM2CustomControls
{
    public class ProgressTimerControl : System.Windows.Forms.UserControl
    {
        private IContainer components;
        /// <summary>
        /// Incremented once per OnPaint call, giving a public count of paints.
        /// </summary>
        public int paintCounter;
        private int secondsRemaining = 20;
        private int percentageRemaining = 20;
        private string text = "10";
        private Color colorClockFace = Color.Blue;
        private Color colorPercentageRemaining = Color.Lime;
        private Color textColor = Color.White;

        public Color TextColor
        {
            get
            {
                return textColor;
            }
            set
            {
                textColor = value;
            }
        }

        [Browsable(true)]
        public override string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                this.Invalidate();
            }
        }

        public int PercentageRemaining
        {
            get
            {
                return percentageRemaining;
            }
            set
            {
                percentageRemaining = value;
                this.Invalidate();
            }
        }

        public Color ColorClockFace
        {
            get
            {
                return colorClockFace;
            }
            set
            {
                colorClockFace = value;
                this.Invalidate();
            }
        }

        public Color ColorPercentageRemaining
        {
            get
            {
                return colorPercentageRemaining;
            }
            set
            {
                colorPercentageRemaining = value;
            }
        }

        public ProgressTimerControl()
        {
            this.InitializeComponent();
            Font = new Font("Arial", 16f, FontStyle.Bold, GraphicsUnit.Point);
        }

        public int SecondsRemaining
        {
            get
            {
                return secondsRemaining;
            }
            set
            {
                secondsRemaining = value;
                // Negative input is clamped, so -3 is stored as 0, and the control still
                // invalidates.
                if (value < 0)
                {
                    secondsRemaining = 0;
                }
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            paintCounter++;
            // Integer arithmetic truncates: 25 gives 25*360/100 = 90 degrees, and 33 gives
            // 11880/100 = 118. Values above 100 sweep past a full circle.
            int sweepAngle = this.percentageRemaining * 360 / 100;
            Rectangle rectangle = ClientRectangle;
            int centerX = rectangle.Left + rectangle.Width / 2;
            rectangle = ClientRectangle;
            int centerY = rectangle.Top + ClientRectangle.Height / 2;
            // Uses the smaller side so the circle fits, minus 2 so the outline is not clipped; the
            // default 99x94 size gives diameter 92, radius 46, centre (49,47).
            int diameter = ClientRectangle.Width < ClientRectangle.Height ? ClientRectangle.Width : ClientRectangle.Height;
            diameter -= 2;
            int radius = diameter / 2;
            graphics.FillEllipse(new SolidBrush(this.colorClockFace), (float)(centerX - radius), (float)(centerY - radius), (float)diameter, (float)diameter);
            // GDI+ measures angles clockwise from the x axis, so 270 is twelve o'clock and a
            // positive sweep fills clockwise.
            graphics.FillPie(new SolidBrush(this.colorPercentageRemaining),
                (float)(centerX - radius), (float)(centerY - radius), (float)diameter, (float)diameter, 270, sweepAngle);
            // Set after the fills, so only the outline drawn next is smoothed.
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.DrawEllipse(new Pen(Color.Black), (float)(centerX - radius), (float)(centerY - radius), (float)diameter, (float)diameter);
            using (SolidBrush solidBrush = new SolidBrush(this.textColor))
            {
                TextFormatFlags textFormatFlag = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                // Centres the text in the whole client rectangle, not just the circle.
                TextRenderer.DrawText(graphics, this.text, this.Font, this.ClientRectangle, this.textColor, textFormatFlag);
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Double buffering avoids flicker when the timer invalidates the control repeatedly.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.DoubleBuffered = true;
            base.Name = "ProgressTimerControl";
            base.Size = new Size(99, 94);
            this.ResumeLayout(false);
        }
    }
}
