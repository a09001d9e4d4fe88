/*
 * Handles a scope control's curve import and export state, status-bar hover messages and disposal,
 * and can fill the development channel list with generated test waveforms. Import runs from
 * tsBtnImportClick through GetNumberOfCurves, ReadLine2 and ReadExcelFile, which all reopen the
 * same tab-separated file and parse a fixed header layout. The imported curves then go to the
 * front of listOfInputChannelChoices, and the channel controls, axis lists and scales are reset
 * from the header values. Hover handlers and import status are reported through static events, so
 * every instance shares the same subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Printing;

namespace VScope
{
    public partial class ScopeControl : UserControl
    {
        #region Created By Version
        /// <summary>
        /// Calls to this method are compiled in only when GENERATE_SAMPLE_CURVES is defined. It
        /// builds waveforms of SampleListSize points at 10 µs per point and adds them to
        /// listChannelChoicesForDev. Points per cycle are deltaT / secsPerPoint: for 1 kHz that is
        /// 0.001 / 0.00001 = 100, so each point advances the phase by 2π/100. At 4 kHz it is 25
        /// points per cycle, and at 100 Hz it is 1000.
        /// </summary>
        [System.Diagnostics.Conditional("GENERATE_SAMPLE_CURVES")]
        private void InitSampleCurveData()
        {
            ZedGraph.PointPairList sineList1 = new ZedGraph.PointPairList();
            double secsPerPoint = 0.0001;
            ZedGraph.PointPairList cosList1 = new ZedGraph.PointPairList();
            double freq = 100;

            double deltaT = (1 / freq);
            double t0 = 0;
            double totalRadians = 2 * Math.PI;

            double basePointStep = deltaT / secsPerPoint;
            double deltaInRadians = totalRadians / basePointStep;

            // This step size is used by every curve below, since secsPerPoint is not changed
            // again.
            secsPerPoint = .00001;

            freq = 1000;

            deltaT = (1 / freq);
            t0 = 0;
            basePointStep = deltaT / secsPerPoint;  // 100
            deltaInRadians = totalRadians / basePointStep;
            for (int i = 0; i < SampleListSize; i++)
            {
                double rads = i * deltaInRadians;

                // Wrapping the phase into one cycle does not change sin or cos. It keeps the
                // argument small as i grows.
                rads = rads % totalRadians;
                double d = Math.Sin(rads) * 3;
                sineList1.Add(new ZedGraph.PointPair(t0, d));

                t0 += secsPerPoint;
            }
            // The time step is passed along with the list, so each channel knows its spacing
            // between points.
            listChannelChoicesForDev.Add(new ChannelParameters(ref sineList1, "3v 1KHz Sin(t)", secsPerPoint));

            #region 3v 1KHz Cos
            secsPerPoint = .00001;
            cosList1 = new ZedGraph.PointPairList();
            freq = 1000;

            deltaT = (1 / freq);
            t0 = 0;
            basePointStep = deltaT / secsPerPoint;  // 100
            deltaInRadians = totalRadians / basePointStep;

            for (int i = 0; i < SampleListSize; i++)
            {
                double rads = i * deltaInRadians;

                rads = rads % totalRadians;
                double d = Math.Cos(rads) * 3;
                cosList1.Add(new ZedGraph.PointPair(t0, d));

                t0 += secsPerPoint;
            }
            listChannelChoicesForDev.Add(new ChannelParameters(ref cosList1, "3v 1KHz Cos(t)", secsPerPoint));

            #endregion

            #region 0 .. param
            ZedGraph.PointPairList sineList2a = new ZedGraph.PointPairList();
            freq = 4000;

            deltaT = (1 / freq);
            t0 = 0;
            basePointStep = deltaT / secsPerPoint;
            deltaInRadians = totalRadians / basePointStep;
            for (int i = 0; i < SampleListSize; i++)
            {
                double rads = i * deltaInRadians;

                rads = rads % totalRadians;
                double d = Math.Sin(rads) * 2;
                sineList2a.Add(new ZedGraph.PointPair(t0, d));

                t0 += secsPerPoint;
            }
            listChannelChoicesForDev.Add(new ChannelParameters(ref sineList2a, "2v 4KHz Sin(t)", secsPerPoint));
            #endregion

            #region 1 .. param
            ZedGraph.PointPairList cosList2a = new ZedGraph.PointPairList();
            freq = 4000;

            deltaT = (1 / freq);
            t0 = 0;
            basePointStep = deltaT / secsPerPoint;
            deltaInRadians = totalRadians / basePointStep;
            for (int i = 0; i < SampleListSize; i++)
            {
                double rads = i * deltaInRadians;

                rads = rads % totalRadians;
                double d = Math.Cos(rads) * 2.5;
                cosList2a.Add(new ZedGraph.PointPair(t0, d));

                t0 += secsPerPoint;
            }
            listChannelChoicesForDev.Add(new ChannelParameters(ref cosList2a, "2.5v 4KHz Cos(t)", secsPerPoint));
            #endregion

            #region 2 .. params
            ZedGraph.PointPairList cosList3a = new ZedGraph.PointPairList();
            freq = 4000;

            deltaT = (1 / freq);
            t0 = 0;
            basePointStep = deltaT / secsPerPoint;
            deltaInRadians = totalRadians / basePointStep;
            for (int i = 0; i < SampleListSize; i++)
            {
                double rads = i * deltaInRadians;

                rads = rads % totalRadians;
                // This is a 0.01 amplitude ripple riding on a -10 offset, so it gives a small
                // signal far from zero.
                double d = Math.Cos(rads) * .01f - 10;
                cosList3a.Add(new ZedGraph.PointPair(t0, d));

                t0 += secsPerPoint;
            }
            listChannelChoicesForDev.Add(new ChannelParameters(ref cosList3a, "(.01v 4KHz Cos(t)-10", secsPerPoint));
            #endregion

            #region 3 .. local variable
            // scalingFactor is shared by this cosine and the next sine, so changing it scales both
            // curves.
            double scalingFactor = .9;
            ZedGraph.PointPairList cosList3b = new ZedGraph.PointPairList();
            freq = 100;

            deltaT = (1 / freq);
            t0 = 0;
            basePointStep = deltaT / secsPerPoint;
            deltaInRadians = totalRadians / basePointStep;
            for (int i = 0; i < SampleListSize; i++)
            {
                double rads = i * deltaInRadians;

                rads = rads % totalRadians;
                double d = scalingFactor * Math.Cos(rads);
                cosList3b.Add(new ZedGraph.PointPair(t0, d));

                t0 += secsPerPoint;
            }
            listChannelChoicesForDev.Add(new ChannelParameters(ref cosList3b, "(scale * Math.Cos(x)", secsPerPoint));
            #endregion

            #region 4 .. local variable
            ZedGraph.PointPairList sinList = new ZedGraph.PointPairList();
            freq = 100;

            deltaT = (1 / freq);
            t0 = 0;
            basePointStep = deltaT / secsPerPoint;
            deltaInRadians = totalRadians / basePointStep;
            for (int i = 0; i < SampleListSize; i++)
            {
                double rads = i * deltaInRadians;

                rads = rads % totalRadians;
                double d = scalingFactor * Math.Sin(rads);
                sinList.Add(new ZedGraph.PointPair(t0, d));

                t0 += secsPerPoint;
            }
            listChannelChoicesForDev.Add(new ChannelParameters(ref sinList, "(scale * Math.Sin(x)", secsPerPoint));
            #endregion

            #region 5 .. local variables
            ZedGraph.PointPairList spiralList = new ZedGraph.PointPairList();
            freq = 4000;

            deltaT = (1 / freq);
            t0 = 0;
            basePointStep = deltaT / secsPerPoint;
            // The spiral steps by π/25 per point (π over 25 points at 4 kHz), starting at 6π so
            // that the radius is not near zero.
            deltaInRadians = Math.PI / basePointStep;
            double initialRads = Math.PI * 6;
            for (int i = 0; i < SampleListSize; i++)
            {
                // Here t0 is the angle rather than a time. Radius 2·t0 grows with the angle, which
                // traces an outward spiral in x and y.
                t0 = i * deltaInRadians + initialRads;

                double x = 2 * t0 * Math.Cos(t0);
                double y = 2 * t0 * Math.Sin(t0);

                spiralList.Add(new ZedGraph.PointPair(x, y));
            }
            ChannelParameters cp = new ChannelParameters(ref spiralList, "Spiral(t)", secsPerPoint);
            // This curve must be drawn as y against x, not against time.
            cp.XYPlotMode = true;

            listChannelChoicesForDev.Add(cp);
            #endregion
        }
        #endregion

        /// <summary>
        /// Enables the export menu item and toolbar button only when some checked channel holds
        /// data. The label is made plural when more than one curve qualifies. The match is on
        /// "Export Curve", which both labels contain, so the item is still found after it has been
        /// renamed to the plural.
        /// </summary>
        private void EnableDisableExport()
        {
            int nCurves = 0;
            bool bCond = HasDataToExport(out nCurves);
            foreach (ToolStripItem tsi in tsddbFile.DropDownItems)
            {
                if (tsi.Text.Contains("Export Curve"))
                {
                    tsi.Enabled = bCond;
                    tsi.Text = nCurves > 1 ? "Export Curves..." : "Export Curve...";
                    break;
                }
            }
            foreach (ToolStripItem tsi in tsScopeCtrlTop.Items)
            {
                // Only a ToolStripButton counts here, so a drop-down or label with similar text on
                // the top strip is left alone.
                if (tsi.GetType() == typeof(ToolStripButton) && tsi.Text.Contains("Export Curve"))
                {
                    tsi.Enabled = bCond;
                    tsi.Text = nCurves > 1 ? "Export Curves..." : "Export Curve...";
                    break;
                }
            }
        }
        public bool HasDataToExport()
        {
            int nCurves;
            return HasDataToExport(out nCurves);
        }
        /// <summary>
        /// Counts the checked channels whose PointsBufferA has at least one point and returns true
        /// if any do. For example, if channels 0 and 4 are checked and only channel 4 has points,
        /// nCurves is 1 and the result is true. With no checked channels, nCurves stays 0 and it
        /// returns false at once.
        /// </summary>
        public bool HasDataToExport(out int nCurves)
        {
            nCurves = 0;
            List<int> indexes = GetIndexesOfActivatedChannels();
            if (indexes.Count <= 0) return false;
            Channel channel = new Channel();
            int j = 0;
            int k;
            for (j = 0; j < indexes.Count; j++)
            {
                k = indexes[j];
                channel = GetChannelFromList(k);
                if (channel.PointsBufferA.Count > 0) nCurves++;
            }
            if (nCurves > 0) return true;
            return false;
        }
        /// <summary>
        /// Maps the checkboxes to fixed indexes: 0 to 3 for the four input channels and 4 and 5 for
        /// the two math channels, in that order.
        /// </summary>
        private List<int> GetIndexesOfActivatedChannels()
        {
            List<int> I = new List<int>();
            ScopeControlPanel SC = scopeControlPanel1;
            if(SC.ChannelControl1.Checked) I.Add(0);
            if(SC.ChannelControl2.Checked) I.Add(1);
            if(SC.ChannelControl3.Checked) I.Add(2);
            if(SC.ChannelControl4.Checked) I.Add(3);
            if(SC.channelControlMath1.Checked) I.Add(4);
            if(SC.channelControlMath2.Checked) I.Add(5);
            return I;
        }

        /// <summary>
        /// The event is static, so every ScopeControl raises to the same handlers. Raising it with
        /// no subscriber attached would throw.
        /// </summary>
        public delegate void ImportCurvesEventHandler(string msg);
        public static event ImportCurvesEventHandler AddImportCurvesMessage;

        /// <summary>
        /// The title is later checked by tsBtnImportClick to choose the kind of file dialog.
        /// </summary>
        public void SetTitle(string txt)
        {
            title = txt;
        }
        private void tsBtnImport_Click(object sender, EventArgs e)
        {
            tsBtnImportClick(string.Empty);
        }
        public void tsBtnImportClick(string filename)
        {
            string _file = string.Empty;
            bool rv = true;
            if (filename == string.Empty)
            {
                int mode = 1;
                // The dialog mode comes from the title. For example, "Bode Plot" gives 2, and "Fit
                // X" gives 7. Any title that ends in " Plot" but has no known prefix, and every
                // other title, keeps mode 1.
                if (title.EndsWith(" Plot") || title.StartsWith("Fit "))
                {
                    if (title.StartsWith("Bode")) mode = 2;
                    else if (title.StartsWith("Friction")) mode = 3;
                    else if (title.StartsWith("Response")) mode = 4;
                    else if (title.StartsWith("Square")) mode = 5;
                    else if (title.StartsWith("Customized")) mode = 6;
                    else if (title.StartsWith("Fit ")) mode = 7;
                }
                TM2Common.Utilities u = new TM2Common.Utilities();
                // If the user cancels or the dialog fails, nothing is read and nothing changes.
                rv = u.GetImportFilename(mode, Properties.Settings.Default.VScope_ImportDir, ref _file);
                if (!rv)
                    return;
            }
            else
            {
                _file = filename;
                Parent.Text = System.IO.Path.GetFileName(filename);
            }

            List<ChannelParameters> cpList = new List<ChannelParameters>();
            string msg = string.Empty;
            bool isLogScale;
            string H_Scale;
            string V_Scale;
            string H_ListType;
            rv = ReadExcelFile (_file, ref cpList, out msg, out isLogScale, out H_Scale, out H_ListType, out V_Scale);
            if (!rv)
            {
                msg = "Error reading file " + _file + ".\n\n" + msg;
                MessageBox.Show(msg, "File Format Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string plotTitle = System.IO.Path.GetExtension(_file);
            // The extension becomes the plot name, so ".csv" gives "Csv Plot". This relies on the
            // file having an extension of at least one character after the dot.
            plotTitle = plotTitle[1].ToString().ToUpper() + plotTitle.Substring(2) + " Plot";
            AddImportCurvesMessage(plotTitle + ": Imported file " + _file);

            int channelIndex = -1;

            int nCurvesImported = 0;
            List<string> curvesImportedNames = new List<string> ( ) ;

            foreach (ChannelParameters cp in cpList)
            {
                // find index of curve where name = description
                channelIndex = listOfInputChannelChoices.FindIndex (item => item.Description == cp.Description ) ;
                // A curve whose description is already in the list is skipped. Importing the same
                // file twice adds no duplicates and leaves nCurvesImported at 0 for those curves.
                if ( channelIndex == -1 )
                {
                    ZedGraph.PointPairList points = cp.PrecomputedPoints;
                    // Each new curve is inserted at position nCurvesImported, so the imported
                    // curves take indexes 0..n-1 in file order, ahead of the existing choices.
                    listOfInputChannelChoices.Insert(nCurvesImported, new ChannelParameters(ref points, cp.Description, cp.SampleRate));
                    nCurvesImported++;
                    curvesImportedNames.Add(cp.Description);
                }
            }




            // The item list of each of the four input controls is replaced. The previous numeric
            // index is put back, although after the inserts that index may point at a different
            // item. The loops below assign the items again.
            for ( int i = 0; i < 4; i++ )
            {
                int index = listOfChannelControls[i].SelectedIndex;
                listOfChannelControls[i].SetItemList(listOfInputChannelChoices);
                listOfChannelControls[i].SelectedIndex = index ;
            }
            
            UpdateUIToReflectChannels();
            UpdateAxisStyle();
            UpdatePlotCurvesFromChannelBuffers();

            for (int i = 0; i < nCurvesImported && i < NUM_CHANNELS; i++)
            {
                // Channels 0 to nCurvesImported-1, at most the input channels, get the imported
                // curves in order and are switched on.
                SetChannelSelectedItem(i , curvesImportedNames[i]);
                listOfChannelControls[i].activateChannel(true);
            }

            // The channels after the imported ones, up to four or the list size if that is
            // smaller, get the choice at their own index. For example, with 2 curves imported and
            // 6 choices, channels 2 and 3 show choices 2 and 3.
            int j = 4 > listOfInputChannelChoices.Count ? listOfInputChannelChoices.Count : 4;
            for (int i = nCurvesImported; i < j; i++)
                SetChannelSelectedItem(i, listOfInputChannelChoices[i].Description);

            // If the list type names none of Generic, Time or Frequency, the horizontal combo
            // keeps its current items.
            if (H_ListType.Contains("Generic"))
                FillToolstripComboBox(tscbHoriz, _genericUnitsPerDivList.Items);
            else if (H_ListType.Contains("Time"))
                FillToolstripComboBox(tscbHoriz, _timesList.Items);
            else if (H_ListType.Contains("Frequency"))
                FillToolstripComboBox(tscbHoriz, _freqencyList.Items);

            // The best fit is computed before the saved scales are applied. The H_Scale and
            // V_Scale from the file then override the fitted settings.
            CalcBestFitForAllChannels(AXIS_EFFECTED.X_AND_Y);

            tscbXAxis.SelectedIndex = 0;
            tscbXAxis.SelectedText = "Linear";
            if (isLogScale)
            {
                tscbXAxis.SelectedIndex = 1;
                tscbXAxis.SelectedText = "Log";
                tscbXAxis.Invalidate();
            }

            int i2 = 0;
            // Looks for the saved horizontal scale by its displayed text. If it is not in the
            // current list, the selection is left as the fit chose it.
            for (i2 = 0; i2 < tscbHoriz.Items.Count; i2++)
            {
                if (tscbHoriz.Items[i2].ToString() == H_Scale) break;
            }
            if (i2 < tscbHoriz.Items.Count)
            {
                tscbHoriz.SelectedIndex = i2;
                tscbHoriz.SelectedText = H_Scale;
                // The normal commit handler runs so that the plot applies the new horizontal
                // scale.
                tscbHorizSelectionChangeCommitted();
            }
            tscbVert.SelectedItem = V_Scale;
            this.Invalidate();
        }

        #region Read CSV Files...
        private bool ReadExcelFile(string filename, ref List<ChannelParameters> cpList, out string errMsg, out bool isLogScale, out string H_Scale, out string H_ListType, out string V_Scale)
        {
            isLogScale = false;
            H_Scale = V_Scale = H_ListType = string.Empty;
            errMsg = string.Empty;
            string buffer = string.Empty;
            int nCurves = 0;
            string name = string.Empty;
            string[] words;
            char[] splitter = new char[] { '\t' };
            int nLine = 0;
            // A file that states zero curves is rejected the same way as an unreadable one, but
            // errMsg is left empty.
            if (!GetNumberOfCurves(filename, out nCurves, out errMsg) || nCurves <= 0) return false;
            isLogScale = ReadLine2(filename, out H_Scale, out H_ListType, out V_Scale);
            // Any list type that is not an exact AxisDomain name, including empty, falls back to
            // Frequency.
            if (H_ListType == TM2SharedClasses.AxisDomain.Frequency.ToString())
                xAxisDomain = TM2SharedClasses.AxisDomain.Frequency;
            else if (H_ListType == TM2SharedClasses.AxisDomain.Time.ToString())
                xAxisDomain = TM2SharedClasses.AxisDomain.Time;
            else if (H_ListType == TM2SharedClasses.AxisDomain.Position.ToString())
                xAxisDomain = TM2SharedClasses.AxisDomain.Position;
            else xAxisDomain = TM2SharedClasses.AxisDomain.Frequency; // default
            // The file is reopened for each curve and read from the top, taking column i of the
            // header rows and pair i of the data rows.
            for (int i = 0; i < nCurves; i++)
            {
                nLine = 0;
                try
                {
                    System.IO.FileStream F = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    System.IO.StreamReader S = new System.IO.StreamReader(F);
                    S.ReadLine();   ++nLine;    // skip 1st line
                    S.ReadLine();   ++nLine;    // skip 2nd line
                    ChannelParameters cp = new ChannelParameters();
                    cp.ChildPanelType = typeof(ChildPanelGeneric);
                    buffer = S.ReadLine(); ++nLine;
                    words = buffer.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                    // Quotes are removed and ", " becomes "_", then the file name is added in
                    // front. For example, a curve named "A, B" in run1.csv gets the description
                    // "run1_A_B".
                    name = words[i].Replace("Curve Name: ", "");
                    name = name.Replace("\"", "");
                    name = name.Replace(", ", "_");
                    cp.Description = System.IO.Path.GetFileNameWithoutExtension(filename) + "_" + name;
                    // get nPoints
                    buffer = S.ReadLine(); ++nLine;
                    words = buffer.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                    name = words[i].Replace("Number of Points: ", "");
                    int nPoints;
                    if (!int.TryParse(name, out nPoints))
                    {
                        errMsg = string.Format("At Line {0} - \"{1}\"\nwhile reading curve {2}.", nLine, buffer, i + 1);
                        return false;
                    }
                    // SampleRate is set to the point count, not to a time step.
                    cp.SampleRate = nPoints;
                    S.ReadLine();   ++nLine;    // skip line before the curve data
                    ZedGraph.PointPairList points = new ZedGraph.PointPairList();
                    for (int j = 0; j < nPoints; j++ )
                    {
                        buffer = S.ReadLine(); ++nLine;
                        words = buffer.Split (splitter, StringSplitOptions.RemoveEmptyEntries ) ;
                        // Shorter rows are read as holding the last curves' pairs. With 3 curves,
                        // a 6-field row gives offset 0 and k = 2i. A 2-field row gives offset 2,
                        // so curve 2 reads fields 0 and 1. Curves 0 and 1 give negative k and are
                        // clamped to 0, so they also read the first pair.
                        int offset = nCurves - words.Length / 2;
                        int k = ( i - offset)*2 ;
                        if ( k < 0 ) k = 0;
                        // A field that is not a number throws here. The catch below reports it
                        // along with the line number and the row text.
                        double x = double.Parse (words[k] );
                        double y = double.Parse (words[k+1]);
                        points.Add(new ZedGraph.PointPair(x, y));
                    }
                    cp.PrecomputedPoints = points;
                    S.Close();
                    cpList.Add(cp);
                }
                catch (Exception e)
                {
                    errMsg = string.Format("Exception: {0}\n\nAt Line {1} - \"{2}\"\nwhile reading curve {3}.", e.Message, nLine, buffer, i + 1);
                    return false;
                }
            }
            return true;
        }

        private bool GetNumberOfCurves(string filename, out int nCurves, out string errMsg)
        {
            nCurves = 0;
            errMsg = string.Empty;
            string buffer = string.Empty;
            try
            {
                System.IO.FileStream F = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader S = new System.IO.StreamReader(F);
                buffer = S.ReadLine();  // Line 1
                string smbr = buffer.Substring(buffer.Length - 1);
                if (!int.TryParse(smbr, out nCurves))
                {
                    errMsg = "At Line 1 - \"" + buffer + "\"";
                    return false;
                }
                F.Close();
                S.Close();
            }
            catch (Exception e)
            {
                errMsg = string.Format("Exception: {0}\n\nAt Line 1 - \"{1}\"", e.Message, buffer);
                return false;
            }
            return true;
        }
        private bool ReadLine2(string filename, out string H_Scale, out string H_ListType, out string V_Scale)
        {
            H_Scale = H_ListType = V_Scale = string.Empty;
            bool isLogScale = false;
            try
            {
                System.IO.FileStream F = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader S = new System.IO.StreamReader(F);
                S.ReadLine();
                string buffer = S.ReadLine();
                if (buffer.Contains("Log")) isLogScale = true;
                string[] words = buffer.Split('"');
                if (words.Length > 7)
                {
                    H_Scale = words[3];
                    H_ListType = words[5];
                    V_Scale = words[7];
                }
                F.Close();
                S.Close();
            }
            catch (Exception)
            {
            }
            return isLogScale;
        }
        #endregion Read CSV Files...

        public delegate void MouseHoverEventHandler(string msg);

        /// <summary>
        /// Every hover handler below sends a status text through this static event. Raising it with
        /// no subscriber attached throws.
        /// </summary>
        public static event MouseHoverEventHandler MouseHoverMessageChanged;

        /// <summary>
        /// The sender is assumed to be a ToolStripDropDownButton. Any other sender leaves dd null.
        /// </summary>
        private void tsddb_MouseHover(object sender, EventArgs e)
        {
            ToolStripDropDownButton dd = sender as ToolStripDropDownButton;
            MouseHoverMessageChanged(dd.Text);
        }

        private void tsmi_MouseHover(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = sender as ToolStripMenuItem;
            MouseHoverMessageChanged(mi.Text);
        }

        private void tsBtn_MouseHover(object sender, EventArgs e)
        {
            ToolStripButton tsb = sender as ToolStripButton;
            MouseHoverMessageChanged(tsb.Text);
        }
        /// <summary>
        /// Shared handler that returns the status text to "Ready", for example when the mouse
        /// leaves a control.
        /// </summary>
        private void SetReady(object sender, EventArgs e)
        {
            MouseHoverMessageChanged("Ready");
        }

        private void tsckbxCursors_MouseHover(object sender, EventArgs e)
        {
            // The text describes what clicking will do, so it is the opposite of the current
            // checked state.
            MouseHoverMessageChanged(tsckbxCursors.Checked ?
                "De-activate Cursors" : "Activate Cursors");
        }

        private void tscbHoriz_MouseHover(object sender, EventArgs e)
        {
            string txt = "Horizontal Axis: " + tscbHoriz.SelectedItem.ToString() + " per division";
            MouseHoverMessageChanged(txt);
        }

        private void tscbVert_MouseHover(object sender, EventArgs e)
        {
            // The selected item must parse as a number. A value above 1 gives the plural, so "2"
            // reads "2 Volts per division", while "1" and "0.5" stay singular.
            string txt = "Vertical Axis: " + tscbVert.SelectedItem.ToString() + " Volt per division";
            double val = Convert.ToDouble(tscbVert.SelectedItem.ToString());
            if ( val > 1)
                txt = txt.Replace ( "Volt", "Volts" ) ;
            MouseHoverMessageChanged(txt);
        }

        private void tscbXAxis_MouseHover(object sender, EventArgs e)
        {
            string txt = "X Axis Type: ";
            MouseHoverMessageChanged(txt + tscbXAxis.SelectedItem.ToString());
        }
        private void cbRMSMode_MouseHover(object sender, EventArgs e)
        {
            string txt = "RMS Mode: ";
            MouseHoverMessageChanged(txt + cbRMSMode.SelectedItem.ToString());
        }

        private void tsNudN_MouseEnter(object sender, EventArgs e)
        {
            string txt = "Number of samples for Linear Average: ";
            MouseHoverMessageChanged(txt + tsNudN.Value.ToString());
        }

        /// <summary>
        /// The highlight color set here is undone by btnShow_MouseLeave, which also puts the status
        /// back to "Ready".
        /// </summary>
        private void btnShow_MouseHover(object sender, EventArgs e)
        {
            MouseHoverMessageChanged("Show Channel Controls");
            Button btn = sender as Button;
            btn.BackColor = ColorMouseHover;
        }
        private void btnShow_MouseLeave(object sender, EventArgs e)
        {
            MouseHoverMessageChanged("Ready");
            Button btn = sender as Button;
            btn.BackColor = ColorOriginal;
        }
        /// <summary>
        /// This handler works as a pair with splitterBar_MouseLeave, which restores ColorOriginal
        /// and the "Ready" status.
        /// </summary>
        private void splitterBar_MouseHover(object sender, EventArgs e)
        {
            MouseHoverMessageChanged("Drag splitter bar to resize");
            Splitter s = sender as Splitter;
            s.BackColor = ColorMouseHover;
        }
        private void splitterBar_MouseLeave(object sender, EventArgs e)
        {
            MouseHoverMessageChanged("Ready");
            Splitter s = sender as Splitter;
            s.BackColor = ColorOriginal;
        }

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(), not from a
        /// finalizer, and then lets the base control release its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
