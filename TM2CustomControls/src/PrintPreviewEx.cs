/*
 * The constructor captures the screen area once, into a bitmap this form owns, and hooks
 * printDoc's PrintPage handler to draw that bitmap. printDoc is the single document shared by the
 * preview control, the Print dialog and the Page Setup dialog, so page settings changed in one
 * show up in the others. A caller sets its page settings with GetPageSettings before showing the
 * form and reads them back with SetPageSettings after it closes.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TM2CustomControls
{
  /// <summary>
  /// Print preview of a screen area: the area is captured when the dialog is built, two lines
  /// naming the TuneMaster file and the time are added below it, and the picture is shown on the
  /// page as it will print, scaled into the margins. Page Setup changes the page settings the
  /// caller gets back from SetPageSettings; Print sends the page to a printer. Without a printer
  /// there is no page to lay out, so the captured picture itself is shown and Print and Page
  /// Setup are off.
  /// </summary>
  public class PrintPreviewEx : System.Windows.Forms.Form
  {
    #region Vars

    #region Controls
    private System.Windows.Forms.ToolStrip tsPreview;
    private System.Windows.Forms.ToolStripButton tsBtnPrint;
    private System.Windows.Forms.ToolStripButton tsBtnPageSetup;
    private System.Windows.Forms.ToolStripButton tsBtnClose;
    private System.Windows.Forms.PrintPreviewControl ppcPreview;
    private System.Windows.Forms.PictureBox pbCapture;
    private System.Windows.Forms.StatusStrip ssPreview;
    private System.Windows.Forms.ToolStripStatusLabel tsslMsg;
    #endregion
    #region misc
    private System.ComponentModel.Container components = null;
    // Height of the strip below the capture that holds the two text lines.
    private const int TEXT_STRIP_HEIGHT = 60;
    private PrintDocument printDoc = new PrintDocument();
    private Bitmap capturedImage;
    #endregion

    #endregion

    /// <summary>
    /// location and size give the screen area to capture.
    /// </summary>
    public PrintPreviewEx(Point location, Size size, string fileName, string timeStamp)
    {
      this.InitializeComponent();

      // The bitmap is taller than the capture by the text strip, e.g. a 400x300 area gives a
      // 400x360 bitmap.
      capturedImage = new Bitmap(size.Width, size.Height + TEXT_STRIP_HEIGHT);
      using (Graphics g = Graphics.FromImage(capturedImage))
      {
        g.Clear(Color.White);
        // Only the captured size is copied, so the strip below stays white from Clear.
        g.CopyFromScreen(location.X, location.Y, 0, 0, size);

        using (Font fontLabel = new Font("Arial", 13))
        {
          PointF pointLabel = new PointF(10, size.Height + 5);
          // With no file name the first line is left blank, but the date still goes on the second
          // line, 25 px lower.
          if (fileName != null)
            g.DrawString("TM file: " + fileName, fontLabel, Brushes.Black, pointLabel);
          pointLabel.Y += 25;
          g.DrawString("Date: " + timeStamp, fontLabel, Brushes.Black, pointLabel);
        }
      }

      printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
      // The preview control is given the document only when a printer is set up, since laying out
      // a page needs valid printer settings.
      if (printDoc.PrinterSettings.IsValid)
      {
        ppcPreview.Document = printDoc;
      }
      else
      {
        ppcPreview.Visible = false;
        pbCapture.Image = capturedImage;
        pbCapture.Visible = true;
        tsBtnPrint.Enabled = false;
        tsBtnPageSetup.Enabled = false;
        tsslMsg.Text = "No printer installed";
      }
    }

    /// <summary>
    /// Takes the caller's page settings for the preview and for printing; Page Setup changes them.
    /// </summary>
    public void GetPageSettings(PageSettings pageSettings)
    {
      printDoc.DefaultPageSettings = pageSettings;
      // Without a printer the preview has no document, and the settings are only kept for
      // SetPageSettings.
      if (ppcPreview.Document != null)
        ppcPreview.InvalidatePreview();
    }

    /// <summary>
    /// The page settings as the dialog leaves them, for the caller to keep.
    /// </summary>
    public PageSettings SetPageSettings()
    {
      return printDoc.DefaultPageSettings;
    }

    /// <summary>
    /// Scales the picture into the margins, keeping its aspect ratio.
    /// </summary>
    private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
    {
      Rectangle m = e.MarginBounds;
      int w = m.Width;
      // Fit to the margin width first, e.g. a 400x360 picture in 650x900 margins gives 650x585;
      // integer division rounds down.
      int h = capturedImage.Height * m.Width / capturedImage.Width;
      // When that is too tall, fit to the height instead, e.g. 650x500 margins give h 500 and w
      // 400*500/360 = 555.
      if (h > m.Height)
      {
        h = m.Height;
        w = capturedImage.Width * m.Height / capturedImage.Height;
      }
      e.Graphics.DrawImage(capturedImage, new Rectangle(m.X, m.Y, w, h), 0, 0, capturedImage.Width, capturedImage.Height, GraphicsUnit.Pixel);
      // The whole capture always fits on one page.
      e.HasMorePages = false;
    }

    private void tsBtnPrint_Click(object sender, EventArgs e)
    {
      using (PrintDialog dlg = new PrintDialog())
      {
        dlg.Document = printDoc;
        // Cancelling the Print dialog prints nothing and leaves the status text as it was.
        if (dlg.ShowDialog(this) != DialogResult.OK)
          return;
        try
        {
          printDoc.Print();
          tsslMsg.Text = "Sent to " + printDoc.PrinterSettings.PrinterName;
        }
        catch (Exception ex)
        {
          // Printing errors are shown in the status bar and not thrown to the caller.
          tsslMsg.Text = "Printing failed: " + ex.Message;
        }
      }
    }

    private void tsBtnPageSetup_Click(object sender, EventArgs e)
    {
      using (PageSetupDialog dlg = new PageSetupDialog())
      {
        dlg.Document = printDoc;
        // The preview is redrawn only when the new settings are accepted.
        if (dlg.ShowDialog(this) == DialogResult.OK)
          ppcPreview.InvalidatePreview();
      }
    }

    private void tsBtnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // pbCapture may be showing this bitmap, so it is disposed together with the form.
        if (capturedImage != null)
          capturedImage.Dispose();
        printDoc.Dispose();
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// pbCapture starts hidden; the constructor shows it in place of ppcPreview when no printer is
    /// found.
    /// </summary>
    private void InitializeComponent()
    {
      this.tsPreview = new System.Windows.Forms.ToolStrip();
      this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
      this.tsBtnPageSetup = new System.Windows.Forms.ToolStripButton();
      this.tsBtnClose = new System.Windows.Forms.ToolStripButton();
      this.ppcPreview = new System.Windows.Forms.PrintPreviewControl();
      this.pbCapture = new System.Windows.Forms.PictureBox();
      this.ssPreview = new System.Windows.Forms.StatusStrip();
      this.tsslMsg = new System.Windows.Forms.ToolStripStatusLabel();
      this.tsPreview.SuspendLayout();
      this.ssPreview.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbCapture)).BeginInit();
      this.SuspendLayout();
      // 
      // tsPreview
      // 
      this.tsPreview.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tsPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsBtnPrint,
        this.tsBtnPageSetup,
        this.tsBtnClose});
      this.tsPreview.Location = new System.Drawing.Point(0, 0);
      this.tsPreview.Name = "tsPreview";
      this.tsPreview.Size = new System.Drawing.Size(600, 25);
      this.tsPreview.TabIndex = 0;
      // 
      // tsBtnPrint
      // 
      this.tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsBtnPrint.Name = "tsBtnPrint";
      this.tsBtnPrint.Text = "&Print...";
      this.tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
      // 
      // tsBtnPageSetup
      // 
      this.tsBtnPageSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsBtnPageSetup.Name = "tsBtnPageSetup";
      this.tsBtnPageSetup.Text = "Page Set&up...";
      this.tsBtnPageSetup.Click += new System.EventHandler(this.tsBtnPageSetup_Click);
      // 
      // tsBtnClose
      // 
      this.tsBtnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsBtnClose.Name = "tsBtnClose";
      this.tsBtnClose.Text = "&Close";
      this.tsBtnClose.Click += new System.EventHandler(this.tsBtnClose_Click);
      // 
      // ppcPreview
      // 
      this.ppcPreview.AutoZoom = true;
      this.ppcPreview.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ppcPreview.Location = new System.Drawing.Point(0, 25);
      this.ppcPreview.Name = "ppcPreview";
      this.ppcPreview.Size = new System.Drawing.Size(600, 553);
      this.ppcPreview.TabIndex = 1;
      // 
      // pbCapture
      // 
      this.pbCapture.BackColor = System.Drawing.Color.White;
      this.pbCapture.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pbCapture.Location = new System.Drawing.Point(0, 25);
      this.pbCapture.Name = "pbCapture";
      this.pbCapture.Size = new System.Drawing.Size(600, 553);
      this.pbCapture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbCapture.TabIndex = 3;
      this.pbCapture.TabStop = false;
      this.pbCapture.Visible = false;
      // 
      // ssPreview
      // 
      this.ssPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsslMsg});
      this.ssPreview.Location = new System.Drawing.Point(0, 578);
      this.ssPreview.Name = "ssPreview";
      this.ssPreview.Size = new System.Drawing.Size(600, 22);
      this.ssPreview.TabIndex = 2;
      // 
      // tsslMsg
      // 
      this.tsslMsg.Name = "tsslMsg";
      this.tsslMsg.Text = "Ready";
      // 
      // PrintPreviewEx
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(600, 600);
      this.Controls.Add(this.ppcPreview);
      this.Controls.Add(this.pbCapture);
      this.Controls.Add(this.ssPreview);
      this.Controls.Add(this.tsPreview);
      this.MinimizeBox = false;
      this.Name = "PrintPreviewEx";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Print Preview";
      this.tsPreview.ResumeLayout(false);
      this.tsPreview.PerformLayout();
      this.ssPreview.ResumeLayout(false);
      this.ssPreview.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbCapture)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
