/*
 * A small borderless dialog that reads the sync domain name for the location it is given, lets the
 * user edit it, and writes it back. The constructor places the form, moves the cursor onto it, and
 * loads the current name through EI.SendMsg_Get_SyncDomainName. OK, either the button or Enter in
 * the text box, sends the text through EI.SendMsg_Set_SyncDomainName, keeps the return code and
 * closes the form. Cancel only closes it. Status text goes out through the static
 * UpdateStatusMessage event.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using TM2Common;
using BELVOLIO;

namespace TM2Base
{
   /// <summary>
   /// EditSynDomainName dialog
   /// </summary>
   public class EditSyncDomainName : System.Windows.Forms.Form
   {
         #region Components
      private System.Windows.Forms.Button btnOK;
      private System.Windows.Forms.Button btnCancel;
      private System.Windows.Forms.RichTextBox rtbSyncDomainName;
      private GradientPanelControl.GradientPanel graPnlEditSyncDomain;
      private System.Windows.Forms.Label lblSyncDomainName;
      private TM2CustomControls.DoubleLinedBorder dlbSyncDomainName;
      private System.ComponentModel.IContainer components;
      #endregion

         #region Miscellaneous Declarations

       /// <summary>
       /// Location passed to both the get and the set call. It is fixed at construction.
       /// </summary>
       private uint GsbLoc;
       /// <summary>
       /// Holds the enum's default value until SetSyncDomainName runs.
       /// </summary>
       private SPK_RC rc_set;

      public delegate void UpdateStatusMessageEventHandler(string msg);
      /// <summary>
      /// Because the event is static, all instances share one subscriber list. Every sender checks
      /// it for null before raising it.
      /// </summary>
      public static event UpdateStatusMessageEventHandler UpdateStatusMessage;

      #endregion

      #region Constructor

      public EditSyncDomainName(uint firstGsbLoc, System.Windows.Forms.ToolStripItemAlignment tsia, Point parentLoc)
      {
         InitializeComponent();
         GsbLoc = firstGsbLoc;
         Point curPt = System.Windows.Forms.Cursor.Position;
         this.Top = curPt.Y;
         // With right alignment the form's right edge sits at the cursor, clamped at zero. For
         // example, cursor X 100 and width 240 give Left 0. Otherwise the form is placed at a
         // fixed offset of (300, 95) from parentLoc.
         if (tsia == System.Windows.Forms.ToolStripItemAlignment.Right)
         {
            this.Left = ((curPt.X - this.Width) < 0 ? 0 : (curPt.X - this.Width));
         }
         else
         {
            this.Top = parentLoc.Y + 95;
            this.Left = parentLoc.X + 300;
         }
         // With the fixed 240x160 size, this puts the cursor at Left+180, Top+80.
         int X = this.Left + Size.Width * 3/4;
         int Y = this.Top + Size.Height / 2;
         System.Windows.Forms.Cursor.Position = new Point(X, Y);

         // Runs after InitializeComponent, so the text box already exists.
         GetSyncDomainName();
         btnOK.Focus();
      }
      #endregion

      #region Private Methods

      private void GetSyncDomainName()
      {
         // The get call fills this buffer, which has an initial capacity of 100.
         StringBuilder text = new StringBuilder(100);

         SPK_RC rc = EI.SendMsg_Get_SyncDomainName(GsbLoc, text);
         // On failure the box is blanked instead of showing whatever the buffer holds.
         if(rc != SPK_RC.SPK_OPERATION_OK)
         {
            rtbSyncDomainName.Text = string.Empty;
            return;
         }
     
         rtbSyncDomainName.Text = text.ToString();
      }

      private void SetSyncDomainName()
      {
         if (UpdateStatusMessage != null)
            UpdateStatusMessage("Saving...");

         string text = rtbSyncDomainName.Text;
         // Sends the length explicitly along with the string. The text box limits input to 10
         // characters.
         rc_set = EI.SendMsg_Set_SyncDomainName(GsbLoc, text.Length, text);

         string Res = String.Empty;
         if (rc_set == SPK_RC.SPK_OPERATION_OK)
         {
            Res = "Saved OK";
            MessageBox.Show("Sync Domain changed successfully to " + text + ".\nRecycle the Power for the name change take effect", "Sync Domain Name Change", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
         }
         else
         {
            Res = "Failed";
         }
         if (UpdateStatusMessage != null)
            UpdateStatusMessage(Res);
      }

      /// <summary>
      /// Returns the code from the last save attempt.
      /// </summary>
      public BELVOLIO.SPK_RC GetReturnCode()
      {
         return rc_set;
      }

      public string GetNewName()
      {
         return rtbSyncDomainName.Text;
      }

      private void btnCancel_Click(object sender, System.EventArgs e)
      {
         Close();
      }

      private void btnCancel_MouseHover(object sender, System.EventArgs e)
      {
        if (UpdateStatusMessage != null)
          UpdateStatusMessage("Cancel");
      }

      private void btnOK_Click(object sender, System.EventArgs e)
      {
        SetSyncDomainName();
        // The form closes whatever the save result is. A failure is reported only as "Failed"
        // through the status event.
        Close();
      }

      private void btnOK_MouseHover(object sender, System.EventArgs e)
      {
        if (UpdateStatusMessage != null)
          UpdateStatusMessage("Save and Exit");
      }

      private void rtbSyncDomainName_MouseHover(object sender, System.EventArgs e)
      {
         if (UpdateStatusMessage != null)
         {
            string cur = String.Format("Current Sync Domain Name: {0}", rtbSyncDomainName.Text);
            UpdateStatusMessage(cur);
         }
      }


      /// <summary>
      /// Handles MouseLeave for the text box and for both buttons.
      /// </summary>
      private void SetReady(object sender, System.EventArgs e)
      {

        // Show some general status, we're here
        if (UpdateStatusMessage != null)
          UpdateStatusMessage("Ready");
      }

      private void rtbSyncDomainName_KeyPress(object sender, KeyPressEventArgs e)
      {
         // Marking Enter as handled keeps it from reaching the box, and it fires btnOK's Click,
         // which saves and closes.
         if (e.KeyChar == '\r') {
            e.Handled = true;
            btnOK.PerformClick();
         }
      }

      #endregion

      #region Dispose

      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #endregion
      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSyncDomainName));
         this.graPnlEditSyncDomain = new GradientPanelControl.GradientPanel();
         this.lblSyncDomainName = new System.Windows.Forms.Label();
         this.rtbSyncDomainName = new System.Windows.Forms.RichTextBox();
         this.btnCancel = new System.Windows.Forms.Button();
         this.btnOK = new System.Windows.Forms.Button();
         this.dlbSyncDomainName = new TM2CustomControls.DoubleLinedBorder();
         this.graPnlEditSyncDomain.SuspendLayout();
         this.SuspendLayout();
         // 
         // graPnlEditSyncDomain
         // 
         this.graPnlEditSyncDomain.Controls.Add(this.lblSyncDomainName);
         this.graPnlEditSyncDomain.Controls.Add(this.rtbSyncDomainName);
         this.graPnlEditSyncDomain.Controls.Add(this.btnCancel);
         this.graPnlEditSyncDomain.Controls.Add(this.btnOK);
         this.graPnlEditSyncDomain.Controls.Add(this.dlbSyncDomainName);
         this.graPnlEditSyncDomain.Dock = System.Windows.Forms.DockStyle.Fill;
         this.graPnlEditSyncDomain.GradientFill.ColorB = System.Drawing.Color.CornflowerBlue;
         this.graPnlEditSyncDomain.Location = new System.Drawing.Point(0, 0);
         this.graPnlEditSyncDomain.Name = "graPnlEditSyncDomain";
         this.graPnlEditSyncDomain.Size = new System.Drawing.Size(240, 160);
         this.graPnlEditSyncDomain.TabIndex = 16;
         // 
         // lblSyncDomainName
         // 
         this.lblSyncDomainName.AutoSize = true;
         this.lblSyncDomainName.BackColor = System.Drawing.Color.Transparent;
         this.lblSyncDomainName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
         this.lblSyncDomainName.ForeColor = System.Drawing.SystemColors.ControlText;
         this.lblSyncDomainName.Location = new System.Drawing.Point(28, 24);
         this.lblSyncDomainName.Name = "lblSyncDomainName";
         this.lblSyncDomainName.Size = new System.Drawing.Size(117, 15);
         this.lblSyncDomainName.TabIndex = 11;
         this.lblSyncDomainName.Text = "Sync Domain Name:";
         // 
         // rtbSyncDomainName
         // 
         this.rtbSyncDomainName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.rtbSyncDomainName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
         this.rtbSyncDomainName.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rtbSyncDomainName.Location = new System.Drawing.Point(28, 44);
         this.rtbSyncDomainName.MaxLength = 10;
         this.rtbSyncDomainName.Name = "rtbSyncDomainName";
         this.rtbSyncDomainName.Size = new System.Drawing.Size(182, 23);
         this.rtbSyncDomainName.TabIndex = 1;
         this.rtbSyncDomainName.Text = "";
         this.rtbSyncDomainName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtbSyncDomainName_KeyPress);
         this.rtbSyncDomainName.MouseHover += new System.EventHandler(this.rtbSyncDomainName_MouseHover);
         this.rtbSyncDomainName.MouseLeave += new System.EventHandler(this.SetReady);
         // 
         // btnCancel
         // 
         this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.btnCancel.Image = global::TM2Base.Properties.Resources.Cancel;
         this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnCancel.Location = new System.Drawing.Point(30, 101);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(67, 37);
         this.btnCancel.TabIndex = 2;
         this.btnCancel.Text = "Cancel";
         this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnCancel.UseVisualStyleBackColor = true;
         this.btnCancel.Click += new System.EventHandler (this.btnCancel_Click);
         this.btnCancel.MouseHover += new System.EventHandler (this.btnCancel_MouseHover);
         this.btnCancel.MouseLeave += new System.EventHandler(this.SetReady);
         // 
         // btnOK
         // 
         this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.btnOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
         this.btnOK.Image = global::TM2Base.Properties.Resources.CheckMark;
         this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnOK.Location = new System.Drawing.Point(133, 101);
         this.btnOK.Name = "btnOK";
         this.btnOK.Size = new System.Drawing.Size(79, 37);
         this.btnOK.TabIndex = 3;
         this.btnOK.Text = "OK";
         this.btnOK.UseVisualStyleBackColor = true;
         this.btnOK.Click += new System.EventHandler (this.btnOK_Click);
         this.btnOK.MouseHover += new System.EventHandler (this.btnOK_MouseHover);
         this.btnOK.MouseLeave += new System.EventHandler(this.SetReady);
         // 
         // dlbSyncDomainName
         // 
         this.dlbSyncDomainName.BackColor = System.Drawing.Color.Transparent;
         this.dlbSyncDomainName.Dock = System.Windows.Forms.DockStyle.Fill;
         this.dlbSyncDomainName.Font = new System.Drawing.Font("Tahoma", 8.25F);
         this.dlbSyncDomainName.InnerBorderColor = System.Drawing.Color.Purple;
         this.dlbSyncDomainName.Location = new System.Drawing.Point(0, 0);
         this.dlbSyncDomainName.Name = "dlbSyncDomainName";
         this.dlbSyncDomainName.OuterBorderColor = System.Drawing.Color.Cyan;
         this.dlbSyncDomainName.Size = new System.Drawing.Size(240, 160);
         this.dlbSyncDomainName.TabIndex = 12;
         // 
         // EditSyncDomainName
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.ClientSize = new System.Drawing.Size(240, 160);
         this.Controls.Add(this.graPnlEditSyncDomain);
         this.DoubleBuffered = true;
         this.Font = new System.Drawing.Font("Tahoma", 8.25F);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.MaximumSize = new System.Drawing.Size(240, 160);
         this.MinimizeBox = false;
         this.MinimumSize = new System.Drawing.Size(240, 160);
         this.Name = "EditSyncDomainName";
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
         this.Text = "Edit Sync Domain Name";
         this.graPnlEditSyncDomain.ResumeLayout(false);
         this.graPnlEditSyncDomain.PerformLayout();
         this.ResumeLayout(false);

      }
      #endregion

   }
}
