/*
 * Draws a labelled indicator on a Graphics surface: a shaded oval or bullet outline holding the
 * text, with an LED picture at its left that is bright when Activated is true and dark otherwise.
 * ReCalcBounds and Draw measure the text the same way and derive the same shape rectangle, so both
 * set _bounds to the shape size plus the shadow offset. Draw also paints the shadow, fill, border,
 * text and LED, and records rectCheckbox. MouseDownOnPoint toggles Activated when the point falls
 * in rectCheckbox, so a click only lands on the LED square as laid out by the most recent Draw.
 */
using System;

namespace VScope
{
    class CheckBoxLEDIndicatorGraphicsObject : GraphicsObject
    {
        private System.Drawing.Font _font = new System.Drawing.Font("Microsoft Verdana", 10.0F, System.Drawing.FontStyle.Bold);
        /// <summary>
        /// Hit area used by MouseDownOnPoint; it starts as a 12x12 square at (1,1) and is replaced
        /// on every Draw with a square at Location whose side is the text height.
        /// </summary>
        private System.Drawing.Rectangle rectCheckbox = new System.Drawing.Rectangle(1, 1, 12, 12);
        private string _text;
        private System.Drawing.Color _backcolor = System.Drawing.Color.Yellow;
        private bool _activated;
        /// <summary>
        /// Drop shadow distance in pixels; Draw shifts the shadow fill by this much in x and y, and
        /// both Draw and ReCalcBounds add it to the bounds width and height.
        /// </summary>
        private int _shadowOffset = 3;

        // colors
        private System.Drawing.Color borderFocusColor = System.Drawing.Color.Black;
        private System.Drawing.Color defaultBorderColor = System.Drawing.Color.Gray;
        private System.Drawing.Color textColor = System.Drawing.Color.Black;

        // these are pictures with an LED-looking indicator. One is bright and one is dark.
        private System.Drawing.Image _imageActiveChannel;
        private System.Drawing.Image _imageInactiveChannel;
        /// <summary>
        /// Unset, this holds Oval, the first enum member, so a new object draws the oval shape.
        /// </summary>
        private CheckBoxLEDIndicatorGraphicsObject.CheckBoxStyle _style;

        public enum CheckBoxStyle
        {
            Oval,
            Bullet
        }

        /// <summary>
        /// Both LED pictures are loaded once here and reused by every Draw.
        /// </summary>
        public CheckBoxLEDIndicatorGraphicsObject()
        {
            _imageActiveChannel = Properties.Resources.ActiveChannel;
            _imageInactiveChannel = Properties.Resources.InactiveChannel;
        }

        public System.Drawing.Color TextColor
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

        public bool Activated
        {
            get
            {
                return _activated;
            }
            set
            {
                _activated = value;
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        //---------------------------------------------------------------------
        //--------------------------------------------------- _Font ------------
        //---------------------------------------------------------------------
        // (PUBLIC) _Font PROPERTY...
        //---------------------------------------------------------------------
        public System.Drawing.Font Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
            }
        }

        //---------------------------------------------------------------------
        //--------------------------------------------------- Style ------------
        //---------------------------------------------------------------------
        // (PUBLIC) Style PROPERTY...
        //---------------------------------------------------------------------
        public CheckBoxLEDIndicatorGraphicsObject.CheckBoxStyle Style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
            }
        }

        //---------------------------------------------------------------------
        //------------------------------------------------ _Backcolor ----------
        //---------------------------------------------------------------------
        // (PUBLIC) _Backcolor PROPERTY...
        //---------------------------------------------------------------------
        public System.Drawing.Color Backcolor
        {
            get
            {
                return _backcolor;
            }
            set
            {
                _backcolor = value;
            }
        }

        /// <summary>
        /// Sizes _bounds without painting, using Draw's formulas: for text measuring 60x16, Oval
        /// gives a shape 60+8+16 = 84 wide and 16+2 = 18 high, so bounds are 87x21; Bullet gives
        /// 60+8+8 = 76 wide, so bounds are 79x21.
        /// </summary>
        public override void ReCalcBounds(System.Drawing.Graphics g)
        {
            System.Drawing.Rectangle rect = this.Rectangle;
            // The measured text height sets the LED square side, the shape height and the shape's
            // extra width, so a larger font grows the whole object.
            System.Drawing.Size size = g.MeasureString(_text, _font).ToSize();
            int txtWidth = (int)g.MeasureString(_text, _font).Width;
            System.Drawing.FontFamily fontFamily = _font.FontFamily;
            float fontSize = _font.Size;
            int emHeight = fontFamily.GetEmHeight(System.Drawing.FontStyle.Bold);

            int lineSpacing = fontFamily.GetLineSpacing(System.Drawing.FontStyle.Bold);
            float fDesignMetricWidthToPixelWidthRatio = fontSize / emHeight;
            {
                int x = Location.X;
                int y = Location.Y;
                // The text height serves as the LED width, the room reserved before the text.
                int width = size.Height;

                System.Drawing.Rectangle rectCircle = new System.Drawing.Rectangle(x, y + 1, width, width + 2);

                int radius = size.Height / 2;
                int diameter = size.Height + 2;

                System.Drawing.Rectangle rectTemporary;

                int wdth;

                if (_style == CheckBoxLEDIndicatorGraphicsObject.CheckBoxStyle.Oval)
                {
                    wdth = size.Width + radius + width;
                    rectTemporary = new System.Drawing.Rectangle(x, y - 1, wdth, rectCircle.Height);

                    // The returned path is not kept; only rectTemporary's size feeds the bounds.
                    GraphicsUtilities.GetRoundedRect(rectTemporary);
                    int textLocX = rectTemporary.X;
                    int textLocY = rectTemporary.Y;
                }
                else
                {
                    // The bullet starts one LED width to the right of Location, so the LED sits
                    // outside the bullet, while in Oval mode it sits inside the shape's left end.
                    rectTemporary = new System.Drawing.Rectangle(x + (width), y - 1, size.Width + radius + (width / 2), rectCircle.Height);
                    GraphicsUtilities.GetBulletRect(rectTemporary);
                    int textLocX = rectTemporary.X + radius;
                    int textLocY = rectTemporary.Y;
                }

                // Only the zero origin of rect reaches _bounds, so the bounds are anchored at
                // (0,0) rather than at Location.
                rect = this.Rectangle;
                rect.X = 0;
                rect.Width = rect.Width - 1;
                rect.Y = 0;
                rect.Height = rect.Height - 1;

                // get rid of round rect height differences
                _bounds = new System.Drawing.Rectangle(rect.X, rect.Y, rectTemporary.Width + _shadowOffset, rectTemporary.Height + _shadowOffset);
            }
        }

        /// <summary>
        /// Paints in layers, each covering the one before: offset shadow, fill, border, text, then
        /// the LED picture. Afterwards it restores the caller's smoothing mode.
        /// </summary>
        public override void Draw(System.Drawing.Graphics g)
        {
            System.Drawing.Rectangle rect = this.Rectangle;
            System.Drawing.Size size = g.MeasureString(_text, _font).ToSize();
            int txtWidth = (int)g.MeasureString(_text, _font).Width;
            System.Drawing.FontFamily fontFamily = _font.FontFamily;
            float fontSize = _font.Size;
            int emHeight = fontFamily.GetEmHeight(System.Drawing.FontStyle.Bold);

            int lineSpacing = fontFamily.GetLineSpacing(System.Drawing.FontStyle.Bold);
            float fDesignMetricWidthToPixelWidthRatio = fontSize / emHeight;
            {
                int x = Location.X;
                int y = Location.Y;
                int width = size.Height;

                System.Drawing.Rectangle rectCircle = new System.Drawing.Rectangle(x, y + 1, width, width + 2);

                int radius = size.Height / 2;
                int diameter = size.Height + 2;

                // These start at Location but are overwritten by whichever shape branch runs
                // below.
                int textLocX = x;
                int textLocY = y;

                System.Drawing.Rectangle rectTemporary;
                System.Drawing.Drawing2D.GraphicsPath path;

                int wdth;

                if (_style == CheckBoxLEDIndicatorGraphicsObject.CheckBoxStyle.Oval)
                {
                    wdth = size.Width + radius + width;
                    rectTemporary = new System.Drawing.Rectangle(x, y - 1, wdth, rectCircle.Height);

                    path = GraphicsUtilities.GetRoundedRect(rectTemporary);
                    // In Oval mode the text starts one LED width in from the shape's left edge so
                    // it clears the LED drawn at Location.
                    textLocX = rectTemporary.X + width;
                    textLocY = rectTemporary.Y;
                }
                else
                {
                    rectTemporary = new System.Drawing.Rectangle(x + (width), y - 1, size.Width + radius + (width / 2), rectCircle.Height);
                    path = GraphicsUtilities.GetBulletRect(rectTemporary);
                    // In Bullet mode the text starts half a text height inside the bullet, which
                    // already begins past the LED.
                    textLocX = rectTemporary.X + radius;
                    textLocY = rectTemporary.Y;
                }


                // Saved here and put back near the end of the method, so the caller's Graphics
                // keeps its own smoothing mode.
                System.Drawing.Drawing2D.SmoothingMode tempSmoothingMode = g.SmoothingMode;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;

                // Set up to draw a simple rectangle; no radiused corner.
                rect = this.Rectangle;
                rect.X = 0;
                rect.Width = rect.Width - 1;
                rect.Y = 0;
                rect.Height = rect.Height - 1;


                // Moves the shadow copy of the path down and right by _shadowOffset;
                // ResetTransform afterwards returns g to the identity transform, dropping any
                // transform the caller had set as well.
                g.TranslateTransform(_shadowOffset, _shadowOffset);

                // Use the path to construct a brush.
                System.Drawing.Drawing2D.PathGradientBrush pthGrBrush = new System.Drawing.Drawing2D.PathGradientBrush(path);

                try
                {
                    // Set the color at the center of the path to gray.
                    pthGrBrush.CenterColor = System.Drawing.Color.Gray;

                    // Set the color along the entire boundary of the path to a faint gray.
                    System.Drawing.Color[] colors = { System.Drawing.Color.FromArgb(30, pthGrBrush.CenterColor) };
                    pthGrBrush.SurroundColors = colors;

                    // The gray centre colour is held across an inner region 70% as wide and 30% as
                    // high as the path, then fades towards the alpha-30 edge colour.
                    pthGrBrush.FocusScales = new System.Drawing.PointF(System.Convert.ToSingle(0.7), System.Convert.ToSingle(0.3));
                    g.FillPath(pthGrBrush, path);
                }
                finally
                {
                    if (null != pthGrBrush)
                    {
                        pthGrBrush.Dispose();
                    }
                }
                g.ResetTransform();

                // Update the bounds.
                _bounds = new System.Drawing.Rectangle(rect.X, rect.Y, rectTemporary.Width + _shadowOffset, rectTemporary.Height + _shadowOffset);

                //
                // Determine the backcolor of the object
                //
                System.Drawing.Color bg = _backcolor;

                // An active object gets a solid back colour; an inactive one gets gray underneath
                // and the back colour at alpha 200 on top, so about a fifth of the gray shows
                // through and dims it.
                if (_activated)
                {
                    // Fill the checkbox
                    System.Drawing.Brush brushBackground = new System.Drawing.SolidBrush(bg);
                    try
                    {
                        g.FillPath(brushBackground, path);
                    }
                    finally
                    {
                        if (null != brushBackground)
                            brushBackground.Dispose();
                    }
                }
                else
                {
                    System.Drawing.Brush brushBackgroundInactive = new System.Drawing.SolidBrush(System.Drawing.Color.Gray);
                    try
                    {
                        g.FillPath(brushBackgroundInactive, path);
                    }
                    finally
                    {
                        if (null != brushBackgroundInactive)
                            brushBackgroundInactive.Dispose();
                    }
                    bg = System.Drawing.Color.FromArgb(200, _backcolor);
                    System.Drawing.Brush brushBackground = new System.Drawing.SolidBrush(bg);
                    try
                    {
                        g.FillPath(brushBackground, path);
                    }
                    finally
                    {
                        if (null != brushBackground)
                            brushBackground.Dispose();
                    }
                }

                // Draw the border
                System.Drawing.Pen brushBorder = new System.Drawing.Pen(this.borderFocusColor, 1.0f);
                // The outline is stroked after the fills so it stays visible over them.
                g.DrawPath(brushBorder, path);

                // Draw the text at its calculated position.
                System.Drawing.Brush stringFormat = new System.Drawing.SolidBrush(this.textColor);
                float textPosx = textLocX;
                float textPosy = textLocY;
                // Text goes on after the fills and border so neither covers it.
                g.DrawString(_text, _font, stringFormat, textPosx, textPosy);
                stringFormat.Dispose();
                brushBorder.Dispose();

                // Create a checkbox rectangle at the object's location, as high as the text.
                rectCheckbox = new System.Drawing.Rectangle(x, y, size.Height, size.Height);

                // The chosen picture is scaled from its full pixel size into the text-height
                // square at Location, which is also the area a click must hit.
                if (_activated)
                    g.DrawImage(_imageActiveChannel, rectCheckbox, 0, 0, _imageActiveChannel.Width, _imageActiveChannel.Height, System.Drawing.GraphicsUnit.Pixel);
                else
                    g.DrawImage(_imageInactiveChannel, rectCheckbox, 0, 0, _imageInactiveChannel.Width, _imageInactiveChannel.Height, System.Drawing.GraphicsUnit.Pixel);

                // Restored only on this path; an exception earlier in the method leaves the
                // Default mode set.
                g.SmoothingMode = tempSmoothingMode;

                // The following line is always present in all the graphic objects Draw method.
                base.Draw(g);
            }
        }

        /// <summary>
        /// pt must use the same coordinates as Location, since rectCheckbox is built from Location
        /// in Draw. Before the first Draw, the 12x12 default square is tested. The base handler
        /// runs whether or not the state toggled.
        /// </summary>
        public override bool MouseDownOnPoint(System.Drawing.Point pt)
        {
            // If the user has clicked on the checkbox, change the value
            // of _activated
            if (rectCheckbox.Contains(pt))
                _activated = !_activated;

            return base.MouseDownOnPoint(pt);
        }
    }
}
