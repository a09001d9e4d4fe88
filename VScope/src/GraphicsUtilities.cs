/*
 * Builds GDI+ GraphicsPath outlines for panel shapes: a pill with half-circle ends, a rectangle
 * with equal rounded corners, a bullet with one curved end, and a rectangle whose four corners
 * each get their own radius. Each method creates and returns a new path that the caller owns and
 * should dispose after drawing or filling.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VScope
{
    /// <summary>
    /// Utility functions for building rounded and bullet-shaped graphics paths.
    /// </summary>
    public class GraphicsUtilities
    {
        /// <summary>
        /// GetRoundedRect  
        /// </summary>
        public static GraphicsPath GetRoundedRect(Rectangle r)
        {
            GraphicsPath gp = new GraphicsPath();

            // A height of zero or less gives an empty path, not a degenerate rectangle.
            if (r.Height <= 0)
            {
                gp.CloseFigure();
                return gp;
            }
            int diameter;
            // Using the full height as arc diameter makes both ends half-circles. For r = (0, 0,
            // 100, 20) the arcs sit in 20 × 20 squares at (0,0) and (80,0), and GraphicsPath joins
            // consecutive arcs with straight top and bottom edges.
            diameter = r.Height;
            gp.AddArc(r.X, r.Y, diameter, diameter, 180, 90);
            gp.AddArc(r.X + (r.Width - diameter), r.Y, diameter, diameter, 270, 90);
            gp.AddArc(r.X + (r.Width - diameter), r.Y + (r.Height - diameter), diameter, diameter, 0, 90);
            gp.AddArc(r.X, r.Y + (r.Height - diameter), diameter, diameter, 90, 90);
            gp.CloseFigure();
            return gp;
        }
        /// <summary>
        /// used for grip on rounded panel
        /// </summary>
        public static GraphicsPath GetRoundedRect(Rectangle r, int cornerRadius)
        {
            GraphicsPath gp = new GraphicsPath();

            // A radius of zero or less gives an empty path rather than square corners.
            if (cornerRadius <= 0)
            {
                gp.CloseFigure();
                return gp;
            }
            int diameter;
            // For r = (0, 0, 50, 30) and radius 5, each corner arc sits in a 10 × 10 square flush
            // with its corner, e.g. the bottom-right one at (40, 20).
            diameter = cornerRadius * 2;
            gp.AddArc(r.X, r.Y, diameter, diameter, 180, 90);
            gp.AddArc(r.X + (r.Width - diameter), r.Y, diameter, diameter, 270, 90);
            gp.AddArc(r.X + (r.Width - diameter), r.Y + (r.Height - diameter), diameter, diameter, 0, 90);
            gp.AddArc(r.X, r.Y + (r.Height - diameter), diameter, diameter, 90, 90);
            gp.CloseFigure();
            return gp;
        }
        /// <summary>
        /// GetBulletRect  
        /// </summary>
        public static GraphicsPath GetBulletRect(Rectangle r)
        {
            GraphicsPath gp = new GraphicsPath();

            // Heights below 1 give an empty path.
            if (r.Height < 1)
            {
                return gp;
            }
            // The left end is an arc of radius R = 1.2 × half the height. Its centre x0 is placed
            // so that the arc's endpoints land exactly on r's top-left and bottom-left corners (x0
            // + R·cos = r.X, y0 ± R·sin = y0 ± half the height).
            float d = r.Height / 2f;
            float top = r.Y * 1.0f;
            float x = r.Height / 2f;
            float R = d * 1.2f;
            float angRad = (float)Math.Asin(x / R);
            float angDeg = (float)(angRad * 57.29577951308232); // Converts from rad to deg
            float x0 = (float)(r.X - R * Math.Cos(angRad)); // For parametric equation
            float y0 = r.Y + r.Height / 2f; // For parametric equation  
            RectangleF rect = new RectangleF(x0 - R, y0 - R, 2.0f * R, 2.0f * R);
            // Sweeping 2·angDeg clockwise from −angDeg runs from the top-left corner through the
            // arc's rightmost point to the bottom-left corner, so the left edge bows into r. For
            // height 20, R = 12, the angle is about 56.4° and the bow reaches about 5.4 px right
            // of r.X.
            gp.AddArc(rect, 360 - angDeg, 2 * angDeg);

            float yIntercept1 = (float)(Math.Sin(angRad) * R * -1.0f);
            float yIntercept2 = (float)(Math.Sin(angRad) * R);

            // The right end is a half-circle in a height-sized square flush with r's right edge.
            // Its negative sweep runs bottom → right → top, so the path goes along the bottom
            // edge, round the end, and CloseFigure draws the top edge back to the start.
            RectangleF rear = new RectangleF(r.X + (r.Width - (2.0f * x)), (float)r.Top,
                (float)r.Height, (float)r.Height);
            gp.AddArc(rear, 90.0f, -180.0f);
            gp.CloseFigure();

            return gp;
        }

        /// <summary>
        /// Corner radii go clockwise from top-left: r1, r2, r3, r4. Each corner is a cubic Bezier
        /// whose two control points both sit on the sharp corner, so corners are curved but not
        /// circular arcs. A radius of 0 gives a square corner.
        /// </summary>
        public static GraphicsPath RoundRect(RectangleF r, float r1, float r2, float r3,
            float r4)
        {
            float x = r.X;
            float y = r.Y;
            float width = r.Width;
            float height = r.Height;

            GraphicsPath path = new GraphicsPath();

            path.AddBezier(x, y + r1, x, y, x + r1, y, x + r1, y);
            path.AddLine(x + r1, y, x + width - r2, y);
            path.AddBezier(x + width - r2, y, x + width, y, x + width, y + r2, x + width,
            y + r2);
            path.AddLine(x + width, y + r2, x + width, y + height - r3);
            path.AddBezier(x + width, y + height - r3, x + width, y + height, x + width - r3
            , y + height, x + width - r3, y + height);
            path.AddLine(x + width - r3, y + height, x + r4, y + height);
            path.AddBezier(x + r4, y + height, x, y + height, x, y + height - r4, x, y +
            height - r4);
            // This side ends at (x, y + r1), where the first Bezier starts; no CloseFigure call
            // follows.
            path.AddLine(x, y + height - r4, x, y + r1);
            return path;
        }
    }
}
