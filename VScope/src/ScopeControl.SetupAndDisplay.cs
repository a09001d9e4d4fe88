using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using TM2SharedClasses;
using BELVOLIO;

namespace VScope
{
    public partial class ScopeControl : UserControl
    {
        #region Setup

        /// <summary>
        /// Builds the graph, the six channels and the tool strip choices. Runs once, after the control
        /// is created and before any channel choices are set; a scopeType containing "Fit" selects the
        /// Fit scope's math curve colours.
        /// </summary>
        public void InitControls(string scopeType)
        {
            CreateGraph(zedGraphControl1, scopeType);

            // CH1-CH4 own curves 0-3; M1 owns curves 4 and 5 and M2 owns 6 and 7, in the order
            // CreateGraph added them.
            ChannelControl[] controls = new ChannelControl[] {
                scopeControlPanel1.ChannelControl1, scopeControlPanel1.ChannelControl2,
                scopeControlPanel1.ChannelControl3, scopeControlPanel1.ChannelControl4,
                scopeControlPanel1.ChannelControlMath1, scopeControlPanel1.ChannelControlMath2 };
            listOfChannels.Clear();
            listOfChannelControls.Clear();
            for (int i = 0; i < TOTAL_CHANNELS; i++)
            {
                Channel ch;
                if (i < NUM_CHANNELS)
                {
                    ch = new Channel();
                    ch.DisplayCurve = displayCurveList[i];
                }
                else
                {
                    ch = new Channel(new ChannelParameters(i == NUM_CHANNELS ? math_1_FunctionParameters : math_2_FunctionParameters));
                    ch.DisplayCurve = displayCurveList[NUM_CHANNELS + 2 * (i - NUM_CHANNELS)];
                    ch.DisplayCurve2 = displayCurveList[NUM_CHANNELS + 2 * (i - NUM_CHANNELS) + 1];
                }
                ch.ChannelName = channelNames[i];
                // Every channel starts switched off; the user or the host (each plot activates the
                // channels whose curves it waits for) switches on the ones to show.
                controls[i].Checked = false;
                ch.Enabled = false;
                controls[i].AssociatedChannel = ch;
                listOfChannels.Add(ch);
                listOfChannelControls.Add(controls[i]);
            }

            _timesList = new TimesPerDivisionList();
            _freqencyList = new HzPerDivisionList();
            _genericUnitsPerDivList = new GenericUnitsPerDivisionList();

            xAxisUnitsList = _timesList;
            FillToolstripComboBox(tscbHoriz, xAxisUnitsList.Items);
            tscbHoriz.SelectedIndex = xAxisUnitsList.IndexOfClosestValue(xUnitsPerDivision);
            xUnitsPerDivisionString = ((TextAndDouble)tscbHoriz.SelectedItem).Text;
            FillToolstripComboBox(tscbVert, _genericUnitsPerDivList.Items);
            tscbVert.SelectedIndex = _genericUnitsPerDivList.IndexOfClosestValue(yUnitsPerDivision);

            foreach (TextAndInt axisType in XAxisTypeList.Items)
                tscbXAxis.Items.Add(axisType);
            foreach (RMSMODE mode in Enum.GetValues(typeof(RMSMODE)))
                cbRMSMode.Items.Add(mode);

            tsmilScopeColor.ListOfObjects = new List<object>(_listOfBackgroundColors);
            foreach (ToolStripMenuItem mi in tsmilScopeColor.DropDown.Items)
                mi.Checked = this.DisplayColorAndStyle == (ColorAndStyle)mi.Tag;
            tsmilStatusBitMask.ListOfObjects = new List<object>(_listOfBitMasks);
            foreach (ToolStripMenuItem mi in tsmilStatusBitMask.DropDown.Items)
                mi.Checked = (ProbeStatusMask & ((TextAndInt)mi.Tag).Value) != 0;

            scopeInitialized = true;

            // Selecting these raises their SelectedIndexChanged handlers, which need the channels.
            tscbXAxis.SelectedIndex = XAxisTypeList.FindIndex((int)xAxisType);
            cbRMSMode.SelectedItem = _RMSmode;

            UpdateAxisStyle();
            UpdateUIToReflectChannels();
        }

        /// <summary>
        /// Sets the sources offered by the four input channel controls. Each control keeps its choice
        /// when a source with the same description is still offered; one without a choice shows the
        /// source of its own number (CH 1 the first), as after an import.
        /// </summary>
        public void SetChannelChoices(List<ChannelParameters> channelChoices)
        {
            listOfInputChannelChoices = new List<ChannelParameters>(channelChoices);
            for (int i = 0; i < NUM_CHANNELS; i++)
            {
                listOfChannelControls[i].SetItemList(listOfInputChannelChoices);
                if (listOfChannelControls[i].SelectedIndex < 0 && i < listOfInputChannelChoices.Count)
                    SetChannelSelectedItem(i, listOfInputChannelChoices[i].Description);
            }
            UpdateUIToReflectChannels();
        }

        /// <summary>
        /// Sets the functions and sources offered by the two math channel controls.
        /// </summary>
        public void SetMathChannelChoices(List<ChannelParameters> mathChannelChoices)
        {
            listOfMathChannelChoices = new List<ChannelParameters>(mathChannelChoices);
            for (int i = NUM_CHANNELS; i < TOTAL_CHANNELS; i++)
                listOfChannelControls[i].SetItemList(listOfMathChannelChoices);
            UpdateUIToReflectChannels();
        }

        /// <summary>
        /// Shows the enabled probes in the control panel's tree, one branch per Gsb location (named
        /// after its axis when axis names are given) with a leaf per test point. axisNames runs
        /// parallel to enabledProbes.
        /// </summary>
        public void UpdateTreeViewEnabledProbes(List<ProbeDescription> enabledProbes, bool hasAxisNames, List<string> axisNames)
        {
            listOfEnabledProbes = new List<ProbeDescription>(enabledProbes);
            sortedEnabledProbeList = new List<ProbeDescription>(enabledProbes);
            sortedEnabledProbeList.Sort();

            TreeView tv = scopeControlPanel1.TreeViewEnabledProbes;
            tv.BeginUpdate();
            tv.Nodes.Clear();
            TreeNode axisNode = null;
            foreach (ProbeDescription p in sortedEnabledProbeList)
            {
                string axisText = hasAxisNames ? axisNames[enabledProbes.IndexOf(p)] : string.Format("Gsb Location {0}", p.Gsb_location);
                if (axisNode == null || axisNode.Text != axisText)
                    axisNode = tv.Nodes.Add(axisText);
                axisNode.Nodes.Add(p.TestPoint.ToString());
            }
            tv.ExpandAll();
            tv.EndUpdate();
        }

        #endregion

        #region Properties used by the host

        [System.ComponentModel.Description("Shows or hides the channel control panel.")]
        public bool IsChannelControlPanelVisible
        {
            get { return showControlPanel; }
            set
            {
                showControlPanel = value;
                PerformLayout();
            }
        }

        [System.ComponentModel.Description("Shows or hides the tree of enabled probes.")]
        public bool IsTreeViewEnabledProbesVisible
        {
            get { return scopeControlPanel1.ShowTreeViewEnabledProbes; }
            set { scopeControlPanel1.ShowTreeViewEnabledProbes = value; }
        }

        [System.ComponentModel.Description("Which RMS value is shown for the active channel.")]
        public RMSMODE RMSmode
        {
            get { return _RMSmode; }
            set
            {
                _RMSmode = value;
                cbRMSMode.SelectedItem = value;
            }
        }

        #endregion

        #region Display update

        /// <summary>
        /// New probe or averaged data is waiting: the next refresh tick takes a snapshot and redraws.
        /// </summary>
        public void SourceDataChanged(ProbeNotificationType notificationType)
        {
            displayNeedsRefresh = true;
        }

        /// <summary>
        /// Reads every channel from its source and redraws. Input channels are read before the math
        /// channels that are computed from them. While the data is frozen only channels whose source
        /// was changed are read again.
        /// </summary>
        public void RefreshDisplay()
        {
            if (!scopeInitialized)
                return;
            if (!_freezeData && TakeSnapshotOfProbes != null)
                TakeSnapshotOfProbes();
            foreach (Channel ch in listOfChannels)
            {
                if (_freezeData && !ch.NeedsUpdate)
                    continue;
                MathFunctionItem mf = ch.Parameters.MathFunctionParms;
                if (mf != null && mf.Func != null)
                    mf.Func(GetChannelFromList(mf.SrcChannelIndexA), GetChannelFromList(mf.SrcChannelIndexB), ch);
                else
                    ch.UpdateChannel();
                ch.NeedsUpdate = false;
            }
            UpdateUIToReflectChannels();
        }

        /// <summary>
        /// Brings the tool strip, the display colours, the curve styles and the readouts in line
        /// with the channels and redraws the curves. The active channel supplies the X domain and
        /// the vertical scale.
        /// </summary>
        public void UpdateUIToReflectChannels()
        {
            if (!scopeInitialized)
                return;
            Channel active = GetChannelFromList(activeChannelIndex);
            if (active != null)
            {
                ChannelParameters p = active.Parameters;
                if (p.XAxisDomain != xAxisDomain)
                {
                    // Each domain keeps its own units per division and ranges: the ones being left
                    // are stored and the new domain's are restored.
                    SetDomainSettings(xAxisDomain, XAxisUnits, zedPane.XAxis.Scale.Min, zedPane.XAxis.Scale.Max, zedPane.YAxis.Scale.Min, zedPane.YAxis.Scale.Max);
                    xAxisDomain = p.XAxisDomain;
                    double xmin, xmax, ymin, ymax;
                    GetDomainSettings(xAxisDomain, out XAxisUnits, out xmin, out xmax, out ymin, out ymax);
                    if (xAxisDomain == AxisDomain.Frequency)
                    {
                        xAxisUnitsList = _freqencyList;
                        xUnitsPerDivision = xUnitsPerDivisionForFrequencyDomain;
                    }
                    else if (xAxisDomain == AxisDomain.Time)
                    {
                        xAxisUnitsList = _timesList;
                        xUnitsPerDivision = xUnitsPerDivisionForTimeDomain;
                    }
                    else
                    {
                        xAxisUnitsList = _genericUnitsPerDivList;
                        xUnitsPerDivision = xUnitsPerDivisionForPositionDomain;
                    }
                    FillToolstripComboBox(tscbHoriz, xAxisUnitsList.Items);
                    tscbHoriz.SelectedIndex = xAxisUnitsList.IndexOfClosestValue(xUnitsPerDivision);
                    xUnitsPerDivisionString = ((TextAndDouble)tscbHoriz.SelectedItem).Text;
                    zedPane.XAxis.Scale.Min = xmin;
                    zedPane.XAxis.Scale.Max = xmax;
                    zedPane.YAxis.Scale.Min = ymin;
                    zedPane.YAxis.Scale.Max = ymax;
                }

                yUnitsPerDivision = p.YUnitsPerDivision;
                yUnitsPerDivision2 = p.YUnitsPerDivision2;
                yAxisType = p.YAxisType;
                yAxisType2 = p.YAxisType2;
                yUnitsPerDivisionString = primaryDisplayCurveIndex == 0 ? p.YUnitsPerDivisionName : p.YUnitsPerDivisionName2;
                int vertIndex = _genericUnitsPerDivList.IndexOfClosestValue(primaryDisplayCurveIndex == 0 ? yUnitsPerDivision : yUnitsPerDivision2);
                if (tscbVert.SelectedIndex != vertIndex)
                    tscbVert.SelectedIndex = vertIndex;
                tslYAxis.Text = "Y Axis: " + (primaryDisplayCurveIndex == 0 ? yAxisType : yAxisType2).ToString();
            }

            // The display colours: the background fill under the data, the fore colour for the
            // axes, grid and numbers.
            zedPane.Chart.Fill = _backgroundFill;
            if (_displayColorAndStyle != null)
            {
                Color fore = _displayColorAndStyle.ForeColor;
                foreach (Axis axis in new Axis[] { zedPane.XAxis, zedPane.YAxis })
                {
                    axis.Color = fore;
                    axis.MajorTic.Color = fore;
                    axis.MinorTic.Color = fore;
                    axis.MajorGrid.Color = fore;
                    axis.Scale.FontSpec.FontColor = fore;
                }
                zedPane.Chart.Border.Color = fore;
            }

            // The active channel's traces are drawn wider than the others.
            for (int i = 0; i < listOfChannels.Count; i++)
            {
                float width = i == activeChannelIndex ? activeLineWidth : normalLineWidth;
                listOfChannels[i].DisplayCurve.Line.Width = width;
                if (listOfChannels[i].DisplayCurve2 != null)
                    listOfChannels[i].DisplayCurve2.Line.Width = width;
            }

            UpdatePlotCurvesFromChannelBuffers();
            UpdateRMSIndicator();
            UpdateRotationIndicator();
            UpdateCursors();
            EnableDisableExport();
            zedGraphControl1.Invalidate();
        }

        /// <summary>
        /// Copies each channel's buffers into its curves. The graph is scaled in divisions, so a
        /// point is plotted at its value over the units per division; a log axis shows values as
        /// they are. Buffer A goes to the first curve with the first Y scale, buffer B to the second
        /// curve with the second Y scale. The Z value (probe status) is kept.
        /// </summary>
        private void UpdatePlotCurvesFromChannelBuffers()
        {
            double xScale = xAxisType == ScopeAxisType.Log ? 1.0 : xUnitsPerDivision;
            foreach (Channel ch in listOfChannels)
            {
                for (int sub = 0; sub < 2; sub++)
                {
                    LineItem curve = sub == 0 ? ch.DisplayCurve : ch.DisplayCurve2;
                    if (curve == null)
                        continue;
                    PointPairList source = sub == 0 ? ch.PointsBufferA : ch.PointsBufferB;
                    ScopeAxisType yType = sub == 0 ? ch.Parameters.YAxisType : ch.Parameters.YAxisType2;
                    double yScale = yType == ScopeAxisType.Log ? 1.0 : (sub == 0 ? ch.Parameters.YUnitsPerDivision : ch.Parameters.YUnitsPerDivision2);
                    PointPairList points = new PointPairList();
                    if (source != null)
                    {
                        foreach (PointPair pt in source)
                            points.Add(pt.X / xScale, pt.Y / yScale, pt.Z);
                    }
                    curve.Points = points;
                    curve.IsVisible = ch.Enabled;
                }
            }
        }

        /// <summary>
        /// Shows or hides the axis numbers, then fits the axis ranges to the graph's current size
        /// and to the axis types.
        /// </summary>
        private void UpdateAxisStyle()
        {
            // Resize events arrive from InitializeComponent, before InitControls builds the graph.
            if (zedPane == null)
                return;
            zedPane.XAxis.Scale.IsVisible = XAxisShowNumbers;
            zedPane.YAxis.Scale.IsVisible = YAxisShowNumbers;
            ScaleAxis(xAxisType, primaryDisplayCurveIndex == 0 ? yAxisType : yAxisType2);
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            refreshTimer_Count++;
            // The host reports the Environment.TickCount of the last probe data it received.
            if (GetLastTimeProbeDataWasRecieved != null)
            {
                _dataHasStopped = Environment.TickCount - GetLastTimeProbeDataWasRecieved() > msToWaitBeforeConsideringDataAsStopped;
                tslDataReceiveStatus.Visible = _dataHasStopped;
            }
            tslDataFrozen.Visible = _freezeData;
            if (GetLinearAvgParameters != null)
            {
                int nAverages = 0, nSamples = 0, maxAverages = 0;
                GetLinearAvgParameters(ref nAverages, ref nSamples, ref maxAverages);
                tslLinearAvgCnt.Text = "Count=" + nAverages.ToString();
            }
            if (displayNeedsRefresh && !SuspendRefresh)
            {
                displayNeedsRefresh = false;
                RefreshDisplay();
            }
        }

        #endregion

        #region Units per division

        /// <summary>
        /// Splits a units-per-division label into its number and its units, e.g. "100µs" into "100"
        /// and "µs", or ".5hr" into ".5" and "hr": the number is the leading run of digits, points
        /// and commas, the units are the rest without surrounding spaces.
        /// </summary>
        private void SplitUnitsPerDivisionString(string s, out string number, out string units)
        {
            int i = 0;
            while (i < s.Length && (Array.IndexOf(Numbers, s[i]) >= 0 || s[i] == '.' || s[i] == ','))
                i++;
            number = s.Substring(0, i);
            units = s.Substring(i).Trim();
        }

        /// <summary>
        /// Replaces the entries of a tool strip combo box, keeping the selection when an entry with
        /// the same text is still there.
        /// </summary>
        private void FillToolstripComboBox(ToolStripComboBox cb, List<TextAndDouble> items)
        {
            string selectedText = cb.SelectedItem != null ? cb.SelectedItem.ToString() : null;
            cb.Items.Clear();
            foreach (TextAndDouble item in items)
                cb.Items.Add(item);
            for (int i = 0; i < cb.Items.Count; i++)
            {
                if (cb.Items[i].ToString() == selectedText)
                {
                    cb.SelectedIndex = i;
                    break;
                }
            }
            // CalcBestFitForAllChannels picks an index in xAxisUnitsList and selects the same index
            // in tscbHoriz, so the two must hold the same entries.
            if (cb == tscbHoriz)
            {
                if (items == _timesList.Items)
                    xAxisUnitsList = _timesList;
                else if (items == _freqencyList.Items)
                    xAxisUnitsList = _freqencyList;
                else if (items == _genericUnitsPerDivList.Items)
                    xAxisUnitsList = _genericUnitsPerDivList;
            }
        }

        private void tscbVert_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (tscbVert.SelectedIndex == -1)
                return;
            TextAndDouble tad = (TextAndDouble)tscbVert.SelectedItem;
            // The vertical scale belongs to the active channel's primary or second curve.
            Channel ch = GetChannelFromList(ActiveChannelIndex);
            if (primaryDisplayCurveIndex == 0)
            {
                yUnitsPerDivision = tad.Value;
                yUnitsPerDivisionString = tad.Text;
                if (ch != null)
                {
                    ch.Parameters.YUnitsPerDivision = tad.Value;
                    ch.Parameters.YUnitsPerDivisionName = tad.Text;
                }
            }
            else
            {
                yUnitsPerDivision2 = tad.Value;
                yUnitsPerDivisionString = tad.Text;
                if (ch != null)
                {
                    ch.Parameters.YUnitsPerDivision2 = tad.Value;
                    ch.Parameters.YUnitsPerDivisionName2 = tad.Text;
                }
            }
            UpdateUIToReflectChannels();
            this.UpdateAxisStyle();
            this.UpdateCursors();
        }

        private void tscbXAxis_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (tscbXAxis.SelectedIndex == -1)
                return;
            // XAxisTypeList holds 0 for Linear and 1 for Log, the ScopeAxisType values.
            xAxisType = (ScopeAxisType)((TextAndInt)tscbXAxis.SelectedItem).Value;
            ScaleAxis(xAxisType, yAxisType);
            UpdateUIToReflectChannels();
        }

        #endregion

        #region Channel control panel events

        private void scopeControlPanel1_CheckStateChanged(object sender, EventArgs e)
        {
            int index = listOfChannelControls.IndexOf(sender as ChannelControl);
            if (index < 0 || index >= listOfChannels.Count)
                return;
            listOfChannels[index].Enabled = listOfChannelControls[index].Checked;
            UpdateUIToReflectChannels();
        }

        /// <summary>
        /// The channel control has already copied the chosen source into its channel; the host is
        /// told so it can connect the source, then the channel is read again.
        /// </summary>
        private void scopeControlPanel1_TestPointChangeCommitted(object sender, EventArgs e)
        {
            int index = listOfChannelControls.IndexOf(sender as ChannelControl);
            if (index < 0)
                return;
            if (ChannelSettingsChanged != null)
                ChannelSettingsChanged(index);
            RefreshDisplay();
        }

        private void scopeControlPanel1_ClickedOnMoreInfoButton(int channelIndex)
        {
            if (ClickedOnMoreInfoButton != null)
                ClickedOnMoreInfoButton(channelIndex);
        }

        private void scopeControlPanel1_ActiveChannelChanged(int channelIndex)
        {
            SetActiveChannel(channelIndex);
            UpdateUIToReflectChannels();
        }

        #endregion

        #region Graph events

        /// <summary>
        /// A zoom or pan sets the ranges directly; they are kept for the current domain.
        /// </summary>
        private void zedGraphControl1_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            SetDomainSettings(xAxisDomain, XAxisUnits, zedPane.XAxis.Scale.Min, zedPane.XAxis.Scale.Max, zedPane.YAxis.Scale.Min, zedPane.YAxis.Scale.Max);
            UpdateCursors();
        }

        /// <summary>
        /// A left press on a visible cursor starts dragging it. Returning true tells ZedGraph the
        /// event was handled, so grabbing a cursor does not also start a zoom.
        /// </summary>
        private bool zedGraphControl1_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            draggingCursor = null;
            if (!m_ShowCursor || e.Button != MouseButtons.Left)
                return false;
            foreach (ScopeCursor c in new ScopeCursor[] { VertCursor_A, VertCursor_B, HorzCursor_A, HorzCursor_B })
            {
                if (c != null && c.IsVisible && c.MouseIsOverCursor(e.Location))
                {
                    draggingCursor = c;
                    return true;
                }
            }
            return false;
        }

        private bool zedGraphControl1_MouseUpEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            bool wasDragging = draggingCursor != null;
            draggingCursor = null;
            return wasDragging;
        }

        /// <summary>
        /// Moves the dragged cursor to the mouse: a vertical cursor follows X, a horizontal one Y.
        /// </summary>
        private bool zedGraphControl1_MouseMoveEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            if (draggingCursor == null)
                return false;
            double x, y;
            zedPane.ReverseTransform(e.Location, out x, out y);
            if (draggingCursor.CursorStyle == ScopeCursor.CursorAxis.Xaxis)
                draggingCursor.SetPosition((float)x, draggingCursor.Position.Y);
            else
                draggingCursor.SetPosition(draggingCursor.Position.X, (float)y);
            UpdateCursorTextDisplay();
            return true;
        }

        #endregion

        #region Options menu

        private void Center_Axes_InView(object sender, EventArgs e)
        {
            XAxisCenterInView = tsmiCenter_X_AxisInView.Checked;
            YAxisCenterInView = tsmiCenter_Y_AxisInView.Checked;
            ScaleAxis(xAxisType, yAxisType);
            UpdateCursors();
        }

        private void tsmiShowPointMarks_Click(object sender, EventArgs e)
        {
            foreach (CurveItem curve in zedPane.CurveList)
            {
                LineItem line = curve as LineItem;
                if (line == null)
                    continue;
                line.Symbol.Type = tsmiShowPointMarks.Checked ? SymbolType.Circle : SymbolType.None;
                line.Symbol.Size = 3;
                line.Symbol.Fill = new Fill(line.Color);
            }
            zedGraphControl1.Invalidate();
        }

        /// <summary>
        /// Hides or shows the lines joining the points, so that with point marks on only the samples
        /// are drawn.
        /// </summary>
        private void tmsiHideTrace_Click(object sender, EventArgs e)
        {
            tmsiHideTrace.Checked = !tmsiHideTrace.Checked;
            foreach (CurveItem curve in zedPane.CurveList)
            {
                LineItem line = curve as LineItem;
                if (line != null)
                    line.Line.IsVisible = !tmsiHideTrace.Checked;
            }
            zedGraphControl1.Invalidate();
        }

        /// <summary>
        /// Colours each trace by the status flag kept in the points' Z value: the gradient that
        /// CreateGraph attached to every line runs from the line colour (status 0) to its complement
        /// (status 1).
        /// </summary>
        private void tsmiShowStatusBits_Click(object sender, EventArgs e)
        {
            foreach (CurveItem curve in zedPane.CurveList)
            {
                LineItem line = curve as LineItem;
                if (line != null && line.Line.GradientFill != null)
                    line.Line.GradientFill.Type = tsmiShowStatusBits.Checked ? FillType.GradientByZ : FillType.None;
            }
            zedGraphControl1.Invalidate();
        }

        /// <summary>
        /// Picking a status bit switches it into or out of the mask applied to the probe status.
        /// </summary>
        private void tsmilStatusBitMask_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            TextAndInt bit = (TextAndInt)item.Tag;
            ProbeStatusMask ^= bit.Value;
            foreach (ToolStripMenuItem mi in tsmilStatusBitMask.DropDown.Items)
            {
                mi.Checked = (ProbeStatusMask & ((TextAndInt)mi.Tag).Value) != 0;
            }
            displayNeedsRefresh = true;
        }

        private void tsmiShowPointTooltips_Click(object sender, EventArgs e)
        {
            zedGraphControl1.IsShowPointValues = tsmiShowPointTooltips.Checked;
        }

        #endregion
    }
}
