/*
 * Event handlers and cleanup for the main form. They open the Matrix Spy window, start a
 * function-generator stability test after sending a tune to every detected Gsb location, and check
 * the project filename. They also find a missing GCX plot file, flash support items with some
 * settings changed for the run, lay out the support panels on resize, and shut down the engine on
 * dispose. Several handlers change form-wide fields such as currGsbLocIndex, step and the flash
 * flags, which other parts of the form read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.XPath;
using TM2Common;
using TM2CustomControls;
using TM2SharedClasses;
using BELVOLIO;

namespace TM2Base
{
    public partial class BaseForm : Form
    {
        #region Clicked events

        /// <summary>
        /// Shows the Matrix Spy window without blocking. The closing handler clears the MatrixSpy
        /// field so it does not keep pointing at a closed window.
        /// </summary>
        void tsmiOpenMatrixSpy_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            MatrixSpy = HelpForm.Instance_MatrixSpy("Matrix Spy");
            MatrixSpy.DialogClosing += delegate
            {
                MatrixSpy = null;
            };
            MatrixSpy.Show();
            MatrixSpy.BringToFront();
        }

        /// <summary>
        /// Sends the first target name of each Gsb location's mapped axis as its tune, starting
        /// with the current location and then each of the others. It then runs the square-wave GCX
        /// file in the function generator.
        /// </summary>
        protected virtual void LaunchFuncGeneratorForStabilityTest()
        {
            string filename = Application.StartupPath + @"\Standard Files\square_wave_full.gcx";
            int tuneindex = -1;
            tuneindex = _listOfReassignedIndex[currGsbLocIndex];
            string target_name = Tunemaster.Axis[tuneindex].TargetNames.Trg_name[0].target_name;

            UnfreezeSelectOverlay();
            cbTPTarget.Text = target_name;
            _listOfCurrentTunes[currGsbLocIndex] = target_name;
            SendTargetTune(tuneindex, 0, target_name);
            // The starting index is kept here because the loop below moves currGsbLocIndex. After
            // the loop it stays on the last location visited: with 3 locations and a start of 1,
            // the loop visits 0 and 2 and ends on 2.
            int tempGsbLoc = currGsbLocIndex;
            
            for (int i = 0; i < _listOfReassignedIndex.Count; i++)
            {
                if (i != tempGsbLoc)
                {
                    // Each location is made current before its tune is sent, so the combo,
                    // highlight, group title and knobs all show that location.
                    currGsbLocIndex = i;
                    InitTargetListCombo(currGsbLocIndex);
                    tuneindex = _listOfReassignedIndex[currGsbLocIndex];
                    HighlightCurrentGsbLoc(currGsbLocIndex);
                    currGsbLoc = (uint)_listOfDetectedGsbLocs[currGsbLocIndex];
                    gbTunes.Text = string.Format("Gsb Location {0}", currGsbLoc);
                    string tpTarget = _listOfCurrentTunes[currGsbLocIndex];
                    lblAPSelectOverlay.Visible = lblTPSelectOverlay.Visible = false;
                    Modify_gbTunesForSupport();
                    TuningKnobsEnabledState(true);
                    
                    target_name = Tunemaster.Axis[tuneindex].TargetNames.Trg_name[0].target_name;
                    cbTPTarget.Text = target_name;
                    _listOfCurrentTunes[currGsbLocIndex] = target_name;
                    SendTargetTune(tuneindex, 0, target_name);
                }
            }
            
            stabilityTestState = StabilityTestStates.Running;
            UpdateCommandChannels(4);
            btnFuncGenClick();
            // If the GCX file is missing from the standard folder, locatePlotFile may point fg at
            // another copy or close fg after Abort. That is why fg is checked for disposal before
            // loading.
            if (File.Exists(filename))
            {
                fg.GCXfilename = filename;
            }
            else // file not found
            {
                locatePlotFile(filename, PlotType.SquareWaveFullPlot);
            }
            if (!fg.IsDisposed)
            {
                fg.LoadGCXFile();
                fg.tsBtnRunClick();
            }
        }

        /// <summary>
        /// Works out the .TM2 name from the text. Everything from the first '.' is dropped:
        /// "setup.v2.xml" becomes "setup.TM2". Load is enabled only if that file exists, and only
        /// then is the text replaced, with '*' added when there are unsaved changes.
        /// </summary>
        private void tsRtbFilename_Validated(object sender, EventArgs e)
        {
            string filename = tsRtbFilename.Text;
            if (filename.Contains(".")) filename = filename.Remove(filename.IndexOf('.'));
            filename += ".TM2";
            tsBtnLoad.Enabled = File.Exists(filename);
            filename = IsFileDirty ? filename + '*' : filename;
            tsRtbFilename.Text = tsBtnLoad.Enabled ? filename : tsRtbFilename.Text;
        }

        /// <summary>
        /// Tries the recent GCX folder first. Answering No there returns without setting a
        /// filename. Otherwise the user is asked in a loop to pick a folder until fg finds the
        /// file. Choosing Abort closes fg and sets step to 1.
        /// </summary>
        private void locatePlotFile(string fileName, PlotType plotType)
        {
            // if FileNotFound or NullFile, ask user to specify the location of the file
            string recentLocationOfFile = Properties.Settings.Default.FuncGen_RecentGCXDir + '\\' + Path.GetFileName(fileName);
            if (File.Exists(recentLocationOfFile))
            {
                if (DialogResult.Yes == MessageBox.Show(fileName + " cannot be located under " + dirGcxFiles + ".\n" +
                    "Instead Do you want to load from " + Properties.Settings.Default.FuncGen_RecentGCXDir, "Function Generator", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    fg.GCXfilename = recentLocationOfFile;
                    return;
                }
            }
            else
            {
                do
                {
                    string fileNullMessage = "GCX file for " + plotType.ToString() + "\"" + fileName + "\" not found";
                    Notification notifyForm = new Notification("File not found", fileNullMessage, 0, 
                        Notification.BitmapType.Error, fg.Location, fg.Size, "Locate File", "Abort " + plotType.ToString());
                    DialogResult dr = notifyForm.ShowDialog();
                    notifyForm.Dispose();
                    if (dr == DialogResult.Cancel)
                    {
                        fg.Close();
                        step = 1;
                        return;
                    }
                    fg.FolderPicker(fileName);
                }
                while (!fg.isFileExists(fileName));
            }
        }

        private void lblTPSelectOverlay_VisibleChanged(object sender, EventArgs e)
        {
            Modify_gbTunesForSupport();
        }

        /// <summary>
        /// Flashes all targets and the tune-master file for the current Gsb location as one
        /// background run.
        /// </summary>
        void tsmiFlashSupport_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            Cursor = Cursors.WaitCursor;

            StatusMsg("Gsb Location " + currGsbLoc.ToString() + " \"Flash Support Items\" Begins\r\n");

            int index = _listOfReassignedIndex[currGsbLocIndex];

            int ap0Index = cbAPTarget.SelectedIndex;
            // iG and jG record the mapped axis index and the selected AP index for later code to
            // read.
            iG = index;
            jG = ap0Index;

            if (!checkIsFirmwareCompatible(boardRev, index))
            {
                return;
            }

            bFlashAllTargets = true;
            currTargetFlashCount = FlashTargetCountType.AllTargets;
            bFlashPD = Properties.Settings.Default.FlashPD;
            bFlashTuneMasterFile = true;

            // Unsaved changes are saved before the filename is read, so the flash uses what is on
            // disk.
            if (IsFileDirty)
            {
                tsBtnSave.PerformClick();
            }

            currTMfn = tsRtbFilename.Text;

            bFlashProbes = false;
            bFlashDomainConfig = false;
            bUpdateProbes = true;

            // The two settings are saved, forced to true while the item list is built and the run
            // takes place, and then put back. The user's stored choices are therefore unchanged
            // afterwards.
            bool bFlashAllTargetsTemp = Properties.Settings.Default.FlashAllTargets;
            bool bFlashTuneMasterFileTemp = Properties.Settings.Default.FlashTuneMasterFile;
            Properties.Settings.Default.FlashAllTargets = true;
            Properties.Settings.Default.FlashTuneMasterFile = true;

            GenerateListOfFlashSelectedItems();
            // The run time is computed from the list just made, so it must come after
            // GenerateListOfFlashSelectedItems.
            processRunTime = CalcFlashSelectedItemsRunTime();

            string s;
            RunBkgrdProcess(BkgrdProcessType.FlashSelectedItems, currGsbLoc, "Flash Selected Items", "", processRunTime, 0, 0, out s);
            StatusMsg(s);
            Properties.Settings.Default.FlashAllTargets = bFlashAllTargetsTemp;
            Properties.Settings.Default.FlashTuneMasterFile = bFlashTuneMasterFileTemp;

            StatusMsg("Gsb Location " + currGsbLoc.ToString() + " \"Flash Support Items\" Ends\r\n");
            Cursor = Cursors.Default;
        }

        void btnFlashTargets_Click(object sender, EventArgs e)
        {
            tsmiFlashSupport_Click(sender, e);
        }

        private void lblTPSelectOverlay_Click(object sender, EventArgs e)
        {
            cbTPTarget.DroppedDown = true;
        }

        private void lblAPSelectOverlay_Click(object sender, EventArgs e)
        {
            cbAPTarget.DroppedDown = true;
        }

        /// <summary>
        /// In the SUPPORT program, gbCmdCenter fills the width left over beside gbTunes, up to
        /// gbTunes' own width. Example: client width 1200, left edge 10, gbTunes 500 gives
        /// 1200-10-500-10-9=671. That is capped to 500, so gbTunes.Left becomes 10+500+10=520.
        /// Widths of 10 or less leave the layout as it was.
        /// </summary>
        private void BaseForm_Resize(object sender, EventArgs e)
        {
            if (ProgramName == ProgramType.SUPPORT)
            {
                int gap = 10;
                int scrollWidth = 9;
                int wA = ClientSize.Width;
                int widthOfGbTunes = wA - gbCmdCenter.Left - gbTunes.Width - gap - scrollWidth;

                if (widthOfGbTunes > 10)
                {
                    if (widthOfGbTunes > gbTunes.Width)
                        widthOfGbTunes = gbTunes.Width;
                    gbCmdCenter.Width = widthOfGbTunes;
                    gbTunes.Left = gbCmdCenter.Right + gap;
                }
            }
        }

        #endregion

        #region Override

        protected override void Dispose(bool disposing)
        {
            // The engine and the L2 link are closed only on an explicit dispose, before the child
            // components and the base form are released.
            if (disposing)
            {
                EI.close_TM2Engine();
                EI.SPK_L2_Close();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
