/*
 * Handles the scope control's toolbar, menu, splitter and cursor events, and computes the readouts
 * drawn on the graph. Most handlers change a flag or a stored setting and then call shared refresh
 * methods such as Cursors_UpdateState, UpdateCursorTextDisplay, UpdateAxisStyle and
 * UpdateUIToReflectChannels. Cursor positions in scope divisions go through FormatCursorValue and
 * FormatXValue, which pick the closest entry from a per-domain lookup list to get a scaled number
 * and a unit string. The results fill OnScreenTextItems slots 0 to 2; UpdateRMSIndicator uses
 * slots 3 and 4. UpdateRotationIndicator uses CalculateRotationForXYPlotEx, which reads
 * cross-product signs over a smoothed copy of a channel buffer, to set a toolbar label and raise
 * RotationDirectionChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ZedGraph;
using TM2SharedClasses;
using System.Drawing.Drawing2D;
using BELVOLIO;
using TM2CustomControls;
using TM2Common;

namespace VScope
{
	/// <summary>
	/// The Ideal Scope Control.
	/// 
	/// </summary>
    public partial class ScopeControl : UserControl
	{
        /// <summary>
        /// Arithmetic mean of the Y values only. An empty list returns 0 instead of dividing by
        /// zero. Example: Y values 1, 2 and 6 give sum 9 and mean 3.
        /// </summary>
        public double GetAverage(PointPairList points)
        {
            double avg = 0.0;
            double sum = 0.0;
            if (points.Count < 1) return avg;
            for (int i = 0; i < points.Count; i++)
            {
                sum += points[i].Y;
            }
            avg = sum / (double)(points.Count);
            return avg;
        }
        /// <summary>
        /// A subIndex of 0 selects buffer A and any other value selects buffer B. Both outputs stay
        /// 0 when the peak lists are empty, because GetAverage returns 0 for an empty list.
        /// </summary>
        public void GetPeaksAverage(int channelIndex, int subIndex, out double minPeaksAvg, out double maxPeaksAvg)
        {
            minPeaksAvg = 0.0;
            maxPeaksAvg = 0.0;

            Channel ch = listOfChannels[channelIndex];
            PointPairList points;
            if (subIndex == 0)
                points = ch.PointsBufferA;
            else
                points = ch.PointsBufferB;

            PointPairList minPoints = null;
            PointPairList maxPoints = null;
            // Both lists start as null and are passed by ref. The averages are taken over whatever
            // lists GetPeaks leaves in them.
            GetPeaks(points, ref minPoints, ref maxPoints);

            minPeaksAvg = GetAverage(minPoints);
            maxPeaksAvg = GetAverage(maxPoints);
            return;
        }

        /// <summary>
        /// Returns true only when a direction was decided, with signOfDirection +1 or -1. Otherwise
        /// it returns false with signOfDirection 0. As with GetPeaksAverage, subIndex 0 means
        /// buffer A and anything else means buffer B.
        /// </summary>
        public bool CalculateRotationForXYPlotEx(int channelIndex, int subIndex, ref int signOfDirection)
        {
            Channel ch = listOfChannels[channelIndex];
            signOfDirection = 0;
            PointPairList points;
            if (subIndex == 0)
                points = ch.PointsBufferA;
            else
                points = ch.PointsBufferB;
            if (points.Count < 2)
                return false;

            // mMake a copy and smooth
            PointPairList tmpPoints = null;
            // The smoothed copy lands in tmpPoints. The channel buffer itself is only read.
            this.SmoothPoints(points, ref tmpPoints, AXIS_EFFECTED.X_AND_Y, 2);

            double z = 0;
            int zCount = 0;
            int zCount_Plus = 0, zCount_Minus = 0;
            int d = 0;
            // Each sample compares three points spaced 20 apart (i, i+20, i+40). The loop bound
            // keeps i+40 inside the list, so a list of 40 points or fewer never enters the loop
            // and the method returns false.
            int findStopPoint = 20;
            d = findStopPoint;
            for (int i = 0; i < tmpPoints.Count - 2 * d; i++)
            {
                // only looking at specific points along the X-Y curve
                // to see if they are in a clockwise or
                // counter-clockwise arrangement
                PointD p_0 = new PointD(tmpPoints[i].X, tmpPoints[i].Y);
                PointD p_1 = new PointD(tmpPoints[i + d].X, tmpPoints[i + d].Y);
                PointD p_2 = new PointD(tmpPoints[i + 2 * d].X, tmpPoints[i + 2 * d].Y);

                double zOfCP = 0;
                // Takes the cross product of chord p0→p1 with chord p1→p2. A positive z is a left
                // (counter-clockwise) turn in Y-up coordinates, and a negative z is a right turn.
                // A z of exactly 0 adds to zCount but to neither sign counter.
                if (ZofCrossProduct(p_0, p_1, p_1, p_2, ref zOfCP))
                {
                    if (zOfCP > 0)
                        zCount_Plus++;
                    else if (zOfCP < 0)
                        zCount_Minus++;
                    z += zOfCP;
                    zCount++;
                }
                int numbPointsOverWhichToStopLooking = 10;
                // The decision waits until more than 10 samples are counted. Then one sign must
                // outnumber the other by more than ten to one. Example: 11 plus and 0 minus gives
                // 11 > 0, so the sign is +1. Twenty plus and 2 minus gives 20 > 20, which is
                // false, so scanning continues.
                if (zCount > numbPointsOverWhichToStopLooking)
                {
                    if (zCount_Plus > zCount_Minus * numbPointsOverWhichToStopLooking)
                    {
                        signOfDirection = 1;
                        break;
                    }
                    else if (zCount_Minus > zCount_Plus * numbPointsOverWhichToStopLooking)
                    {
                        signOfDirection = -1;
                        break;
                    }
                }
            }
            return (signOfDirection != 0);
        }

        /// <summary>
        /// Returns the z component of the 2D cross product of vector pa0→pa1 and vector pb0→pb1,
        /// and reports true in every case. Example: pa = (1,0) and pb = (0,1) give 1·1 − 0·0 = 1.
        /// </summary>
        private bool ZofCrossProduct(PointD pa0, PointD pa1, PointD pb0, PointD pb1, ref double zOfCross)
        {
            zOfCross = 0;
            PointD pa = new PointD(pa1.X - pa0.X, pa1.Y - pa0.Y);
            PointD pb = new PointD(pb1.X - pb0.X, pb1.Y - pb0.Y);

            zOfCross = pa.X * pb.Y - pa.Y * pb.X;

            return true;
        }

        #region Events at ScopeControl level
        /// <summary>
        /// Public so the host can toggle freeze without a button click; the toolbar handler
        /// forwards here.
        /// </summary>
        public void tsBtnFreezeDataClick()
        {
            _freezeData = !_freezeData;
            tsBtnFreezeData.Image = global::VScope.Properties.Resources.FreezeData;
        }

        #endregion
        #region EventHandlers at ScopeControl level

        /// <summary>
        /// Best-fits every channel on both axes. The splitter handler also triggers this through
        /// PerformClick after the panel width changes.
        /// </summary>
        private void tsBtnScaleBoth_Click(object sender, EventArgs e)
        {
            CalcBestFitForAllChannels(AXIS_EFFECTED.X_AND_Y);
        }
        /// <summary>
        /// The graph's pixel size changed, so the axis styling is recomputed for the new area.
        /// </summary>
        private void zedGraphControl1_Resize(object sender, EventArgs e)
        {
            this.UpdateAxisStyle();
        }
        private void UpdateCursors()
        {
            UpdateCursorTextDisplay();
        }


        /// <summary>
        /// The checkbox state becomes the master flag that Cursors_UpdateState combines with the
        /// individual cursor buttons.
        /// </summary>
        private void tsckbxCursors_Click(object sender, EventArgs e)
        {
            m_ShowCursor = tsckbxCursors.Checked;
            this.Cursors_UpdateState();
        }

        #region Cursors

        /// <summary>
        /// Rebuilds the cursor readouts in slots 0–2 and stacks the visible ones. It does nothing
        /// until all four cursors and text items 0 and 1 exist.
        /// </summary>
        private void UpdateCursorTextDisplay()
        {
            if (VertCursor_A == null || VertCursor_B == null)
                return;
            if (HorzCursor_A == null || HorzCursor_B == null)
                return;
            if (OnScreenTextItems[0] == null || OnScreenTextItems[1] == null)
                return;

            // Which text objs are displayed
            bool[] isVisible = new bool[4] { false, false, false, false };
            string unitsStr = "";
            double val;

            // Only one X cursor showing - called by Position changed event of cursor - copy a text item
            if (VertCursor_A.IsVisible && !VertCursor_B.IsVisible)
            {
                val = VertCursor_A.PositionScale.X;
                OnScreenTextItems[0].Text = XAxisCursorScaleFormat(val, out val, out unitsStr);
                isVisible[0] = true;

            }
            else if (VertCursor_A.IsVisible && VertCursor_B.IsVisible)
            {
                // Both cursors are visible
                double val2 = Math.Abs(VertCursor_B.Position.X - VertCursor_A.Position.X);
                string strX_B = OnScreenTextItems[0].Text = XAxisCursorScaleFormat(val2, out val2, out unitsStr);
                OnScreenTextItems[0].Text = "Δ" + strX_B;                       // Δ for X - delta

                isVisible[0] = true;
                // for Time/Frequency Domain, show the difference
                if (VertCursor_A.PositionScale.X != 0)
                {
                    if (val2 == 0)
                        OnScreenTextItems[1].Text = "1/X=?";
                    else
                    {
                        double val3 = val2 == 0 ? 0 : 1 / val2;

                        // Maps the X unit to a reciprocal unit. "ms" becomes kHz, a micro prefix
                        // becomes MHz, no unit shows none, and any other non-empty unit shows Hz.
                        // Example: a Δ of 2 ms gives 1/2 and is shown as "1/X=0.500000kHz".
                        string freq = "Hz";
                        if (unitsStr == "")
                            freq = "";
                        else if (unitsStr == "ms")
                            freq = "kHz";
                        else if ((int)(unitsStr[0]) == (int)('µ'))
                            freq = "MHz"; // Micro
                        else if ((int)(unitsStr[0]) == (int)('u'))
                            freq = "MHz"; // Micro
                        OnScreenTextItems[1].Text = "1/X=" + string.Format("{0:F6}{1}", val3, freq);
                    }
                    isVisible[1] = true;
                }
            }

            // Only one Y cursor showing
            if (HorzCursor_A.IsVisible && !HorzCursor_B.IsVisible)
            {
                // Unlike X, the Y readout uses Position rather than PositionScale. The scaled
                // value goes into val, which is not used further here.
                double val4 = HorzCursor_A.Position.Y;
                OnScreenTextItems[2].Text = YAxisCursorScaleFormat(val4, out val, out unitsStr);
                isVisible[2] = true;

            }
            else if (HorzCursor_A.IsVisible && HorzCursor_B.IsVisible)
            {
                double val4 = Math.Abs(HorzCursor_B.Position.Y - HorzCursor_A.Position.Y);
                string strY_B = YAxisCursorScaleFormat(val4, out val, out unitsStr);
                OnScreenTextItems[2].Text = "Δ" + strY_B;                       // Δ for Y - delta
                isVisible[2] = true;
            }
            // Visible items are placed from OnScreenTextLocation, and each one moves ypos by one
            // spacing, so hidden items leave no gap. Example: if only slots 0 and 2 are visible,
            // slot 2 sits one spacing from slot 0.
            double ypos = OnScreenTextLocation.Y;
            for (int i = 0; i < 3; ++i)
            {
                OnScreenTextItems[i].Location.X = OnScreenTextLocation.X;
                OnScreenTextItems[i].Location.Y = ypos;
                OnScreenTextItems[i].IsVisible = isVisible[i];
                if (isVisible[i])
                    ypos += OnScreenTextVerticalSpacing;
            }

            // The text items live in the graph pane, so the graph must repaint to show them.
            this.zedGraphControl1.Invalidate();
        }

        /// <summary>
        /// Formats an X cursor value in the current X domain. Magnitudes under 100 get 8 decimals
        /// and larger ones get 3. If conversion fails, scaleVal is 0 and the text reads
        /// "X=0.00000000" followed by whatever unit string came back.
        /// </summary>
        private string XAxisCursorScaleFormat(double valueInScopeDivisions, out double scaleVal, out string unitsStr)
        {
            string s = "";
            FormatCursorValue(xAxisDomain, xUnitsPerDivision, valueInScopeDivisions, out scaleVal, out unitsStr);
            if (Math.Abs(scaleVal) < 100)
                s = string.Format("X={0:F8}{1}", scaleVal, unitsStr);
            else
                s = string.Format("X={0:F3}{1}", scaleVal, unitsStr);

            return s;
        }

        /// <summary>
        /// Y values always use the Position-domain list with yUnitsPerDivision, whatever the X
        /// domain is.
        /// </summary>
        private string YAxisCursorScaleFormat(double valueInScopeDivisions, out double scaleVal, out string unitsStr)
        {
            string s = "";
            FormatCursorValue(AxisDomain.Position, yUnitsPerDivision, valueInScopeDivisions, out scaleVal, out unitsStr);
            if (Math.Abs(scaleVal) < 100)
                s = string.Format("Y={0:F8}{1}", scaleVal, unitsStr);
            else
                s = string.Format("Y={0:F3}{1}", scaleVal, unitsStr);

            return s;
        }


        /// <summary>
        /// Converts scope divisions to a display number and unit string. It returns false, with val
        /// left at 0, when no list entry matches or the numeric part cannot be parsed.
        /// </summary>
        private bool FormatCursorValue(AxisDomain axisDomain, double unitsPerDivision, double valueInScopeDivisions, out double val, out string unitsString)
        {
            val = 0.0;
            unitsString = "";
            string s2 = "";
            string unitsString1 = null;
            double scale = 1.0;
            try
            {
                // v1 is the real value. Example: 2.5 divisions at 0.001 per division gives v1 =
                // 0.0025.
                double v1 = valueInScopeDivisions * unitsPerDivision;
                if (!FormatXValue(axisDomain, v1, ref scale, ref s2))
                    return false;

                // Splits the chosen entry's text into its numeric part and unit. Example: if the
                // closest entry has Value 0.001 and its text splits into "1" and "ms", then val =
                // 0.0025 × 1 / 0.001 = 2.5 with unit "ms".
                SplitUnitsPerDivisionString(s2, out unitsString1, out unitsString);
                double perDiv1 = double.Parse(unitsString1);
                val = v1 * perDiv1 / scale;

            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Chooses the time, position or frequency list by domain and takes the entry closest to
        /// realValue. That entry's Value becomes scale and its Text becomes valString. Any other
        /// domain, or any exception during the lookup, gives false.
        /// </summary>
        private bool FormatXValue(AxisDomain axisDomain, double realValue, ref double scale, ref string valString)
        {
            try
            {
                if (axisDomain == AxisDomain.Time)
                {
                    int index = _timesList.IndexOfClosestValue(realValue);
                    scale = _timesList.Items[index].Value;
                    valString = _timesList.Items[index].Text;
                }
                else if (axisDomain == AxisDomain.Position)
                {
                    int index = _genericUnitsPerDivList.IndexOfClosestValue(realValue);
                    scale = _genericUnitsPerDivList.Items[index].Value;
                    valString = _genericUnitsPerDivList.Items[index].Text;
                }
                else if (axisDomain == AxisDomain.Frequency)
                {
                    int index = _freqencyList.IndexOfClosestValue(realValue);
                    scale = _freqencyList.Items[index].Value;
                    valString = _freqencyList.Items[index].Text;
                }
                else
                    return false;   // not handled
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Exits before the toolbar buttons exist; only tsBtnCursorDeltaX is checked as the
        /// readiness test.
        /// </summary>
        private void Cursors_UpdateState()
        {
            if (tsBtnCursorDeltaX == null)
                return;
            tsBtnCursorX.Enabled = m_ShowCursor;
            tsBtnCursorY.Enabled = m_ShowCursor;
            tsBtnCursorDeltaX.Enabled = m_ShowCursor;
            tsBtnCursorDeltaY.Enabled = m_ShowCursor;
            tsBtnCursorBringToCenter.Enabled = m_ShowCursor;
            tslCursorMsg.Visible = false;	// not currently shoing - m_ShowCursor;



            // show/hide the cursors that are defined
            VertCursor_A.IsVisible = (tsBtnCursorDeltaX.Checked || tsBtnCursorX.Checked) && m_ShowCursor;
            VertCursor_B.IsVisible = (tsBtnCursorDeltaX.Checked && m_ShowCursor);
            HorzCursor_A.IsVisible = (tsBtnCursorDeltaY.Checked || tsBtnCursorY.Checked) && m_ShowCursor;
            HorzCursor_B.IsVisible = (tsBtnCursorDeltaY.Checked && m_ShowCursor);

            // Visibility must be set before rebuilding the text, because UpdateCursorTextDisplay
            // picks its readouts from IsVisible.
            this.UpdateCursorTextDisplay();

            this.zedGraphControl1.Invalidate();
        }

        private void YaxisCursorPositionChanged(object sender, ScopeCursor.CursorMovedEventArgs args)
        {
            float ypos_A = HorzCursor_A.Position.Y;
            float ypos_B = HorzCursor_B.Position.Y;
            // this gets called a lot - only update when the window is updated
        }
        // this event only occurs when a cursor is moved
        private void XaxisCursorPositionChanged(object sender, ScopeCursor.CursorMovedEventArgs args)
        {
            try
            {
                float xpos_A = VertCursor_A.Position.X;
                float xpos_B = VertCursor_B.Position.X;

                // this gets called a lot - only update when the window is updated
            }
            catch (Exception ex)
            {
                string str = ex.ToString();
                // Any exception while reading cursor positions is shown to the user in a message
                // box rather than propagated out of the cursor's event.
                MessageBox.Show(str, "Error in XaxisCursorPositionChanged()");
            }
        }

        /// <summary>
        /// One handler serves all four cursor buttons and keeps single and delta mode exclusive per
        /// axis.
        /// </summary>
        private void tsBtnCursorButton_Click(object sender, EventArgs e)
        {
            // only select one or the other X cursor
            if (sender == tsBtnCursorX && tsBtnCursorX.Checked)
                tsBtnCursorDeltaX.Checked = false;
            if (sender == tsBtnCursorDeltaX && tsBtnCursorDeltaX.Checked)
                tsBtnCursorX.Checked = false;
            // only select one or the other Y cursor
            if (sender == tsBtnCursorY && tsBtnCursorY.Checked)
                tsBtnCursorDeltaY.Checked = false;
            if (sender == tsBtnCursorDeltaY && tsBtnCursorDeltaY.Checked)
                tsBtnCursorY.Checked = false;

            // Off-screen cursors are pulled into view before Cursors_UpdateState makes them
            // visible, so a newly enabled cursor is not drawn off the graph.
            if (m_ShowCursor)
                this.Cursors_BringToCenter();
            Cursors_UpdateState();
        }
        #endregion
        #region Other EventHandlers

        private void tsBtnResetLinearAvg_Click(object sender, EventArgs e)
        {
            this.tsBtnResetLinearAvgClick();
        }

        /// <summary>
        /// Public so the host can trigger a reset. The event is raised only when it has
        /// subscribers.
        /// </summary>
        public void tsBtnResetLinearAvgClick()
        {
            if (ResetLinearAverageButtonClick != null)
                ResetLinearAverageButtonClick(this, EventArgs.Empty);
        }

        private void tsBtnHScale_Click(object sender, EventArgs e)
        {
            CalcBestFitForAllChannels(AXIS_EFFECTED.X_ONLY);
        }

        private void tsBtnVScale_Click(object sender, EventArgs e)
        {
            CalcBestFitForAllChannels(AXIS_EFFECTED.Y_ONLY);
        }
        /// <summary>
        /// Returns an empty string when no names are set; otherwise it indexes channelNames
        /// directly.
        /// </summary>
        public string GetChannelName(int index)
        {
            if (channelNames == null) return "";
            return channelNames[index];
        }
        // bring the cusors to the center - with a smart adjustment based on the apparent speed
        private void tsBtnCursorBringToCenter_Click(object sender, EventArgs e)
        {
            // Moving cursors changes their values, so the readout is rebuilt right after.
            this.Cursors_BringToCenter();
            this.UpdateCursorTextDisplay();
        }

        //  called from above button and from the main class OnResize handler
        private void Cursors_BringToCenter()
        {
            // fix any cursor that is not on the screen
            if (VertCursor_A == null || VertCursor_B == null)
                return;
            if (HorzCursor_A == null || HorzCursor_B == null)
                return;
            double min_x = zedPane.XAxis.Scale.Min;
            double max_x = zedPane.XAxis.Scale.Max;
            double width_x = max_x - min_x;

            double min_y = zedPane.YAxis.Scale.Min;
            double max_y = zedPane.YAxis.Scale.Max;
            double height_y = max_y - min_y;


            // bring them to the center 25%/75% for (A and B) - only x-axis
            if (VertCursor_A.Position.X < min_x)
                VertCursor_A.SetPosition((float)(min_x + .25 * width_x), VertCursor_A.Position.Y); // Xpos
            else if (VertCursor_A.Position.X > max_x)
                VertCursor_A.SetPosition((float)(max_x - .25 * width_x), VertCursor_A.Position.Y);

            if (VertCursor_B.Position.X < min_x)
                VertCursor_B.SetPosition((float)(min_x + .30 * width_x), VertCursor_B.Position.Y);
            else if (VertCursor_B.Position.X > max_x)
                VertCursor_B.SetPosition((float)(max_x - .30 * width_x), VertCursor_B.Position.Y);


            // only y-axis
            if (HorzCursor_A.Position.Y < min_y)
                HorzCursor_A.SetPosition(HorzCursor_A.Position.X, (float)(min_y + .25 * height_y));
            else if (HorzCursor_A.Position.Y > max_y)
                HorzCursor_A.SetPosition(HorzCursor_A.Position.X, (float)(max_y - .25 * height_y));

            if (HorzCursor_B.Position.Y < min_y)
                HorzCursor_B.SetPosition(HorzCursor_B.Position.X, (float)(min_y + .30 * height_y));
            else if (HorzCursor_B.Position.Y > max_y)
                HorzCursor_B.SetPosition(HorzCursor_B.Position.X, (float)(max_y - .30 * height_y));
        }


        #endregion
        #endregion    

        private void tscbHoriz_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.tscbHorizSelectionChangeCommitted();
        }

        /// <summary>
        /// Public so the host can apply the selection. The value and text come from the selected
        /// TextAndDouble and are also stored in the per-domain field for the current X domain.
        /// </summary>
        public void tscbHorizSelectionChangeCommitted()
        {
            int i = tscbHoriz.SelectedIndex;
            if (i == -1) return;
            TM2SharedClasses.TextAndDouble tad = (TM2SharedClasses.TextAndDouble)tscbHoriz.SelectedItem;
            xUnitsPerDivision = tad.Value;
            xUnitsPerDivisionString = tad.Text;
            if (xAxisDomain == AxisDomain.Frequency)
                xUnitsPerDivisionForFrequencyDomain = xUnitsPerDivision;
            else if (xAxisDomain == AxisDomain.Time)
                xUnitsPerDivisionForTimeDomain = xUnitsPerDivision;
            else if (xAxisDomain == AxisDomain.Position)
                xUnitsPerDivisionForPositionDomain = xUnitsPerDivision;
            // Axis style and cursor text are refreshed after the channel UI because units per
            // division feed both the axis and the cursor conversions.
            UpdateUIToReflectChannels();

            this.UpdateAxisStyle();
            this.UpdateCursors();
        }

        /// <summary>
        /// Switches to automatic trigger and rescales first. The domain settings are then reapplied
        /// with the axis limits read after ScaleAxis, so they carry the new scale. The buffering
        /// event is raised with a new object as sender before the display is refreshed.
        /// </summary>
        private void SetTriggerAuto()
        {
            triggerMode = TriggerType.AUTO;
            ScaleAxis(xAxisType, yAxisType);
            SetDomainSettings(xAxisDomain, XAxisUnits, zedPane.XAxis.Scale.Min, zedPane.XAxis.Scale.Max, zedPane.YAxis.Scale.Min, zedPane.YAxis.Scale.Max);
            if (ProbeDataBufferingModeChanged != null)
            {
                object s = new object();
                ProbeDataBufferingModeChanged(s, EventArgs.Empty);
            }

            RefreshDisplay();
        }

        // Point value event handler - tooltip display as mouse rolls over
        //  each point,  could use this instead of just a cross-hair cursor
        private string zedGraphControl1_PointValueEvent(ZedGraph.ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            string s_result = "";
            PointPair pt = curve[iPt];		// float x, float y pair

            s_result = "X=" + (pt.X * xUnitsPerDivision).ToString()
                + " Y=" + (pt.Y * yUnitsPerDivision).ToString()
                + " index=" + iPt.ToString();
            return s_result;
        }

        public int LinearAverageMaxCount
        {
            get { return _LinearAverageMaxCount; }
            set { _LinearAverageMaxCount = value; }
        }
        private void tsNudN_ValueChangedByUser(object sender, EventArgs e)
        {
            this.tsNudN_Change();
        }
        /// <summary>
        /// The up-down value is cast to int, dropping any fraction, before listeners are told the
        /// maximum average count changed.
        /// </summary>
        public void tsNudN_Change()
        {
            _LinearAverageMaxCount = (int)tsNudN.Value;

            if (LinearAverageMaxCountChanged != null)
                LinearAverageMaxCountChanged(this, EventArgs.Empty);
        }
        public bool IsVisibleRMS { get { return _isVisibleRMS; } set { _isVisibleRMS = value; } }

        /// <summary>
        /// With no active channel, slots 3 and 4 are hidden and the method returns false. Fewer
        /// than two points in buffer A also returns false but leaves both slots as they were. Only
        /// buffer A is measured.
        /// </summary>
        private bool UpdateRMSIndicator()
        {
            if (ActiveChannelIndex == -1)
            {
                OnScreenTextItems[3].IsVisible = false;
                OnScreenTextItems[4].IsVisible = false;
                return false;
            }
            // for RMS calc.
            Channel ch = listOfChannels[ActiveChannelIndex];
            PointPairList points = ch.PointsBufferA;
            if (points.Count < 2)
                return false;

            if (_RMSmode != RMSMODE.HIDE_RMS)
            {
                // CalculateRMS refreshes the three cached fields _dc_rms, _ac_rms and _mean, which
                // are then formatted to 8 decimals.
                CalculateRMS(points, ref _dc_rms, ref _ac_rms, ref _mean);

                // DC_RMS shows the DC value; every other non-hidden mode shows the AC value.
                string rms_str = _RMSmode == RMSMODE.DC_RMS ? _dc_rms.ToString("F8") : _ac_rms.ToString("F8");
                string str = _RMSmode == RMSMODE.DC_RMS ? "DC RMS: " : "AC RMS: ";
                this.OnScreenTextItems[3].Text = str + rms_str;
                this.OnScreenTextItems[3].IsVisible = true;

                // display the average
                string avg_str = _mean.ToString("F8");
                this.OnScreenTextItems[4].Text = "AVG: " + avg_str;
                this.OnScreenTextItems[4].IsVisible = true;
            }
            else
            {
                this.OnScreenTextItems[3].IsVisible = false;
                this.OnScreenTextItems[4].IsVisible = false;
            }
            return true;
        }

        public int XYPlotRotationDirection { get { return _signOfXYPlotRotationDirection; } }

        /// <summary>
        /// rv is true only for an active XY-mode channel whose direction was decided. Without an
        /// active channel or XY mode, the stored sign keeps its last value, but the label still
        /// shows as unknown.
        /// </summary>
        private void UpdateRotationIndicator()
        {
            bool rv = false;
            bool changedDirection = false;
            if (ActiveChannelIndex != -1)
            {
                // Check for an XY Plot
                Channel ch = listOfChannels[this.ActiveChannelIndex];
                rv = false;
                if (ch.Parameters.XYPlotMode)
                {
                    int subIndex = 0;
                    rv = this.CalculateRotationForXYPlotEx(this.ActiveChannelIndex, subIndex, ref _signOfXYPlotRotationDirection);
                }
            }

            // determine if direction of rotation has changed
            changedDirection = (this.prevRotationSign != this._signOfXYPlotRotationDirection);
            // When the direction is known and unchanged, it returns without touching the label,
            // which avoids repainting it on every update.
            if (rv == true && changedDirection == false)
            {
                this.prevRotationSign = this._signOfXYPlotRotationDirection;
                return;
            }

            if (rv == true && this._signOfXYPlotRotationDirection != 0)
            {
                this.tslXYRotation.Enabled = true;
                // A positive sign, a counter-clockwise turn, shows the CCW image on light blue. A
                // negative sign shows the CW image on light green.
                tslXYRotation.BackColor = this._signOfXYPlotRotationDirection > 0 ? Color.LightBlue : Color.LightGreen;
                tslXYRotation.ForeColor = Color.Black;

                if (this._signOfXYPlotRotationDirection > 0)
                    this.tslXYRotation.Image = global::VScope.Properties.Resources.CCW20x20Bold;
                else
                    this.tslXYRotation.Image = global::VScope.Properties.Resources.CW20x20Bold;
            }
                // direction unknown
            else
            {
                // disable it
                this.tslXYRotation.Enabled = false;
                this.tslXYRotation.Image = global::VScope.Properties.Resources.RotationUnknown;
            }
            this.tslXYRotation.Invalidate();
            this.prevRotationSign = this._signOfXYPlotRotationDirection;

            // Fire an event
            if (changedDirection && RotationDirectionChanged != null)
            {
                RotationDirectionChanged(this.ActiveChannelIndex, 0, this._signOfXYPlotRotationDirection);
            }
        }


        private void comboBoxSettings_DropDownClosed(object sender, EventArgs e)
        {
            // SuspendRefresh is set while the settings drop-down list is open and cleared when it
            // closes.
            SuspendRefresh = false;
        }

        private void comboBoxSettings_DropDown(object sender, EventArgs e)
        {
            SuspendRefresh = true;
        }
        private void tsBtnFreezeData_Click(object sender, EventArgs e)
        {
            this.tsBtnFreezeDataClick();
        }
        // reset position of components
        protected override void OnLayout(LayoutEventArgs levent)
        {
            int topHeight = tsScopeCtrlTop.Height;
            int bottomHeight = tsScopeCtrlBottom.Height;

            // remove some space at the top and bottom of the client
            // area - so the indicator box aligns vertically
            Rectangle area = this.ClientRectangle;
            area.Location = new Point(area.X, area.Y + topHeight);
            area.Size = new Size(area.Width, area.Height - (topHeight + bottomHeight));
            int panelWidth = 0;
            if (showControlPanel)
            {
                panelWidth = area.Width - scopeControlPanel1.Location.X;
                panelWidth = scopeControlPanel1.Size.Width + 3;
                scopeControlPanel1.Visible = true;
            }
            else
            {
                scopeControlPanel1.Visible = false;
            }
            zedGraphControl1.Size = new Size(area.Width - panelWidth, area.Size.Height);
            base.OnLayout(levent);
            return;
        }

        /// <summary>
        /// Each menu item's Tag holds its ColorAndStyle. Choosing the current one again reverts to
        /// entry 2 of the background list. Afterwards only the item matching the active style stays
        /// checked.
        /// </summary>
        private void tsmilScopeColor_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            ColorAndStyle newCS = (ColorAndStyle)item.Tag;
            if (this.DisplayColorAndStyle == newCS)
            {
                this.DisplayColorAndStyle = _listOfBackgroundColors[2];     // reset to black
            }
            else
            {
                this.DisplayColorAndStyle = newCS;
            }
            foreach (ToolStripMenuItem mi in tsmilScopeColor.DropDown.Items)
            {
                mi.Checked = this.DisplayColorAndStyle == (ColorAndStyle)mi.Tag;
            }

        }

        /// <summary>
        /// No selection (-1) is ignored. Otherwise the selected item is cast to RMSMODE and the
        /// channel UI is refreshed.
        /// </summary>
        private void cbRMSMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbRMSMode.SelectedIndex == -1)
                return;
            this._RMSmode = (RMSMODE)this.cbRMSMode.SelectedItem;
            this.UpdateUIToReflectChannels();
        }
 
        /// <summary>
        /// Menu check marks are synced from the current properties each time the drop-down opens.
        /// </summary>
        private void tsddbOptions_DropDownOpened(object sender, EventArgs e)
        {
            this.tsmiCenter_X_AxisInView.Checked = this.XAxisCenterInView;
            this.tsmiCenter_Y_AxisInView.Checked = this.YAxisCenterInView;
        }
        private void tsmiAppearance_Click(object sender, System.EventArgs e)
        {
            // Opens modally with this control set as ParentControl.
            new AppearanceForm {ParentControl=this}.ShowDialog();
        }

        /// <summary>
        /// Restores the left panel at the width recorded at the start of the drag that collapsed
        /// it, and hides the show button panel.
        /// </summary>
        private void btnShow_Click(object sender, System.EventArgs e)
        {
            pnlLeft.Visible = true;
            splitterBar.Visible = true;
            pnlShow.Visible = false;
            pnlLeft.Width = pnlLeftWidthBeforeHiding;
        }

        private void splitterBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the width before a drag, so a later restore returns to the width from before
            // the collapse.
            pnlLeftWidthBeforeHiding = pnlLeft.Width;
        }

        private void splitterBar_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // A drag that leaves the left panel narrower than the show button's width plus 10
            // collapses it. Example: with pnlShow 20 wide, a width of 25 is under 30 and
            // collapses. After any move, the channel controls repaint and both axes are
            // best-fitted.
            if (pnlLeft.Width < pnlShow.Width + 10)
            {
                pnlLeft.Visible = false;
                splitterBar.Visible = false;
                pnlShow.Visible = true;
                pnlLeft.Width = pnlShow.Width;
            }
            this.RedrawAllChannelControls();
            this.tsBtnScaleBoth.PerformClick();
        }

        private void RedrawAllChannelControls()
        {
            // Invalidates all six channel controls, four channels and two math channels, together
            // with their child controls.
            scopeControlPanel1.ChannelControl1.Invalidate(true);
            scopeControlPanel1.ChannelControl2.Invalidate(true);
            scopeControlPanel1.ChannelControl3.Invalidate(true);
            scopeControlPanel1.ChannelControl4.Invalidate(true);
            scopeControlPanel1.ChannelControlMath1.Invalidate(true);
            scopeControlPanel1.ChannelControlMath2.Invalidate(true);

        }
        #region Indexable List of Channels
        /// <summary>
        /// Unlike direct indexing, an out-of-range index returns null instead of throwing.
        /// </summary>
        public Channel GetChannelFromList(int index)
        {
            if (index >= 0 && index < listOfChannels.Count)
                return listOfChannels[index];
            return null;
        }

        #endregion   
    }
}
