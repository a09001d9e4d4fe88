/*
 * Draws a measurement cursor on a ZedGraph pane as one dashed line (vertical for an X-axis cursor,
 * horizontal for a Y-axis one) held in the pane's GraphObjList, plus an optional value label.
 * SetPosition is the hub: it removes the previous line, builds a new one from the stored color,
 * style and visibility, asks DrawCursorText to lay out the label through the AxisScaleFormatEvent
 * callback, then raises CursorPositionChanged. The control and the two graph objects are state
 * shared by every member. A label only appears if CursorValueTextVisible and the format callback
 * are set before a SetPosition call, because the constructor places the line while the label is
 * still off.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ZedGraph;

namespace VScope {
    /// <summary>
    /// Each SetPosition call replaces this cursor's line, so it keeps at most one line object in
    /// the pane's list.
    /// </summary>
    class ScopeCursor {

        /// <summary>
        /// Copied onto every new line in SetPosition, so a cursor created hidden stays hidden when
        /// it is moved.
        /// </summary>
        private bool visible;
        private ZedGraphControl zedGraphControl;
        private LineObj cursorLine;
        private DashStyle lineStyle;
        private System.Drawing.Color lineColor;
        private bool cursorValueTextVisible;
        private string cursorValueName;
        private string cursorValueUnits;

        /// <summary>
        /// Turns the cursor's value into label text; if it is not set the label text is empty. It
        /// receives x for an X-axis cursor and y otherwise, and its out values are not used here.
        /// </summary>
        public ScaleFormatHandler AxisScaleFormatEvent;

        public string CursorValueName {
            get { return cursorValueName; }
            set { cursorValueName = value; }
        }

        private TextObj cursorValueTextObj;

        /// <summary>
        /// The constructor sets this to VSplit for X-axis cursors and HSplit for Y-axis ones.
        /// </summary>
        private Cursor cursorLook = Cursors.VSplit;

        /// <summary>
        /// Decides line orientation and which coordinate is used; a change shows at the next
        /// SetPosition.
        /// </summary>
        private CursorAxis cursorStyle;

        public event CursorMovedDelegate CursorPositionChanged;
        public string Name {
            get { return cursorName; }
            set { cursorName = value; }
        }
        private string cursorName = "scopeCursor";

        public string CursorValueUnits {
            get { return cursorValueUnits; }
            set { cursorValueUnits = value; }
        }


        /// <summary>
        /// The line exists as soon as construction ends. No label is drawn and no handler is
        /// called, because label display starts off and the event has no subscribers yet.
        /// </summary>
        public ScopeCursor(ref ZedGraphControl control, CursorAxis axis, 
                            float x, float y, 
                            Color color, bool visible) {

            this.cursorStyle = axis;
            this.visible = visible;
            this.lineColor = color;
            this.zedGraphControl = control;
            this.lineStyle = DashStyle.Dash;

            if (axis == CursorAxis.Xaxis)
                cursorLook = Cursors.VSplit;
            else
                cursorLook = Cursors.HSplit;

            SetPosition(x, y);
        }

        public enum CursorAxis {
            Xaxis,
            Yaxis
        }

        public CursorAxis CursorStyle {
            get { return cursorStyle; }
            set { cursorStyle =value; }
        }

        /// <summary>
        /// Only the coordinate of the cursor's own axis places the line; the other one just
        /// positions the label. For example, SetPosition(2.5f, 99f) on an X-axis cursor draws a
        /// full-height line at x = 2.5 scale units.
        /// </summary>
        public void SetPosition(float x, float y) {

            try {
                // With no control there is no pane, so nothing is drawn and no event is raised.
                if (this.zedGraphControl == null)
                    return;

                // Remove the old cursor if it's already there
                if (cursorLine != null)
                    this.zedGraphControl.GraphPane.GraphObjList.Remove(cursorLine);

                if (cursorStyle == CursorAxis.Xaxis) {
                    // create a vertical line for the X axis
                    cursorLine = new LineObj(this.lineColor, x, 0, x, 1);
                    // X is in scale units, Y is a fraction (0-1) of the chart rect
                    cursorLine.Location.CoordinateFrame = CoordType.XScaleYChartFraction;

                }
                else {
                    // create a horizontal line for the Y axis
                    cursorLine = new LineObj(this.lineColor, 0, y, 1, y);
                    // X is a fraction (0-1) of the chart rect, Y is in scale units
                    cursorLine.Location.CoordinateFrame = CoordType.XChartFractionYScale;
                }
                // Set the visibility of this line; needed to set it invisible at program start
                cursorLine.IsVisible = visible;
                // Color and style are taken from the fields each time, so a LineColor change
                // reaches the drawn line at the next SetPosition.
                cursorLine.Line.Width = 2;
                cursorLine.Line.Color = this.lineColor;
                cursorLine.Line.Style = this.lineStyle;
                // Make sure this line stays attached within the confines of the Chart
                cursorLine.IsClippedToChartRect = true;

                // add the line to the GraphObj list
                this.zedGraphControl.GraphPane.GraphObjList.Add(cursorLine);

                // The event comes last, so handlers see the line and label already in the list.
                DrawCursorText(x, y);

                if (CursorPositionChanged != null) {
                    // The arguments carry the x and y that were passed in, not values read back
                    // from the line.
                    CursorMovedEventArgs args = new CursorMovedEventArgs(new PointF(x, y));
                    CursorPositionChanged(this, args);
                }
            }
            catch (Exception e) {

            }
        }

        /// <summary>
        /// Does nothing while the label is off. Otherwise it replaces the old label with one placed
        /// at (x, y) in axis scale coordinates, centered horizontally with its bottom edge on that
        /// point.
        /// </summary>
        private void DrawCursorText(double x, double y) {
            if (cursorValueTextVisible) {

                if (cursorValueTextObj != null)
                    this.zedGraphControl.GraphPane.GraphObjList.Remove(cursorValueTextObj);

                string text = "";

                if (this.AxisScaleFormatEvent != null) {
                    string unitsStr;
                    double scaleVal;
                    if (this.cursorStyle == CursorAxis.Xaxis) {
                        text = this.AxisScaleFormatEvent(x, out scaleVal, out unitsStr);
                    } else {
                        text = this.AxisScaleFormatEvent(y, out scaleVal, out unitsStr);
                    }
                }

                cursorValueTextObj =
                        new TextObj(text, x, y, CoordType.AxisXYScale, AlignH.Center, AlignV.Bottom);

                cursorValueTextObj.FontSpec.Border.IsVisible = false;
                cursorValueTextObj.FontSpec.IsBold = true;
                cursorValueTextObj.FontSpec.Fill.IsVisible = false;

                cursorValueTextObj.ZOrder = ZOrder.A_InFront;
                cursorValueTextObj.IsVisible = true;
                cursorValueTextObj.IsClippedToChartRect = true;

                // Uses a temporary Graphics to measure the label, then divides by the pane scale
                // factor to get an unscaled size. For example, a 40×12 box at factor 2 gives 20×6.
                float scaleFactor = 0;
                SizeF strSize;
                using (Graphics g = this.zedGraphControl.CreateGraphics()) {
                    scaleFactor = this.zedGraphControl.GraphPane.CalcScaleFactor();
                    strSize = cursorValueTextObj.FontSpec.BoundingBox(g, text, scaleFactor);
                }

                float strWidth = strSize.Width / scaleFactor;
                float strHeight = strSize.Height / scaleFactor;

                // Index 0 puts the label at the head of the object list, alongside its A_InFront
                // z-order.
                this.zedGraphControl.GraphPane.GraphObjList.Insert(0, cursorValueTextObj);

            }
        }

        /// <summary>
        /// Returns raw Location values in the line's own frame; for an X-axis cursor, X is in scale
        /// units and Y is the chart fraction 0. This needs SetPosition to have created a line.
        /// </summary>
        public PointF Position {
            get {
                return new PointF((float)cursorLine.Location.X, (float)cursorLine.Location.Y);
            }
        }

        /// <summary>
        /// Switches the frame to AxisXYScale only to read X and Y, then restores it so later
        /// drawing keeps the original frame.
        /// </summary>
        public PointF PositionScale {
            get {
                CoordType oldType = cursorLine.Location.CoordinateFrame;
                cursorLine.Location.CoordinateFrame = CoordType.AxisXYScale;
                PointF pt = new PointF((float)cursorLine.Location.X, (float)cursorLine.Location.Y);
                cursorLine.Location.CoordinateFrame = oldType;
                return pt;
            }
        }

        /// <summary>
        /// Hit-tests the current line using a scale factor of 1; a line must already exist.
        /// </summary>
        public bool MouseIsOverCursor(PointF mousePt) {
            if (this.zedGraphControl == null)
                return false;
            bool hit = false;
            using (Graphics g = this.zedGraphControl.CreateGraphics()) {
                hit = cursorLine.PointInBox(mousePt, this.zedGraphControl.GraphPane, g, 1.0f);
            }
            return hit;
        }

        /// <summary>
        /// Get and set the visibility of the cursor line.
        /// </summary>
        public bool IsVisible {
            get { return this.visible; }
            // Applies to both the line and the label, and is stored so lines made later by
            // SetPosition follow it.
            set {
                try {
                    this.visible = value;
                    if (cursorLine != null)
                        this.cursorLine.IsVisible = value;
                    if (cursorValueTextObj != null)
                        this.cursorValueTextObj.IsVisible = value;
                }
                catch (Exception e) {

                }
            }
        }

        /// <summary>
        /// Get and set the cursor color.
        /// </summary>
        public Color LineColor {
            get { return lineColor; }
            set { lineColor = value; }
        }

        /// <summary>
        /// Get and set the cursor line style.
        /// </summary>
        public DashStyle LineStyle {
            get { return this.lineStyle; }
            set {
                try {
                    // Set the internal value of the cursor line style
                    this.lineStyle = value;
                    // Set the line style for the current cursor line
                    if (cursorLine != null)
                        cursorLine.Line.Style = value;
                }
                catch (Exception e) {

                }

            }
        }

        /// <summary>
        /// Get and set the cursor display look.
        /// <para>E.g, Cursors.VSplit, Cursors.Cross, Cursors.Default, etc. </para>
        /// </summary>
        public Cursor CursorLook {
            get { return this.cursorLook; }
            set { cursorLook = value; }
        }

        /// <summary>
        /// Return the ZedGraph instance associated with this cursor.
        /// </summary>
        public ZedGraphControl ZedGraphControl {
            get { return this.zedGraphControl; }
        }

        public bool CursorValueTextVisible {
            get { return cursorValueTextVisible; }
            // Turning this on does not draw a label; the next SetPosition does.
            set {
                cursorValueTextVisible = value;
                if (cursorValueTextObj != null)
                    cursorValueTextObj.IsVisible = value;
            }
        }

        /// <summary>
        /// Returns the label text, and also reports a scaled value and a units string through its
        /// out parameters.
        /// </summary>
        public delegate string ScaleFormatHandler(double val, out double scaleVal, out string unitsStr);

        public delegate void CursorMovedDelegate(object sender, CursorMovedEventArgs e);

        /// <summary>
        /// Holds the point given to SetPosition in a private field.
        /// </summary>
        public class CursorMovedEventArgs: EventArgs {

            public CursorMovedEventArgs(PointF point) {
                lastSetPoint = point;
            }

            private PointF lastSetPoint;
        }

    }

}
