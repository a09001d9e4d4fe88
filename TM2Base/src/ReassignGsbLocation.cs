/*
 * Shows one row per detected device so the user can pick, from a combo box, which file GSB
 * location each detected GSB location maps to, and hands the choices back to the caller. The
 * constructor builds the rows through CreateBottomLabelsAndComboBoxes, then sizes the board,
 * button and form around them and centres the form on the parent. The two result lists are the
 * caller's own list objects, so the constructor, the row builder and the combo handler all write
 * straight into them. Each combo box carries its row index as a name suffix, which the handler
 * parses to find its list slot and its device label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using TM2Common;
using TM2CustomControls;
using System.Drawing.Drawing2D;

namespace TM2Base
{
    public partial class ReassignGsbLocation : Form
    {
        private const int MsgLeft = 50;
        private const int MsgTop = 25;
        /// <summary>
        /// Form width: measured heading text width plus 130 px on the left and 30 px on the right.
        /// </summary>
        private int thisWidth;
        /// <summary>
        /// Fallback selection for rows with no prior choice. It stays at the int default 0 unless
        /// isBlankRequired sets it to -1.
        /// </summary>
        private int initialSelect;
        /// <summary>
        /// Replaced in the constructor by the caller's DetectedGsb object itself, so every write
        /// here also lands in the caller's list.
        /// </summary>
        private List<int> LocalListOfDetectedGsb = new List<int>();
        /// <summary>
        /// Holds, per detected device, the selected index into the file location list, or -1 for
        /// none. ValidateGSBLocations rejects repeated non -1 values.
        /// </summary>
        private List<int> LocalListOfReassignedIndex = new List<int>();
        /// <summary>
        /// Indexed by combo selection to show the device name for the chosen file location.
        /// </summary>
        private List<string> ListofDeviceNames = new List<string>();

        public ReassignGsbLocation(
            List<string> listOfTopMessages,
            int nDetected,
            int nFromFile,
            List<string> listOfTMGsbLoc,
            List<int> DetectedGsb,
            List<int> ReassignedIndex,
            bool showErrMsg,
            Point ptParentLoc,
            Size parentSize,
            bool isBlankRequired)
        {
            InitializeComponent();

            // With no error message, the mismatch label is hidden and the board moves up 35 px to
            // close the gap.
            if (!showErrMsg)
            {
                lblMismatchMsg.Visible = false;
                pnlBoard.Location = new Point(pnlBoard.Left, pnlBoard.Top - 35);
            }
            ListofDeviceNames = listOfTopMessages;
            Graphics graphics = this.CreateGraphics();

            lblHeadingBottom.Text = "Gsb Location (TM2 file)       Device Name            Detected Gsb Location";
            // Measured with lblHeadingTop's font, which the designer sets identical to
            // lblHeadingBottom's.
            int bottomWidth = (int)(graphics.MeasureString(lblHeadingBottom.Text, lblHeadingTop.Font).Width);
            thisWidth = 130 + bottomWidth + 30;

            lblHeadingBottom.Location = new Point(MsgLeft, MsgTop);
            LocalListOfDetectedGsb = DetectedGsb;
            LocalListOfReassignedIndex = ReassignedIndex;
            // Because the local lists are the caller's objects, each -1 padding also grows
            // DetectedGsb. Index i is therefore valid in both lists before the row builder indexes
            // them.
            for (int i = 0; i < nDetected; i++)
            {
                if (DetectedGsb.Count <= i)
                {
                    LocalListOfDetectedGsb.Add(-1);
                    LocalListOfReassignedIndex.Add(-1);
                }
                // Read from BaseForm.deviceInfo.Devices, so nDetected must not exceed that device
                // count.
                int detectedGsb = (int)BaseForm.deviceInfo.Devices[i].gsbLocation;
                CreateBottomLabelsAndComboBoxes(i, nDetected, detectedGsb, listOfTMGsbLoc, listOfTopMessages, isBlankRequired);
            }
            // Rows begin 28 px under the heading and step 25 px, plus 15 px padding. For 3
            // devices: 25 + 28 + 75 + 15 = 143.
            int panelHeight = lblHeadingBottom.Top + 28 + (nDetected * MsgTop) + 15;
            pnlBoard.Size = new Size(pnlBoard.Width, panelHeight);
            btnOK.Location = new Point((thisWidth - btnOK.Width) / 2, pnlBoard.Bottom + 20);
            // Height adds 20 px under the button plus 32 for the window frame. Equal minimum and
            // maximum sizes lock the form's size.
            this.Size = new Size(thisWidth, btnOK.Bottom + 20 + 32);
            this.MinimumSize = this.MaximumSize = this.Size;
            this.Left = ptParentLoc.X + ((parentSize.Width - thisWidth) / 2);
            this.Top = ptParentLoc.Y + ((parentSize.Height - this.Height) / 2);
            // Moves the mouse pointer near the right end of the OK button, in screen coordinates
            // taken from the form position.
            System.Windows.Forms.Cursor.Position = new Point(this.Left + btnOK.Right - 20, this.Top + btnOK.Top + 50);
            // The docked border was added to pnlBoard before the row controls, which are placed
            // behind it. Sending it to the back lets the rows draw on top.
            dlbInner.SendToBack();
        }
        private void CreateTopMessages(List<string> listOfTopMessages)
        {
            for (int i = 0; i < listOfTopMessages.Count; i++)
            {
                CreateTopMessage(listOfTopMessages[i], i);
            }
        }

        private void CreateTopMessage(string text, int i)
        {
            // Create the label control
            Label lblTopMsg = new Label();
            lblTopMsg.AutoSize = true;
            lblTopMsg.BackColor = Color.Transparent;
            lblTopMsg.Font = new System.Drawing.Font("Segoe UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTopMsg.ForeColor = System.Drawing.Color.Black;
            lblTopMsg.Text = text;
            // Messages stack 22 px apart from y 53, so message 2 sits at y 97.
            lblTopMsg.Location = new Point(MsgLeft, 53 + (i * 22));
            pnlBoard.Controls.Add(lblTopMsg);
        }

        /// <summary>
        /// Returns the same list object the caller passed as DetectedGsb.
        /// </summary>
        public List<int> GetDetectedGsbLocList()
        {
            return LocalListOfDetectedGsb;
        }
        /// <summary>
        /// Returns the same list object the caller passed as ReassignedIndex.
        /// </summary>
        public List<int> GetReassignedIndexList()
        {
            return LocalListOfReassignedIndex;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog closes only when no file location is chosen twice. Otherwise it stays
            // open after the warning.
            if (ValidateGSBLocations() == true)
            {
                this.Close();              
            }
            else
            {
                MessageBox.Show("More than one GSB location is assigned\n" +
                                "the to the same axis. Re-assign GSB\n" +
                                "locations.", "Error in GSB Allocation",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Scans the selections in order, remembering each non -1 value. It returns false at the
        /// first repeat: [0,2,0] fails at the third entry, while [-1,-1,1] passes because -1 may
        /// repeat.
        /// </summary>
        private bool ValidateGSBLocations()
        {
            List<Int32> cachedIndices = new List<int>();
            for (int i = 0; i < LocalListOfReassignedIndex.Count; i++)
            {
                if (LocalListOfReassignedIndex[i] != -1)
                {
                    if (cachedIndices != null && cachedIndices.Contains(LocalListOfReassignedIndex[i]))
                    {
                        // If current item is already present inside the list then return false.
                        return false;
                    }
                    else
                    {
                        cachedIndices.Add(LocalListOfReassignedIndex[i]);
                    }
                }
            }
            return true;
        }

        private void cbSetGsb_MouseEnter(object sender, EventArgs e)
        {
            BaseForm.ChangeBackgroundColor(sender, BaseForm.COLOR_BG_ACTIVE);
        }

        private void cbSetGsb_MouseLeave(object sender, EventArgs e)
        {
            BaseForm.ChangeBackgroundColor(sender, BaseForm.COLOR_BG_INACTIVE);
        }

        /// <summary>
        /// Builds one row at position index: a "Set" label, a combo of file locations, a
        /// device-name label, and a "to" label carrying the detected GSB.
        /// </summary>
        private void CreateBottomLabelsAndComboBoxes(int index, int nDetected, int gsbLoc, List<string> TMGsbLocList, List<string> TMGsbNameList, bool isBlankRequired)
        {
            // Create the label controls
            Label lblSet = new Label();
            Label lblDevice = new Label();
            Label lblTo = new Label();
            lblSet.AutoSize = lblTo.AutoSize = true;
            // Rows whose detected GSB equals BaseForm.currGsbLoc get a bold font; all others are
            // regular on a transparent background.
            if (gsbLoc != (long)BaseForm.currGsbLoc)
            {
                lblSet.ForeColor = lblTo.ForeColor = lblDevice.ForeColor = Color.Blue;
                lblSet.BackColor = lblTo.BackColor = lblDevice.BackColor = Color.Transparent;
                lblSet.Font = lblTo.Font = lblDevice.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
            else
            {
                lblSet.ForeColor = lblTo.ForeColor = lblDevice.ForeColor = Color.Blue;
                lblSet.Font = lblTo.Font = lblDevice.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
            lblSet.Name = "lblSet" + index.ToString();
            // MsgTop (25) is reused as the left indent. Row 2 lands at y 25 + 28 + 50 = 103.
            lblSet.Location = new Point(lblHeadingBottom.Left + MsgTop, lblHeadingBottom.Top + 28 + (index * 25));
            lblSet.Text = "Set";
            // Each row uses three tab indices: label 300 + 3×index, combo +1, "to" label +2.
            lblSet.TabIndex = 300 + (index * 3);
            pnlBoard.Controls.Add(lblSet);

            // Create the ComboBox control
            ComboBoxEx cbSetGsb = new TM2CustomControls.ComboBoxEx();
            cbSetGsb.BackColor = System.Drawing.SystemColors.ControlLight;
            cbSetGsb.Cursor = System.Windows.Forms.Cursors.Default;
            cbSetGsb.DropDownHeight = 200;
            cbSetGsb.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbSetGsb.ForeColor = System.Drawing.SystemColors.WindowText;
            cbSetGsb.FormattingEnabled = true;
            cbSetGsb.IntegralHeight = false;
            cbSetGsb.Size = new System.Drawing.Size(40, 21);

            LocalListOfDetectedGsb[index] = (int)BaseForm.deviceInfo.Devices[index].gsbLocation;
            string deviceNameIfReassigned = "";

            if (isBlankRequired == true)
            {
                initialSelect = -1;
            }
            for (int i = 0; i < TMGsbLocList.Count; i++)
                cbSetGsb.Items.Add(TMGsbLocList[i].ToString());
            // A negative stored choice, such as the constructor's -1 padding, takes the fallback
            // selection.
            if (LocalListOfReassignedIndex[index] < 0)
                LocalListOfReassignedIndex[index] = initialSelect;
            if (LocalListOfReassignedIndex.Count > index)
            {
                // When there are more stored entries than file locations, the stored choice is
                // discarded for the fallback.
                if (LocalListOfReassignedIndex.Count > TMGsbLocList.Count)
                {
                    LocalListOfReassignedIndex[index] = initialSelect;
                }
                // Event handlers are attached only later, so setting the selection here does not
                // run cbSetGsb_SelectedIndexChangedByUser.
                cbSetGsb.SelectedIndex = LocalListOfReassignedIndex[index];
            }
            // With nothing selected, enough file locations for every device and this index in
            // range, the row defaults to the same-position location and its name. Every other
            // case, including an existing selection, shows " - " at this point.
            if (cbSetGsb.SelectedIndex == -1 && nDetected <= TMGsbLocList.Count && TMGsbLocList.Count > index)
            {
                cbSetGsb.SelectedIndex = index;
                LocalListOfReassignedIndex[index] = cbSetGsb.SelectedIndex;
                deviceNameIfReassigned = TMGsbNameList[index];
            }
            else
            {
                deviceNameIfReassigned = " - ";
            }
            cbSetGsb.TabIndex = lblSet.TabIndex + 1;
            // The index suffix is what the change handler parses to locate this row's list slot
            // and device label.
            cbSetGsb.Name = "cbSetGsb" + index.ToString();
            cbSetGsb.Location = new System.Drawing.Point(lblSet.Left + 30, lblSet.Top - 3);
            cbSetGsb.MouseEnter+=new EventHandler(cbSetGsb_MouseEnter);
            cbSetGsb.MouseLeave +=new EventHandler(cbSetGsb_MouseLeave);
            // Both user selection and text changes route to the same handler.
            cbSetGsb.SelectedIndexChangedByUser+=new EventHandler(cbSetGsb_SelectedIndexChangedByUser);
            cbSetGsb.TextChanged += 
                new EventHandler(cbSetGsb_SelectedIndexChangedByUser);

            pnlBoard.Controls.Add(cbSetGsb);

            // Create the label controls
            lblTo.Name = "lblTo" + index.ToString();
            lblDevice.Name = "lblDevice" + index.ToString();
            lblDevice.Text = deviceNameIfReassigned;
            lblTo.Text = "to                 " + gsbLoc.ToString();
            lblTo.TabIndex = lblSet.TabIndex + 2;
            lblTo.Width = 200;
            // Device name and "to" columns sit 148 px and 250 px right of the "Set" label.
            lblDevice.Location = new Point(lblSet.Left + 148, lblSet.Top);
            lblTo.Location = new Point(lblSet.Left + 250, lblSet.Top);
            pnlBoard.Controls.Add(lblDevice);
            pnlBoard.Controls.Add(lblTo);
        }

        private void cbSetGsb_SelectedIndexChangedByUser(object sender, EventArgs e)
        {
            ComboBoxEx comboBox = sender as ComboBoxEx;
            // Recovers the row index from the control name: "cbSetGsb3" gives "3" and 3.
            string numberLiteral = comboBox.Name.Replace("cbSetGsb", "");
            int numberSubString = Convert.ToInt32(numberLiteral);
            LocalListOfDetectedGsb[numberSubString] = (int)BaseForm.deviceInfo.Devices[numberSubString].gsbLocation;
            LocalListOfReassignedIndex[numberSubString] = comboBox.SelectedIndex;
            // Scans the board for the device label that shares this combo's suffix.
            for (int i = 0; i < pnlBoard.Controls.Count; i++)
            {
                Control control = pnlBoard.Controls[i];
                if (control.Name == "lblDevice" + numberLiteral)
                {
                    // A name is shown only for a real selection that falls inside the device name
                    // list; otherwise " - ".
                    if (LocalListOfReassignedIndex[numberSubString] != -1 && numberSubString < LocalListOfDetectedGsb.Count && comboBox.SelectedIndex < ListofDeviceNames.Count)
                    {
                        control.Text = ListofDeviceNames[comboBox.SelectedIndex];
                    }
                    else
                    {
                        control.Text = " - ";
                    }
                }
            }
        }
        private void graPnl_SizeChanged(object sender, EventArgs e)
        {
            // Asks the gradient panel to refresh its gradient for the new size.
            graPnl.TriggerGradientChanged(sender, e);
        }
    }
}
