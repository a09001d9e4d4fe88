/*
 * Scales the scope's ZedGraph pane so channel data fits the screen, and also provides range, RMS,
 * smoothing and peak helpers. CalcBestFitForAllChannels scans the buffers of qualifying channels
 * through CalculateBoundsEx, GetRangeX and GetRangeY. It then picks an X units-per-division from
 * xAxisUnitsList and a Y units-per-division for each buffer from _genericUnitsPerDivList, and sets
 * both axes in division units. CalcBestPreFitForAllChannels follows the same path from bounds the
 * caller supplies, for a single channel. Both write shared state: the tscbHoriz selection, the
 * xUnitsPerDivision fields and the channel Parameters. Both finish with SetDomainSettings,
 * UpdateUIToReflectChannels, UpdateAxisStyle and, when a channel is active, AxisChange plus
 * Invalidate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;
using System.Linq;
using TM2Common;
using TM2SharedClasses;
using BELVOLIO;
using GradientPanelControl;

namespace VScope
    {
    public partial class ScopeControl : UserControl
        {
        /// <summary>
        /// Fits the axes to every first-six channel that is enabled, has points in buffer A and
        /// shares the active channel's X domain. Buffer B of such a channel is included when it has
        /// points. The X pass runs before the Y pass because the XY-mode block in the Y pass reuses
        /// xMin and xMax left by the X pass. The scalingMode value limits the work to X, Y or both.
        /// </summary>
        public void CalcBestFitForAllChannels(AXIS_EFFECTED scalingMode)
            {
            int jj = 0;

            double xMin = 0;
            double xMax = 0;
            double yMin = 0;
            double yMax = 0;
            double mostPosUnits = 0;
            double mostNegUnits = 0;
            List<MinMax> xMinMaxList = new List<MinMax>();
            List<MinMax> yMinMaxList = new List<MinMax>();
            bool isXAxisOutside = false;

            // A value of -1 means no channel is active; the method returns before touching any
            // scale or calling the refresh methods at the end.
            if (ActiveChannelIndex == -1) return;
            //Must iterate all channels and get total X range
            AxisDomain xDomain = listOfChannels[ActiveChannelIndex].Parameters.XAxisDomain;
            // The bound is fixed at six, so listOfChannels must hold at least six entries or the
            // indexing throws.
            for (jj = 0; jj < 6; jj++)
                {
                Channel ch = listOfChannels[jj];
                double onesUnits = 0;
                int count = ch.PointsBufferA.Count;
                // Buffer B is only looked at inside this test, so a channel with an empty buffer A
                // contributes nothing even if buffer B has points.
                if (listOfChannels[jj].Parameters.XAxisDomain == xDomain &&
                    ch.Enabled && ch.PointsBufferA.Count > 0)
                    {
                    // 0 marks buffer A and 1 marks buffer B; MinMax carries this so the Y pass
                    // knows whether to write YUnitsPerDivision or YUnitsPerDivision2.
                    int channelAndSubIndex = 0;
                    // CalculateBoundsEx widens the Y bounds to include zero and returns true when
                    // the Y range is above about 1e-9. mostPosUnits and mostNegUnits keep the
                    // largest above-zero and below-zero fractions seen over all buffers, which
                    // later set where zero sits on the Y axis.
                    if (CalculateBoundsEx(ch, 0, out xMin, out xMax, out yMin, out yMax, ref mostPosUnits, ref mostNegUnits, ref onesUnits))
                        isXAxisOutside = true;
                    xMinMaxList.Add(new MinMax(ch, channelAndSubIndex, xMin, xMax));
                    yMinMaxList.Add(new MinMax(ch, channelAndSubIndex, yMin, yMax));
                    if (ch.Enabled && ch.PointsBufferB.Count > 0)
                        {
                        channelAndSubIndex = 1;
                        if (CalculateBoundsEx(ch, 1, out xMin, out xMax, out yMin, out yMax, ref mostPosUnits, ref mostNegUnits, ref onesUnits))
                            isXAxisOutside = true;
                        xMinMaxList.Add(new MinMax(ch, channelAndSubIndex, xMin, xMax));
                        yMinMaxList.Add(new MinMax(ch, channelAndSubIndex, yMin, yMax));
                        }
                    }
                }

            // XY mode follows only the active channel's XYPlotMode flag, whatever the other
            // channels are set to.
            bool xyMode = (ActiveChannelIndex != -1 && listOfChannels[ActiveChannelIndex].Parameters.XYPlotMode == true);

            if (scalingMode == AXIS_EFFECTED.X_AND_Y || scalingMode == AXIS_EFFECTED.X_ONLY)
                {
                // With no qualifying buffers the method returns here, so even a Y_ONLY request
                // would not reach this test; only X_AND_Y and X_ONLY do.
                if (xMinMaxList.Count == 0) return;
                double biggestXValue = 1;
                double xRange = 0;

                double ratio = 1;
                double localUnits = 0;
                double axisLength = xAxisLength;

                xRange = 0;
                // In XY mode the horizontal extent comes from the active channel's buffer A alone,
                // and the available length is the Y axis length. The xMin and xMax left by the
                // scan loop are overwritten.
                if (xyMode)
                    {
                    Channel xyChannel = listOfChannels[ActiveChannelIndex];
                    GetRangeX(xyChannel.PointsBufferA, ref xMin, ref xMax);
                    biggestXValue = xMax - xMin;
                    axisLength = yAxisLength;
                    }
                else if (xMinMaxList.Count > 0)
                    {
                    // Takes the union of all X ranges, the smallest min and the largest max. For
                    // example, [0,5] and [-2,3] give -2..5, a span of 7.
                    xMin = xMinMaxList[0].min;
                    xMax = xMinMaxList[0].max;
                    for (int ix = 0; ix < xMinMaxList.Count; ix++)
                        {
                        if (xMin > xMinMaxList[ix].min)
                            xMin = xMinMaxList[ix].min;
                        if (xMax < xMinMaxList[ix].max)
                            xMax = xMinMaxList[ix].max;
                        }
                    biggestXValue = xMax - xMin;
                    }
                // The units each division must cover for the span to fill the axis. For a span of
                // 7 over 10 divisions this is 0.7. The closest list entry is then taken, and if
                // that entry times the axis length is still smaller than the span, the index moves
                // back one entry, once only. At index 0 it stays.
                localUnits = biggestXValue / axisLength;
                ratio = localUnits;
                int lcv = xAxisUnitsList.IndexOfClosestValue(ratio);
                xRange = xAxisUnitsList.Items[lcv].Value;
                if (biggestXValue > xRange * axisLength)
                    {
                    if (lcv > 0) lcv--;
                    xRange = xAxisUnitsList.Items[lcv].Value;
                    }
                // The combo box items are read back by this index, so they must line up with
                // xAxisUnitsList entry for entry; xUnitsPerDivision and its string come from the
                // selected item.
                tscbHoriz.SelectedIndex = lcv;
                xUnitsPerDivision = ((TextAndDouble)tscbHoriz.SelectedItem).Value;
                xUnitsPerDivisionString = ((TextAndDouble)tscbHoriz.SelectedItem).Text;

                // Stores the result under the scope-wide xAxisDomain field rather than under the
                // local xDomain taken from the active channel.
                if (xAxisDomain == AxisDomain.Frequency)
                    xUnitsPerDivisionForFrequencyDomain = xUnitsPerDivision;
                else if (xAxisDomain == AxisDomain.Time)
                    xUnitsPerDivisionForTimeDomain = xUnitsPerDivision;
                else if (xAxisDomain == AxisDomain.Position)
                    xUnitsPerDivisionForPositionDomain = xUnitsPerDivision;

                bool xAuto = false;


                // Scale values are in divisions: a data value divided by xUnitsPerDivision gives
                // its position on the axis.
                if (xAxisType == ScopeAxisType.Linear)
                    {
                    // extra is the number of unused divisions once the data span is placed. It
                    // always uses xAxisLength, even in XY mode where axisLength is the Y length.
                    double extra = xAxisLength - (xMax - xMin) / xUnitsPerDivision;
                    // In PRODUCTION builds the axis starts at the data minimum and runs for
                    // axisLength divisions. Otherwise the unused divisions are split evenly on
                    // both sides. For example, xMin -2, xMax 5, 1 unit per division and length 10
                    // give extra 3 and an axis from -3.5 to 6.5.
                    if (ScopeControl.ProgramName == ScopeControl.ProgramType.PRODUCTION && xAxisType == ScopeAxisType.Linear)
                        {
                        zedPane.XAxis.Scale.Min = xMin / xUnitsPerDivision;
                        zedPane.XAxis.Scale.Max = zedPane.XAxis.Scale.Min + axisLength;
                        }
                    else
                        {
                        zedPane.XAxis.Scale.Min = xMin / xUnitsPerDivision - extra / 2;
                        zedPane.XAxis.Scale.Max = xMax / xUnitsPerDivision + extra / 2;
                        }

                    xAuto = false;
                    // One major step per division puts a grid line on every division.
                    zedPane.XAxis.Scale.MajorStep = 1;
                    }
                else if (xAxisType == ScopeAxisType.Log)
                    {
                    // Log axes are left to ZedGraph's autoscaling, and the unit is reported as 1
                    // per division.
                    xAuto = true;
                    xUnitsPerDivision = 1;
                    xUnitsPerDivisionString = "1";
                    }

                // For linear axes the auto flags are cleared so the Min and Max set above are
                // kept. If xAxisType is neither Linear nor Log, the flags are still cleared but no
                // limits are set here.
                zedPane.XAxis.Scale.MinAuto = xAuto;
                zedPane.XAxis.Scale.MaxAuto = xAuto;
                zedPane.XAxis.Scale.MagAuto = xAuto;
                zedPane.XAxis.Scale.MajorStepAuto = xAuto;
                }

            if (scalingMode == AXIS_EFFECTED.X_AND_Y || scalingMode == AXIS_EFFECTED.Y_ONLY)
                {
                // Zero sits mid-axis by default. When any buffer had a real Y range, the share
                // below zero is derived from the largest fractions, which may come from different
                // buffers. For example, 1.0 above (all-positive data) and 0.5 below give a sum of
                // 1.5 and a fraction of 1/3.
                double belowZeroFraction = 0.5;
                if (isXAxisOutside)
                    {
                    double sum = mostPosUnits + Math.Abs(mostNegUnits);
                    belowZeroFraction = Math.Abs(mostNegUnits) / sum;
                    }

                // negativeDivisions is the share of divisions given to negative values (it is
                // paired with yMin below), and positiveDivisions is the share for positive
                // values. With 8 divisions and a ratio of 0.25, 2 divisions go to the negative
                // side and 6 to the positive side.
                double negativeDivisions = Math.Abs(belowZeroFraction * (double)divisionsPerSmallestAxis);
                double positiveDivisions = divisionsPerSmallestAxis - negativeDivisions;
                //Update yUnitsPerDivision
                int lcv = 0;
                // Each buffer gets its own Y scale: one units-per-division so yMax fits the
                // positive divisions and one so yMin fits the negative divisions, keeping the
                // larger. A buffer with zero Y span keeps its current setting.
                for (jj = 0; jj < yMinMaxList.Count; jj++)
                    {
                    double recomendedUnitsPerForPos = 0;
                    double recomendedUnitsPerForNeg = 0;
                    yMin = yMinMaxList[jj].min;
                    yMax = yMinMaxList[jj].max;
                    double ySpan = yMax - yMin;
                    double ratio1 = 0;
                    double ratio2 = 0;
                    lcv = 0;
                    if (ySpan != 0)
                        {
                        if (positiveDivisions > 0)
                            {
                            // For example, yMax 6 over 6 positive divisions needs 1 unit per
                            // division. If the closest entry times the division count falls short
                            // of yMax, the index moves back one entry, as on the X axis.
                            ratio1 = yMax / positiveDivisions;
                            lcv = _genericUnitsPerDivList.IndexOfClosestValue(ratio1);
                            recomendedUnitsPerForPos = _genericUnitsPerDivList.Items[lcv].Value;
                            if (yMax > recomendedUnitsPerForPos * positiveDivisions)
                                {
                                if (lcv > 0)
                                    lcv--;
                                recomendedUnitsPerForPos = _genericUnitsPerDivList.Items[lcv].Value;
                                }
                            }
                        if (negativeDivisions > 0)
                            {
                            // yMin is never above zero after CalculateBoundsEx, so the absolute
                            // value gives the magnitude needed per negative division.
                            ratio2 = Math.Abs(yMin / negativeDivisions);
                            lcv = _genericUnitsPerDivList.IndexOfClosestValue(ratio2);
                            recomendedUnitsPerForNeg = _genericUnitsPerDivList.Items[lcv].Value;
                            // yMin is below the lowest visible value when it is more negative than
                            // the chosen unit times the negative divisions.
                            if (yMin < -(recomendedUnitsPerForNeg * negativeDivisions))
                                {
                                if (lcv > 0)
                                    lcv--;
                                recomendedUnitsPerForNeg = _genericUnitsPerDivList.Items[lcv].Value;
                                }
                            }
                        // The larger of the two lets both sides fit. A side with no divisions
                        // keeps its recommendation at 0, so the other side decides.
                        double biggestUnitsPerDiv = recomendedUnitsPerForPos > recomendedUnitsPerForNeg ? recomendedUnitsPerForPos : recomendedUnitsPerForNeg;
                        // Looks the chosen value up again to get the index whose Text becomes the
                        // displayed name.
                        lcv = _genericUnitsPerDivList.IndexOfClosestValue(biggestUnitsPerDiv);
                        // subIndex 0 is buffer A and writes the primary Y fields; buffer B writes
                        // the fields ending in 2.
                        if (yMinMaxList[jj].subIndex == 0)
                            {
                            yMinMaxList[jj].channel.Parameters.YUnitsPerDivision = _genericUnitsPerDivList.Items[lcv].Value;
                            yMinMaxList[jj].channel.Parameters.YUnitsPerDivisionName = _genericUnitsPerDivList.Items[lcv].Text;
                            }
                        else
                            {
                            yMinMaxList[jj].channel.Parameters.YUnitsPerDivision2 = _genericUnitsPerDivList.Items[lcv].Value;
                            yMinMaxList[jj].channel.Parameters.YUnitsPerDivisionName2 = _genericUnitsPerDivList.Items[lcv].Text;
                            }
                        }
                    }

                //Redo XAxis to suit Y axis setting
                if (xyMode && ActiveChannelIndex != -1 && scalingMode == AXIS_EFFECTED.X_AND_Y)
                    {
                    double unitsPerDivision = 1;
                    for (int ii = 0; ii < listOfChannels.Count; ii++)
                        {
                        Channel ch = listOfChannels[ii];
                        if (ch.Enabled && ch.PointsBufferA.Count > 0 && ch.Parameters.XYPlotMode)
                            {
                            unitsPerDivision = listOfChannels[ii].Parameters.YUnitsPerDivision;
                            lcv = xAxisUnitsList.IndexOfClosestValue(ii);
                            }
                        }
                    // The X scale is matched to the active channel's newly set Y units per
                    // division, so both axes of an XY plot use a similar step.
                    unitsPerDivision = listOfChannels[ActiveChannelIndex].Parameters.YUnitsPerDivision;

                    lcv = xAxisUnitsList.IndexOfClosestValue(unitsPerDivision);

                    xUnitsPerDivision = xAxisUnitsList.Items[lcv].Value;
                    // Unlike the single step back in the X pass, this loop keeps moving back
                    // through the list until the X span fits in xAxisLength divisions, stopping at
                    // index 0.
                    while (xMax - xMin > xUnitsPerDivision * xAxisLength)
                        {
                        if (lcv <= 0) break;
                        lcv--;
                        xUnitsPerDivision = xAxisUnitsList.Items[lcv].Value;
                        }
                    // Only the Position domain's stored value is updated on this path.
                    if (xAxisDomain == AxisDomain.Position)
                        xUnitsPerDivisionForPositionDomain = xUnitsPerDivision;
                    double extra = xAxisLength - (xMax - xMin) / xUnitsPerDivision;
                    if (ScopeControl.ProgramName == ScopeControl.ProgramType.PRODUCTION && xAxisType == ScopeAxisType.Linear)
                        {
                        // PRODUCTION builds centre the XY plot on zero, for example -5 to 5 for a
                        // 10-division axis. Other builds centre the data span as in the X pass.
                        zedPane.XAxis.Scale.Min = -xAxisLength / 2;
                        zedPane.XAxis.Scale.Max = xAxisLength / 2;
                        }
                    else
                        {
                        zedPane.XAxis.Scale.Min = xMin / xUnitsPerDivision - extra / 2;
                        zedPane.XAxis.Scale.Max = xMax / xUnitsPerDivision + extra / 2;
                        }
                    // xUnitsPerDivision was already set from the list, so only the display text is
                    // read back from the combo box.
                    tscbHoriz.SelectedIndex = lcv;
                    xUnitsPerDivisionString = ((TextAndDouble)tscbHoriz.SelectedItem).Text;
                    }

                //now change yAxis
                if (ActiveChannelIndex != -1)
                    {
                    // Log Y axes autoscale; linear ones use the fixed division range below.
                    bool yAuto = (yAxisType == ScopeAxisType.Log);
                    zedPane.YAxis.Scale.MinAuto = yAuto;
                    zedPane.YAxis.Scale.MaxAuto = yAuto;
                    zedPane.YAxis.Scale.MagAuto = yAuto;
                    zedPane.YAxis.Scale.MajorStepAuto = yAuto;
                    double divisions = divisionsPerSmallestAxis;
                    // The Y axis is set in divisions, not measured units, with zero at
                    // belowZeroFraction of the height from the bottom. 8 divisions at 0.25 give
                    // -2 to 6.
                    yMin = -(divisions * belowZeroFraction);
                    yMax = yMin + divisions;
                    zedPane.YAxis.Scale.Min = yMin;
                    zedPane.YAxis.Scale.Max = yMax;
                    }
                }

            // Receives the pane's current limits even when this call changed only one axis.
            SetDomainSettings(xAxisDomain, XAxisUnits, zedPane.XAxis.Scale.Min, zedPane.XAxis.Scale.Max, zedPane.YAxis.Scale.Min, zedPane.YAxis.Scale.Max);
            UpdateUIToReflectChannels();
            UpdateAxisStyle();
            if (ActiveChannelIndex != -1)
                {
                // AxisChange makes ZedGraph recompute its layout from the new scales, and
                // Invalidate asks for a repaint.
                zedGraphControl1.AxisChange();
                zedGraphControl1.Invalidate();
                }
            }
        /// <summary>
        /// Applies the same fitting to one channel, using bounds the caller supplies instead of
        /// scanning point buffers, and writes only that channel's buffer-A Y setting. mostPosUnits,
        /// mostNegUnits and isXAxisOutside never change here, so zero always sits at the middle of
        /// the Y axis.
        /// </summary>
        public void CalcBestPreFitForAllChannels(double xMin, double yMin, double xMax, double yMax, AXIS_EFFECTED scalingMode, int ChannelIndex)
            {
            double mostPosUnits = 0;
            double mostNegUnits = 0;
            bool isXAxisOutside = false;

            if (ActiveChannelIndex == -1) return;
            AxisDomain xDomain = listOfChannels[ActiveChannelIndex].Parameters.XAxisDomain;
            // A channel whose X domain differs from the active channel's is ignored entirely, with
            // no refresh.
            bool XAxis = listOfChannels[ChannelIndex].Parameters.XAxisDomain == xDomain;
            if (!XAxis) return;

            bool xyMode = (ActiveChannelIndex != -1 && listOfChannels[ActiveChannelIndex].Parameters.XYPlotMode == true);

            if (scalingMode == AXIS_EFFECTED.X_AND_Y || scalingMode == AXIS_EFFECTED.X_ONLY)
                {
                double biggestXValue = 1;
                double xRange = 0;

                double ratio = 1;
                double axisLength = xAxisLength;

                xRange = 0;
                // The span is the same in both branches; XY mode only swaps in the Y axis length.
                if (xyMode)
                    {
                    biggestXValue = xMax - xMin;
                    axisLength = yAxisLength;
                    }
                else
                    {
                    biggestXValue = xMax - xMin;
                    }
                // Same closest-entry-then-one-step-back choice as in CalcBestFitForAllChannels.
                // For example, a span of 20 over 10 divisions looks for 2 units per division.
                ratio = biggestXValue / axisLength;
                int lcv = xAxisUnitsList.IndexOfClosestValue(ratio);
                xRange = xAxisUnitsList.Items[lcv].Value;
                if (biggestXValue > xRange * axisLength)
                    {
                    if (lcv > 0) lcv--;
                    xRange = xAxisUnitsList.Items[lcv].Value;
                    }
                tscbHoriz.SelectedIndex = lcv;
                xUnitsPerDivision = ((TextAndDouble)tscbHoriz.SelectedItem).Value;
                xUnitsPerDivisionString = ((TextAndDouble)tscbHoriz.SelectedItem).Text;

                if (xAxisDomain == AxisDomain.Frequency)
                    xUnitsPerDivisionForFrequencyDomain = xUnitsPerDivision;
                else if (xAxisDomain == AxisDomain.Time)
                    xUnitsPerDivisionForTimeDomain = xUnitsPerDivision;
                else if (xAxisDomain == AxisDomain.Position)
                    xUnitsPerDivisionForPositionDomain = xUnitsPerDivision;

                bool xAuto = false;


                if (xAxisType == ScopeAxisType.Linear)
                    {
                    // Unlike CalcBestFitForAllChannels, the left edge is always the given xMin,
                    // whatever the program type.
                    zedPane.XAxis.Scale.Min = xMin / xUnitsPerDivision;
                    zedPane.XAxis.Scale.Max = zedPane.XAxis.Scale.Min + axisLength;

                    xAuto = false;
                    zedPane.XAxis.Scale.MajorStep = 1;
                    }
                else if (xAxisType == ScopeAxisType.Log)
                    {
                    xAuto = true;
                    xUnitsPerDivision = 1;
                    xUnitsPerDivisionString = "1";
                    }

                zedPane.XAxis.Scale.MinAuto = xAuto;
                zedPane.XAxis.Scale.MaxAuto = xAuto;
                zedPane.XAxis.Scale.MagAuto = xAuto;
                zedPane.XAxis.Scale.MajorStepAuto = xAuto;
                }

            if (scalingMode == AXIS_EFFECTED.X_AND_Y || scalingMode == AXIS_EFFECTED.Y_ONLY)
                {
                double belowZeroFraction = 0.5;
                if (isXAxisOutside)
                    {
                    double sum = mostPosUnits + Math.Abs(mostNegUnits);
                    belowZeroFraction = Math.Abs(mostNegUnits) / sum;
                    }

                // With belowZeroFraction fixed at 0.5, 8 divisions split into 4 negative and 4
                // positive.
                double negativeDivisions = Math.Abs(belowZeroFraction * (double)divisionsPerSmallestAxis);
                double positiveDivisions = divisionsPerSmallestAxis - negativeDivisions;
                //Update yUnitsPerDivision
                int lcv = 0;
                double recomendedUnitsPerForPos = 0;
                double recomendedUnitsPerForNeg = 0;
                // A zero Y span returns here. X settings already placed on the pane stay, but the
                // refresh calls at the end are not reached.
                double upperAxisLimit = yMax - yMin;
                if (upperAxisLimit == 0)
                    return;
                double ratio1 = 0;
                double ratio2 = 0;
                lcv = 0;

                if (positiveDivisions > 0)
                    {
                    // For example, yMax 3 over 4 positive divisions asks for 0.75 units per
                    // division.
                    ratio1 = yMax / positiveDivisions;
                    lcv = _genericUnitsPerDivList.IndexOfClosestValue(ratio1);
                    recomendedUnitsPerForPos = _genericUnitsPerDivList.Items[lcv].Value;
                    if (yMax > recomendedUnitsPerForPos * positiveDivisions)
                        {
                        if (lcv > 0)
                            lcv--;
                        recomendedUnitsPerForPos = _genericUnitsPerDivList.Items[lcv].Value;
                        }
                    }
                if (negativeDivisions > 0)
                    {
                    ratio2 = Math.Abs(yMin / negativeDivisions);
                    lcv = _genericUnitsPerDivList.IndexOfClosestValue(ratio2);
                    recomendedUnitsPerForNeg = _genericUnitsPerDivList.Items[lcv].Value;
                    if (yMin < -(recomendedUnitsPerForNeg * negativeDivisions))
                        {
                        if (lcv > 0)
                            lcv--;
                        recomendedUnitsPerForNeg = _genericUnitsPerDivList.Items[lcv].Value;
                        }
                    }
                double biggestUnitsPerDiv = recomendedUnitsPerForPos > recomendedUnitsPerForNeg ? recomendedUnitsPerForPos : recomendedUnitsPerForNeg;
                lcv = _genericUnitsPerDivList.IndexOfClosestValue(biggestUnitsPerDiv);
                // Only the primary (buffer A) Y fields of the given channel are written;
                // YUnitsPerDivision2 is left as it was.
                Channel ch = listOfChannels[ChannelIndex];
                ch.Parameters.YUnitsPerDivision = _genericUnitsPerDivList.Items[lcv].Value;
                ch.Parameters.YUnitsPerDivisionName = _genericUnitsPerDivList.Items[lcv].Text;

                //Redo XAxis to suit Y axis setting
                if (xyMode && ActiveChannelIndex != -1 && scalingMode == AXIS_EFFECTED.X_AND_Y)
                    {
                    // Here the X step is the closest match to the active channel's Y step, with no
                    // fitting loop, and the axis is always centred on zero.
                    double unitsPerDivision = 1;
                    unitsPerDivision = listOfChannels[ActiveChannelIndex].Parameters.YUnitsPerDivision;

                    lcv = xAxisUnitsList.IndexOfClosestValue(unitsPerDivision);

                    xUnitsPerDivision = xAxisUnitsList.Items[lcv].Value;
                    if (xAxisDomain == AxisDomain.Position)
                        xUnitsPerDivisionForPositionDomain = xUnitsPerDivision;
                    zedPane.XAxis.Scale.Min = -xAxisLength / 2;
                    zedPane.XAxis.Scale.Max = xAxisLength / 2;
                    tscbHoriz.SelectedIndex = lcv;
                    xUnitsPerDivisionString = ((TextAndDouble)tscbHoriz.SelectedItem).Text;
                    }

                //now change yAxis
                if (ActiveChannelIndex != -1)
                    {
                    bool yAuto = (yAxisType == ScopeAxisType.Log);
                    zedPane.YAxis.Scale.MinAuto = yAuto;
                    zedPane.YAxis.Scale.MaxAuto = yAuto;
                    zedPane.YAxis.Scale.MagAuto = yAuto;
                    zedPane.YAxis.Scale.MajorStepAuto = yAuto;
                    double divisions = divisionsPerSmallestAxis;
                    yMin = -(divisions * belowZeroFraction);
                    yMax = yMin + divisions;
                    zedPane.YAxis.Scale.Min = yMin;
                    zedPane.YAxis.Scale.Max = yMax;
                    }
                }

            SetDomainSettings(xAxisDomain, XAxisUnits, zedPane.XAxis.Scale.Min, zedPane.XAxis.Scale.Max, zedPane.YAxis.Scale.Min, zedPane.YAxis.Scale.Max);
            UpdateUIToReflectChannels();
            UpdateAxisStyle();
            if (ActiveChannelIndex != -1)
                {
                zedGraphControl1.AxisChange();
                zedGraphControl1.Invalidate();
                }
            }
        /// <summary>
        /// Measures one buffer, A for subIndex 0 and B otherwise. It returns its X range and a Y
        /// range widened to include zero, and folds the buffer's above-zero and below-zero shares
        /// into the running maxima. For example, Y from -1 to 3 gives a range of 4, 0.75 above and
        /// 0.25 below. It returns true only when the Y range exceeds 1e-9; an empty buffer leaves
        /// all bounds at 0 and returns false.
        /// </summary>
        private bool CalculateBoundsEx(Channel ch, int subIndex, out double xMin, out double xMax, out double yMin, out double yMax, ref double biggestFractionAboveXAxis, ref double biggestFractionBelowXAxis, ref double furthestFromYzero)
            {
            PointPairList points;
            bool xAxisIsOutside = false;
            double thisFractionAboveXAxis = 0;
            double thisFractionBelowXAxis = 0;

            xMin = 0;
            xMax = 0;
            yMin = 0;
            yMax = 0;
            if (subIndex == 0)
                points = ch.PointsBufferA;
            else
                points = ch.PointsBufferB;
            GetRangeX(points, ref xMin, ref xMax);
            GetRangeY(points, ref yMin, ref yMax);
            // Clamping makes the range include zero: data from 2 to 5 becomes 0 to 5, giving 1.0
            // above and 0 below.
            if (yMin > 0) yMin = 0;
            if (yMax < 0) yMax = 0;
            // This is overwritten on each call, not accumulated, and keeps the sign of whichever
            // bound is farther from zero.
            if (Math.Abs(yMin) > Math.Abs(yMax))
                furthestFromYzero = yMin;
            else
                furthestFromYzero = yMax;
            double yRange = yMax - yMin;
            thisFractionAboveXAxis = 0;
            if (yRange > .000000001)
                {
                thisFractionAboveXAxis = yMax / yRange;
                thisFractionBelowXAxis = Math.Abs(yMin / yRange);
                if (thisFractionAboveXAxis > biggestFractionAboveXAxis)
                    biggestFractionAboveXAxis = thisFractionAboveXAxis;
                if (thisFractionBelowXAxis > biggestFractionBelowXAxis)
                    biggestFractionBelowXAxis = thisFractionBelowXAxis;
                xAxisIsOutside = true;
                }
            return xAxisIsOutside;
            }
        /// <summary>
        /// Public counterpart without the zero clamping. It returns true only when both ranges were
        /// found, which both helpers decide on the same null-or-empty test; on failure all outputs
        /// are 0.
        /// </summary>
        public bool GetBounds(int channelIndex, int subIndex, out double xMin, out double xMax, out double yMin, out double yMax)
            {
            bool success = false;
            bool success2 = false;
            PointPairList points;
            Channel ch = listOfChannels[channelIndex];

            xMin = 0;
            xMax = 0;
            yMin = 0;
            yMax = 0;
            if (subIndex == 0)
                points = ch.PointsBufferA;
            else
                points = ch.PointsBufferB;
            success = GetRangeX(points, ref xMin, ref xMax);
            success2 = GetRangeY(points, ref yMin, ref yMax);
            if (success)
                return success2;
            return false;
            }
        /// <summary>
        /// Seeds min and max from the first point and widens them in one pass. The else-if is
        /// enough because, once seeded, no value can be both above max and below min. A null or
        /// empty list gives 0 and 0 and returns false.
        /// </summary>
        private bool GetRangeY(PointPairList ptList, ref double yMin, ref double yMax)
            {
            yMin = 0;
            yMax = 0;
            if (ptList != null && ptList.Count > 0)
                yMin = yMax = ptList[0].Y;
            else
                return false;
            foreach (PointPair pair in ptList)
                {
                if (pair.Y > yMax)
                    yMax = pair.Y;
                else if (pair.Y < yMin)
                    yMin = pair.Y;
                }
            return true;
            }
        /// <summary>
        /// Same single-pass scan as GetRangeY, applied to X.
        /// </summary>
        private bool GetRangeX(PointPairList ptList, ref double xMin, ref double xMax)
            {
            xMin = 0;
            xMax = 0;
            if (ptList != null && ptList.Count > 0)
                xMin = xMax = ptList[0].X;
            else
                return false;
            int index;
            for (index = 0; index < ptList.Count; index++)
                {
                if (ptList[index].X > xMax)
                    xMax = ptList[index].X;
                else if (ptList[index].X < xMin)
                    xMin = ptList[index].X;
                }
            return true;
            }
        /// <summary>
        /// Overload that reads a plotted curve through NPts and its indexer instead of a point
        /// list.
        /// </summary>
        private bool GetRangeY(LineItem ptList, ref double yMin, ref double yMax)
            {
            yMin = 0;
            yMax = 0;
            if (ptList != null && ptList.NPts > 0)
                yMin = yMax = ptList[0].Y;
            else
                return false;
            int index;
            for (index = 0; index < ptList.NPts; index++)
                {
                if (ptList[index].Y > yMax)
                    yMax = ptList[index].Y;
                else if (ptList[index].Y < yMin)
                    yMin = ptList[index].Y;
                }
            return true;
            }
        /// <summary>
        /// Two passes over Y. The first gives dc_rms, the square root of the mean of squares
        /// including any offset, and the mean. The second gives ac_rms, the population standard
        /// deviation about that mean, divided by N. For example, Y values 1 and 3 give dc_rms √5 ≈
        /// 2.236, mean 2 and ac_rms 1. An empty list returns with the ref values untouched.
        /// </summary>
        public void CalculateRMS(PointPairList points, ref double dc_rms, ref double ac_rms, ref double mean)
            {
            double runningMean = 0;
            double runningTemp = 0;
            int pointsCount = points.Count;
            int ii;
            if (pointsCount <= 0) return;
            for (ii = 0; ii < pointsCount; ii++)
                {
                runningTemp = runningTemp + points[ii].Y * points[ii].Y;
                runningMean = runningMean + points[ii].Y;
                }
            dc_rms = Math.Sqrt(runningTemp / pointsCount);
            mean = runningMean / pointsCount;

            runningMean = 0;
            runningTemp = 0;
            for (ii = 0; ii < pointsCount; ii++)
                {
                runningTemp = runningTemp + (points[ii].Y - mean) * (points[ii].Y - mean);
                runningMean = runningMean + points[ii].Y;
                }
            ac_rms = Math.Sqrt(runningTemp / pointsCount);
            return;
            }
        /// <summary>
        /// Three-point smoothing: each interior point becomes the average of itself and its
        /// neighbours' mean, weighted 1/4, 1/2 and 1/4. The first and last points are kept. Y 0, 4,
        /// 0 turns the middle 4 into 2. The method recurses iterations more times, so iterations 2
        /// means three passes. A list of fewer than two points makes an index throw, which the
        /// catch swallows, leaving smoothedPoints unchanged.
        /// </summary>
        public void SmoothPoints(PointPairList points, ref PointPairList smoothedPoints, AXIS_EFFECTED xAndOrY, int iterations)
            {
            int onDataPoint;
            double newX;
            double newY;
            double localYAverage = 0;
            double localXAverage = 0;
            List<PointPair> localEndPoints;
            localEndPoints = new List<PointPair>();
            onDataPoint = 0;
            try
                {
                localEndPoints.Add(points[onDataPoint]);
                for (onDataPoint = 1; onDataPoint < points.Count - 1; onDataPoint++)
                    {
                    // The mode decides which coordinate is smoothed. Any value other than Y_ONLY
                    // or X_ONLY smooths both.
                    if (xAndOrY == AXIS_EFFECTED.Y_ONLY)
                        {
                        localYAverage = (points[onDataPoint - 1].Y + points[onDataPoint + 1].Y) / 2;
                        newY = (localYAverage + points[onDataPoint].Y) / 2;
                        newX = points[onDataPoint].X;
                        }
                    else if (xAndOrY == AXIS_EFFECTED.X_ONLY)
                        {
                        localXAverage = (points[onDataPoint - 1].X + points[onDataPoint + 1].X) / 2;
                        newX = (localXAverage + points[onDataPoint].X) / 2;
                        newY = points[onDataPoint].Y;
                        }
                    else
                        {
                        localXAverage = (points[onDataPoint - 1].X + points[onDataPoint + 1].X) / 2;
                        newX = (localXAverage + points[onDataPoint].X) / 2;
                        localYAverage = (points[onDataPoint - 1].Y + points[onDataPoint + 1].Y) / 2;
                        newY = (localYAverage + points[onDataPoint].Y) / 2;
                        }

                    localEndPoints.Add(new PointPair(newX, newY));
                    }
                // After the loop onDataPoint is Count - 1, so this adds the untouched last point.
                localEndPoints.Add(points[onDataPoint++]);
                if (iterations > 0)
                    {
                    PointPairList temp = new PointPairList();
                    for (onDataPoint = 0; onDataPoint < points.Count; onDataPoint++)
                        {
                        temp.Add(localEndPoints[onDataPoint]);
                        }
                    // Each pass feeds its output to the next, and only the innermost call writes
                    // to smoothedPoints.
                    SmoothPoints(temp, ref smoothedPoints, xAndOrY, iterations - 1);
                    }
                else
                    {
                    // A caller-provided list is cleared and refilled rather than replaced, so
                    // references to it see the result.
                    if (smoothedPoints == null)
                        smoothedPoints = new PointPairList();
                    else
                        smoothedPoints.Clear();
                    for (onDataPoint = 0; onDataPoint < points.Count; onDataPoint++)
                        {
                        smoothedPoints.Add(localEndPoints[onDataPoint]);
                        }
                    }
                }
            catch (Exception)
                {
                }
            return;
            }
        /// <summary>
        /// Finds local minima and maxima on a copy smoothed with three Y-only passes, which damps
        /// single-sample noise. The results are the smoothed points, not the original samples.
        /// Comparisons are strict, so a flat top such as 1, 3, 3, 1 yields no peak, and the end
        /// points are never tested. Both output lists are cleared or created first.
        /// </summary>
        public void GetPeaks(PointPairList points, ref PointPairList minPeaks, ref PointPairList maxPeaks)
            {
            PointPairList localResult = new PointPairList();
            int localPoints = 0;
            int maxCount = points.Count;
            if (minPeaks == null) minPeaks = new PointPairList();
            else minPeaks.Clear();
            if (maxPeaks == null) maxPeaks = new PointPairList();
            else maxPeaks.Clear();
            // If the input has fewer than two points, SmoothPoints leaves localResult empty and no
            // peaks are reported.
            SmoothPoints(points, ref localResult, AXIS_EFFECTED.Y_ONLY, 2);
            for (localPoints = 1; localPoints < localResult.Count - 1; localPoints++)
                {
                if ((localResult[localPoints - 1].Y > localResult[localPoints].Y) && (localResult[localPoints].Y < localResult[localPoints + 1].Y))
                    minPeaks.Add(localResult[localPoints]);
                else if ((localResult[localPoints - 1].Y < localResult[localPoints].Y) && (localResult[localPoints].Y > localResult[localPoints + 1].Y))
                    maxPeaks.Add(localResult[localPoints]);
                }
            return;
            }
        }
    }
