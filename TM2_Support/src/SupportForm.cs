/*
 * Main window of the support module, built on TM2Base.BaseForm. The constructor records two layout
 * values, topY and period, which later layout calls reuse. It then runs InitializeValues to set up
 * folders, the module type, the settings upgrade, the window position and the scan-pack worker,
 * and to pick either the SC500 layout or the "not yet retrieved" layout. Retrieving a file from
 * the toolbar switches the form between two states. The retrieved state places the enabled tunes
 * group between the command center and the scope group. The not-retrieved state disables that
 * group and resets the device selection to index 0. Window bounds are saved when the form closes
 * and restored at startup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TM2_Support
{
    public partial class SupportForm : TM2Base.BaseForm
    {
        public SupportForm()
        {
            InitializeComponent();
            
            topY = gbVScope.Top;

            // Horizontal spacing between the first two location controls. For example, Lefts of 10
            // and 50 give 40. At least two entries must exist or the indexer throws.
            period = _listOfGsbLocations[1].Left - _listOfGsbLocations[0].Left;

            if (!InitializeValues())
            {
                // This runs inside the constructor, before Application.Run has started a message
                // loop. Environment.Exit(0) ends the process so that Main never shows the form.
                this.Dispose();
                Application.Exit();
                Environment.Exit(0);
            }
        }

        private bool InitializeValues()
        {
            // Extended features always start off, whatever the checkbox last held.
            enable_extended = false;

            // Every occurrence of "Production" in the path is replaced, so "...\Production\Work"
            // becomes "...\Development\Work".
            string developmentDir = Production_WorkingDir.Replace("Production", "Development");
            Production_PlotsDir = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\Plots";
            ProductionReports = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\Reports";

            if (!System.IO.Directory.Exists(developmentDir))
            {
                CreateDir(developmentDir);
            }

            if (!SetModule(ProgramType.SUPPORT))
            {
                // This is the only path that returns false and makes the constructor shut the
                // process down.
                return false;
            }

            // When the flag is set, Upgrade pulls the values from the previous version's user
            // settings. The flag is then cleared and saved, so the upgrade happens once.
            if (Properties.Settings.Default.UpdateRequired)
            {
                Properties.Settings.Default.Reload();
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.UpdateRequired = false;
                Properties.Settings.Default.Save();
            }

            LoadSupportSettings();
            // The cursor goes 200 pixels right and down from the form's corner, using the position
            // LoadSupportSettings just restored.
            Cursor.Position = new Point(this.Left + 200, this.Top + 200);

            if (!this.DesignMode)
            {
                try
                {
                    scanPackThread = TM2Base.ScanPackWorkerThread.Instance;
                }
                catch (Exception ex)
                {
                    NotifyError("Error", "Exception: " + ex.ToString(), this.Location, this.Size);
                    // Returning true here keeps the form open but skips the SC500 or retrieval
                    // layout and the final setup of gbTunes below.
                    return true;
                }

                scanPackThread.UseSimulator = true;
                if (!scanPackThread.IsInitialized)
                {
                    // An initialization failure only shows an error; startup continues.
                    ShowScanPackInitializationError(scanPackThread.TM2EngineReturnCode);
                }
            }

            if (ProgramName == ProgramType.SC500)
            {
                SetupSC500();
                gbVScope.Left = gbCmdCenter.Left + gbCmdCenter.Width + 20;
                // The command center is centered vertically against the scope group. For example,
                // topY 10, scope height 156 and command center height 100 give a top of 10 + 28 =
                // 38.
                ResizeAndCenterCmdCenter(topY + (gbVScope.Height - gbCmdCenter.Height) / 2, period, gbVScope.Left);
                pbLightning2Logo.Visible = false;
            }
            else
            {
                SetFile_NOTYET_RetrievedState();
            }

            // The minimum width keeps the scope group's right edge plus a 17-pixel margin inside
            // the window.
            this.MinimumSize = new Size(gbVScope.Right + 17, this.MinimumSize.Height);
            gbTunes.Visible = true;
            // The tunes group is shown but stays disabled until a file has been retrieved.
            gbTunes.Enabled = false;
            return true;
        }

        // button on the toolbar
        protected override void tsBtnRetrieveTuneMaster_Click(object sender, EventArgs e)
        {
            base.tsBtnRetrieveTuneMaster_Click(sender, e);
            RetrieveTuneMasterFile_Support();
        }

        private void RetrieveTuneMasterFile_Support()
        {
            // The location of the selected device is captured before retrieval, which uses
            // currGsbLoc.
            currGsbLoc = deviceInfo.Devices[currGsbLocIndex].gsbLocation;
            
            BELVOLIO.SPK_RC rc = RetrieveTuneMasterFile(false);
            if (rc == BELVOLIO.SPK_RC.SPK_OPERATION_OK)
            {
                SetFileRetrievedState();
                tsmiSetupTuneMaster.Enabled = true;

                uint sizeOfDeviceInfo = 0;
                // The dirty flag is reset directly, and the asterisk is stripped by hand, so that
                // saving is not forced on.
                IsFileDirty = false;

                // cannot use markFileAsModified because markFileAsModified calls forces save to be enabled
                tsRtbFilename.Text = tsRtbFilename.Text.Replace("*", "");

                // The device list is refreshed after a successful retrieval, before the tuning
                // controls are filled from it.
                BELVOLIO.EI.SPK_GetAvailableDevices(ref deviceInfo, ref sizeOfDeviceInfo);
                
                SetUIFields_TuningParamsControls();
            }
            else
            {
                SetFile_NOTYET_RetrievedState();
                tsmiSetupTuneMaster.Enabled = false;
            }
        }

        // combo selector has changed
        protected override void cbSyncDomain_SelectedIndexChangedByUser(Object sender, EventArgs e)
        {
            base.cbSyncDomain_SelectedIndexChangedByUser(sender, e);
            // An SC500 keeps its current state when the domain changes; other programs drop back
            // to the not-retrieved layout.
            if (ProgramName != ProgramType.SC500) 
                SetFile_NOTYET_RetrievedState();
        }

        private void SetFileRetrievedState()
        {
            ResizeAndCenterCmdCenter(topY, period, 0);
            gbTunes.Visible = true;
            gbTunes.Enabled = true;

            // The layout runs command center, 10 px gap, tunes, 10 px gap, scope. With the command
            // center at Left 29 and Width 369, the tunes group starts at 408.
            gbTunes.Location = new Point(gbCmdCenter.Left + gbCmdCenter.Width + 10, gbVScope.Top);
            gbTunes.BringToFront();
            gbVScope.Location = new Point(gbTunes.Left + gbTunes.Width + 10, gbVScope.Top);
        }

        private void SetFile_NOTYET_RetrievedState()
        {
            ResizeAndCenterCmdCenter(topY, period, 0);

            gbTunes.Visible = true;
            gbTunes.Enabled = false;

            gbTunes.Location = new Point(gbCmdCenter.Left + gbCmdCenter.Width + 10, gbVScope.Top);
            // The tunes and scope groups are given the same location here, so the scope group
            // overlaps the disabled tunes group.
            gbVScope.Location = new Point(gbCmdCenter.Left + gbCmdCenter.Width + 10, gbVScope.Top);

            // The loop is bounded by both counts, so a device count larger than the list cannot
            // index past its end.
            for (int i = 0; i < nConnectedDevices && i < _listOfGsbLocations.Count; i++)
            {
                _listOfGsbLocations[i].ForeColor = ClrDisabledFG;
                _listOfGsbLocations[i].BackColor = ClrNormalBG;
                _listOfGsbLocations[i].Cursor = Cursors.Default;
            }
            tsmiSetupTuneMaster.Enabled = false;
            // This resets the selection to the first device and requires deviceInfo.Devices to
            // hold at least one entry.
            currGsbLoc = deviceInfo.Devices[0].gsbLocation;
            SetCurrGsbLocIndex(0);
            UpdateNodesLabels();
        }

        private void SetupSC500()
        {
            CustomizeSC500CmdCenter();
            tsmiSetupTuneMaster.Visible = false;
            tsmiUpdateDSP.Visible = false;
        }

        private void CustomizeSC500CmdCenter()
        {
            lblGsbLoc.Visible = nnGsbLoc1.Visible = false;
            lblCmdChan.Visible = nnCmdChan1.Visible = false;
            pbServoStatus1.Left += 8;

            lblServoStatus.Text = "Controller Status";
            lblServoStatus.Width += 20;
            lblServoStatus.BringToFront();

            // The spacing is measured before lblServoStatus moves. With tops of 60 and 40 the
            // spacing is 20, and the status row, panel and group each shrink or move up by 40.
            int rowSpacing = lblServoStatus.Top - lblCmdChan.Top;
            lblServoStatus.Top -= 2 * rowSpacing;
            pbServoStatus1.Top -= 2 * rowSpacing;
            pnlNodes.Height -= 2 * rowSpacing;
            pnlNodes.BackColor = Color.Transparent;
            pnlNodes.BorderStyle = BorderStyle.None;
            gbCmdCenter.Height -= 2 * rowSpacing;

            int leftShift = 20;
            pnlNodes.Left -= leftShift;
            gbCmdCenter.Width = 150;

            pbServoStatus1.Cursor = Cursors.Default;
            // Removing a new delegate built on the same handler method detaches the existing
            // subscription. After this the status icon no longer reacts to clicks, hovering or
            // mouse movement.
            pbServoStatus1.MouseLeave -= new EventHandler(pbServoStatus_MouseLeave);
            pbServoStatus1.MouseMove -= new MouseEventHandler(pbServoStatus_MouseMove);
            pbServoStatus1.Click -= new EventHandler(pbServoStatus_Click);
            pbServoStatus1.MouseDown -= new MouseEventHandler(pbServoStatus_MouseDown);
            pbServoStatus1.MouseHover -= new EventHandler(pbServoStatus_MouseHover);
            pbServoStatus1.MouseUp -= new MouseEventHandler(pbServoStatus_MouseUp);
        }

        protected override void SetReady(object sender, EventArgs e)
        {
            base.SetReady(sender, e);
        }

        protected override void BaseForm_FormClosing(Object sender, FormClosingEventArgs e)
        {
            base.BaseForm_FormClosing(sender, e);
            
            // A minimized window's bounds do not describe its restored position, so nothing is
            // saved in that state.
            if (this.WindowState != FormWindowState.Minimized)
            {
                SaveSupportSettings();
            }
        }

        private void SaveSupportSettings()
        {
            Properties.Settings.Default.Support_Top = this.Top;
            Properties.Settings.Default.Support_Left = this.Left;

            Properties.Settings.Default.Support_Height = this.Height;
            Properties.Settings.Default.Support_Width = this.Width;

            Properties.Settings.Default.Save();
        }

        private void LoadSupportSettings()
        {
            this.Top = Properties.Settings.Default.Support_Top;
            this.Left = Properties.Settings.Default.Support_Left;

            this.Height = Properties.Settings.Default.Support_Height;
            this.Width = Properties.Settings.Default.Support_Width;

            Point newFormLoc = Point.Empty;
            // When the helper returns true, the location it fills in replaces the restored one;
            // the restored size is kept.
            if (TM2Common.Utilities.AdjustScreenPosition(Left, Top, Width, Height, ref newFormLoc))
            {
                this.Left = newFormLoc.X;
                this.Top = newFormLoc.Y;
            }
        }

        protected override void tsmiDomainConfiguration_Click(object sender, EventArgs e)
        {
            base.tsmiDomainConfiguration_Click(sender, e);
            if (ProgramName == ProgramType.SC500)
            {
                // Both branches reuse a single Instance of the dialog and bring it to the front
                // instead of opening another window. SC500 uses its own configuration dialog.
                SC500_DomainCfg tpDomainCfg = SC500_DomainCfg.Instance; ;
                tpDomainCfg.Show();
                tpDomainCfg.BringToFront();
            }
            else
            {
                TM2Base.DomainConfiguration tpDomainCfg = TM2Base.DomainConfiguration.Instance; ;
                tpDomainCfg.Show();
                tpDomainCfg.BringToFront();
            }
        }

        protected override void BaseForm_SizeChanged(object sender, EventArgs e)
        {
            base.BaseForm_SizeChanged(sender, e);
            // The base handler may re-lay out the controls, so the scope group is raised
            // afterwards to stay above any overlapping group.
            gbVScope.BringToFront();
        }

        protected override void tsBtnFlashTargetAndTuneMaster_Click(object sender, EventArgs e)
        {
            base.tsBtnFlashTargetAndTuneMaster_Click(sender, e);
            FlashTargetAndTuneMaster();
        }

        private void cbExtendedFeatures_CheckedChanged(object sender, EventArgs e)
        {
            enable_extended = cbExtendedFeatures.Checked;
            // The flag is stored before the tunes group is rebuilt, so the rebuild reads the new
            // value.
            Modify_gbTunesForSupport();
        }     
    }
}
