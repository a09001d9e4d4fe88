using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;
using TM2SharedClasses;
using System.Drawing;
using TM2CustomControls;
using BELVOLIO;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace VScope
{
    public partial class ScopeControl : UserControl
    {
        void CreateGraph(ZedGraphControl zedControl, string scopeType)
        {
            // Get a reference to the GraphPane instance in the ZedGraphControl
            zedPane = zedControl.GraphPane;

            // Set the Titles
            zedPane.XAxis.Title.Text = "Time";
            zedPane.XAxis.Title.IsVisible = false;
            zedPane.YAxis.Title.Text = "Value";
            zedPane.YAxis.Title.IsVisible = false;

            zedPane.Legend.FontSpec.Size = 10;
            zedPane.Legend.FontSpec.IsBold = true;

            zedPane.Title.IsVisible = false;

            zedPane.Legend.Fill = new Fill(Color.Transparent);
            zedPane.Legend.Border.Color = Color.Transparent;
            
            zedPane.XAxis.Scale.Min = 0.0;     // initial xVal = 0kHz
            zedPane.XAxis.Scale.Max = 360.0;
            zedPane.YAxis.Scale.Min = -10;   // initial voltage
            zedPane.YAxis.Scale.Max = +10;
            
            zedPane.XAxis.MinorTic.IsAllTics = false;
            zedPane.XAxis.MajorTic.IsAllTics = false;

            zedPane.YAxis.Scale.MinorStep = 1.0f;   // leave this alone
            zedPane.YAxis.Scale.MajorStep = 1.0f;   // leave this alone
            zedPane.XAxis.Scale.MinorStep = 1.0f;   // leave this alone
            zedPane.XAxis.Scale.MajorStep = 1.0f;   // leave this alone

            ScaleAxis(ScopeAxisType.Linear, ScopeAxisType.Linear);

            zedPane.YAxis.MinorTic.IsAllTics = false;
            zedPane.YAxis.MajorTic.IsAllTics = false;

            zedPane.XAxis.Scale.IsVisible = XAxisShowNumbers;
            zedPane.YAxis.Scale.IsVisible = YAxisShowNumbers;


            zedPane.XAxis.MajorGrid.IsVisible = true;   // shows lines at each scale gradation; spacing set by the input combo control box
            zedPane.YAxis.MajorGrid.IsVisible = true;   // shows lines at each scale gradation

            // Nearest Tolerance is the distance in screen pixels for highlighting a data point
            double temp = GraphPane.Default.NearestTol;
            GraphPane.Default.NearestTol = 14;
            
            // Fill the pane background with a color gradient
            _backgroundFill = new Fill(Color.White, Color.FromArgb(255, Color.SkyBlue), 45.0F);
            zedPane.Chart.Fill = _backgroundFill;        // under the plotted data
            
            // function call to ZedGraph to allow changes to the Axis scale numbering
            zedPane.XAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(XAxis_ScaleFormatEvent);
            zedPane.YAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(YAxis_ScaleFormatEvent);

            // Setup channel names
            channelNames = new List<string>();
            channelNames.Add("CH1");
            channelNames.Add("CH2");
            channelNames.Add("CH3");
            channelNames.Add("CH4");
            channelNames.Add("M1");
            channelNames.Add("M2");

            // Setup channel colors
            channelColors = new List<Color>();
            // Index order must match channelNames and the curve loops: entries 0-2 colour CH1-CH3,
            // entry 3 colours CH4, and entries 4-7 colour the four math curves.
            channelColors.Add(Color.Blue);
            channelColors.Add(Color.Red);
            channelColors.Add(Color.Green);

            // Setup math function colors
            if (scopeType.Contains("Fit"))
            {
                // Fit scope
                channelColors.Add(Color.LimeGreen);  // M1
                // The math loop reads colours at indices 4 and 5 for M1, then 6 and 7 for M2, so
                // index 8 is never read by this method.
                channelColors.Add(Color.Purple);     // M2
                channelColors.Add(Color.Orange);     // M1-1  orange
                channelColors.Add(Color.Orange);     // M1-2
                channelColors.Add(Color.Teal);       // M2-1
            }
            else
            {
                // FFT scope
                channelColors.Add(Color.Purple);
                // The first three non-Fit math colours plus the first one added below make up the
                // four math curve colours at indices 4-7.
                channelColors.Add(Color.LimeGreen);
                channelColors.Add(Color.Teal);

                channelColors.Add(Color.Teal);
                channelColors.Add(Color.Orange);
            }


            displayCurveList = new List<LineItem>();

            // during operation, use curve.line.isvisible (bool) to change the display
            PointPairList curveDatalist = null;
            LineItem curve = null;

            Color areaColor = new Color();

            // Generate 4 curves, CH1 thru CH4
            for (int i = 0; i < 4; i++)
            {
                curveDatalist = new PointPairList();
                curve = zedPane.AddCurve(channelNames[i], curveDatalist, channelColors[i], SymbolType.None);
                curve.Line.Width = 3.0f;

                // line gradient fill
                areaColor = channelColors[i];
                // The fill's second colour is the RGB complement of the line colour, e.g. Blue
                // (0,0,255) gives (255,255,0). Alpha is 255 because FromArgb with three arguments
                // is opaque.
                areaColor = Color.FromArgb(255 - (int)areaColor.R, 255 - (int)areaColor.G, 255 - (int)areaColor.B);
                Fill gradFill = new Fill(channelColors[i], areaColor);
                gradFill.RangeMin = 0;
                gradFill.RangeMax = 1;
                // With FillType.None the gradient is attached but not drawn, so the line shows its
                // solid colour.
                gradFill.Type = FillType.None;
                curve.Line.GradientFill = gradFill;

                // store a reference to the curve for later updating
                displayCurveList.Add(curve);
            }

            // Generate 2 more curves, M1 and M2 (two each)
            int channelIndex = 4;
            // colorIndex moves by two per math channel while channelIndex moves by one, because
            // each math channel owns two curves and two colours.
            int colorIndex = 4;
            for (int j = 0; j < 2; j++)
            {
                curveDatalist = new PointPairList();
                // displayCurveList ends up as CH1-CH4 at 0-3, then M1 at 4-5 and M2 at 6-7. Code
                // that indexes curves by position depends on this order.
                curve = zedPane.AddCurve(channelNames[channelIndex], curveDatalist, channelColors[colorIndex], SymbolType.None);
                curve.Line.Width = 3.0f;

                // line gradient fill
                areaColor = channelColors[colorIndex];
                areaColor = Color.FromArgb(255 - (int)areaColor.R, 255 - (int)areaColor.G, 255 - (int)areaColor.B);
                Fill gradFill = new Fill(channelColors[colorIndex], areaColor);
                gradFill.RangeMin = 0;
                gradFill.RangeMax = 1;
                gradFill.Type = FillType.None;
                curve.Line.GradientFill = gradFill;

                // store a reference to the curve for later updating
                displayCurveList.Add(curve);

                // Required for fitscope, M2 has two curves: M1-1 and M1-2
                // M1 has two curves, other modes m2 has two curves as well
                curveDatalist = new PointPairList();
                // This second curve has the same legend name as the first but takes the next
                // colour, e.g. for M1 colour 5 instead of 4.
                curve = zedPane.AddCurve(channelNames[channelIndex], curveDatalist, channelColors[colorIndex + 1], SymbolType.None);
                curve.Line.Width = 3.0f;

                // line gradient fill
                areaColor = channelColors[colorIndex + 1];
                areaColor = Color.FromArgb(255 - (int)areaColor.R, 255 - (int)areaColor.G, 255 - (int)areaColor.B);
                gradFill = new Fill(channelColors[colorIndex + 1], areaColor);
                gradFill.RangeMin = 0;
                gradFill.RangeMax = 1;
                gradFill.Type = FillType.None;
                curve.Line.GradientFill = gradFill;

                // store a reference to the curve for later updating
                displayCurveList.Add(curve);

                channelIndex++;
                // The second pass uses channelNames[5] ("M2") and colours 6 and 7. Adding a third
                // pass would read past the eight colours defined above.
                colorIndex += 2;
            }

            //Initilize OnScreen Text Items
            OnScreenTextItems = new TextObj[5];
            OnScreenTextLocation = new PointD(0.75, 0.05);   // WHERE ON THE SCREEN USER WANTS THE TEXT TO BE WRITTEN
            // These coordinates are only placeholders. The loop below moves every item to
            // OnScreenTextLocation plus a vertical step, and items 3 and 4 are placed again after
            // that.
            OnScreenTextItems[0] = new TextObj("ΔX=0", 0.8, 0.10, CoordType.ChartFraction, AlignH.Left, AlignV.Center);
            OnScreenTextItems[1] = new TextObj("1/X=0", 0.8, 0.15, CoordType.ChartFraction, AlignH.Left, AlignV.Center);
            OnScreenTextItems[2] = new TextObj("ΔY=0", 0.8, 0.15, CoordType.ChartFraction, AlignH.Left, AlignV.Center);
            OnScreenTextItems[3] = new TextObj("RMS", 0.8, 0.9, CoordType.ChartFraction, AlignH.Left, AlignV.Center);
            OnScreenTextItems[4] = new TextObj("AVG", 0.8, 0.9, CoordType.ChartFraction, AlignH.Left, AlignV.Center);

            // set text formatting and position
            for (int i = 0; i < 5; i++)
            {
                OnScreenTextItems[i].FontSpec.IsItalic = true;
                OnScreenTextItems[i].FontSpec.Fill.IsVisible = false;
                OnScreenTextItems[i].FontSpec.Border.IsVisible = false;
                OnScreenTextItems[i].Location.X = OnScreenTextLocation.X;
                // Each readout sits one OnScreenTextVerticalSpacing below the one before it,
                // starting at Y = 0.05 in chart-fraction units.
                OnScreenTextItems[i].Location.Y = OnScreenTextLocation.Y + i*OnScreenTextVerticalSpacing;

                // don't move these after the function calls...
                zedPane.GraphObjList.Insert(0, OnScreenTextItems[i]);   // have to put these at the front of the GraphObj list instead of appending to the end!!!!
            }
            OnScreenTextItems[3].IsVisible = false;
            OnScreenTextItems[3].Location.X = OnScreenTextLocation.X;
            // RMS and AVG are hidden and placed near the bottom of the chart rather than in the
            // cursor readout stack, with AVG one spacing step above RMS.
            OnScreenTextItems[3].Location.Y = 0.95;      // manual for now

            OnScreenTextItems[4].IsVisible = false;
            OnScreenTextItems[4].Location.X = OnScreenTextLocation.X;
            OnScreenTextItems[4].Location.Y = OnScreenTextItems[3].Location.Y - OnScreenTextVerticalSpacing;      // manual for now

            // Create 4 channel range finder markers
            VertCursor_A = new ScopeCursor(ref zedGraphControl1, ScopeCursor.CursorAxis.Xaxis, 10, 2, Color.Gray, m_ShowCursor);
            VertCursor_B = new ScopeCursor(ref zedGraphControl1, ScopeCursor.CursorAxis.Xaxis, 12, 4, Color.Gray, m_ShowCursor);
            HorzCursor_A = new ScopeCursor(ref zedGraphControl1, ScopeCursor.CursorAxis.Yaxis, 3, 2, Color.Gray, m_ShowCursor);
            HorzCursor_B = new ScopeCursor(ref zedGraphControl1, ScopeCursor.CursorAxis.Yaxis, 5, 4, Color.Gray, m_ShowCursor);

            // name the cursors for later identification
            VertCursor_A.Name = "VertCursor_A";
            VertCursor_B.Name = "VertCursor_B";
            HorzCursor_A.Name = "HorzCursor_A";
            HorzCursor_B.Name = "HorzCursor_B";

            VertCursor_A.CursorValueName = "x";
            VertCursor_B.CursorValueName = "x";
            HorzCursor_A.CursorValueName = "y";
            HorzCursor_B.CursorValueName = "y";
            
            VertCursor_A.CursorValueUnits = "";
            VertCursor_B.CursorValueUnits = "";


            // subscribe to cursor moving events
            VertCursor_A.CursorPositionChanged += new ScopeCursor.CursorMovedDelegate(XaxisCursorPositionChanged);
            VertCursor_B.CursorPositionChanged += new ScopeCursor.CursorMovedDelegate(XaxisCursorPositionChanged);
            VertCursor_A.AxisScaleFormatEvent += new ScopeCursor.ScaleFormatHandler(XAxisCursorScaleFormat);
            VertCursor_B.AxisScaleFormatEvent += new ScopeCursor.ScaleFormatHandler(XAxisCursorScaleFormat);

            HorzCursor_A.CursorPositionChanged += new ScopeCursor.CursorMovedDelegate(YaxisCursorPositionChanged);
            HorzCursor_B.CursorPositionChanged += new ScopeCursor.CursorMovedDelegate(YaxisCursorPositionChanged);
            HorzCursor_A.AxisScaleFormatEvent += new ScopeCursor.ScaleFormatHandler(YAxisCursorScaleFormat);
            HorzCursor_B.AxisScaleFormatEvent += new ScopeCursor.ScaleFormatHandler(YAxisCursorScaleFormat);

            // Cursors_UpdateState runs only after all four cursors exist and their handlers are
            // attached.
            Cursors_UpdateState();
            zedControl.IsEnableSelection = true;

            UpdateAxisStyle();

            _listOfBackgroundColors = new List<ColorAndStyle>();
            _listOfBackgroundColors.Add(new ColorAndStyle("Black", Color.Black, Color.White,FillStyle.SOLID));
            _listOfBackgroundColors.Add(new ColorAndStyle("White", Color.White, Color.Black, FillStyle.SOLID));
            _listOfBackgroundColors.Add(new ColorAndStyle("Tek blue", Color.SkyBlue, Color.Black, FillStyle.GRADIENT));

            // Index 2 is the gradient style, which matches the SkyBlue gradient already assigned
            // to _backgroundFill above. Reordering the list changes the default.
            _displayColorAndStyle = _listOfBackgroundColors[2];

            // Every mask is a single bit, from 2 up to 128. Bit value 1 has no entry.
            _listOfBitMasks = new List<TextAndInt>(
                new TextAndInt[]
                {
                    new TextAndInt("Wait Active Bit", 2),
                    new TextAndInt("Data Valid Bit", 4),
                    new TextAndInt("End Of Tx Bit", 8),
                    new TextAndInt("Status Bit 0", 16),
                    new TextAndInt("Status Bit 1", 32),
                    new TextAndInt("Status Bit 2", 64),
                    new TextAndInt("Status Bit 3", 128),
                }
            );
        }


        /// <summary>
        /// ZedGraphControl library function, used to determine what string value should
        /// be displayed on the x-Axis at a location 'val'
        /// This is called for each major grid line when the axis scaling is changed (IsAutoScaleAxis())
        /// </summary>
        /// <param name="pane"></param>
        /// <param name="axis"></param>
        /// <param name="val"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private string XAxis_ScaleFormatEvent(GraphPane pane, Axis axis, double val, int index)
        {
            double scaleVal=0.0;
            string unitsStr = "";
            string str = val.ToString();
            // The formatted result is replaced below, so this call is kept only for its side
            // effects. Its scaleVal and unitsStr are not used further.
            str = XAxis_ScaleFormat(val, false, out scaleVal, out unitsStr);

            string tempStr = null;
            SplitUnitsPerDivisionString(xUnitsPerDivisionString, out tempStr, out unitsStr);
            // get the current scaling factor
            xUnitsPerDivisionScale = Double.Parse(tempStr);
            // A label shows the grid index times units per division, e.g. val 3 with "100uS/div"
            // gives "300".
            str = (val * xUnitsPerDivisionScale).ToString();
            return str;
        }


        /// <summary>
        /// Formats the x-axis numbers with units and scaling factor (uS, nS, etc)
        /// called from XAxis_ScaleFormatEvent()
        /// </summary>
        private string XAxis_ScaleFormat(double val, bool includeUnits, out double scaleVal, out string unitsStr)
        {
            string answerStr;
            answerStr = val.ToString();
            try
            {
                // extract the units used in this axis such as uSec/div
                string strNum;
                SplitUnitsPerDivisionString(xUnitsPerDivisionString, out strNum, out unitsStr);

                double unitsNum = xUnitsPerDivision;

                if (xAxisType == ScopeAxisType.Log)
                {
                    scaleVal = val;
                }
                else
                {
                    // On a linear axis each grid unit is one division, so val 4 with
                    // xUnitsPerDivision 0.5 gives scaleVal 2.
                    scaleVal = val * unitsNum;
                }

                if (includeUnits)
                {
                    // Units are appended directly with no space, e.g. "2" plus "mS" gives "2mS".
                    answerStr = string.Format("{0}{1}", scaleVal, unitsStr);
                }
                else
                {
                    answerStr = scaleVal.ToString();
                }
            }
            catch (Exception ex)
            {
                // If splitting or formatting fails, the raw value is returned unscaled and with
                // empty units, so callers still receive every out value.
                scaleVal = val;
                unitsStr = ""; ;
                return answerStr;
            }
            return answerStr;
        }


        /// <summary>
        ///  Formats Yaxis number, units and scaling factor (uS, nS, etc)
        ///  This should return a value like 300uS
        ///  Called from YAxis_ScaleFormatEvent()
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private string YAxis_ScaleFormat(double val, bool includeUnits, out double scaleVal, out string unitsStr)
        {
            string answerStr;

            answerStr = val.ToString();
            scaleVal = 1.0;
            unitsStr = "";
            try
            {
                // extract the units used in this axis such as uSec/div
                string strNum;

                SplitUnitsPerDivisionString(yUnitsPerDivisionString, out strNum, out unitsStr);

                // The scale follows the primary curve of the active channel. Curve index 0 uses
                // the first Y scale, and any other index uses the second.
                double unitsNum = primaryDisplayCurveIndex == 0 ? yUnitsPerDivision : yUnitsPerDivision2;  // extract the actual number (i.e. '100' from ('100uS/div'), not symbols

                // This parse can throw and route to the catch block, even though
                // totalUnitsDisplayed is not used afterwards.
                double totalUnitsDisplayed = double.Parse(strNum);
                
                // The log check follows the Y axis type of the active curve, like the units above.
                if ((primaryDisplayCurveIndex == 0 ? yAxisType : yAxisType2) == ScopeAxisType.Log)
                {
                    scaleVal = val;
                }
                else
                {
                    scaleVal = val * unitsNum;
                }

                if (includeUnits)
                {
                    answerStr = string.Format("{0}{1}", scaleVal, unitsStr);
                }
                else
                {
                    answerStr = scaleVal.ToString();
                }
            }
            catch (Exception ex)
            {
                // On failure, scaleVal stays 1.0 and the label is the raw value.
                return answerStr;
            }
            return answerStr;
        }

        /// <summary>
        /// Yaxis, x-axis scale string formatting function.
        ///  called by function call to ZedGraph object
        /// </summary>
        /// <param name="pane"></param>
        /// <param name="axis"></param>
        /// <param name="val"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private string YAxis_ScaleFormatEvent(GraphPane pane, Axis axis, double val, int index)
        {
            double scaleVal=0.0f;
            ScopeAxisType localAxisType = primaryDisplayCurveIndex == 0 ? yAxisType : yAxisType2;

            double units = primaryDisplayCurveIndex == 0 ? yUnitsPerDivision : yUnitsPerDivision2;  // extract the actual number (i.e. '100' from ('100uS/div'), not symbols

            string str;
            str = val.ToString();

             // A log axis keeps ZedGraph's own value, because multiplying decade values by units
             // per division would distort them.
             if (localAxisType == ScopeAxisType.Linear)
             {
                scaleVal = val * units;       // scale to fit with the number of Units/Division, otherwise shows some generic number
                str = scaleVal.ToString();
             }

            return str;
        }


        /// <summary>
        /// Function to configure user-selected scaling for axis display
        /// </summary>
        private void ScaleAxis(ScopeAxisType xAxisType, ScopeAxisType yAxisType)
        {
            bool xAxisIsLog;
            bool yAxisIsLog;

            xAxisIsLog = xAxisType == ScopeAxisType.Log ? true : false;
            yAxisIsLog = yAxisType == ScopeAxisType.Log ? true : false;

            zedPane = this.zedGraphControl1.GraphPane;
            RectangleF rect;
            // The graphics context is created only to measure the chart rectangle, and using
            // disposes it straight away.
            using (Graphics g = zedGraphControl1.CreateGraphics())
            {
                // Measuring the chart rectangle, which excludes the axis labels, makes one
                // division the same number of pixels on both axes.
                rect = zedPane.CalcChartRect(g);    // this funciton gets the dimensions of the Chart area INSIDE the axis labels!
            }

            // calculate how many pix per axis unit (defaults to 8divisions)
            pixPerUnit = rect.Height / divisionsPerSmallestAxis;

            // calculate the physical axis length in axis units (i.e. volts, or decades)
            xAxisLength = rect.Width / pixPerUnit;
            // The Y axis always spans divisionsPerSmallestAxis units, so square grid cells come
            // from the width-derived xAxisLength.
            yAxisLength = divisionsPerSmallestAxis;    // for same amount divisions in both axis

            // reset the default axis units
            if (ActiveChannelIndex < 0)
            {
                zedPane.XAxis.Scale.Min = 0;
                zedPane.XAxis.Scale.Max = xAxisLength;
                zedPane.YAxis.Scale.Min = 0;
                zedPane.YAxis.Scale.Max = yAxisLength; ;

                // The flag names are swapped in meaning here: XAxisCenterInView centres the Y
                // range and YAxisCenterInView centres the X range. The same pairing is used again
                // further down.
                if (XAxisCenterInView)
                {
                    zedPane.YAxis.Scale.Min = -yAxisLength / 2;
                    zedPane.YAxis.Scale.Max = yAxisLength / 2;
                }
                if (YAxisCenterInView)
                {
                    zedPane.XAxis.Scale.Min = -xAxisLength / 2;
                    zedPane.XAxis.Scale.Max = xAxisLength / 2;
                }
                SetDomainSettings(xAxisDomain, XAxisUnits, zedPane.XAxis.Scale.Min, zedPane.XAxis.Scale.Max, zedPane.YAxis.Scale.Min, zedPane.YAxis.Scale.Max);      // now set them

                zedGraphControl1.AxisChange();
                zedGraphControl1.Invalidate();
            }

            // With no active channel, only the default ranges above apply. The log and step
            // settings below wait until a channel is selected.
            if (ActiveChannelIndex < 0)
            {
                return;     // waits for a curve to be updated before adjusting the numbers
            }
            //  Setup X axis, then Y axis; from info in axis controls!
            bool aa = false;
            if (xAxisIsLog)
            {
                // The log X axis relies on ZedGraph auto scaling, so min, max, magnitude and step
                // are all left to the library.
                aa = true;      // algorithm only works with auto mode on
                zedPane.XAxis.Type = AxisType.Log;
            }
            else
            {
                aa = false;
                zedPane.XAxis.Type = AxisType.Linear;
                if (YAxisCenterInView)
                {
                    zedPane.XAxis.Scale.Min = -xAxisLength / 2;
                    zedPane.XAxis.Scale.Max = xAxisLength / 2;
                }
                else
                {
                    // If the range is not centred, the current minimum is kept and the span is
                    // reset to fit the division count.
                    zedPane.XAxis.Scale.Max = zedPane.XAxis.Scale.Min + xAxisLength;
                }
                zedPane.XAxis.Type = AxisType.Linear;
            }

            zedPane.XAxis.Scale.MinAuto = aa;            // Zed library parameter
            zedPane.XAxis.Scale.MaxAuto = aa;
            zedPane.XAxis.Scale.MagAuto = aa;
            zedPane.XAxis.Scale.MajorStepAuto = aa;

            if (aa)
            {
                // ALWAYS use this to caclulate the number of Div per xUnits
                // need: .Value to calculate new xUnitsPerDivision and update Draw()
                //      : .Text for the X axis UI window display (bottom)
                int tempIndex = xAxisUnitsList.IndexOfClosestValue(1.0);
                xUnitsPerDivision = xAxisUnitsList.Items[tempIndex].Value;
                xUnitsPerDivisionString = xAxisUnitsList.Items[tempIndex].Text;
            }
            else
            {
                // If nothing is selected in the combo box, the previous xUnitsPerDivision is kept.
                if (tscbHoriz.SelectedItem != null)
                {
                    xUnitsPerDivision = ((TextAndDouble)tscbHoriz.SelectedItem).Value;
                    xUnitsPerDivisionString = ((TextAndDouble)tscbHoriz.SelectedItem).Text;
                }
                // A step of 1 puts a grid line at every division, which the label handlers
                // multiply by units per division.
                zedPane.XAxis.Scale.MajorStep = 1;
            }
             
            bool bb=false;
            if (yAxisIsLog)
            {
                zedPane.YAxis.Type = AxisType.Log;
                bb = true;

                // MUST set the min/max values
                zedPane.YAxis.Scale.Min = 0;
                // The log Y range is given fixed bounds from 0 to yAxisLength, even though auto
                // scaling is turned on below.
                zedPane.YAxis.Scale.Max = yAxisLength;
            }
            else
            {
                zedPane.YAxis.Type = AxisType.Linear;  // this function is required when the axis scaling is changed
                bb = false;
                if (XAxisCenterInView)
                {
                    zedPane.YAxis.Scale.Min = -yAxisLength / 2;
                    zedPane.YAxis.Scale.Max = yAxisLength / 2;
                }
                else
                {
                    zedPane.YAxis.Scale.Max = zedPane.YAxis.Scale.Min + yAxisLength;  // defines the MAX Yvalue displayed
                }
                zedPane.YAxis.Type = AxisType.Linear;
            }

            zedPane.YAxis.Scale.MinAuto = bb;            // Zed library parameter
            zedPane.YAxis.Scale.MaxAuto = bb;
            zedPane.YAxis.Scale.MagAuto = bb;
            zedPane.YAxis.Scale.MajorStepAuto = bb;
            
            if (!bb)
            {
                zedPane.YAxis.Scale.MajorStep = 1;
            }

            // SetDomainSettings is skipped for a log Y axis, so only linear ranges are passed on
            // there.
            if (!yAxisIsLog)
            {
                SetDomainSettings(xAxisDomain, XAxisUnits, zedPane.XAxis.Scale.Min, zedPane.XAxis.Scale.Max, zedPane.YAxis.Scale.Min, zedPane.YAxis.Scale.Max);      // now set them
            }

            // this triggers a repaint of the grid
            // call this any time the Zed library parameters change so that the
            // change will be reflected in the control
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();      // this is required to make the display refresh properly
        }    // END OF SCALE AXIS

        public int ActiveChannelIndex
        {
            get { return activeChannelIndex; }
            set { activeChannelIndex = value; }
        }

        /// <summary>
        /// Sets the active channel
        /// </summary>
        /// <param name="channelIndex"></param>
        private void SetActiveChannel(int channelIndex)
        {
            // An out-of-range index returns without changing anything and without raising the
            // event.
            if (channelIndex < 0 || channelIndex > (listOfChannels.Count - 1))
            {
                return;
            }
            if (channelIndex >= 0)
            {
                primaryDisplayCurveIndex = listOfChannels[channelIndex].PrimaryDisplayCurveIndex;
            }

            // The callback runs only when the channel actually changes. Selecting the same channel
            // again is silent.
            bool fireEvent = !(activeChannelIndex == channelIndex);
            activeChannelIndex = channelIndex;

            // used to display the channel control parameters
            if (fireEvent && ChangedActiveChannel != null)
            {
                ChangedActiveChannel(activeChannelIndex);
            }
        }

        /// <summary>
        /// Sets both the active channel index and the curve that is active
        /// </summary>
        /// <param name="channelIndex"></param>
        /// <param name="displayCurveIndex"></param>
        public void SetActiveChannel(int channelIndex, int displayCurveIndex)
        {
            // This version also raises the event when only the display curve changes within the
            // same channel.
            bool fireEvent = !(activeChannelIndex == channelIndex);

            if (!fireEvent)
            {
                fireEvent = !(primaryDisplayCurveIndex == displayCurveIndex);
            }

            activeChannelIndex = channelIndex;
            primaryDisplayCurveIndex = displayCurveIndex;
            // channelIndex is not range checked here, so an invalid index throws. The curve choice
            // is also stored on the channel so the other overload can restore it.
            listOfChannels[channelIndex].PrimaryDisplayCurveIndex = displayCurveIndex;

            // used to display the channel control parameters
            if (fireEvent && ChangedActiveChannel != null)
            {
                ChangedActiveChannel(activeChannelIndex);
            }

            UpdateUIToReflectChannels();
            UpdateCursors();
        }

        public int SetChannelSelectedItem(int channelIndex,string choiceString)
        {
             List<ChannelParameters> listOfChannelChoices=null;

            // input channels 1-4
            if (channelIndex >=0 && channelIndex < 4)
            {
                listOfChannelChoices = listOfInputChannelChoices;
            }
            // math channels
            else if (channelIndex > 3 && channelIndex <6)
            {
                listOfChannelChoices = listOfMathChannelChoices;
            }
            else
            {
                return -2;
            }

            int listIndex = -1;
            for (int i = 0; i < listOfChannelChoices.Count; i++)
            {
                // The match is exact and case-sensitive, and the first match wins.
                if (listOfChannelChoices[i].Description ==  choiceString)
                {
                    listIndex = i;
                    break;
                }
            }

            if (listIndex >=0)
            {
                // Only the characteristics are copied into the channel's existing parameters, so
                // the channel's own state object stays in place.
                listOfChannels[channelIndex].Parameters.CopyCharacteristicsOnly(listOfChannelChoices[listIndex]);
                // get the control's index
                int controlIndex = listOfChannelControls[channelIndex].Items.IndexOf(listOfChannelChoices[listIndex]);
                // Setting SelectedIndex raises the control's selection event. If the choice is not
                // among its Items, IndexOf returns -1, which clears the selection.
                listOfChannelControls[channelIndex].SelectedIndex = controlIndex;    // this fires a UI change
            }
            else
            {
                string tempStr = string.Format("ScopeControl.SetChannelSelectedItem(), {0} not found in list of channel choices.", choiceString);
                // A failed lookup returns -1 and leaves the channel unchanged. The message built
                // above is not used.
                return listIndex;
            }

            // N+1 representation of "ChannelParameters.Description" index, used to update panel choices (first item is blank)
            return (listIndex + 1);
        }


        public void EnableChannel(int channelIndex, bool enable)
        {
            listOfChannels[channelIndex].Enabled = enable;
            UpdateUIToReflectChannels();
        }




        /// <summary>
        /// TRIG'D = trigger between processes
        /// AUTO = allow to refresh
        /// </summary>
        [Browsable(true), Description("Controls how probe buffer is updated. AUTO = 'one shot'")]
        public TriggerType TriggerMode
        {
            get { return triggerMode; }
            set { triggerMode = value; }
        }

        private bool SuspendRefresh
        {
            get { return _suspendRefresh; }
            set { _suspendRefresh = value; }

        }

        public ColorAndStyle DisplayColorAndStyle   // used in the Display dialog for gradient conversion uses
        {
            get { return _displayColorAndStyle; }
            set
            {
                // This compares references, so assigning a different object with equal values
                // still rebuilds the fill.
                bool changed = !((object)_displayColorAndStyle == (object)value);
                _displayColorAndStyle = value;
                if (changed)
                {
                    // refresh the background fill
                    if (_displayColorAndStyle.FillStyle == FillStyle.GRADIENT)
                    {
                        // Gradient styles run from white to the chosen colour at 45 degrees,
                        // matching the default built in CreateGraph. The fill is only stored here;
                        // drawing waits for the refresh flag.
                        _backgroundFill = new Fill(Color.White, Color.FromArgb(255, _displayColorAndStyle.BackColor), 45.0F);
                    }
                    else
                    {
                        _backgroundFill = new Fill(Color.FromArgb(255, _displayColorAndStyle.BackColor));
                    }

                    displayNeedsRefresh = true;
                }
            }
        }

        private void ScopeControl_Load(object sender, EventArgs e)
        {
            // In the designer the timer stays off, so no refreshes run at design time.
            if (!base.DesignMode)
            {
                refreshTimer.Enabled = true;
                displayNeedsRefresh = true;
            }
        }        // END OF LOAD
    }
}
