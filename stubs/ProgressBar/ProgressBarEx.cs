// Stand-in for the third-party ProgressBar (ProgressBarEx) library, which no package registry
// serves: a progress bar whose background, border and bar are drawn by exchangeable painters.
// Only the members that the program calls are here.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgressBar
{
    /// <summary>
    /// How the bar is drawn: Default in blocks, Smooth and Continuous as one solid bar.
    /// </summary>
    public enum ProgressType
    {
        Default,
        Smooth,
        Continuous
    }

    /// <summary>
    /// Draws the background, then the bar for Value between Minimum and Maximum (inset by
    /// ProgressPadding), then the border, then the text: the percentage when ShowPercentage is
    /// on, the Text otherwise.
    /// </summary>
    public class ProgressBarEx : Control
    {
        private int minimum = 0;
        private int maximum = 100;
        private int value = 0;
        private int progressPadding = 0;
        private bool showPercentage = false;
        private ProgressType progressType = ProgressType.Default;
        private PlainBackgroundPainter backgroundPainter = new PlainBackgroundPainter();
        private PlainBorderPainter borderPainter = new PlainBorderPainter();
        private ProgressPainter progressPainter = new ProgressPainter();

        // Used only by the marquee drawing of the library; no ProgressType here runs a marquee.
        private int marqueePercentage = 25;
        private int marqueeSpeed = 30;
        private int marqueeStep = 1;

        public ProgressBarEx()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        /// <summary>
        /// Kept within Minimum..Maximum.
        /// </summary>
        public int Value
        {
            get { return value; }
            set
            {
                this.value = Math.Max(minimum, Math.Min(maximum, value));
                Invalidate();
            }
        }

        public int ProgressPadding
        {
            get { return progressPadding; }
            set { progressPadding = value; Invalidate(); }
        }

        public bool ShowPercentage
        {
            get { return showPercentage; }
            set { showPercentage = value; Invalidate(); }
        }

        public ProgressType ProgressType
        {
            get { return progressType; }
            set { progressType = value; Invalidate(); }
        }

        public PlainBackgroundPainter BackgroundPainter
        {
            get { return backgroundPainter; }
            set { backgroundPainter = value; Invalidate(); }
        }

        public PlainBorderPainter BorderPainter
        {
            get { return borderPainter; }
            set { borderPainter = value; Invalidate(); }
        }

        public ProgressPainter ProgressPainter
        {
            get { return progressPainter; }
            set { progressPainter = value; Invalidate(); }
        }

        public int MarqueePercentage
        {
            get { return marqueePercentage; }
            set { marqueePercentage = value; }
        }

        public int MarqueeSpeed
        {
            get { return marqueeSpeed; }
            set { marqueeSpeed = value; }
        }

        public int MarqueeStep
        {
            get { return marqueeStep; }
            set { marqueeStep = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle box = new Rectangle(0, 0, Width - 1, Height - 1);
            if (box.Width <= 0 || box.Height <= 0)
                return;

            if (backgroundPainter != null)
                backgroundPainter.PaintBackground(box, e.Graphics);

            Rectangle inner = Rectangle.Inflate(box, -(1 + progressPadding), -(1 + progressPadding));
            int range = maximum - minimum;
            if (progressPainter != null && range > 0 && inner.Width > 0 && inner.Height > 0)
            {
                int width = (int)((long)inner.Width * (value - minimum) / range);
                if (width > 0)
                {
                    Rectangle bar = new Rectangle(inner.X, inner.Y, width, inner.Height);
                    if (progressType == ProgressType.Default)
                        progressPainter.PaintBlocks(bar, e.Graphics);
                    else
                        progressPainter.PaintProgress(bar, e.Graphics);
                }
            }

            if (borderPainter != null)
                borderPainter.PaintBorder(box, e.Graphics);

            string text = showPercentage
                ? ((range > 0) ? (100L * (value - minimum) / range).ToString() + "%" : string.Empty)
                : Text;
            if (!string.IsNullOrEmpty(text))
            {
                TextRenderer.DrawText(e.Graphics, text, Font, box, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
