/*
 * Drives the device side of the tuning form: it lists the connected boards through the EI
 * interface, lays them out in pages of CONNEX_PER_PAGE node slots, and keeps each slot's location,
 * command channel and status LED up to date. The shared deviceInfo structure is refreshed by
 * SPK_GetAvailableDevices in several methods and then indexed by device number. StartIndex,
 * EndIndex, CurrentPage and NumberOfItemsOnCurrentPage map those device numbers onto the per-slot
 * control lists. GetAvailableDevices and ProcessPage set that paging state and both call
 * UpdateNodesLabels, and CheckServoStatus reads the same range to paint the LEDs. The rest sets up
 * and colors the ZedGraph frequency-response plot, draws and erases its magnitude and phase
 * curves, reports DSP trouble codes and sync domains, and enables or disables controls on connect
 * and disconnect.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;

using BELVOLIO;
using TM2CustomControls;
using TM2SharedClasses;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace TM2Base
{
	public partial class BaseForm : Form
	{
		#region INITIALIZATIONS AND CLEANUP CONTROLS

		/// <summary>
		/// Resets the node panel, then shows only the first NumberOfItemsOnCurrentPage slots, so
		/// that count must already be set for the page (ProcessPage sets it before calling) and
		/// must not exceed the length of any slot list indexed below.
		/// </summary>
		protected void MakeConnectedNodesVisible()
        {
            // Hiding first clears slots left visible by a previous page with more devices; for
            // example, moving from a full page to a page of 6 leaves the trailing slots hidden.
            MakeAllConnectedNodesInvisible(pnlNodes);

            for (int i = 0; i < NumberOfItemsOnCurrentPage; i++)
            {
                // Make the GsbLocation label visible.
                _listOfGsbLocations[i].Visible = true;

                // Make the CmdChan label visible.
                _listOfCmdChans[i].Visible = true;

                // Make the LEDs visible.
                _listOfServoStatuses[i].Image = LED_DarkGray;                
                // The LED starts dark gray as a neutral state until CheckServoStatus paints it
                // green, yellow or red.
                _listOfServoStatuses[i].Visible = true;

                // Check mark picture boxes for Auto Character
                if (ProgramName != ProgramType.SUPPORT && ProgramName != ProgramType.SC500)
                {
                    // The plot checkmarks and customized plot labels are shown only for program
                    // types other than SUPPORT and SC500; for those two, this loop leaves them
                    // untouched.
                    _listOfAutoCharCheckmarks[i].Visible = true;

                    // Check mark picture boxes for Friction Plot
                    _listOfFrictionPlotCheckmarks[i].Visible = true;

                    // Check mark picture boxes for Bode Plot
                    _listOfBodePlotCheckmarks[i].Visible = true;

                    // Check mark picture boxes for Square Wave Plot (08/06/2020)
                    _listOfSquareWavePlotCheckmarks[i].Visible = true;

                    // Check mark picture boxes for Step Response Plot (08/06/2020)
                    _listOfStepResponsePlotCheckmarks[i].Visible = true;

                    _listOfCustomizedPlotLabels[i].Visible = true;
                }
            }//end-for
        }//end-MakeConnectedNodesVisible()

        /// <summary>
        /// Only direct children of ctrl are visited, and the exact-type test means subclasses of
        /// PictureBox or NodeNumber, like controls of any other type, keep their visibility.
        /// </summary>
        private void MakeAllConnectedNodesInvisible(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                if (c.GetType() == typeof(PictureBox) || c.GetType() == typeof(NodeNumber))
                {
                    c.Visible = false; // hide all nodes (PictureBox) and GsbLoc labels
                }
            }
        }//end-MakeAllConnectedNodesInvisible()

        /// <summary>
        /// Fills the on-page location and command-channel labels from deviceInfo, which the caller
        /// must have refreshed, and asks each board for its current command channel.
        /// </summary>
        protected void UpdateNodesLabels()
        {
            // Slot i shows device startIdx; with CONNEX_PER_PAGE of 8, slot 0 on page 2 shows
            // device 8.
            int startIdx = (CurrentPage - 1) * CONNEX_PER_PAGE; // General translation of the indices from 0-7 to 0-3,4-7,*8-11and*12-15                        
            // The bound is the number of devices left from the page start, capped by the label
            // count; e.g. 14 devices on page 2 with 8 slots gives 14 - 8 = 6 passes, while page 1
            // stops at the slot count.
            for (int i = 0; i < nConnectedDevices - (CurrentPage - 1) * CONNEX_PER_PAGE && i < _listOfGsbLocations.Count; i++)
            {
				// Get the GsbLocation and Command Channel from DspApi.dll and 
				// update the GsbLocation and CmdChan labels.
                _listOfGsbLocations[i].Text = ((deviceInfo.Devices[startIdx].gsbLocation)).ToString();
                // Locations above 9 print two digits, so the label is placed 5 pixels left of its
                // stored position for that slot.
                if ((deviceInfo.Devices[startIdx].gsbLocation) > 9) _listOfGsbLocations[i].Left = (_listOfnnLeftPositions[i] - 5);
                _listOfGsbLocations[i].Visible = true;
                // The location is read back from the label text just written, so it matches
                // deviceInfo for this slot.
                UInt32 gsbLoc = (UInt32)Convert.ToInt32(_listOfGsbLocations[i].Text);
                UInt32 chanNo = 0;
                // The board's command channel comes back through chanNo, which starts at 0.
                EI.SendMsg_Get_CmdChan(gsbLoc, ref chanNo);
                _listOfCmdChans[i].Text = chanNo.ToString();
                _listOfCmdChans[i].Visible = true;

                // Make the LEDs visible.
                _listOfServoStatuses[i].Visible = true;

                // startIdx advances with i so it keeps pointing at the device shown in slot i.
                startIdx++;
            }//end-for
        }//end-UpdateNodesLabels

        /// <summary>
        /// Sets every connected board to one command channel when channelNo is below 8 and logs
        /// each change; any larger value instead puts back the channels saved by the last such
        /// call.
        /// </summary>
        public bool UpdateCommandChannels(uint channelNo)
        {
            int startIdx = (CurrentPage - 1) * CONNEX_PER_PAGE; // general translation of the indices from 0-7 to 0-3,4-7,8-11and12-15

            UInt32 gsbLoc = 0;
            bool cmdChanDuplicate = false;
            string strMsg = string.Empty;

			// Each call with a channel below 8 first rereads the current channels into
			// listOfOriginalCmdChans, so the restore branch returns to the values read on the most
			// recent such call.
			if (channelNo < 8)
			{
                // Get the original Cmd Channel # of all connected boards.
                listOfOriginalCmdChans = GetOriginalCommandChannels();

                // All connected devices are set, whatever page is shown; since every board gets
                // the same channelNo, writing it into the first label slots is correct for any
                // page.
                for (int i = 0; i < nConnectedDevices; i++)
                {
                    // Update the Command Cahnnel array and labels; only one page of boards
                    // has labels.
                    if (i < _listOfCmdChans.Count)
                        _listOfCmdChans[i].Text = channelNo.ToString();
                    gsbLoc = deviceInfo.Devices[i].gsbLocation;
                    EI.SendMsg_Set_CmdChan(gsbLoc, channelNo);                    
                    // listOfOriginalCmdChans must hold one entry per connected device, matched to
                    // deviceInfo by index.
                    strMsg = string.Format("Changed Gsb Loc {0} Command Channel from {1} to {2}.", gsbLoc, listOfOriginalCmdChans[i], channelNo);                    
                    StatusMsg(strMsg + BaseForm.CRLF);

                    startIdx++;
                }//end-for
            }
			else
			{
                // With channelNo 8 or more nothing is sent by the loop above; the saved list
                // drives the restore.
                RestoreOriginalCommandChannels(listOfOriginalCmdChans);                
			}//end-if-else

			return cmdChanDuplicate;
        }//end-UpdateCommandChannels()

        /// <summary>
        /// Re-lists the devices, updates nConnectedDevices, and sizes gbCmdCenter and pnlNodes for
        /// at most CONNEX_PER_PAGE nodes, moving the group box to topY while keeping its X
        /// position.
        /// </summary>
        protected virtual void ResizeAndCenterCmdCenter(int topY, int period, int isleWidth)
        {
            UInt32 nDevices = 0;

            try
            {
                // Any exception from the listing is swallowed, leaving nDevices, and so
                // nConnectedDevices, at 0.
                EI.SPK_GetAvailableDevices(ref deviceInfo, ref nDevices);
            }
            catch { }
            
            nConnectedDevices = (int)nDevices;

            int width = nConnectedDevices;
            // With no devices width stays 0, so the node panel below becomes 2 pixels wide.
            width = width > CONNEX_PER_PAGE ? CONNEX_PER_PAGE : width; // # of nodes must be from 1 to 8 per page.

			if (ProgramName == ProgramType.PRODUCTION)
			{
				// In production the group box stretches up to gbTunes: its final width is
				// gbTunes.Left - gbCmdCenter.Left - 10, and w is held at 1 or more so the width
				// never drops below 51.
				int w = (gbTunes.Left - gbCmdCenter.Left) - 10 - 50;
                if (w < 1) w = 1;
                gbCmdCenter.Size = new Size(w + 50, gbCmdCenter.Height);
			}
			else
			{
                // Elsewhere the width follows the node count; e.g. 3 nodes with a period of 60
                // give tw = 140 + 2 * 60 = 260 and a group width of 435.
                int tw = 140 + (width - 1) * period;
                gbCmdCenter.Size = new Size(tw + 175, gbCmdCenter.Height);
            }

            gbCmdCenter.Location = new Point(gbCmdCenter.Location.X, topY);
            // Each node takes period pixels, plus 2 pixels in all, so 3 nodes at 60 give 182.
            pnlNodes.Size = new Size((width * period) + 2, pnlNodes.Height);
        }//end-ResizeAndCenterCmdCenter()

        /// <summary>
        /// Sets the fixed look of the frequency-response plot: point-value tooltips, linear axes
        /// with major grids and no zero lines, and a color scheme chosen by program type.
        /// </summary>
        private void InitPlots()
        {
            #region ZGP STUFF

            // Hover values use the G5 format, that is, up to five significant digits.
            zgPlot.PointValueFormat = "G5";
            zgPlot.IsShowPointValues = true;

            // Set the title of the plot.
            zgPlot.GraphPane.Title.Text = "Phase and Magnitude vs Frequency";

            // A transparent legend fill and border let the legend sit on the chart fill without a
            // visible box.
            zgPlot.GraphPane.Legend.Fill = new ZedGraph.Fill(Color.Transparent);
            zgPlot.GraphPane.Legend.Border.Color = Color.Transparent;

            zgPlot.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zgPlot.GraphPane.XAxis.MajorGrid.IsZeroLine = false;
            zgPlot.GraphPane.XAxis.Type = ZedGraph.AxisType.Linear;

            // Axis labels
            zgPlot.GraphPane.XAxis.Title.Text = "Frequency (kHz)";
            // IsOmitMag stops ZedGraph from adding a scale magnitude to the axis title, so the
            // title stays exactly as written.
            zgPlot.GraphPane.XAxis.Title.IsOmitMag = true;

            zgPlot.GraphPane.YAxis.MajorGrid.IsVisible = true;
            zgPlot.GraphPane.YAxis.MajorGrid.IsZeroLine = false;
            zgPlot.GraphPane.YAxis.Type = ZedGraph.AxisType.Linear;

            // Production starts with the same dark scheme that EraseBodePlots applies on
            // disconnect.
            if (ProgramName == ProgramType.PRODUCTION)
            {
                // Default Colors for Production
                SetPlotWindowColors(Color.Black, Color.Gray, Color.Black, Color.Yellow);
            }
            else
            {
                // Standard Colors for Development and Notebook.
                SetPlotWindowColors(Color.White, Color.Black, Color.White, Color.DarkBlue);
            }
            #endregion
        }//end-InitPlots()

        /// <summary>
        /// Applies one scheme of four colors: pane fills the outer pane and backs the link labels,
        /// chartFG draws border, titles, legend text, axes and grids, chartBG fills the plot area,
        /// and labelControls colors the link label text.
        /// </summary>
        private void SetPlotWindowColors(Color pane, Color chartFG, Color chartBG, Color labelControls)
        {
            #region ZGP STUFF

            zgPlot.GraphPane.Fill = new ZedGraph.Fill(pane);

            ChangeChartColor(chartFG, chartBG);

            // Color of the X Axis (line, labels, grid)
            ChangeAxisColor(zgPlot.GraphPane.XAxis, chartFG);

            // Color of the Y Axis (line, labels, grid)
            ChangeAxisColor(zgPlot.GraphPane.YAxis, chartFG);

            // Color of the X and Y axis gridlines.
            ChangeGridColor(zgPlot.GraphPane.XAxis, chartFG);
            ChangeGridColor(zgPlot.GraphPane.YAxis, chartFG);

            // Change Controls label colors.
            ChangeLabelControlColor(labelControls, pane);

            //Refresh the Graph
            zgPlot.AxisChange();
            // AxisChange runs before Invalidate so the repaint uses the recalculated scales.
            this.zgPlot.Invalidate();
            #endregion
        }//end-SetPlotWindowColors()

        /// <summary>
        /// Color of the Graph Chart (lines, legend)
        /// </summary>
        /// <param name="fg"></param>
        /// <param name="bg"></param>
        internal void ChangeChartColor(Color fg, Color bg)
        {
            #region ZGP STUFF

            // The foreground also colors the pane title and legend text, so those follow the chart
            // border color.
            zgPlot.GraphPane.Chart.Border.Color = fg;
            zgPlot.GraphPane.Legend.FontSpec.FontColor = fg;
            zgPlot.GraphPane.Title.FontSpec.FontColor = fg;
            
            // Color of the Graph Chart (background)
            zgPlot.GraphPane.Chart.Fill = new ZedGraph.Fill(bg);
            #endregion
        }//end-ChangeChartColor()

        /// <summary>
        /// Color of the selected axis (line, labels, grid)
        /// </summary>
        /// <param name="ax"></param>
        /// <param name="fg"></param>
        internal void ChangeAxisColor(ZedGraph.Axis ax, Color fg)
        {
            #region ZGP STUFF

            // Title and scale text are colored apart from the axis line; grid and tic colors are
            // left to ChangeGridColor.
            ax.Color = fg; // Change the color of the axis.
            ax.Title.FontSpec.FontColor = fg; // Change the color of the labels.
            ax.Scale.FontSpec.FontColor = fg; // Change the color of the axis scale text.
            #endregion
        }//end-ChangeAxisColor()

        /// <summary>
        /// Color of the selected axis grid
        /// </summary>
        /// <param name="ax"></param>
        /// <param name="fg"></param>
        internal void ChangeGridColor(ZedGraph.Axis ax, Color fg)
        {
            #region ZGP STUFF

            // Minor grid and tic colors are set too, though InitPlots turns on only the major
            // grids.
            ax.MajorGrid.Color = fg;
            ax.MinorGrid.Color = fg;
            ax.MajorTic.Color = fg;
            ax.MinorTic.Color = fg;
            #endregion
        }//end-ChangeGridColor()

        /// <summary>
        /// Color of the controls present at the chart/plot area (for example, labels)
        /// </summary>
        /// <param name="fg"></param>
        /// <param name="bg"></param>
        internal void ChangeLabelControlColor(Color fg, Color bg)
        {
            #region ZGP STUFF

            // Only the two link labels are recolored; bg is the pane color, so they blend into the
            // plot pane.
            linkLabelLinearLogScale.ForeColor = fg;
            linkLabelLinearLogScale.BackColor = bg;

            linkLabelShowHideGrid.ForeColor = fg;
            linkLabelShowHideGrid.BackColor = bg;
            #endregion
        }//end-ChangeLabelControlColor()
        
        /// <summary>
        /// Rebuilds one curve per BodeType from bodeData, replacing the curves stored in Curves,
        /// then rescales, repaints and sets the group box caption to currGsbLoc.
        /// </summary>
        protected void DrawBodePlots(BODE_DATA bodeData)
        {
            // One entry per point returned. nPoints must not exceed 2000, the size of the Bode
            // data arrays.
            double[] xArray = new double[bodeData.nPoints];
            double[] yArray = new double[bodeData.nPoints];

            #region ZGP STUFF
            // Curve index 0 carries magnitude and every other index carries phase; legends,
            // curveColor and yAxisTitles need an entry for each BodeType.
            for (int index = 0; index < (int)(BodeType.NumBodeTypes); index++)
            {
                // Removal is by reference and drops the previous curve for this index; if
                // Curves[index] is not in the list, nothing is removed.
                zgPlot.GraphPane.CurveList.Remove(Curves[index]);

                int jj = 0;
                for (int j = 0; j < bodeData.nPoints; j++)
                {
                        xArray[jj] = bodeData.freq[j];

                        // Magnitude goes through ConvertToDecibels before plotting, while phase is
                        // plotted as stored.
                        if (index == 0)
                        {
                            // Convert magnitude to Decibels
                            yArray[jj] = ConvertToDecibels(bodeData.mag[j]);
                        }
                        else
                        {
                            yArray[jj] = bodeData.phase[j];
                        }
                        jj++;
                }//end-for(j)

                // The new curve has no point symbols; the Y axis title is set on each pass, so it
                // ends as the title of the last BodeType.
                Curves[index] = zgPlot.GraphPane.AddCurve(legends[index], xArray, yArray, curveColor[index], ZedGraph.SymbolType.None);
                zgPlot.GraphPane.YAxis.Title.Text = yAxisTitles[index];
            }//end-for

            //Refresh the Graph
            zgPlot.AxisChange();
            this.zgPlot.Invalidate();
            #endregion

            // Update the label text at the plot.
            MethodInvoker inv;
            // The caption is a control property, so from a non-UI thread it is queued to the UI
            // thread with BeginInvoke, which returns without waiting; currGsbLoc is read when the
            // delegate runs.
            if (this.InvokeRequired)
            {
                MethodInvoker x = delegate
                {
                    gbBodePlot.Text = string.Format("Frequency-Response Plot (Gsb Location {0})", currGsbLoc);
                };
                inv = x;

                this.BeginInvoke(inv);
            }
            else
            {                
                gbBodePlot.Text = string.Format("Frequency-Response Plot (Gsb Location {0})", currGsbLoc);
            }
        }//end-DrawBodePlots()

        /// <summary>
        /// Puts the plot in its idle state: removes all curves, resets the caption, disables the
        /// control and applies the dark scheme whatever the program type.
        /// </summary>
        private void EraseBodePlots()
        {
            #region ZGP STUFF

            for (int index = 0; index < (int)(BodeType.NumBodeTypes); index++)
            {
                zgPlot.GraphPane.CurveList.Remove(Curves[index]);
            }//end-for(index)

            // Refresh the Graph
            zgPlot.AxisChange();
            this.zgPlot.Invalidate();
            gbBodePlot.Text = string.Format("Frequency-Response Plot");
            zgPlot.Enabled = false;
            SetPlotWindowColors(Color.Black, Color.Gray, Color.Black, Color.Yellow);

            #endregion
        }//end-EraseBodePlots()

        /// <summary>
        /// Used for changing active ZedGraph Curve
        /// </summary>
        /// <param name="e"></param>
        private void HandleZgPlotMouseDown(MouseEventArgs e)
        {
            #region ZGP STUFF
            // Only left clicks select; FindNearestObject needs a Graphics, so one is created and
            // disposed around the call.
            PointF mousePt = new PointF(e.X, e.Y);
            if (e.Button == MouseButtons.Left)
            {
                object nearestObject;
                int index;

                using (Graphics g = zgPlot.CreateGraphics())
                {
                    zgPlot.GraphPane.FindNearestObject(mousePt, g, out nearestObject, out index);
                }

                // On a legend hit, index is the legend entry and is used as the curve index, so
                // the legend order must match Curves.
                if (nearestObject is Legend)
                {
                    SetActivePlot(index);
                }
                else
                {
                    // Otherwise the hit object is matched by reference against each stored curve;
                    // a click on anything else changes nothing.
                    for (int i = 0; i < (int)(BodeType.NumBodeTypes); i++)
                    {
                        if (nearestObject == Curves[i])
                        {
                            SetActivePlot(i);
                            break;
                        }
                    }//end-for
                }
            }
            #endregion
        }//end-HandleZgPlotMouseDown()

        /// <summary>
        /// Marks curve index as active, where index must be below NumBodeTypes: the Y axis takes
        /// its color and title, its line is drawn 2 pixels wide, and the others drop to 1.
        /// </summary>
        private void SetActivePlot(int index)
        {
            #region ZGP STUFF
            ChangeAxisColor(zgPlot.GraphPane.YAxis, curveColor[index]); // Changes the color of the Y - Axis to the selected color.
            zgPlot.GraphPane.YAxis.Title.Text = yAxisTitles[index]; // Changes the title of the Y - Axis to the selected title.

			for (int i = 0; i < (int)(BodeType.NumBodeTypes); i++)
			{
                if (i == index && Curves[i].Line != null)
                {
                    Curves[i].Line.Width = 2;
                }                
                else
                {
                    Curves[i].Line.Width = 1;
                }
            }//end-for

            //Refresh the Graph
            zgPlot.Invalidate();
            #endregion
        }//end-SetActivePlot()

        /// <summary>
        /// Used for setting the cursor when it is hovering over a ZedGraph curve
        /// </summary>
        /// <param name="e"></param>
        private void HandleZgPlotMouseMove(MouseEventArgs e)
        {
            #region ZGP STUFF
            // Hit-tests the same way as the mouse-down handler; the legend gets the hand cursor
            // and every other position ends with the cross cursor.
            PointF mousePt = new PointF(e.X, e.Y);

            object nearestObject;
            int index;

            using (Graphics g = zgPlot.CreateGraphics())
            {                
                zgPlot.GraphPane.FindNearestObject(mousePt, g, out nearestObject, out index);
            }

            if (nearestObject is Legend)
            {
                Cursor.Current = Cursors.Hand;
            }
            else
            {
                for (int i = 0; i < (int)(BodeType.NumBodeTypes); i++)
                {
                    if (nearestObject == Curves[i])
                    {
                        Cursor.Current = Cursors.Cross;
                    }
                }//end-for
                Cursor.Current = Cursors.Cross;
            }
            #endregion
        }//end-HandleZgPlotMouseMove()

        /// <summary>
        /// Determine the Handle of the window that is currrently up.
        /// </summary>
        /// <param name="sWindowCaption"></param>
        /// <param name="iMaxTime"></param>
        /// <returns></returns>
        private IntPtr GetWindowHandle(string sWindowCaption, int iMaxTime) //ms
        {
            // Polls for a window with the given caption until one is found or iMaxTime
            // milliseconds pass, and returns IntPtr.Zero on timeout.
            IntPtr h = IntPtr.Zero;

            // The loop spins without sleeping, so it keeps the calling thread busy for up to
            // iMaxTime; e.g. 500 gives half a second of retries.
            DateTime dtStart = DateTime.Now;
            while (KeepTrying(dtStart, iMaxTime))
            {
                h = FindWindow(null, sWindowCaption);
                if (h != IntPtr.Zero) break;
            }//end-while
            return h;
        }//end-GetWindowHandle()

        /// <summary>
        /// True while less than iMaxTime milliseconds have passed since beginTime; a zero or
        /// negative limit ends the polling loop before the first FindWindow call.
        /// </summary>
        private bool KeepTrying(DateTime beginTime, int iMaxTime)
        {
            TimeSpan ts = DateTime.Now.Subtract(beginTime);
            return (ts.TotalMilliseconds < iMaxTime);
        }//end-KeepTrying()
               
        /// <summary>
        /// The attribute gives a warning, not an error, so any caller still compiles. When the
        /// cursor is inside the form and below its top 55 pixels, it is parked near the top-left
        /// corner, hidden for 200 ms, then put back and shown.
        /// </summary>
        [Obsolete("This function is kept just in case ", false)]
        // No Clicks for the Cursor within the App. but cursor movement is allowed
        private void NullifyExtraClicks(object sender, EventArgs e)
        {
            Point screen_posn = Cursor.Position;
            if (screen_posn.X > this.Left && screen_posn.X < (this.Left + this.Width) &&
                screen_posn.Y > (this.Top + 55) && screen_posn.Y < (this.Top + this.Height))
            {
                Cursor.Position = new Point(this.Left + 2, this.Top + 57);
                Cursor.Hide();
                ut.TimeDelayMS(200);
                Cursor.Position = new Point(screen_posn.X, screen_posn.Y);
                Cursor.Show();
            }//end-if
        }//end-NullifyExtraClicks()
        #endregion

        #region COMMUNICATION WITH EC BOARD(S)
        /// <summary>
        /// Gets available devices based on the detected EnDat encoder boards or ac-drive circuit boards
        /// </summary>
        private void GetAvailableDevices()
        {
            // Lists the boards into deviceInfo and Tunemaster.total_axes, logs each device with
            // its firmware version, switches to SC500 mode when the first device is an SC500, and
            // sets up paging unless a file is loaded, all reported in one status message.
            string strMsg = string.Empty;
            // {0} takes the message built so far, so each formatted line is appended to the text
            // before it.
            string strMsgFormat = "{0}>>\t Device {1}: Gsb Location = {2}, Device Type = {3}";
            StatusMsg("Getting Available Devices... ");
            SPK_RC spkRc = EI.SPK_GetAvailableDevices(ref deviceInfo, ref Tunemaster.total_axes);
            if (spkRc == SPK_RC.SPK_OPERATION_OK)
            {
                strMsg = string.Format("Success. nDetectedDevices: {0}.\n", Tunemaster.total_axes.ToString());
                // Counts of 0 or above 12 are only reported; neither branch touches devices,
                // paging or labels.
                if ((Tunemaster.total_axes <= 0) || (Tunemaster.total_axes > 12))
                {
                    if (Tunemaster.total_axes <= 0) strMsg += " Error: Invalid number of devices.";
                    else strMsg += (" Warning: Exceeded the maximum number of supported devices: " + 12 + ". Only the first " + 12 + " will be processed.");
                }
                else
                {
                    // The first device alone decides SC500 mode, which removes the undo split
                    // button and the separator tss1 from the toolbar.
                    if(deviceInfo.Devices[0].deviceType == (uint)TM2SharedClasses.DeviceType.SC500)
                    {
                        ProgramName = ProgramType.SC500;
                        tsBaseForm.Items.Remove(tsSplitBtnUndo);
                        tsBaseForm.Items.Remove(tss1);
                    }

                    for (int i = 0; i < (int)Tunemaster.total_axes; i++)
                    {
                        int idx = i + 1;
                        strMsg = string.Format(strMsgFormat, strMsg, idx.ToString(), deviceInfo.Devices[i].gsbLocation.ToString(), deviceInfo.Devices[i].deviceType.ToString());
                        // Update currGsbLoc:Call the method that fetches the firmware version.                    
                        currGsbLoc = deviceInfo.Devices[i].gsbLocation;
                        // currGsbLoc is set to each device before GetFirmwareVersion; after the
                        // loop it is restored from currGsbLocIndex, which must index a detected
                        // device.
                        strMsg += "\r\n>>\t" + GetFirmwareVersion(FirmwareType.ALL) + "\n";
                    }//end-for

                    // Reset back the currGsbLoc to it's assigned value
                    currGsbLoc = deviceInfo.Devices[currGsbLocIndex].gsbLocation;

                    // Load the axes only when a file is not loaded, because when it's loaded, the array would've been set in Tuner's adjustment file.
                    if(!IsFileLoaded)
                    {
                        // Initialize Tunemaster.Axis
                        Tunemaster.Axis = new AXIS_INFO[12];

                        CurrentPage = 1;
                        TotalPages = ((int)(Tunemaster.total_axes - 1) / CONNEX_PER_PAGE) + 1; // If one or eight axes, TotalPages becomes one(1).
                                                                                 // If nine axes, TotalPages becomes two(2).
                    
                        // If we have only one page, don't display the arrows and the page title.
                        // otherwise if you have more than one page, the second page has an arrow, each page has a numbers and > <
                        if (TotalPages > 1)
                        {
                            // With several pages the first page is full; Next starts enabled and
                            // Prev disabled because paging starts on page 1.
                            NumberOfItemsOnCurrentPage = CONNEX_PER_PAGE;
                            lblPageTitle.Text = string.Concat("Page ", CurrentPage.ToString(), " of ", TotalPages.ToString());
                            lblPageTitle.Visible = true;
                            btnNext.Visible = btnPrev.Visible = true;
                            btnNext.Enabled = true;
                            btnPrev.Enabled = false;
                        }
                        else
                        {
                            NumberOfItemsOnCurrentPage = (int)Tunemaster.total_axes;
                        }
                        // StartIndex and EndIndex bound the device range on the page; e.g. 5 axes
                        // on one page give 0 and 5, the range CheckServoStatus uses for the LEDs.
                        StartIndex = (CurrentPage - 1) * CONNEX_PER_PAGE;
                        EndIndex = ((CurrentPage - 1) * CONNEX_PER_PAGE) + NumberOfItemsOnCurrentPage;
                        UpdateNodesLabels();
                    }//end-if
                }//end-if-else
            }
            else
            {
                // On failure the return code is the whole message and no other state changes.
                strMsg = "Failed: " + spkRc;
            }//end-if-else
            StatusMsg(strMsg + CRLF);

        }//end-GetAvailableDevices()

        private void GetDspErrorCode()
        {
            // Re-lists the devices and logs the DSP trouble codes of each detected location,
            // between a blank-line prefix and a closing line break.
            StatusMsg("Getting DSP Error Code... ");
            StatusMsg(LFLF);
            UInt32 nMaxDevices = 0;
            BELVOLIO.EI.SPK_GetAvailableDevices(ref deviceInfo, ref nMaxDevices);
            for (int i = 0; i < nMaxDevices; i++)
            {
                UInt32 gsbLoc = deviceInfo.Devices[i].gsbLocation;
                GetDspErrorCode(gsbLoc);
            }//end-for
            StatusMsg(CRLF);
        }//end-GetDspErrorCode()

        /// <summary>
        /// Reads up to 64 trouble codes from one location and logs them as one block: a wrap note
        /// when wrapCount is nonzero, the total count, then the codes as four-digit hex.
        /// </summary>
        private void GetDspErrorCode(UInt32 gsbLoc)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("gsb location {0} DSP Trouble Codes:\r\n", gsbLoc);
            UInt32[] TroubleCode = new UInt32[64];
            UInt32 TroubleCountTotal = 0;
            UInt32 wrapCount = 0;
            SPK_RC SpkRc = EI.SendMsg_Get_DSPErrorCode(gsbLoc, TroubleCode, ref TroubleCountTotal, ref wrapCount);
            if (SpkRc == SPK_RC.SPK_OPERATION_OK)
            {
                if (wrapCount > 0)
                {
                    sb.AppendFormat("  Too many errors, error code wrapped {0} times\r\n", wrapCount);
                }//end-if
                sb.AppendFormat("  Number of error(s) : {0}\r\n", TroubleCountTotal);
                if (TroubleCountTotal == 0)
                {
                    sb.Append("  no data");
                }
                else
                {
                    // The total can exceed the 64-entry buffer, so printing stops at 64; e.g. a
                    // total of 70 prints 64 codes, and a code of 26 prints as 001A.
                    for (int i = 0; i < Math.Min(TroubleCountTotal, 64u); i++)
                    {
                        sb.AppendFormat("  {0:X4}", TroubleCode[i]);
                    }//end-for
                }//end-if
            }
            else
            {
                // A failed call logs only the return code, with no count or codes.
                sb.AppendFormat("  Failed getting DSP Trouble Code. Spk_Rc = {0}", SpkRc);
            }//end-if
            sb.AppendLine();
            StatusMsg(sb.ToString());
        }//end-GetDspErrorCode()

        /// <summary>
        /// Gets list of all Sync Domains defined in the current SPK firmware image
        /// </summary>
        /// <returns></returns>
        private SPK_RC GetSyncDomains()
        {
            // Reads up to 16 sync domain descriptors into syncDomains and nSyncDomains, logs each
            // name and handle, and rejects duplicate names. Controls are enabled only when at
            // least one domain exists outside production.
            string strMsg = string.Empty;
            StatusMsg("Getting Sync Domains... ");
            // The array is recreated and the count zeroed before the call, so no entries from an
            // earlier read remain.
            syncDomains = new SyncDomainDescriptor[16];
            nSyncDomains = 0;
            SPK_RC spkRc = EI.SPK_GetSyncDomains(syncDomains, 16u, ref nSyncDomains);
            if (spkRc == SPK_RC.SPK_OPERATION_OK)
            {
                strMsg = "Success. nSyncDomains = " + nSyncDomains.ToString();
                for (int i = 0; i < nSyncDomains; i++)
                {
                    strMsg = string.Format("{0}. SyncDomain {1}: name = {2}, handle = {3}", strMsg, (i + 1).ToString(), syncDomains[i].name, syncDomains[i].handle);
                    // Each name is compared only with the names after it, so every pair is checked
                    // once. Any duplicate name aborts with SPK_SYSTEM_ERROR before the
                    // controls are enabled.
                    for (int j = i + 1; j < nSyncDomains; j++)
                    {
                        if (syncDomains[i].name == syncDomains[j].name)
                        {
                            // After the box is closed, the method returns SPK_SYSTEM_ERROR without
                            // logging the built message or enabling controls; what happens next is
                            // up to the caller.
                            System.Windows.Forms.MessageBox.Show("One or More sync domains deteced with same name. TM2 cannot proceed further.Application will Close now. Power off the boards and remove the sync domain with duplicate nameand restart the TM2", "Getting Sync Domains", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            spkRc = SPK_RC.SPK_SYSTEM_ERROR;
                            return spkRc;
                        }
                    }//end-for
                }//end-for
                EnableControls(nSyncDomains > 0 && ProgramName != ProgramType.PRODUCTION);
            }
            else
            {
                strMsg = "Failed: " + spkRc;
            }//end-if-else
            StatusMsg(strMsg + CRLF);
            return spkRc;
        }//end-GetSyncDomains()

        /// <summary>
        /// Updates the Sync Domain handle
        /// </summary>
        private void UpdateSyncDomainHandle()
        {
            // Any selection outside the item range, including -1 for no selection, is reset to the
            // first item before use.
            if (cbSyncDomain.SelectedIndex < 0 || cbSyncDomain.SelectedIndex > (cbSyncDomain.Items.Count - 1))
            {
                cbSyncDomain.SelectedIndex = 0;
            }

            // The combo box may list more entries than nSyncDomains; an index past the read
            // domains leaves hSyncDomain and the EI handle unchanged.
            if (cbSyncDomain.SelectedIndex < nSyncDomains)
            {
                hSyncDomain = syncDomains[cbSyncDomain.SelectedIndex].handle;
                EI.UpdateSyncDomainHandle(hSyncDomain);
            }//end-if
        }//end-UpdateSyncDomainHandle()

        /// <summary>
        /// Returns the form to its no-board state: closes open child forms, clears the file name
        /// and plot, disables scope, tools and file buttons, and marks no file as loaded and
        /// nothing as unsaved.
        /// </summary>
        private void DisconnectedState()
        {
            if (fg != null)
                fg.Close();

            // The probe form is closed through its own CloseProbeSetForm with false rather than
            // Close.
            if (psf != null)
                psf.CloseProbeSetForm(false);

            if (vsf != null)
                vsf.Close();

            tsRtbFilename.Text = string.Empty;

            EraseBodePlots();
            
            #region Allow button controls only in Production Mode
            gbVScope.Enabled = 
            tsddbTools.Enabled = false;

            // Only the slots of the current page get the disabled mirror-alignment image.
            for (int i = 0; i < NumberOfItemsOnCurrentPage; i++)
            {
                _listOfMirrorAlignments[i].Image = TM2Base.Properties.Resources.MirrorAlignmentDisabled;
            }
            #endregion

            tsSplitBtnOpen.Enabled = tsBtnSave.Enabled = tsBtnSaveAs.Enabled = false;
            // Clearing IsFileLoaded lets the next GetAvailableDevices rebuild the axis array and
            // paging.
            IsFileDirty = false;
            IsFileLoaded = false;
        }//end-DisconnectedState()

        /// <summary>
        /// Checks the bridge and servo status of the boards and updates the status LEDs.
        /// </summary>
        private void CheckServoStatus()
        {
            // Polls bridge status, then per-board servo status, and paints the LEDs of the current
            // page; a message is logged only when a code or state differs from the last one saved,
            // so repeated polls do not repeat the same line.
            string strMsg = string.Empty;
            SPK_RC rcBridgeStatus = SPK_RC.SPK_OPERATION_OK;

            rcBridgeStatus = EI.SPK_GetBridgeStatus(ref BridgeStat);
            if (rcBridgeStatus != SPK_RC.SPK_OPERATION_OK)
            {
                // On a bridge failure the main LED switches between red and dark red on each call,
                // and every page LED copies it, so repeated polling makes them blink together.
                pbLED.Image = (pbLED.Image == LED_Red) ? LED_DarkRed : LED_Red;
                for (int i = StartIndex; i < EndIndex; i++)
                {
                    // i % CONNEX_PER_PAGE maps the device index to its slot; with CONNEX_PER_PAGE
                    // of 8, device 10 on page 2 lands in slot 2.
                    indexOnPage = i % CONNEX_PER_PAGE; // convert index range from 0-15 to 0-7.
                    _listOfServoStatuses[indexOnPage].Image = pbLED.Image;
                }
                // The error is logged once per distinct return code; rcBridgeStatus_Saved is
                // cleared to 0 once the bridge answers again.
                if (rcBridgeStatus != rcBridgeStatus_Saved)
                {
                    StatusMsg("Error: Get Bridge Status: " + rcBridgeStatus + CRLF);
                    rcBridgeStatus_Saved = rcBridgeStatus;
                }
                return;
            }

            // If we reach this point, we have a valid EC board.                
            rcBridgeStatus_Saved = 0;
            // A good bridge starts every page LED green; boards handled below can turn theirs
            // yellow or red.
            for (int i = StartIndex; i < EndIndex; i++ )
            {
                indexOnPage = i % CONNEX_PER_PAGE;
                _listOfServoStatuses[indexOnPage].Image = LED_Green;
            }

            // BoardInfoLocations is a bit mask with bit n set for location n; with no bits set,
            // all page LEDs stay green and no board is queried.
            if (BridgeStat.BoardInfoLocations == 0)
            {
                for (int i = StartIndex; i < EndIndex; ++i)
                {
                    indexOnPage = i % CONNEX_PER_PAGE;                        
                    _listOfServoStatuses[indexOnPage].Image = LED_Green;
                }
                return;
            }

            // Each of the 16 bits is tested in turn; e.g. a mask of 0x5 queries locations 0 and 2.
            for (uint index = 0; index < 16; index++)
            {
                uint mask = (uint)1 << (int)index;
                if ((mask & BridgeStat.BoardInfoLocations) != 0)
                {
                    rcBridgeStatus = EI.SPK_GetServoStatus(index, ref BoardStat);

                    // The result goes to the LED of the device's slot when the device is on the
                    // current page. Locations with no matching device are skipped.
                    int deviceIndex = GetDeviceFromGsbLocation(index);
                    if (deviceIndex < 0) continue;
                    // A device off the current page gets indexOnPage -1: its LED is skipped, but
                    // its saved state is still updated, so messages are tracked for devices on
                    // every page.
                    indexOnPage = (deviceIndex >= StartIndex && deviceIndex < EndIndex) ? deviceIndex % CONNEX_PER_PAGE : -1;

                    if (rcBridgeStatus == SPK_RC.SPK_OPERATION_OK)
                    {
                        // Error outranks warning: a nonzero ErrorStatusCode shows red even when a
                        // warning code is also set.
                        if (BoardStat.ErrorStatusCode != 0)
                        {
                            // Update the LED to display error
                            if (indexOnPage >= 0) _listOfServoStatuses[indexOnPage].Image = LED_Red;

                            // Setup the string message
                            if (BoardStat.ServoState != _listOfServoStates_Saved[deviceIndex])
                            {
                                strMsg = string.Format("Gsb Location {0} Servo Error: {1}, {2}", index, BoardStat.ErrorStatusCode, ServoStateLookup(BoardStat.ServoState));
                                StatusMsg(strMsg + CRLF);
                                _listOfServoStates_Saved[deviceIndex] = BoardStat.ServoState;
                            }
                        }
                        else if (BoardStat.WarningStatusCode != 0)
                        {
                            // Update the LED to display error
                            if (indexOnPage >= 0) _listOfServoStatuses[indexOnPage].Image = LED_Yellow;

                            // Setup the string message
                            if (BoardStat.ServoState != _listOfServoStates_Saved[deviceIndex]) // if different from the previous
                            {
                                strMsg = string.Format("Gsb Location {0} Servo Warning: {1}, {2}", index, BoardStat.WarningStatusCode, ServoStateLookup(BoardStat.ServoState));
                                StatusMsg(strMsg + CRLF);
                                _listOfServoStates_Saved[deviceIndex] = BoardStat.ServoState;
                            }
                        }
                        else
                        {
                            // Update the LED to normal
                            if (indexOnPage >= 0) _listOfServoStatuses[indexOnPage].Image = LED_Green;

                            // Reset the state
                            _listOfServoStates_Saved[deviceIndex] = 100;
                            // Together with the state reset to 100, this clears the saved failure
                            // code, so the next failed read, and the next error or warning whose
                            // ServoState is not 100, get logged.
                            _listOfBoardStatuses_Saved[deviceIndex] = 0;
                        }
                    }
                    else // error
                    {
                        if (indexOnPage >= 0) _listOfServoStatuses[indexOnPage].Image = LED_Red;

                        // A failed servo read is logged only when its return code differs from the
                        // one saved for that device.
                        if (rcBridgeStatus != _listOfBoardStatuses_Saved[deviceIndex])
                        {
                            _listOfBoardStatuses_Saved[deviceIndex] = rcBridgeStatus;
                            strMsg = "Gsb Location " + index.ToString() + " GetBoardStatus Failed: " + rcBridgeStatus;
                            StatusMsg(strMsg + CRLF);
                        }
                    }
                }//end-if
            }//end-for
        }//end-CheckServoStatus()        

        /// <summary>
        /// Linear search over the whole Devices array, not just the detected count; returns the
        /// first index with that location, or -1 if none has it.
        /// </summary>
        private int GetDeviceFromGsbLocation(uint gsbLoc)
        {
            for (int i = 0; i < deviceInfo.Devices.Length; i++)
            {
                if (deviceInfo.Devices[i].gsbLocation == gsbLoc)
                    return i;
            }
            return -1;
        }//end-GetDeviceFromGsbLocation()

        /// <summary>
        /// Builds a log text from a servo state: values 0 to 9 and 0x10 to 0x17 have names and all
        /// others read UNKNOWN; e.g. 0x13 gives "ServoState 19 - MOT_TEMP_ERR", since the number
        /// prints in decimal.
        /// </summary>
        private string ServoStateLookup(uint servoState)
        {
            string strError = string.Empty;
            UInt32 servoWarningCode = servoState;

            switch (servoWarningCode)
            {
                case 0:
                    strError = "IDLE"; break;
                case 1:
                    strError = "INIT"; break;
                case 2:
                    strError = "ESTIM_START"; break;
                case 3:
                    strError = "LOOP_START"; break;
                case 4:
                    strError = "HOME_SEEK"; break;
                case 5:
                    strError = "HOME_FOUND"; break;
                case 9:
                    strError = "HOME_RESEEK"; break;
                case 6:
                    strError = "HOME_START"; break;
                case 7:
                    strError = "LOOP_RESTART"; break;
                case 8:
                    strError = "ENABLED"; break;
                case 0x0010:
                    strError = "CONTROL_ERR"; break;
                case 0x0011:
                    strError = "FEEDBACK_ERR"; break;
                case 0x0012:
                    strError = "AMP_TEMP_ERR"; break;
                case 0x0013:
                    strError = "MOT_TEMP_ERR"; break;
                case 0x0014:
                    strError = "TORQUE_ERR"; break;
                case 0x0015:
                    strError = "DSP_EXE_ERR"; break;
                case 0x0016:
                    strError = "VOLTAGE_ERR"; break;
                case 0x0017:
                    strError = "HOME_ERR"; break;
                default:
                    strError = "UNKNOWN";  break;
            }//end-switch

            return "ServoState " + servoState + " - " + strError;
        }//end-ServoStateLookup()

        /// <summary>
        /// Enables or disables the tuning inputs: direct children of gbTunes, the Motor and Driver
        /// tab pages, and chosen controls on the Targets tab, while target and selection labels and
        /// all other tabs stay enabled.
        /// </summary>
        private void TuningKnobsEnabledState(bool state)
        {
            #region Touching all other controls on Adv. Params. tab
			foreach (Control con in gbTunes.Controls)
            {
                // Exact type checks are used, so subclasses of NumericUpDownEx or Label are not
                // matched and keep their state.
                if (con.GetType() == typeof(NumericUpDownEx))
				{
                    con.Enabled = state;
				}
                else if (con.GetType() == typeof(Label))
				{
                    // Labels whose text contains "Target:" or "-- SELECT --" are enabled whatever
                    // state is.
                    if (con.Text.Contains("Target:") || con.Text.Contains("-- SELECT --"))
                    {
                        con.Enabled = true;
                    }                        
                    else
                    { 
						con.Enabled = state;
                    }
                }
			}//end-foreach

            TabControl tabControl = tabControlAdvParams; // use the TabControl to get the current tab info
            foreach (TabPage TabPageToWatch in tabControl.Controls)
            {
                // Tab pages are chosen by substrings of their Name; a name containing both Motor
                // and Targets falls into this first branch.
                if (TabPageToWatch.Name.Contains("Motor") || TabPageToWatch.Name.Contains("Driver"))
                {
                    TabPageToWatch.Enabled = state;
                }
                else if(TabPageToWatch.Name.Contains("Targets"))
                {
                    // Only the first child of the Targets page is examined, and only when it is
                    // exactly a GradientPanel; its direct children of the five listed types follow
                    // state.
                    Control TabPageController = TabPageToWatch.Controls[0];
                    if (TabPageController.GetType() == typeof(GradientPanelControl.GradientPanel))
                    {
                        foreach (Control TabPageToWatchControls in TabPageController.Controls)
                        {
                            if ( TabPageToWatchControls.GetType() == typeof(NumericUpDownEx) || TabPageToWatchControls.GetType() == typeof(Button) ||
                                 TabPageToWatchControls.GetType() == typeof(TextBox) || TabPageToWatchControls.GetType() == typeof(GroupBox) || TabPageToWatchControls.GetType() == typeof(Panel) ) 
                                 TabPageToWatchControls.Enabled = state;
                        }

                    }
                }
                else
	            {
                    // Any other tab page is enabled even when state is false.
                    TabPageToWatch.Enabled = true;
                }
            }
            #endregion
        }//end-TuningKnobsEnabledState()

        /// <summary>
        /// Process the current page of nodes
        /// </summary>
        private void ProcessPage()
        {
            // Redraws the node strip for CurrentPage: re-lists the boards, recomputes the item
            // count and device range, refreshes slots, labels and highlight, updates
            // mirror-alignment buttons, and sets Next and Prev for the page position.
            lblPageTitle.Text = "Page " + CurrentPage + " of " + TotalPages;
            UInt32 nConnectedBoards = 0;
            BELVOLIO.EI.SPK_GetAvailableDevices(ref deviceInfo, ref nConnectedBoards);
            // With CONNEX_PER_PAGE of 8 and 14 boards, page 1 gives 14 items, cut to 8 below, for
            // a range of 0 to 8; page 2 gives a range of 8 to 14.
            NumberOfItemsOnCurrentPage = (int)nConnectedBoards - ((CurrentPage-1) * CONNEX_PER_PAGE); // 14 - 8 = 6, 14 - 16 = -2 => to 10
			if (NumberOfItemsOnCurrentPage > CONNEX_PER_PAGE) NumberOfItemsOnCurrentPage = CONNEX_PER_PAGE;

            StartIndex = (CurrentPage - 1) * CONNEX_PER_PAGE;
            EndIndex = StartIndex + NumberOfItemsOnCurrentPage;
            MakeConnectedNodesVisible();
            UpdateNodesLabels();
            HighlightCurrentGsbLoc(currGsbLocIndex);

            // With a file loaded, mirror alignment is offered for every location on the page that
            // drives an axis.
            for (int i = 0; IsFileLoaded && i < NumberOfItemsOnCurrentPage && i < _listOfMirrorAlignments.Count; i++)
            {
                // A slot qualifies when its device index lies inside _listOfReassignedIndex, maps
                // to an axis other than -1, and is not an adapter board; otherwise the button is
                // disabled and shows the disabled image.
                bool hasAxis = StartIndex + i < _listOfReassignedIndex.Count && _listOfReassignedIndex[StartIndex + i] != -1 && !IsAdapterBoard(StartIndex + i);
                _listOfMirrorAlignments[i].Enabled = hasAxis;
                _listOfMirrorAlignments[i].Image = hasAxis ? TM2Base.Properties.Resources.MirrorAlignment : TM2Base.Properties.Resources.MirrorAlignmentDisabled;
            }
            this.Invalidate();

            btnNext.Enabled = !(CurrentPage == TotalPages); // We want btnNext to be enabled only when it's less than the total pages.
            btnPrev.Enabled = !(CurrentPage == 1); // Vice-versa for btnPrev.
        }//end-ProcessPage()
        
        /// <summary>
        /// Decrements countDown and returns the separator to put after the current item: ", " while
        /// more than one item remains, " and " when exactly one remains, and nothing otherwise. For
        /// three items starting at 3, the calls yield ", ", " and " and an empty string, giving "A,
        /// B and C".
        /// </summary>
        private string FurtherConstruction(ref int countDown)
        {
            string str = string.Empty;
            countDown = countDown - 1;
            if (countDown > 1) str += ", ";
            if (countDown == 1) str += " and ";
            return str;
        }//end-FurtherConstruction()
        #endregion

        #region DEVICE AND FILESYSTEM INFORMATION FETCHING METHODS
        /// <summary>
        /// Re-lists the devices and returns the type of the first one at currGsbLoc, or 0xffffffff
        /// when no detected device has that location.
        /// </summary>
        private UInt32 GetDeviceType()
        {            
            UInt32 deviceTypeError = 0xffffffff;
            UInt32 nMaxDevices = 0;
            BELVOLIO.EI.SPK_GetAvailableDevices(ref deviceInfo, ref nMaxDevices);
			for(int iRemote = 0; iRemote < (int)nMaxDevices; iRemote++)
			{							
				if (deviceInfo.Devices[iRemote].gsbLocation == currGsbLoc)
				{
                    return deviceInfo.Devices[iRemote].deviceType;
                }
			}//end-for
            return deviceTypeError;
        }//end-GetDeviceType()
        
        /// <summary>
        /// Builds the flash folder under the application startup directory, adding a subfolder for
        /// EC_CARD or SC500 when a device sits at currGsbLoc; other types, or no match, get the
        /// base folder.
        /// </summary>
        private string GetFirmwareStartupPath()
		{
            string firmwareStartUpPath = Application.StartupPath + "\\TuneMaster Files\\flash\\";

            UInt32 nMaxDevices = 0;
            BELVOLIO.EI.SPK_GetAvailableDevices(ref deviceInfo, ref nMaxDevices);
            for(int iRemote = 0; iRemote < (int)nMaxDevices; iRemote++)
            {
                if (deviceInfo.Devices[iRemote].gsbLocation == currGsbLoc)
                {
                    // GetDeviceType lists the devices again and resolves the same currGsbLoc, so
                    // its answer is this device's type.
                    uint deviceType = GetDeviceType();
                    if (deviceType == (uint)DeviceType.EC_CARD) firmwareStartUpPath += "EncoderServoDriver" + @"\";
                    if (deviceType == (uint)DeviceType.SC500) firmwareStartUpPath += "SC500" + @"\";

                }//end-if
            }//end-for

			return firmwareStartUpPath;
		}//end-GetFirmwareStartupPath()
        #endregion

    }//end-class
}//end-namespace
