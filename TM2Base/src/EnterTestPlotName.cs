/*
 * Asks for a plot name and closes with OK only when the trimmed name is not empty and holds no
 * character that is invalid in a file name. Status text goes out through the static
 * UpdateStatusMessage event: hover hints for the buttons, an error for a rejected name, and
 * "Ready" when the mouse leaves the box or a button. Because both events are static, every
 * instance shares the same subscribers, and they stay attached until they are removed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TM2Base
{
   /// <summary>
   /// EnterTestPlotName dialog: asks for the name of a customized plot; the name becomes part of
   /// the exported plot's file name.
   /// </summary>
   public class EnterTestPlotName : System.Windows.Forms.Form
   {
      #region Components
      private GradientPanelControl.GradientPanel graPnlPlotName;
      private System.Windows.Forms.Label lblPlotName;
      private System.Windows.Forms.TextBox tbPlotName;
      private System.Windows.Forms.Button btnOK;
      private System.Windows.Forms.Button btnCancel;
      private System.ComponentModel.IContainer components = null;
      #endregion

      #region Miscellaneous Declarations

      public delegate void MouseClickEventHandler(int x, int y);
      /// <summary>
      /// Raised with the screen point at the middle of the name box once the dialog is shown, so
      /// a subscriber can click there and the box gets the keyboard even when another window
      /// holds the focus.
      /// </summary>
      public static event MouseClickEventHandler ClickInsideTextBox;

      public delegate void UpdateStatusMessageEventHandler(string msg);
      public static event UpdateStatusMessageEventHandler UpdateStatusMessage;

      #endregion

      #region Constructor

      public EnterTestPlotName()
      {
         InitializeComponent();
      }
      #endregion

      #region Public Methods

      /// <summary>
      /// The name as entered, without surrounding blanks.
      /// </summary>
      public string GetInputText()
      {
         // Validation and the caller both see this trimmed string. The box itself caps input at 64
         // characters.
         return tbPlotName.Text.Trim();
      }

      #endregion

      #region Private Methods

      private void EnterTestPlotName_Shown(object sender, EventArgs e)
      {
         if (ClickInsideTextBox != null)
         {
            // The middle of the box in its own coordinates is turned into a screen point. Example:
            // a 244 by 23 box gives the local point (122, 11).
            Point pt = tbPlotName.PointToScreen(new Point(tbPlotName.Width / 2, tbPlotName.Height / 2));
            ClickInsideTextBox(pt.X, pt.Y);
         }
         tbPlotName.Focus();
      }

      /// <summary>
      /// The name goes into a file name, so an empty name or one with characters a file name
      /// cannot hold keeps the dialog open.
      /// </summary>
      private void btnOK_Click(object sender, EventArgs e)
      {
         string name = GetInputText();
         // A name made only of blanks trims to empty and is rejected as well.
         if (name == string.Empty || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
         {
            if (UpdateStatusMessage != null)
               UpdateStatusMessage("Invalid plot name \"" + name + "\"");
            tbPlotName.Focus();
            return;
         }
         this.DialogResult = DialogResult.OK;
         Close();
      }

      private void btnOK_MouseHover(object sender, EventArgs e)
      {
         if (UpdateStatusMessage != null)
            UpdateStatusMessage("Use this plot name");
      }

      private void btnCancel_MouseHover(object sender, EventArgs e)
      {
         if (UpdateStatusMessage != null)
            UpdateStatusMessage("Cancel the export");
      }

      /// <summary>
      /// Shared MouseLeave handler for the name box and both buttons.
      /// </summary>
      private void SetReady(object sender, EventArgs e)
      {
         if (UpdateStatusMessage != null)
            UpdateStatusMessage("Ready");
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
         this.graPnlPlotName = new GradientPanelControl.GradientPanel();
         this.lblPlotName = new System.Windows.Forms.Label();
         this.tbPlotName = new System.Windows.Forms.TextBox();
         this.btnOK = new System.Windows.Forms.Button();
         this.btnCancel = new System.Windows.Forms.Button();
         this.graPnlPlotName.SuspendLayout();
         this.SuspendLayout();
         // 
         // graPnlPlotName
         // 
         this.graPnlPlotName.Controls.Add(this.lblPlotName);
         this.graPnlPlotName.Controls.Add(this.tbPlotName);
         this.graPnlPlotName.Controls.Add(this.btnOK);
         this.graPnlPlotName.Controls.Add(this.btnCancel);
         this.graPnlPlotName.Dock = System.Windows.Forms.DockStyle.Fill;
         this.graPnlPlotName.GradientFill.ColorB = System.Drawing.Color.CornflowerBlue;
         this.graPnlPlotName.Location = new System.Drawing.Point(0, 0);
         this.graPnlPlotName.Name = "graPnlPlotName";
         this.graPnlPlotName.Size = new System.Drawing.Size(300, 150);
         this.graPnlPlotName.TabIndex = 0;
         // 
         // lblPlotName
         // 
         this.lblPlotName.AutoSize = true;
         this.lblPlotName.BackColor = System.Drawing.Color.Transparent;
         this.lblPlotName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
         this.lblPlotName.Location = new System.Drawing.Point(28, 24);
         this.lblPlotName.Name = "lblPlotName";
         this.lblPlotName.Size = new System.Drawing.Size(96, 15);
         this.lblPlotName.TabIndex = 3;
         this.lblPlotName.Text = "Test Plot Name:";
         // 
         // tbPlotName
         // 
         this.tbPlotName.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.tbPlotName.Location = new System.Drawing.Point(28, 44);
         this.tbPlotName.MaxLength = 64;
         this.tbPlotName.Name = "tbPlotName";
         this.tbPlotName.Size = new System.Drawing.Size(244, 23);
         this.tbPlotName.TabIndex = 0;
         this.tbPlotName.MouseLeave += new System.EventHandler(this.SetReady);
         // 
         // btnOK
         // 
         this.btnOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
         this.btnOK.Location = new System.Drawing.Point(193, 94);
         this.btnOK.Name = "btnOK";
         this.btnOK.Size = new System.Drawing.Size(79, 34);
         this.btnOK.TabIndex = 1;
         this.btnOK.Text = "OK";
         this.btnOK.UseVisualStyleBackColor = true;
         this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
         this.btnOK.MouseHover += new System.EventHandler(this.btnOK_MouseHover);
         this.btnOK.MouseLeave += new System.EventHandler(this.SetReady);
         // 
         // btnCancel
         // 
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.btnCancel.Location = new System.Drawing.Point(28, 94);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(79, 34);
         this.btnCancel.TabIndex = 2;
         this.btnCancel.Text = "Cancel";
         this.btnCancel.UseVisualStyleBackColor = true;
         this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
         this.btnCancel.MouseLeave += new System.EventHandler(this.SetReady);
         // 
         // EnterTestPlotName
         // 
         this.AcceptButton = this.btnOK;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnCancel;
         this.ClientSize = new System.Drawing.Size(300, 150);
         this.Controls.Add(this.graPnlPlotName);
         this.DoubleBuffered = true;
         this.Font = new System.Drawing.Font("Tahoma", 8.25F);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "EnterTestPlotName";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Enter Test Plot Name";
         this.TopMost = true;
         this.Shown += new System.EventHandler(this.EnterTestPlotName_Shown);
         this.graPnlPlotName.ResumeLayout(false);
         this.graPnlPlotName.PerformLayout();
         this.ResumeLayout(false);

      }
      #endregion
   }
}
