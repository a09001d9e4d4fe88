/*
 * A fixed-size dialog that collects two notes, a mirror type and application notes, each capped at
 * TM2_MAX_INFO_LENGTH characters. The caller sets MirrorInfo and ApplicationInfo to prefill the
 * boxes, shows the dialog, then reads the properties back. The TextChanged handlers keep the
 * backing fields equal to the box text. Accept returns DialogResult OK and Skip returns Cancel
 * when the dialog is shown modally; the form does not save anything itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TM2Base
{
   /// <summary>
   /// TuneMasterSaver dialog
   /// </summary>
   public class TuneMasterSaver : System.Windows.Forms.Form
   {
      #region Components

      private System.Windows.Forms.TextBox tbMirror;
      private System.Windows.Forms.TextBox tbApplication;
      private System.Windows.Forms.Button btnAccept;
      private System.Windows.Forms.Button btnSkip;
      private System.Windows.Forms.Label lblApplication;
      private System.Windows.Forms.Label lblMirror;
      private System.ComponentModel.IContainer components;
      #endregion
      private GradientPanelControl.GradientPanel grpTuneMasterSaver;
         #region Miscellaneous Declarations

      /// <summary>
      /// Shared cap for both notes, also used as MaxLength for both text boxes.
      /// </summary>
      public const int TM2_MAX_INFO_LENGTH          = 256;
      /// <summary>
      /// Returned as-is if the caller never sets a value and the user never edits the box.
      /// </summary>
      private string Mirror_Info = "Mirror Info";
      /// <summary>
      /// Follows the same default rule as Mirror_Info, for the application box.
      /// </summary>
      private string Application_Info = "Application Info";

      #endregion

      #region Constructor

      public TuneMasterSaver()
      {
          // Must run before any property setter, because the setters write to the text boxes,
          // which are null until this creates them.
          InitializeComponent();
      }
      #endregion

      #region Properties

      /// <summary>
      /// Value must not be null; longer text is cut to the first 256 characters (300 characters
      /// keep 256).
      /// </summary>
      public string MirrorInfo
      {
         get
         {
             return Mirror_Info;
         }
         set
         {
            if(value.Length > TM2_MAX_INFO_LENGTH)
            {
               value = value.Remove(TM2_MAX_INFO_LENGTH);
            }
            Mirror_Info = value;
            // Setting the box raises TextChanged, which writes the same text back into the field.
            tbMirror.Text = Mirror_Info;
         }
      }

      /// <summary>
      /// Uses the same null and truncation rules as MirrorInfo. In the multiline box, each line
      /// break takes two characters of the 256-character cap.
      /// </summary>
      public string ApplicationInfo
      {
         get
         {
            return Application_Info;
         }
         set
         {
             if (value.Length > TM2_MAX_INFO_LENGTH)
             {
                value = value.Remove(TM2_MAX_INFO_LENGTH);
             }
             Application_Info = value;
             tbApplication.Text = Application_Info;
         }
      }


      #endregion

      #region Private Methods

      /// <summary>
      /// Keeps the field in step with typing so the getter returns what the user entered.
      /// </summary>
      private void tbMirror_TextChanged(object sender, System.EventArgs e)
      {
          Mirror_Info = tbMirror.Text;
      }

      /// <summary>
      /// Keeps the application field in step with the box, the same way tbMirror_TextChanged does
      /// for the mirror note.
      /// </summary>
      private void tbApplication_TextChanged(object sender, System.EventArgs e)
      {
          Application_Info = tbApplication.Text;
      }

      #endregion

      #region Dispose

      protected override void Dispose( bool disposing )
      {
         // The components container can be null, so it is checked before it is disposed. The base
         // call then releases the child controls.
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
            this.tbMirror = new System.Windows.Forms.TextBox();
            this.tbApplication = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnSkip = new System.Windows.Forms.Button();
            this.lblApplication = new System.Windows.Forms.Label();
            this.lblMirror = new System.Windows.Forms.Label();
            this.grpTuneMasterSaver = new GradientPanelControl.GradientPanel();
            this.grpTuneMasterSaver.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbMirror
            // 
            this.tbMirror.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbMirror.Location = new System.Drawing.Point(25, 52);
            this.tbMirror.MaxLength = TM2_MAX_INFO_LENGTH;
            this.tbMirror.Name = "tbMirror";
            this.tbMirror.Size = new System.Drawing.Size(332, 23);
            this.tbMirror.TabIndex = 0;
            this.tbMirror.TextChanged += new System.EventHandler (this.tbMirror_TextChanged);
            // 
            // tbApplication
            // 
            this.tbApplication.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbApplication.Location = new System.Drawing.Point(25, 110);
            this.tbApplication.MaxLength = TM2_MAX_INFO_LENGTH;
            this.tbApplication.Multiline = true;
            this.tbApplication.Name = "tbApplication";
            this.tbApplication.Size = new System.Drawing.Size(331, 94);
            this.tbApplication.TabIndex = 1;
            this.tbApplication.TextChanged += new System.EventHandler (this.tbApplication_TextChanged);
            // 
            // btnAccept
            // 
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccept.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAccept.Location = new System.Drawing.Point(61, 229);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(115, 38);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            // 
            // btnSkip
            // 
            this.btnSkip.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSkip.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSkip.Location = new System.Drawing.Point(222, 229);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(115, 38);
            this.btnSkip.TabIndex = 3;
            this.btnSkip.Text = "Skip";
            this.btnSkip.UseVisualStyleBackColor = true;
            // 
            // lblApplication
            // 
            this.lblApplication.AutoSize = true;
            this.lblApplication.BackColor = System.Drawing.Color.Transparent;
            this.lblApplication.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblApplication.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblApplication.Location = new System.Drawing.Point(25, 91);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(105, 15);
            this.lblApplication.TabIndex = 4;
            this.lblApplication.Text = "Application Notes:";
            // 
            // lblMirror
            // 
            this.lblMirror.AutoSize = true;
            this.lblMirror.BackColor = System.Drawing.Color.Transparent;
            this.lblMirror.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblMirror.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMirror.Location = new System.Drawing.Point(25, 33);
            this.lblMirror.Name = "lblMirror";
            this.lblMirror.Size = new System.Drawing.Size(72, 15);
            this.lblMirror.TabIndex = 5;
            this.lblMirror.Text = "Mirror Type:";
            // 
            // grpTuneMasterSaver
            // 
            this.grpTuneMasterSaver.Controls.Add(this.lblMirror);
            this.grpTuneMasterSaver.Controls.Add(this.lblApplication);
            this.grpTuneMasterSaver.Controls.Add(this.btnSkip);
            this.grpTuneMasterSaver.Controls.Add(this.btnAccept);
            this.grpTuneMasterSaver.Controls.Add(this.tbApplication);
            this.grpTuneMasterSaver.Controls.Add(this.tbMirror);
            this.grpTuneMasterSaver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTuneMasterSaver.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpTuneMasterSaver.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.grpTuneMasterSaver.Location = new System.Drawing.Point(0, 0);
            this.grpTuneMasterSaver.Name = "grpTuneMasterSaver";
            this.grpTuneMasterSaver.Size = new System.Drawing.Size(387, 298);
            this.grpTuneMasterSaver.TabIndex = 6;
            // 
            // TuneMasterSaver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 298);
            this.ControlBox = false;
            this.Controls.Add(this.grpTuneMasterSaver);
            this.DoubleBuffered = true;
            this.Name = "TuneMasterSaver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter notes for TuneMaster file to be saved";
            this.grpTuneMasterSaver.ResumeLayout(false);
            this.grpTuneMasterSaver.PerformLayout();
            this.ResumeLayout(false);

      }
      #endregion
   }
}
