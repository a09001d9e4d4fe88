/*
 * Shows a borderless dialog that lists a device's flashable targets, position detector type,
 * probes, TuneMaster file and domain configuration file, and lets the user tick which of them to
 * flash. The constructor fills the read-only text boxes from the AXIS_INFO passed in, places the
 * form near the mouse, then restores the last saved tick boxes from the user settings. All
 * Targets, Position Detector and TuneMaster File are kept in step by their CheckedChanged
 * handlers, and every change recomputes whether the flash button is enabled. Hover and mouse-leave
 * handlers send status text through the static UpdateStatusMessage event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using GradientPanelControl;

using BELVOLIO;
using TM2SharedClasses;

namespace TM2Base
{
    public partial class PickFlashItems : Form
    {
        #region Event Handlers
        public delegate void UpdateStatusMessageEventHandler(string msg);
        /// <summary>
        /// Static, so one subscriber receives status text from every instance of this dialog; each
        /// raise checks for null first.
        /// </summary>
        public static event UpdateStatusMessageEventHandler UpdateStatusMessage;
        #endregion Event Handlers

        string deviceName = string.Empty;

        TM2Common.Utilities ut = new TM2Common.Utilities();

        public PickFlashItems(uint currGsbLoc, string testPoints, AXIS_INFO axi, string tmfn, string dcfn)
        {
            InitializeComponent();

            deviceName = axi.name;

            lblGsbLocValue.Text = currGsbLoc.ToString();


            // Only targets with a slot_number other than -1 are listed. Each name is appended
            // after the designer text "Flashable Tunes: " with a trailing ", ".
            for (int ij = 0; ij < axi.TargetNames.total_targets; ij++)
            {
                if (axi.TargetNames.Trg_name[ij].slot_number != -1)
                {
                    rtbAllTunes.Text += axi.TargetNames.Trg_name[ij].target_name + ", ";
                }
            }

            // Cuts at the last comma, so "Flashable Tunes: A, B, " becomes "Flashable Tunes: A,
            // B". With no listed targets there is no comma and the prefix is left as it is.
            int lastComma = rtbAllTunes.Text.LastIndexOf(',');
            if (lastComma >= 0)
                rtbAllTunes.Text = rtbAllTunes.Text.Remove(lastComma);

            rtbPD.Text = axi.Motor.PositionDetector.type;
            rtbProbes.Text = testPoints;
            rtbTMFile.Text = tmfn;
            rtbDomCfgFile.Text = dcfn;

            // The domain configuration box can only be ticked once a file name is present;
            // btnSelectDomCfgFile_Click sets this again after a new pick.
            ckbxDomCfgFile.Enabled = (rtbDomCfgFile.Text.Length > 0);

            // Needed here because LoadSettings only raises CheckedChanged for boxes whose state
            // actually changes; if every setting is false, this stays the final value.
            btnFlashSelectedItems.Enabled = HasAtLeastOneSelected();

            Point Coordinate = Cursor.Position;

            // With the 430-pixel width, a cursor at x=1000 gives Left=1150-430=720, and with y=500
            // Top=400. Left is held at 0 or more.
            Coordinate.X = Coordinate.X + 150;

            Coordinate.Y = Coordinate.Y - 100;

            Top = Coordinate.Y;

            Left = (Coordinate.X - this.Width) < 0 ? 0 : (Coordinate.X - this.Width);

            // Moves the mouse to three quarters across and half way down the form, e.g. (720+322,
            // 400+185).
            int MouseX = Left + (this.Size.Width * 3 / 4);
            int MouseY = Top + (this.Size.Height / 2);
            Cursor.Position = new Point(MouseX, MouseY);

            LoadSettings();
        }

        /// <summary>
        /// Order matters: each assignment to one of the three linked boxes sets the whole group, so
        /// they finish matching FlashTuneMasterFile, the last of the three assigned.
        /// </summary>
        void LoadSettings()
        {
            ckbxAllTunes.Checked = TM2Base.Properties.Settings.Default.FlashAllTargets;
            ckbxPositionDetector.Checked = TM2Base.Properties.Settings.Default.FlashPD;
            ckbxProbes.Checked = TM2Base.Properties.Settings.Default.FlashProbes;
            ckbxTuneMasterFile.Checked = TM2Base.Properties.Settings.Default.FlashTuneMasterFile;
            ckbxDomCfgFile.Checked = TM2Base.Properties.Settings.Default.FlashDomainConfig;
        }

        void SaveSelections()
        {
            TM2Base.Properties.Settings.Default.FlashAllTargets = ckbxAllTunes.Checked;
            TM2Base.Properties.Settings.Default.FlashPD = ckbxPositionDetector.Checked;
            TM2Base.Properties.Settings.Default.FlashProbes = ckbxProbes.Checked;
            TM2Base.Properties.Settings.Default.FlashTuneMasterFile = ckbxTuneMasterFile.Checked;
            TM2Base.Properties.Settings.Default.FlashDomainConfig = ckbxDomCfgFile.Checked;

            // The chosen domain configuration path is saved together with the tick boxes.
            TM2Base.Properties.Settings.Default.DomainConfiguration_LoadFile = rtbDomCfgFile.Text;

            TM2Base.Properties.Settings.Default.Save();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSaveSelections_Click(object sender, EventArgs e)
        {
            SaveSelections();
            Close();
        }

        /// <summary>
        /// Does the same work as Save Selections; the designer gives this button DialogResult.Yes,
        /// which is what tells a modal caller to flash.
        /// </summary>
        private void btnFlashSelectedItems_Click(object sender, EventArgs e)
        {
            SaveSelections();
            Close();
        }

        private void SetReady(object sender, EventArgs e)
        {

            if (UpdateStatusMessage != null)
                UpdateStatusMessage("Ready");

        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {

            if (UpdateStatusMessage != null)
                UpdateStatusMessage("Cancel");

        }

        private void btnSaveSelections_MouseHover(object sender, EventArgs e)
        {

            string msg = "Save Selections: Next entry will start with these selections";

            if (UpdateStatusMessage != null)
                UpdateStatusMessage(msg);

        }

        private void btnFlashSelectedItems_MouseHover(object sender, EventArgs e)
        {

            string msg = "Flash Selected Items (also Saves the Selections)";

            if (UpdateStatusMessage != null)
                UpdateStatusMessage(msg);

        }

        private void ckbxAllTunes_MouseHover(object sender, EventArgs e)
        {

            string msg = "Tunes in Device \"" + deviceName + "\": ";

            // "Tunes: " matches inside the "Flashable Tunes: " prefix, giving for example
            // Flashable Tunes in Device "X": A, B.
            msg = rtbAllTunes.Text.Replace("Tunes: ", msg);

            if (UpdateStatusMessage != null)
                UpdateStatusMessage(msg);

        }

        private void ckbxPositionDetector_MouseHover(object sender, EventArgs e)
        {

            string msg = "Position Detector type in Device \"" + deviceName + "\": " + rtbPD.Text;

            if (UpdateStatusMessage != null)
                UpdateStatusMessage(msg);

        }

        private void ckbxProbes_MouseHover(object sender, EventArgs e)
        {

            string msg = "Probes for Device \"" + deviceName + "\": " + rtbProbes.Text;

            if (UpdateStatusMessage != null)
                UpdateStatusMessage(msg);

        }

        private void ckbxTuneMasterFile_MouseHover(object sender, EventArgs e)
        {

            string msg = "TuneMaster File: " + rtbTMFile.Text;

            if (UpdateStatusMessage != null)
                UpdateStatusMessage(msg);

        }

        private void ckbxDomCfgFile_MouseHover(object sender, EventArgs e)
        {

            string msg = "Domain Configuration File: ";

            if (rtbDomCfgFile.Text.Length > 0)
                msg += rtbDomCfgFile.Text;
            else
                msg += "NONE";

            if (UpdateStatusMessage != null)
                UpdateStatusMessage(msg);

        }

        /// <summary>
        /// Drives btnFlashSelectedItems.Enabled: the button is usable as long as any one of the
        /// five boxes is ticked.
        /// </summary>
        private bool HasAtLeastOneSelected()
        {
            if (ckbxAllTunes.Checked)
                return true;

            if (ckbxPositionDetector.Checked)
                return true;

            if (ckbxProbes.Checked)
                return true;

            if (ckbxTuneMasterFile.Checked)
                return true;

            if (ckbxDomCfgFile.Checked)
                return true;

            return false;

        }//private bool HasAtLeastOneSelected()

        private void UpdateFlashSelectedItemsButtonEnabledStatus(object sender, EventArgs e)
        {

            btnFlashSelectedItems.Enabled = HasAtLeastOneSelected();

        }//private void UpdateFlashSelectedItemsButtonEnabledStatus(object sender, EventArgs e)

        /// <summary>
        /// Setting the other two boxes fires their own handlers, which write back into this group.
        /// The chain ends because CheckBox raises CheckedChanged only when the value changes, so
        /// each box flips at most once.
        /// </summary>
        private void ckbxAllTunes_CheckedChanged(object sender, EventArgs e)
        {
            //Checking and unchecking ckbAllTunes forces the same status for ckbPositionDetector and ckbxTuneMasterFile.
            ckbxTuneMasterFile.Checked = ckbxPositionDetector.Checked = ckbxAllTunes.Checked;

            UpdateFlashSelectedItemsButtonEnabledStatus(sender, e);

        }//private void ckbxAllTunes_CheckedChanged(object sender, EventArgs e)

        private void ckbxTuneMasterFile_CheckedChanged(object sender, EventArgs e)
        {
            //Checking and unchecking TuneMasterFile forces the same status for ckbPositionDetector and ckbxAllTunes
            ckbxAllTunes.Checked = ckbxPositionDetector.Checked = ckbxTuneMasterFile.Checked;

            UpdateFlashSelectedItemsButtonEnabledStatus(sender, e);

        }//private void ckbxTuneMasterFile_CheckedChanged(object sender, EventArgs e)

        private void ckbxPositionDetector_CheckedChanged(object sender, EventArgs e)
        {
            //Checking and unchecking ckbxPositionDetector forces the same status for ckbxAllTunes and ckbxTuneMasterFile
            ckbxAllTunes.Checked = ckbxTuneMasterFile.Checked = ckbxPositionDetector.Checked;

            UpdateFlashSelectedItemsButtonEnabledStatus(sender, e);

        }//private void ckbxPositionDetector_CheckedChanged(object sender, EventArgs e)

        private void btnSelectDomCfgFile_MouseHover(object sender, EventArgs e)
        {
            string msg = "Select a Domain Configuration file";

            if (UpdateStatusMessage != null)
                UpdateStatusMessage(msg);
        }

        /// <summary>
        /// Starts the file picker in the folder of the current path, e.g. "C:\cfg\dom.xml" gives
        /// "C:\cfg". With no backslash, workDir stays empty.
        /// </summary>
        private void btnSelectDomCfgFile_Click(object sender, EventArgs e)
        {

            string fn = string.Empty;
            string workDir = string.Empty;
            if ((rtbDomCfgFile.Text.Length > 0) && (rtbDomCfgFile.Text.Contains(@"\")))
                workDir = rtbDomCfgFile.Text.Remove(rtbDomCfgFile.Text.LastIndexOf('\\'));

            // The text box and the enabled state change only when GetFileName returns true;
            // otherwise the old path stays.
            if (ut.GetFileName("Domain Configuration", "xml", workDir, ref fn))
            {
                rtbDomCfgFile.Text = fn;
                ckbxDomCfgFile.Enabled = (rtbDomCfgFile.Text.Length > 0);
            }

        }
    }
}
