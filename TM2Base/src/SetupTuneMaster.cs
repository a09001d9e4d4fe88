/*
 * Edits one TuneMaster file at a time in a shared window. Instance creates or reuses the window
 * under a lock. LoadFile reads the file into a fresh TUNEMASTER and lists one grid row per axis.
 * Save checks the Gsb column, then copies the grid back into that same structure and writes it
 * with SaveTuneMaster. _fileName and _tm are shared by the handlers, and Save stays disabled until
 * a load succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BELVOLIO;
using XMLwrapper;

namespace TM2Base
{
   /// <summary>
   /// SetupTuneMaster window: the system name and the axes of a TuneMaster (.tm2) file, with the
   /// name, type, board serial number and Gsb location of each axis. Save writes the changes
   /// into the file, which makes a Gsb location reassignment permanent.
   /// </summary>
   public class SetupTuneMaster : System.Windows.Forms.Form
   {
      #region Components
      private System.Windows.Forms.ToolStrip tsSetup;
      private System.Windows.Forms.ToolStripButton tsBtnSave;
      private System.Windows.Forms.ToolStripButton tsBtnReload;
      private System.Windows.Forms.Label lblSystemName;
      private System.Windows.Forms.TextBox tbSystemName;
      private System.Windows.Forms.DataGridView dgvAxes;
      private System.Windows.Forms.DataGridViewTextBoxColumn colAxis;
      private System.Windows.Forms.DataGridViewTextBoxColumn colName;
      private System.Windows.Forms.DataGridViewTextBoxColumn colType;
      private System.Windows.Forms.DataGridViewTextBoxColumn colSerial;
      private System.Windows.Forms.DataGridViewTextBoxColumn colGsbLoc;
      private System.Windows.Forms.StatusStrip ssSetup;
      private System.Windows.Forms.ToolStripStatusLabel tsslMsg;
      private System.ComponentModel.IContainer components = null;
      #endregion

      #region Miscellaneous Declarations

      private static volatile SetupTuneMaster instance = null;
      private static object syncRoot = new Object();

      private string _fileName = string.Empty;
      private TUNEMASTER _tm;

      #endregion

      #region Singleton

      /// <summary>
      /// One window at a time. A call with another file name loads that file into the open
      /// window; a closed window is built anew.
      /// </summary>
      public static SetupTuneMaster Instance(string fileName)
      {
         lock (syncRoot)
         {
            if (instance == null || instance.IsDisposed)
               instance = new SetupTuneMaster();
            // A new window starts with _fileName empty, so any other name loads. The same name
            // again keeps the open window and its unsaved edits.
            if (instance._fileName != fileName)
               instance.LoadFile(fileName);
         }
         return instance;
      }

      private SetupTuneMaster()
      {
         InitializeComponent();
      }
      #endregion

      #region Private Methods

      private void LoadFile(string fileName)
      {
         _fileName = fileName;
         this.Text = "Setup TuneMaster - " + Path.GetFileName(fileName);
         // Cleared before reading, so a failed load leaves an empty grid rather than the previous
         // file's axes.
         dgvAxes.Rows.Clear();
         tbSystemName.Text = string.Empty;

         _tm = TMfactory.makeTM();
         // Starts as FAILED, so a missing file is reported as FAILED without calling ReadXml.
         TM2ENGINE_RC rc = TM2ENGINE_RC.FAILED;
         if (File.Exists(fileName))
            rc = XML.ReadXml(ref _tm, fileName, XML_MODE.ALL_STRUCTURES, 0, 0);
         if (rc != TM2ENGINE_RC.SUCCESS)
         {
            tsslMsg.Text = string.Format("Cannot read \"{0}\": {1}", fileName, rc);
            // With Save off, a file that could not be read cannot be overwritten with the empty
            // structure from makeTM.
            tsBtnSave.Enabled = false;
            return;
         }

         tbSystemName.Text = _tm.system_name;
         // Rows are limited to the Axis array: for example, total_axes 12 with an 8-element array
         // gives 8 rows.
         int nAxes = (int)Math.Min(_tm.total_axes, (uint)_tm.Axis.Length);
         for (int i = 0; i < nAxes; i++)
         {
            AXIS_INFO ax = _tm.Axis[i];
            dgvAxes.Rows.Add((i + 1).ToString(), ax.name, ax.type, ax.board_serial_number, ax.gsb_location);
         }
         tsBtnSave.Enabled = true;
         tsslMsg.Text = string.Format("Loaded {0}: {1} axes", fileName, nAxes);
      }

      /// <summary>
      /// Every Gsb location must be a whole number and no two axes may share one; otherwise
      /// nothing is written.
      /// </summary>
      private void tsBtnSave_Click(object sender, EventArgs e)
      {
         // Commits a cell still being edited, so its value is the one that is checked and saved.
         dgvAxes.EndEdit();
         List<uint> gsbLocs = new List<uint>();
         foreach (DataGridViewRow row in dgvAxes.Rows)
         {
            uint gsb;
            string text = Convert.ToString(row.Cells[colGsbLoc.Index].Value);
            // TryParse rejects empty, signed, non-digit and over-range text. With Gsb values 3, 5,
            // 3 the third row fails as a duplicate.
            if (!uint.TryParse(text, out gsb) || gsbLocs.Contains(gsb))
            {
               string err = string.Format("Gsb Location \"{0}\" of axis {1} is not a number or is used twice.", text, row.Index + 1);
               BaseForm.NotifyError("Setup TuneMaster", err, Location, Size);
               // All rows are checked before any is copied, so a rejected Save leaves _tm
               // unchanged.
               return;
            }
            gsbLocs.Add(gsb);
         }

         _tm.system_name = tbSystemName.Text;
         foreach (DataGridViewRow row in dgvAxes.Rows)
         {
            // Both loops walk dgvAxes.Rows in the same order, so gsbLocs[i] holds this row's
            // parsed value.
            int i = row.Index;
            _tm.Axis[i].name = Convert.ToString(row.Cells[colName.Index].Value);
            _tm.Axis[i].type = Convert.ToString(row.Cells[colType.Index].Value);
            _tm.Axis[i].board_serial_number = Convert.ToString(row.Cells[colSerial.Index].Value);
            // Writes the parsed number, so an entry of 007 is saved as 7.
            _tm.Axis[i].gsb_location = gsbLocs[i].ToString();
         }

         XML xml = new XML();
         // On failure the edits stay in _tm and in the grid, so Save can be tried again.
         TM2ENGINE_RC rc = xml.SaveTuneMaster(_fileName, _tm);
         if (rc == TM2ENGINE_RC.SUCCESS)
            tsslMsg.Text = "Saved " + _fileName;
         else
            BaseForm.NotifyError("Setup TuneMaster", string.Format("Saving \"{0}\" failed: {1}", _fileName, rc), Location, Size);
      }

      private void tsBtnReload_Click(object sender, EventArgs e)
      {
         // Reads the file again into a new structure, discarding edits not yet saved.
         LoadFile(_fileName);
      }

      #endregion

      #region Dispose

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Component Designer generated code
      private void InitializeComponent()
      {
         this.tsSetup = new System.Windows.Forms.ToolStrip();
         this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
         this.tsBtnReload = new System.Windows.Forms.ToolStripButton();
         this.lblSystemName = new System.Windows.Forms.Label();
         this.tbSystemName = new System.Windows.Forms.TextBox();
         this.dgvAxes = new System.Windows.Forms.DataGridView();
         this.colAxis = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.colSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.colGsbLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.ssSetup = new System.Windows.Forms.StatusStrip();
         this.tsslMsg = new System.Windows.Forms.ToolStripStatusLabel();
         this.tsSetup.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvAxes)).BeginInit();
         this.ssSetup.SuspendLayout();
         this.SuspendLayout();
         // 
         // tsSetup
         // 
         this.tsSetup.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
         this.tsSetup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnSave,
            this.tsBtnReload});
         this.tsSetup.Location = new System.Drawing.Point(0, 0);
         this.tsSetup.Name = "tsSetup";
         this.tsSetup.Size = new System.Drawing.Size(620, 25);
         this.tsSetup.TabIndex = 0;
         // 
         // tsBtnSave
         // 
         this.tsBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
         this.tsBtnSave.Name = "tsBtnSave";
         this.tsBtnSave.Text = "Save";
         this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
         // 
         // tsBtnReload
         // 
         this.tsBtnReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
         this.tsBtnReload.Name = "tsBtnReload";
         this.tsBtnReload.Text = "Reload";
         this.tsBtnReload.Click += new System.EventHandler(this.tsBtnReload_Click);
         // 
         // lblSystemName
         // 
         this.lblSystemName.AutoSize = true;
         this.lblSystemName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
         this.lblSystemName.Location = new System.Drawing.Point(12, 36);
         this.lblSystemName.Name = "lblSystemName";
         this.lblSystemName.TabIndex = 1;
         this.lblSystemName.Text = "System Name:";
         // 
         // tbSystemName
         // 
         this.tbSystemName.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.tbSystemName.Location = new System.Drawing.Point(110, 33);
         this.tbSystemName.MaxLength = 79;
         this.tbSystemName.Name = "tbSystemName";
         this.tbSystemName.Size = new System.Drawing.Size(300, 23);
         this.tbSystemName.TabIndex = 2;
         // 
         // dgvAxes
         // 
         this.dgvAxes.AllowUserToAddRows = false;
         this.dgvAxes.AllowUserToDeleteRows = false;
         this.dgvAxes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                     | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.dgvAxes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
         this.dgvAxes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAxis,
            this.colName,
            this.colType,
            this.colSerial,
            this.colGsbLoc});
         this.dgvAxes.Location = new System.Drawing.Point(12, 66);
         this.dgvAxes.Name = "dgvAxes";
         this.dgvAxes.RowHeadersVisible = false;
         this.dgvAxes.Size = new System.Drawing.Size(596, 280);
         this.dgvAxes.TabIndex = 3;
         // 
         // colAxis
         // 
         this.colAxis.FillWeight = 40F;
         this.colAxis.HeaderText = "Axis";
         this.colAxis.Name = "colAxis";
         this.colAxis.ReadOnly = true;
         // 
         // colName
         // 
         this.colName.HeaderText = "Name";
         this.colName.MaxInputLength = 79;
         this.colName.Name = "colName";
         // 
         // colType
         // 
         this.colType.HeaderText = "Type";
         this.colType.MaxInputLength = 79;
         this.colType.Name = "colType";
         // 
         // colSerial
         // 
         this.colSerial.HeaderText = "Board Serial Number";
         this.colSerial.MaxInputLength = 79;
         this.colSerial.Name = "colSerial";
         // 
         // colGsbLoc
         // 
         this.colGsbLoc.FillWeight = 60F;
         this.colGsbLoc.HeaderText = "Gsb Location";
         this.colGsbLoc.MaxInputLength = 10;
         this.colGsbLoc.Name = "colGsbLoc";
         // 
         // ssSetup
         // 
         this.ssSetup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslMsg});
         this.ssSetup.Location = new System.Drawing.Point(0, 356);
         this.ssSetup.Name = "ssSetup";
         this.ssSetup.Size = new System.Drawing.Size(620, 22);
         this.ssSetup.TabIndex = 4;
         // 
         // tsslMsg
         // 
         this.tsslMsg.Name = "tsslMsg";
         this.tsslMsg.Text = "Ready";
         // 
         // SetupTuneMaster
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(620, 378);
         this.Controls.Add(this.dgvAxes);
         this.Controls.Add(this.tbSystemName);
         this.Controls.Add(this.lblSystemName);
         this.Controls.Add(this.ssSetup);
         this.Controls.Add(this.tsSetup);
         this.Font = new System.Drawing.Font("Tahoma", 8.25F);
         this.Name = "SetupTuneMaster";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Setup TuneMaster";
         this.tsSetup.ResumeLayout(false);
         this.tsSetup.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvAxes)).EndInit();
         this.ssSetup.ResumeLayout(false);
         this.ssSetup.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
   }
}
