using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using BELVOLIO;
using TM2Base.Properties;
using TM2Common;
using TM2CustomControls;
using TM2SharedClasses;
using File = System.IO.File;

namespace TM2Base
{
    public partial class BaseForm : Form 
    {

        private void tsmiReassignGsbLocation_Click(object sender, EventArgs e)
      {
        Application.DoEvents();
        // Detection fills _listOfDetectedGsbLocs and _listOfReassignedIndex, which are used below
        // as parallel lists where entry j pairs a detected location with the axis index it was
        // given.
        GsbLocationCheck(Tunemaster, ref _listOfDetectedGsbLocs,
                         ref _listOfReassignedIndex, false);

        // Put message in status bar and message window.
        int j;
        string filename;
        // With no backslash LastIndexOf gives -1, so Substring(0) keeps the whole text as the file
        // name.
        int lastSlashInString = tsRtbFilename.Text.LastIndexOf('\\');
        for (j = 0; j < _listOfDetectedGsbLocs.Count; j++)
        {
          filename = tsRtbFilename.Text.Substring(lastSlashInString + 1);
          int index = _listOfReassignedIndex[j]; // original axis
          int currAxis = index + 1;
          string prompt = string.Format("Axis {0} (Gsb Loc {1}, {2}) in {3} is reassigned to Gsb Loc {4}",
                                        currAxis, Tunemaster.Axis[index].gsb_location,
                                        Tunemaster.Axis[index].name, filename,
                                        _listOfDetectedGsbLocs[j]);
          StatusMsg(prompt + CRLF);
        }

        // Update the device in the Axis Properties through 
        // UpdateProbeSetupAndVScopeWithAxisName().
        int currIndex = GetGsbLocIndex(currGsbLoc);
        // currGsbLoc is turned into a position in the detected list first, then into the axis
        // index, because after reassigning, a location's position and its axis index no longer
        // have to agree.
        int axisIndex = _listOfReassignedIndex[currIndex];
        tbAPDeviceName.Text = Tunemaster.Axis[axisIndex].name;
        UpdateProbeSetupAndVScopeWithAxisName();
      }

        private void echoItemText_MouseHover(object sender, EventArgs e)
        {
            Control control  = sender as Control;
            if (control == null)
            {
                ToolStripItem item = sender as ToolStripItem;
                if (item != null)
                {
                    tsslMsg.Text = item.Text;
                    return;
                }
            }
            else
            {
                tsslMsg.Text = control.Text;
            }
        }

        ///<summary>
        /// Repurpose from:
        /// Pops up file dialog to browse .tcq for Load State
        /// Prompts to save current file, if it is dirty.
        /// Sets Save State dialog to Current Folder, and pops it up.
        /// Saves .tcq file as designated file.
        /// Sets Current Folder.
        ///</summary>
        protected virtual void tsBtnLoad_Click(object sender, EventArgs e)
        {
            LoadOrOpenFile("Load");
        }

        ///<summary>
        /// Special instance where only stand-alone Open and its Drop-Down Actions apply, i.e.,
        /// Recently-Opened Files Listing and Clear Recent Files List
        /// Opens .tcq file for use by subclasses who wish to use this method in Control Tuning
        /// tab. TC sets extension to .tcq, TT sets to .ttq.
        ///</summary>
        private void tsSplitBtnOpen_ButtonClick(object sender, EventArgs e)
        {         
            LoadOrOpenFile("Open");
        }

        /// <summary>
        /// Refers to Recent Tune Master Files dropdown list and chooses the clicked
        /// file, which is then loaded.
        /// </summary>
        private void tsmilRecentTuneMasterFiles_Click(object sender, EventArgs e)
        {           
            // Recently-opened file to be loaded.
            tsRtbFilename.Text = sender.ToString();
            LoadOrOpenFile("Load");
        }

        private void tsSplitBtnOpen_MouseHover(object sender, EventArgs e)
        {
            // The left edge of the split button is worked out as the form's Left plus the widths
            // of the buttons before it and two separators. Only past the main button's width plus
            // 2 pixels is the cursor over the drop-down arrow.
            int mnuLoadRightBorder = Left + tsBtnSave.Width + tsBtnSaveAs.Width + tsBtnLoad.Width + tss1.Width * 2;
            var tsObjContainer = sender as ToolStripSplitButton;

            int dropDownBorder = mnuLoadRightBorder + tsObjContainer.ButtonBounds.Width + 2;

            // 8-4-2017, PR11769: modified next if statement 
            if (Cursor.Position.X > dropDownBorder)
            {
                tsslMsg.Text = "Recent TuneMaster Files...";
                return;
            }
            tsslMsg.Text = "Select a TuneMaster File";
        }

        /// <summary>
        /// PR11769: Allow user to select a file when they click on the drop-down arrow of the Load button
        /// TC/TT
        /// </summary>
        protected virtual void tsSplitBtnOpen_Click(object sender, EventArgs e)
        {
            // Unlike the hover handler, this sum leaves out tsBtnLoad.Width, so the two handlers
            // find different arrow borders.
            int mnuLoadRightBorder = Left + tsBtnSave.Width + tsBtnSaveAs.Width + tss1.Width * 2;
            var tsObjContainer = sender as ToolStripSplitButton;

            // Location of Dropdown button (boundary/boarder) from left side of screen 
            int dropDownBorder = mnuLoadRightBorder + tsObjContainer.ButtonBounds.Width + 2; 
            if (Cursor.Position.X > dropDownBorder)
            {
                // The cursor is moved right and down by the button height so it lands over the
                // recent-files list that opens.
                Cursor.Position = new Point(Cursor.Position.X + ((tsmilRecentTuneMasterFiles.Width - 45)),
                                                        Cursor.Position.Y + tsObjContainer.Height);
            }
        }

         /// <summary>
         /// Settings are rebuilt from the menu list each time, so the saved MRU order always
         /// matches the menu.
         /// </summary>
         private void UpdateRecentFilesList()
        {
            // Must be in a try...catch because if app has an error and user closes,
            // app happens so fast docs have no opportunity to close.
            try
            {
                // Recreate recentTuneMasterFiles.
                // Display MRU files in Tune Master File List items.
                // MRU-List in menustrip is a dropdown list of recent tune master files.
                Settings.Default.RecentTuneMasterFiles.Clear();
                Settings.Default.RecentTuneMasterFiles.AddRange(tsmilRecentTuneMasterFiles.ListOfObjectStrings.ToArray());
                Settings.Default.Save();
            }
            catch
            {
            }
        }
        #region View   
        ///<summary>
        /// Runs notepad.exe with no document attached.
        ///</summary>
        private void tsmiNotepad_Click(object sender, EventArgs e)
        {
            Process.Start("notepad.exe");
            return;
        }
        #endregion View

        protected virtual void tsmiDomainConfiguration_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            Cursor.Current = Cursors.WaitCursor;
        }

        private void tsmiEditSyncDomainName_Click(object sender, EventArgs e)
        {
          Application.DoEvents();
          string orgName = cbSyncDomain.SelectedItem.ToString();

          // The dialog always gets the first device's location, not the location of the selected
          // axis.
          uint currGsb = deviceInfo.Devices[0].gsbLocation;
          var newSyncDomainNamePrompt = new EditSyncDomainName(currGsb, tsddbTools.Alignment, Location);

          ShowGrayScale();
          DialogResult dr = newSyncDomainNamePrompt.ShowDialog();
          HideGrayScale();

          if (dr == DialogResult.OK)
          {
            string newName = newSyncDomainNamePrompt.GetNewName();
            string prompt = string.Format("Changed Sync Domain Name from \"{0}\" to \"{1}\".",
                                          orgName, newName);
            BELVOLIO.SPK_RC rc = newSyncDomainNamePrompt.GetReturnCode();

            // On failure the same message is kept, with its verb changed, so the log still shows
            // both names.
            if (rc != SPK_RC.SPK_OPERATION_OK)
            {
              // Not successful.
              prompt = prompt.Replace("Changed", "Failed to change");
            }
              StatusMsg(prompt + CRLF);

            // Change the name in the cbSyncDomain drop down list, once the device took it.
            int currIndex = cbSyncDomain.FindStringExact(orgName);
            if (currIndex != -1 && rc == SPK_RC.SPK_OPERATION_OK)
            {
              cbSyncDomain.Items.Insert(currIndex, newName);
              cbSyncDomain.Items.RemoveAt(currIndex + 1);
              cbSyncDomain.SelectedIndex = currIndex;
            }
          }
          // ShowDialog does not dispose a modal form, so it is disposed here after its results
          // have been read.
          newSyncDomainNamePrompt.Dispose();
     }
    
        private void ckbxAutoSend_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = ckbxAutoSend.Checked ? "Disable" : "Enable";
            tsslMsg.Text += " Auto Send";
        }

      ///<summary>
      /// Produce a modeless window with message log contents.
      ///</summary>
      private void btnViewLog_Click(object sender, EventArgs e)
      {
         Cursor.Current = Cursors.WaitCursor;
         MessageLog = TM2Common.HelpForm.Instance_MessageLog(sLogFileName);
         isMessageLogWindowOpened = true;

         MessageLog.Show();
         MessageLog.BringToFront();
      }

      private void btnViewLog_MouseHover(object sender, EventArgs e)
      {
         tsslMsg.Text = "Open a separate window to view the messages";
      }

      private void btnClear_Click(object sender, EventArgs e)
      {
         rtbMessageWindow.ResetText();
      }

      private void btnClear_MouseHover(object sender, EventArgs e)
      {
         tsslMsg.Text = "Clear the Message Window";
      }

        //
        // All Adjust and Check-Related Methods
        //
        private void tabControlATAdjChk_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every handler on this tab goes through _listOfReassignedIndex, so the edited axis
            // follows the reassigned location and not the raw list position.
            int index = _listOfReassignedIndex[currGsbLocIndex];

            // This runs after the selection has changed, so choosing Adjust means the Check
            // controls were on screen and are saved into check first. The single set of shared
            // controls is then moved and loaded with the other structure; if the order were
            // reversed, one structure's values would be written into the other.
            if (tabControlATAdjChk.SelectedTab.Text == tabATAdjust.Text)
            {
                // currently in Check tab
                // update CHECK structure, array from UI
                GetUIFields_AT_AdjustOrCheck(ref Tunemaster.Axis[index].Cfg_autotune_type.check);

                // remove Check tab
                RemoveControlsFromAdjustOrCheckTabPage(tabATCheck);

                // add Adjust tab
                AddControlsToAdjustOrCheckTabPage(tabATAdjust);

                SetUIFields_AT_AdjustOrCheck(Tunemaster.Axis[index].Cfg_autotune_type.adjust);

                lblATAdjChkExplanation.Text = "0 - Do not Adjust; otherwise value is the multiplier";

                // repaint the TabPage, so the UI reflects the new data in the TabPage.
                ActiveControl = tabATAdjust;

            }
            else
            {
                // currently in Adjust tab
                // Get data from UI and update ADJUST structure.
                GetUIFields_AT_AdjustOrCheck(ref Tunemaster.Axis[index].Cfg_autotune_type.adjust);

                // Remove Adjust tab.
                RemoveControlsFromAdjustOrCheckTabPage(tabATAdjust);

                // Add Check tab.
                AddControlsToAdjustOrCheckTabPage(tabATCheck);

                SetUIFields_AT_AdjustOrCheck(Tunemaster.Axis[index].Cfg_autotune_type.check);

                lblATAdjChkExplanation.Text = "e.g.: A value of .1 = .9 to 1.1 times original value";

                // repaint the TabPage, so the UI reflects the new data in the TabPage.
                ActiveControl = tabATCheck;
            }
        }

        private void tabControlAdvParams_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception from setting up the Auto Tune controls is swallowed, so switching tabs
            // never fails.
            try
            {
                if (tabControlAdvParams.SelectedTab.Text == tabAutoTune.Text)
                {
                    // click on tabAutoTune tab.
                    SetupAutoTuneControls();
                }
            }
            catch { }
        }

        private void SetupAutoTuneControls()
        {
            // When no axis has been assigned yet there is no index to look up, so the controls are
            // left as they are.
            if (_listOfReassignedIndex.Count > 0)
            {
                int index = _listOfReassignedIndex[currGsbLocIndex];
                SetUIFields_AutoTuneControls(index);
                SetupFitsDropdownControl(index);
                SetupPassesDropdownControl(index);
                SetupBodeTypeDropdownControl();
                SetupProbeTestPoint1DropdownControl();
                SetupProbeTestPoint2DropdownControl();
            }
        }

        private void SetupFitsDropdownControl(int i)
        {
            cbATNumFits.SuspendLayout();
            cbATNumFits.Items.Clear();
            for (int fits = 0; fits < 8; fits++)
            {
                int currFits = fits + 1;
                cbATNumFits.Items.Add(currFits.ToString());
            }

            uint fits1 = Tunemaster.Axis[i].Cfg_autotune_type.fits;
            // A stored count outside 1 to 8 matches no item, and the selection falls back to index
            // 0, which shows 1 fit.
            string strFits = ((int)fits1).ToString();

            int foundIndex = cbATNumFits.FindStringExact(strFits);

            // >= 0: Item was found in the ListBox
            // < 0: Item was not found
            cbATNumFits.SelectedIndex = foundIndex >= 0 ? foundIndex : 0;
            cbATNumFits.ResumeLayout(false);
        }

        private void SetupPassesDropdownControl(int i)
        {
            cbATNumPasses.SuspendLayout();
            cbATNumPasses.Items.Clear();
            for (int passes = 0; passes < 5; passes++)
            {
                int currPasses = passes + 1;
                cbATNumPasses.Items.Add(currPasses.ToString());
            }

            uint passes1 = Tunemaster.Axis[i].Cfg_autotune_type.passes;
            // A stored count outside 1 to 5 falls back to the first item, 1 pass.
            string strPasses = ((int)passes1).ToString();
            int foundIndex = cbATNumPasses.FindStringExact(strPasses);

            // >= 0: Item was found in the ListBox
            // < 0: Item was not found
            cbATNumPasses.SelectedIndex = foundIndex >= 0 ? foundIndex : 0;
            cbATNumPasses.ResumeLayout(false);
        }

        private void SetupBodeTypeDropdownControl()
        {
            cbATBodeType.SuspendLayout();
            cbATBodeType.Items.Clear();
            cbATBodeType.Items.AddRange(TF_TYPEstr);       
            cbATBodeType.ResumeLayout(false);
            SetBodeTypeSelectedIndex();
        }

        private void SetupProbeTestPoint1DropdownControl()
        {
            cbATProbeTestPoint1.SuspendLayout();
            cbATProbeTestPoint1.Items.Clear();
            cbATProbeTestPoint1.Items.AddRange(Enum.GetNames(typeof(TEST_POINT)));
            cbATProbeTestPoint1.ResumeLayout(false);
            SetProbeTestPoint1SelectedItem();
        }

        private void SetupProbeTestPoint2DropdownControl()
        {
            cbATProbeTestPoint2.SuspendLayout();
            cbATProbeTestPoint2.Items.Clear();
            cbATProbeTestPoint2.Items.AddRange(Enum.GetNames(typeof(TEST_POINT)));
            cbATProbeTestPoint2.ResumeLayout(false);
            SetProbeTestPoint2SelectedItem();
        }
        #region Controls                                                                       
        #region Mouse Special Effects

        private void cbATNumFits_MouseEnter(object sender, EventArgs e)
        {
            ChangeBackgroundColor(sender, COLOR_BG_ACTIVE);
            tsslMsg.Text = "Change number of fits, currently " + cbATNumFits.SelectedItem;
        }

        private void cbATNumPasses_MouseEnter(object sender, EventArgs e)
        {
            ChangeBackgroundColor(sender, COLOR_BG_ACTIVE);
            tsslMsg.Text = "Change number of passes, currently " + cbATNumPasses.SelectedItem;
        }

        ///<summary>
        /// Change UI and AxisArray.
        ///</summary>
        private void cbATNumPasses_SelectedIndexChangedByUser(object sender, EventArgs e)
        {
            int index = _listOfReassignedIndex[currGsbLocIndex];
            uint currValue = Tunemaster.Axis[index].Cfg_autotune_type.passes;
            uint newValue = (uint)cbATNumPasses.SelectedIndex + 1;

            if (newValue != currValue)
            {
                string str = string.Format("number of passes from {0} to {1}", currValue, newValue);
                SetupAutoTuneUndoObject(str);
            }
            // The dropdown lists 1 to 5, so index + 1 is the pass count. The value is written even
            // when nothing changed; an undo entry is pushed only when it did.
            Tunemaster.Axis[index].Cfg_autotune_type.passes = (uint)cbATNumPasses.SelectedIndex + 1;
        }

        private void cbATBodeType_MouseEnter(object sender, EventArgs e)
        {
            ChangeBackgroundColor(sender, COLOR_BG_ACTIVE);
            tsslMsg.Text = string.Format("Fit {0}: Change Bode Type, currently {1}",
                                         tabControlFits.SelectedIndex + 1, cbATBodeType.SelectedItem);
        }

        ///<summary>
        /// Change UI and AxisArray.
        ///</summary>
        private void cbATBodeType_SelectedIndexChangedByUser(object sender, EventArgs e)
        {
            int index = _listOfReassignedIndex[currGsbLocIndex];
            int selectedIndex = tabControlFits.SelectedIndex;

            int currValue = (int)Tunemaster.Axis[index].Cfg_autotune_type.fit[selectedIndex].bode_type;            
            int newValue = cbATBodeType.SelectedIndex;

            if (newValue != currValue)
            {
                SetupAutoTuneUndoObject("bode_type to " + cbATBodeType.SelectedItem);
            }
            // Bode type is kept as the dropdown index itself, so TF_TYPEstr must stay in the same
            // order as the bode_type values.
            Tunemaster.Axis[index].Cfg_autotune_type.fit[selectedIndex].bode_type = (uint)cbATBodeType.SelectedIndex;
        }

        ///<summary>
        /// Stores the fit of the previous tab page, moves the fit controls to the
        /// newly selected tab page and shows that fit.
        ///</summary> 
        private void tabControlFits_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = _listOfReassignedIndex[currGsbLocIndex];
            int selectedIndex = currATFitsTabPageIndex;
            int newIndex = tabControlFits.SelectedIndex;
            // currATFitsTabPageIndex still holds the page being left, because SelectedIndex has
            // already moved. The UI is saved into that fit before the shared controls are moved,
            // so the edits are not lost or written into the wrong fit.
            GetUIFields_AT_Fit(ref Tunemaster.Axis[index].Cfg_autotune_type.fit[selectedIndex]);

            // remove the fit from the current tab page.
            RemoveControlsFromFitTabPage(tabControlFits.TabPages[selectedIndex]);

            // add a fit to the new tab page.
            AddControlsToFitTabPage(tabControlFits.TabPages[newIndex]);

            // update UI control to reflect the AxisArray fit element of the new tab.                
            SetUIFields_AT_Fit(Tunemaster.Axis[index].Cfg_autotune_type.fit[newIndex]);

            // new tab page becomes current.
            currATFitsTabPageIndex = tabControlFits.SelectedIndex;

            // repaint the tab header, so the UI reflects the selected tab page.
            Refresh();            
        }

        private void cbATNumFits_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = _listOfReassignedIndex[currGsbLocIndex];

            int currValue = (int)Tunemaster.Axis[index].Cfg_autotune_type.fits;
            int newValue = cbATNumFits.SelectedIndex + 1;

            if (newValue != currValue)
            {
                string str = string.Format("number of fits from {0} to {1}", currValue, newValue);
                SetupAutoTuneUndoObject(str);
            }

            // update the number of fits
            Tunemaster.Axis[index].Cfg_autotune_type.fits = (uint)newValue;

            // All eight fit tab pages are re-added first and then the ones above the new count are
            // removed below, so the visible pages always match fits whatever count was picked
            // before.
            if (!tabControlFits.Controls.Contains(tabFit1))
            {
                tabControlFits.Controls.Add(tabFit1);
            }
            if (!tabControlFits.Controls.Contains(tabFit2))
            {
                tabControlFits.Controls.Add(tabFit2);
            }
            if (!tabControlFits.Controls.Contains(tabFit3))
            {
                tabControlFits.Controls.Add(tabFit3);
            }
            if (!tabControlFits.Controls.Contains(tabFit4))
            {
                tabControlFits.Controls.Add(tabFit4);
            }
            if (!tabControlFits.Controls.Contains(tabFit5))
            {
                tabControlFits.Controls.Add(tabFit5);
            }
            if (!tabControlFits.Controls.Contains(tabFit6))
            {
                tabControlFits.Controls.Add(tabFit6);
            }
            if (!tabControlFits.Controls.Contains(tabFit7))
            {
                tabControlFits.Controls.Add(tabFit7);
            }
            if (!tabControlFits.Controls.Contains(tabFit8))
            {
                tabControlFits.Controls.Add(tabFit8);
            }

            // More Fits.
            if (newValue > currValue)
            {

                // Only slots from the old count up to the new count are filled, and only when the
                // slot is still unset (stim_length 0) and an earlier fit exists to copy from.
                // Raising fits from 2 to 4 copies fit[1] into empty fit[2] and fit[3]; a slot that
                // already holds data keeps it.
                for (int iFit = currValue; iFit < newValue; iFit++)
                {
                    if (Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit].stim_length == 0 && currValue > 0)
                    {
                        int baseFit = currValue - 1;

                        // struct copy over
                        Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit]
                            = Tunemaster.Axis[index].Cfg_autotune_type.fit[baseFit];

                        // Fresh arrays stop an edit to the new fit's amplitudes, probe scales or
                        // test points from also changing the base fit.
                        Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit].stim_amplitude = new float[8];
                        for (int j = 0; j < 8; j++)
                        {
                            Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit].stim_amplitude[j]
                                = Tunemaster.Axis[index].Cfg_autotune_type.fit[baseFit].stim_amplitude[j];
                        }

                        Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit].probe_scale = new float[2];
                        for (int j = 0; j < 2; j++)
                        {
                            Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit].probe_scale[j]
                                = Tunemaster.Axis[index].Cfg_autotune_type.fit[baseFit].probe_scale[j];
                        }

                        Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit].probe_test_point = new uint[2];
                        for (int j = 0; j < 2; j++)
                        {
                            Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit].probe_test_point[j]
                                = Tunemaster.Axis[index].Cfg_autotune_type.fit[baseFit].probe_test_point[j];
                        }


                        Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit].range
                            = new CONFIG_SYSTEM_TYPE();

                        // range is reassigned from the base fit right after being newed, so only
                        // the res array below ends up separate from the base fit.
                        Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit].range
                            = Tunemaster.Axis[index].Cfg_autotune_type.fit[baseFit].range;

                        Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit].range.res
                            = new RESONANCE_TYPE[4];

                        for (int j = 0; j < 4; j++)
                        {
                            Tunemaster.Axis[index].Cfg_autotune_type.fit[iFit].range.res[j] =
                                Tunemaster.Axis[index].Cfg_autotune_type.fit[baseFit].range.res[j];
                        }
                    }
                }
            }

                // Less Fits. Store away fit at current position before removing.
            else
            {
                // currATFitsTabPageIndex and the dropdown index are both zero-based, so fit N sits
                // at index N-1. Dropping to 3 fits gives newIndex 2; if the page shown is at index
                // 4, its fit is saved and the controls move to the page at index 2 before the
                // higher pages are removed.
                int currIndex = currATFitsTabPageIndex;
                int newIndex = cbATNumFits.SelectedIndex;
                // When the page shown still survives the cut, nothing needs saving or moving.
                if (currIndex > newIndex)
                {
                    // The Fits dropdown list has an index ONE LOWER than the Fit tab.

                    // get user data
                    GetUIFields_AT_Fit(ref Tunemaster.Axis[index].Cfg_autotune_type.fit[currIndex]);


                    // remove the fit from the current tab page.
                    RemoveControlsFromFitTabPage(tabControlFits.TabPages[currIndex]);

                    // new tab page becomes current.
                    currATFitsTabPageIndex = tabControlFits.SelectedIndex = newIndex;

                    // add a fit to the new tab page.
                    AddControlsToFitTabPage(tabControlFits.TabPages[newIndex]);

                    // update UI control.
                    SetUIFields_AT_Fit(Tunemaster.Axis[index].Cfg_autotune_type.fit[newIndex]);
                }
            }

            // Deactivate the appropriate tab
            if (newValue < 8)
            {
                tabControlFits.Controls.Remove(tabFit8);

            }
            if (newValue < 7)
            {
                tabControlFits.Controls.Remove(tabFit7);

            }
            if (newValue < 6)
            {
                tabControlFits.Controls.Remove(tabFit6);

            }
            if (newValue < 5)
            {
                tabControlFits.Controls.Remove(tabFit5);

            }
            if (newValue < 4)
            {
                tabControlFits.Controls.Remove(tabFit4);

            }
            if (newValue < 3)
            {
                tabControlFits.Controls.Remove(tabFit3);

            }
            if (newValue < 2)
            {
                tabControlFits.Controls.Remove(tabFit2);

            }
            if (newValue < 1)
            {
                tabControlFits.Controls.Remove(tabFit1);

            }
        }

        private void cbATProbeTestPoint1_MouseEnter(object sender, EventArgs e)
        {
            ChangeBackgroundColor(sender, COLOR_BG_ACTIVE);
            tsslMsg.Text = string.Format("Fit {0}: Change probe 1, currently {1}",
                tabControlFits.SelectedIndex + 1, cbATProbeTestPoint1.SelectedItem);
        }

        private void cbATProbeTestPoint2_MouseEnter(object sender, EventArgs e)
        {
            ChangeBackgroundColor(sender, COLOR_BG_ACTIVE);
            tsslMsg.Text = string.Format("Fit {0}: Change probe 2, currently {1}",
                tabControlFits.SelectedIndex + 1, cbATProbeTestPoint2.SelectedItem);
        }

        private void cbATProbeTestPoint1_SelectedIndexChangedByUser(object sender, EventArgs e)
        {
            int index = _listOfReassignedIndex[currGsbLocIndex];
            int selTab = tabControlFits.SelectedIndex;
            // ProbeTestPoint1
            uint newValue = TEST_POINTenumConsts[cbATProbeTestPoint1.SelectedIndex];
            uint currValue = Tunemaster.Axis[index].Cfg_autotune_type.fit[selTab].probe_test_point[0];

            if (newValue != currValue)
            {
                string str = string.Format("probe_test_point_1 to {0}", cbATProbeTestPoint1.SelectedItem);
                SetupAutoTuneUndoObject(str);
            }
            Tunemaster.Axis[index].Cfg_autotune_type.fit[selTab].probe_test_point[0]
                = TEST_POINTenumConsts[cbATProbeTestPoint1.SelectedIndex];
        }

        private void cbATProbeTestPoint2_SelectedIndexChangedByUser(object sender, EventArgs e)
        {
            int index = _listOfReassignedIndex[currGsbLocIndex];
            int selTab = tabControlFits.SelectedIndex;
            // ProbeTestPoint2
            uint newValue = TEST_POINTenumConsts[cbATProbeTestPoint2.SelectedIndex];
            uint currValue = Tunemaster.Axis[index].Cfg_autotune_type.fit[selTab].probe_test_point[1];            

            if (newValue != currValue)
            {
                string str = string.Format("probe_test_point_2 to {0}", cbATProbeTestPoint2.SelectedItem);
                SetupAutoTuneUndoObject(str);
            }
            
            Tunemaster.Axis[index].Cfg_autotune_type.fit[selTab].probe_test_point[1]
                = TEST_POINTenumConsts[cbATProbeTestPoint2.SelectedIndex];                                            
        }
        #endregion Mouse Special Effects

        #endregion Controls

        ///<summary>
        /// Provide some feedback that we are hovering over the button.
        ///</summary>
        private void btnAutoCharacterize_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Auto Characterize device at Gsb Loc " + currGsbLoc.ToString();
        }

        ///<summary>
        /// It does AutoPilot with type of AutoCharacterize.
        ///</summary>
        protected virtual void btnAutoCharacterize_Click(object sender, EventArgs e)
        {
            // Both flags are set before AutoPilot starts, so its completion handling finds them
            // already in place.
            isAutoCharacterizing = true;
            isAutoCharactizationCompleted = false;

            AutoPilot(AutoType.AutoCharacterize, false, false);
        }

      ///<summary>
      /// Changes the color of the TabPage headers in tabControlAdvParams
      ///</summary>
      private void tabControlAdvParams_DrawItem(object sender, DrawItemEventArgs e)
      {
         ChangeTabColor(e, tabControlAdvParams);
      }

      ///<summary>
      /// Changes the color of the TabPage headers in tabControlFits
      ///</summary>
      private void tabControlFits_DrawItem(object sender, DrawItemEventArgs e)
      {
         ChangeTabColor(e, tabControlFits);
      }

      private void tabControlATAdjChk_DrawItem(object sender, DrawItemEventArgs e)
      {
          ChangeTabColor(e, tabControlATAdjChk);
      }

      /// <summary>
      /// <para>Changes the tab color of TabPages in the given TabControlCtrl. It changes the color of selected
      /// TabPage to that of the first Tab Page, which is the color of the TabControl.</para>
      /// Needs this event handler defined:
      /// this.XXX.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControlCtrl_DrawItem);
      /// </summary>
      /// <param name="e"></param>
      /// <param name="tabCtrl"></param>
      public static void ChangeTabColor(DrawItemEventArgs e, TabControl tabCtrl)
      {
         // Brushes are created on every draw and disposed at the end so no GDI handles leak.
         Brush _textBrush;
         Brush _backBackground;

         // Is this the selected tab?
         if (e.Index == tabCtrl.SelectedIndex)
         {
            // paints the selected tab page the same color as the first tab.
            _textBrush = new SolidBrush(tabCtrl.TabPages[0].ForeColor);
            _backBackground = new SolidBrush(tabCtrl.TabPages[0].BackColor);
         }
         else
         {
            // paints the header of non-selected tabs as you would
            _textBrush = new SolidBrush(tabCtrl.TabPages[0].BackColor);
            _backBackground = new SolidBrush(SystemColors.Control);
         }

         var sf = new StringFormat();
         sf.Alignment = StringAlignment.Center;
         var r = e.Bounds;
         e.Graphics.FillRectangle(_backBackground, r);

         // The text is moved down 3 pixels so it sits centred below the tab's top edge.
         r = new Rectangle(r.X, r.Y + 3, r.Width, r.Height - 3);
         e.Graphics.DrawString(tabCtrl.TabPages[e.Index].Text, e.Font, _textBrush, r, sf);
         sf.Dispose();

         _backBackground.Dispose();
         _textBrush.Dispose();
      }

      /// <summary>
      /// Message about what clicking Done Trimming will do.
      /// </summary>
      private void btnDoneTrimming_MouseHover(object sender, EventArgs e)
      {
         tsslMsg.Text = "Close vScope, FuncGen, and ProbeSetup, and reset Command Channels.";
      }

      ///<summary>
      /// Closes vScope, FuncGen and ProbeSetup,
      /// and restores the original command channels.
      ///</summary>
      private void btnDoneTrimming_Click(object sender, EventArgs e)
      {
         if (vsf != null)
         {
            vsf.Close();
         }
         if (fg != null)
         {
            fg.Close();
         }
         if (psf != null)
         {
            psf.CloseProbeSetForm(false);
         }
         // The windows are closed first, then the command channels saved in listOfOriginalCmdChans
         // are put back.
         RestoreOriginalCommandChannels(listOfOriginalCmdChans);
      }

      #region Align Mirrors

      /// <summary>
      /// Change to the Mirror Alignment button that has been clicked on, and set a msg to it.
      /// </summary>
      private void pbMirrorAlign_Click(object sender, EventArgs e)
      {
          var bxCurrent = sender as PictureBoxEx;
          pbMirrorAlignClick(StartIndex + bxCurrent.Index);
      }

        /// <summary>
        /// Show the button is active (glow); prompt for it.
        /// </summary>
        private void pbMirrorAlign_MouseHover(object sender,EventArgs e)
        {
            var bxCurrent = sender as PictureBoxEx;

            bxCurrent.Image = Resources.MirrorAlignmentGlow;
            string msg = "Reset servo at Gsb Location {0} send MirrorAlign tune";
            tsslMsg.Text = string.Format(msg, deviceInfo.Devices[StartIndex + bxCurrent.Index].gsbLocation);
        }

        private void pbMirrorAlign_MouseLeave(object sender, EventArgs e)
        {
            tsslMsg.Text = READY;

            var bxCurrent = sender as PictureBoxEx;
            bxCurrent.Image = Resources.MirrorAlignment;
        }

        private void pbMirrorAlign_MouseDown(object sender, MouseEventArgs e)
        {
            var bxCurrent = sender as PictureBoxEx;
            bxCurrent.Image = Resources.MirrorAlignmentDown;
            bMirrorAlignMouseDown = true;
        }

        private void pbMirrorAlign_MouseUp(object sender, MouseEventArgs e)
        {
            var bxCurrent = sender as PictureBoxEx;
            bxCurrent.Image = Resources.MirrorAlignment;
            bMirrorAlignMouseDown = false;
        }

        /// <summary>
        /// While the mouse is down, if it moves off the button, we want to appear as though
        /// it was released (POINTER image); so we send the same message as a MouseUp event.
        /// </summary>
        private void pbMirrorAlign_MouseMove(object sender, MouseEventArgs e)
        {
            var bxCurrent = sender as PictureBoxEx;
            Point relativePoint = bxCurrent.PointToClient(Control.MousePosition);
            // point is within the client area. mouse hover has occurred.
            if ((relativePoint.X >= 0) &&
                 (relativePoint.X <= bxCurrent.Width) &&
                 (relativePoint.Y >= 0) &&
                 (relativePoint.Y <= bxCurrent.Height))
            {
                // When Left Mouse Is Down, and you drag away, then move back over button, send Down msg.
                if (bMirrorAlignMouseDown)
                {
                    pbMirrorAlign_MouseDown(sender, e);
                }
                else
                {
                    // Means MouseUp happened off the button then it came back over the button.
                    pbMirrorAlign_MouseHover(sender, e);
                }
                return;
            }

            // When Left Mouse Is Down, and mouse moves off button, send MouseLeave msgs.
            pbMirrorAlign_MouseLeave(sender, e);
        }

       private void tsSplitBtnUndo_MouseHover(object sender, EventArgs e)
      {
         // The plural is added only when there is more than one undo, so a count of 0 reads "0
         // undo".
         string counterString = string.Format("{0} undo{1}", Undo.Count, Undo.Count > 1 ? "s" : "");
         tsSplitBtnUndo.ToolTipText = counterString;
          tsslMsg.Text = "Undo the last changes";
      }

      /// <summary>
      /// Click Undo button, or undo last change in Undo menu.
      /// </summary>
      private void tsSplitBtnUndo_ButtonClick(object sender, EventArgs e)
      {
         UndoButtonClicked(sender);
      }

      #endregion Align Mirrors

       private void TargetsControl_ValueChangedByUser(object sender, EventArgs e)
        {
            var ctrl = sender as NumericUpDownEx;
            // ctrl is null when the sender is not a NumericUpDownEx, so this check guards every
            // use below.
            if (sender is NumericUpDownEx)
            {
                string text = ctrl.PromptString + " = " + ctrl.Value;

                if (MatrixSpy != null)
                {
                    string heading = string.Format("\nTarget '{0}' Value Changed: {1}, {2}\n",
                                                    _listOfCurrentTunes[currGsbLocIndex], ctrl.Name, text);
                    MatrixSpy.ShowHeading(heading);
                    prevPromptStr = currPromptStr;
                    currPromptStr = ctrl.PromptString;
                }

                // Get new value for command and add oldValue to undoStack.
                int indexOfAxis = _listOfReassignedIndex[currGsbLocIndex];
                int targetIndex = cbAPTarget.SelectedIndex;

                // The undo entry is pushed before the UI values are read back into the axis, so it
                // holds the old value.
                PushUndoObjectOntoStack(cbAPTarget.SelectedItem + " Tune", indexOfAxis, targetIndex, text);

                // Update array in GUI.
                GetUIFields_TargetsControls(indexOfAxis, targetIndex);

                // Update array in GUI.
                ChangeTarget(indexOfAxis, targetIndex, sender, text);
            }
        }


      private void MotorControl_ValueChangedByUser(object sender, EventArgs e)
      {
         if (sender is NumericUpDownEx)
         {
             var ctrl = sender as NumericUpDownEx;
             string text = ctrl.PromptString + " = " + ctrl.Value;
             if (MatrixSpy != null)
             {
                 string heading = string.Format("\nMotor Value Changed: {0}, {1}\n", ctrl.Name, text);
                 MatrixSpy.ShowHeading(heading);
                 prevPromptStr = currPromptStr;
                 currPromptStr = ctrl.PromptString;
             }
            // Get new value for command and add oldValue to undoStack.
            int indexOfAxis = _listOfReassignedIndex[currGsbLocIndex];
            int targetIndex = cbAPTarget.SelectedIndex;

            // The motor undo is stored with the current target index, though motor values are read
            // per axis only.
            PushUndoObjectOntoStack("Motor", indexOfAxis, targetIndex, text);

            // Update array in GUI.
            GetUIFields_MotorControls(indexOfAxis);

            // Update array in GUI.
            ProcessValueChanged(indexOfAxis, targetIndex, sender, text,
                                Tunemaster.Axis[indexOfAxis].Motor.desc);
         }
      }

        
     
    }
}
