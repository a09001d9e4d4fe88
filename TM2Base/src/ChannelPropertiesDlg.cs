/*
 * Shows where a vScope channel's data comes from and how many points it holds, and writes edits to
 * its name and Y axis title back to it. The caller builds the dialog with a sample rate and then
 * assigns Channel, whose setter fills both boxes and the properties text through ShowChannel. OK
 * compares each box with the channel's current value and writes only what differs, which sets
 * ChannelWasEdited. Cancel closes through the button's DialogResult and leaves the channel
 * untouched.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VScope;

namespace TM2Base
{
   /// <summary>
   /// ChannelPropertiesDlg dialog: shows where a vScope channel's data comes from and how much of
   /// it there is; the channel name and the Y axis title can be edited.
   /// </summary>
   public class ChannelPropertiesDlg : System.Windows.Forms.Form
   {
      #region Components
      private GradientPanelControl.GradientPanel graPnlChannel;
      private System.Windows.Forms.Label lblName;
      private System.Windows.Forms.TextBox tbName;
      private System.Windows.Forms.Label lblYAxisTitle;
      private System.Windows.Forms.TextBox tbYAxisTitle;
      private System.Windows.Forms.Label lblProperties;
      private System.Windows.Forms.Button btnOK;
      private System.Windows.Forms.Button btnCancel;
      private System.ComponentModel.IContainer components = null;
      #endregion

      #region Miscellaneous Declarations

      private float _sampleRate;
      private Channel _channel;
      private bool _channelWasEdited = false;

      #endregion

      #region Constructor

      /// <summary>
      /// sampleRate (samples per second) turns the channel's point count into a record length.
      /// </summary>
      public ChannelPropertiesDlg(float sampleRate)
      {
         InitializeComponent();
         _sampleRate = sampleRate;
      }
      #endregion

      #region Properties

      public Channel Channel
      {
         get { return _channel; }
         set
         {
            // Assigning refreshes the display at once. Assigning null leaves the boxes and text as
            // they were.
            _channel = value;
            ShowChannel();
         }
      }

      /// <summary>
      /// True once OK has written a changed name or axis title back to the channel.
      /// </summary>
      public bool ChannelWasEdited
      {
         get { return _channelWasEdited; }
      }

      #endregion

      #region Private Methods

      private void ShowChannel()
      {
         if (_channel == null)
            return;

         ChannelParameters p = _channel.Parameters;
         tbName.Text = _channel.ChannelName;
         tbYAxisTitle.Text = p.YAxisTitle;
         this.Text = "Channel Properties - " + p.Description;

         StringBuilder sb = new StringBuilder();
         sb.AppendFormat("Description: {0}\r\n", p.Description);
         sb.AppendFormat("Source: {0}\r\n", p.SourceType);
         // Test point, scale, offset and wrap are listed only for channels whose source is a
         // probe.
         if (p.SourceType == ChannelParameters.ChannelSource.FromProbe)
         {
            sb.AppendFormat("Test point: {0}, Gsb Location {1}\r\n", p.ProbeTestPoint, p.ProbeGsbLoc);
            sb.AppendFormat("Scale: {0}, Offset: {1}, Wrap: {2}\r\n", p.ProbeScale, p.ProbeOffset, p.ProbeWrap);
         }
         sb.AppendFormat("Y units: {0}\r\n", p.YAxisUnitsType);

         // The point count comes from buffer A alone.
         int nPoints = _channel.PointsBufferA.Count;
         sb.AppendFormat("Sample rate: {0} Hz\r\n", _sampleRate);
         // Record length is points divided by samples per second. Example: 5000 points at 1000 Hz
         // give 5 s. A zero or negative rate shows the count without a time and skips the
         // division.
         if (_sampleRate > 0)
            sb.AppendFormat("Points: {0} ({1:G4} s)", nPoints, nPoints / _sampleRate);
         else
            sb.AppendFormat("Points: {0}", nPoints);
         lblProperties.Text = sb.ToString();
      }

      private void btnOK_Click(object sender, EventArgs e)
      {
         if (_channel != null)
         {
            // A null name counts as empty, so an empty box against a null name is not an edit.
            if (tbName.Text != (_channel.ChannelName ?? string.Empty))
            {
               _channel.ChannelName = tbName.Text;
               _channelWasEdited = true;
            }
            if (tbYAxisTitle.Text != (_channel.Parameters.YAxisTitle ?? string.Empty))
            {
               _channel.Parameters.YAxisTitle = tbYAxisTitle.Text;
               _channelWasEdited = true;
            }
         }
         // OK has no DialogResult set in the designer, unlike Cancel, so it is set here before
         // closing.
         this.DialogResult = DialogResult.OK;
         Close();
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
         this.graPnlChannel = new GradientPanelControl.GradientPanel();
         this.lblName = new System.Windows.Forms.Label();
         this.tbName = new System.Windows.Forms.TextBox();
         this.lblYAxisTitle = new System.Windows.Forms.Label();
         this.tbYAxisTitle = new System.Windows.Forms.TextBox();
         this.lblProperties = new System.Windows.Forms.Label();
         this.btnOK = new System.Windows.Forms.Button();
         this.btnCancel = new System.Windows.Forms.Button();
         this.graPnlChannel.SuspendLayout();
         this.SuspendLayout();
         // 
         // graPnlChannel
         // 
         this.graPnlChannel.Controls.Add(this.lblName);
         this.graPnlChannel.Controls.Add(this.tbName);
         this.graPnlChannel.Controls.Add(this.lblYAxisTitle);
         this.graPnlChannel.Controls.Add(this.tbYAxisTitle);
         this.graPnlChannel.Controls.Add(this.lblProperties);
         this.graPnlChannel.Controls.Add(this.btnOK);
         this.graPnlChannel.Controls.Add(this.btnCancel);
         this.graPnlChannel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.graPnlChannel.GradientFill.ColorB = System.Drawing.Color.CornflowerBlue;
         this.graPnlChannel.Location = new System.Drawing.Point(0, 0);
         this.graPnlChannel.Name = "graPnlChannel";
         this.graPnlChannel.Size = new System.Drawing.Size(380, 290);
         this.graPnlChannel.TabIndex = 0;
         // 
         // lblName
         // 
         this.lblName.AutoSize = true;
         this.lblName.BackColor = System.Drawing.Color.Transparent;
         this.lblName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
         this.lblName.Location = new System.Drawing.Point(20, 20);
         this.lblName.Name = "lblName";
         this.lblName.TabIndex = 5;
         this.lblName.Text = "Channel Name:";
         // 
         // tbName
         // 
         this.tbName.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.tbName.Location = new System.Drawing.Point(130, 17);
         this.tbName.Name = "tbName";
         this.tbName.Size = new System.Drawing.Size(228, 23);
         this.tbName.TabIndex = 0;
         // 
         // lblYAxisTitle
         // 
         this.lblYAxisTitle.AutoSize = true;
         this.lblYAxisTitle.BackColor = System.Drawing.Color.Transparent;
         this.lblYAxisTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
         this.lblYAxisTitle.Location = new System.Drawing.Point(20, 52);
         this.lblYAxisTitle.Name = "lblYAxisTitle";
         this.lblYAxisTitle.TabIndex = 6;
         this.lblYAxisTitle.Text = "Y Axis Title:";
         // 
         // tbYAxisTitle
         // 
         this.tbYAxisTitle.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.tbYAxisTitle.Location = new System.Drawing.Point(130, 49);
         this.tbYAxisTitle.Name = "tbYAxisTitle";
         this.tbYAxisTitle.Size = new System.Drawing.Size(228, 23);
         this.tbYAxisTitle.TabIndex = 1;
         // 
         // lblProperties
         // 
         this.lblProperties.BackColor = System.Drawing.Color.Transparent;
         this.lblProperties.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.lblProperties.Location = new System.Drawing.Point(20, 86);
         this.lblProperties.Name = "lblProperties";
         this.lblProperties.Size = new System.Drawing.Size(340, 140);
         this.lblProperties.TabIndex = 7;
         // 
         // btnOK
         // 
         this.btnOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
         this.btnOK.Location = new System.Drawing.Point(279, 238);
         this.btnOK.Name = "btnOK";
         this.btnOK.Size = new System.Drawing.Size(79, 34);
         this.btnOK.TabIndex = 2;
         this.btnOK.Text = "OK";
         this.btnOK.UseVisualStyleBackColor = true;
         this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
         // 
         // btnCancel
         // 
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.btnCancel.Location = new System.Drawing.Point(186, 238);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(79, 34);
         this.btnCancel.TabIndex = 3;
         this.btnCancel.Text = "Cancel";
         this.btnCancel.UseVisualStyleBackColor = true;
         // 
         // ChannelPropertiesDlg
         // 
         this.AcceptButton = this.btnOK;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnCancel;
         this.ClientSize = new System.Drawing.Size(380, 290);
         this.Controls.Add(this.graPnlChannel);
         this.DoubleBuffered = true;
         this.Font = new System.Drawing.Font("Tahoma", 8.25F);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "ChannelPropertiesDlg";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Channel Properties";
         this.graPnlChannel.ResumeLayout(false);
         this.graPnlChannel.PerformLayout();
         this.ResumeLayout(false);

      }
      #endregion
   }
}
