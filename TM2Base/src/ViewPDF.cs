/*
 * Shows a PDF page by page through Docnet.Core. Each constructor first calls OpenDocument, which
 * builds the controls and opens a scale-1 reader for the page count and sizes, then sizes the
 * window and calls ShowPage(0). ShowPage renders at the scale that fits the panel width and swaps
 * the result into pbPage. Buttons, page and arrow keys, and panel resizes all go through ShowPage,
 * which clamps the index.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Docnet.Core;
using Docnet.Core.Models;
using Docnet.Core.Readers;

namespace TM2Base
{
   /// <summary>
   /// ViewPDF window: shows a PDF help document one page at a time, the page drawn to the width
   /// of the window. The pages are rendered with PDFium (Docnet.Core); when that cannot be loaded
   /// or the file is no PDF the constructor throws, and callers fall back or report the error.
   /// </summary>
   public class ViewPDF : System.Windows.Forms.Form
   {
      #region Components
      private System.Windows.Forms.ToolStrip tsPDF;
      private System.Windows.Forms.ToolStripButton tsBtnPrev;
      private System.Windows.Forms.ToolStripButton tsBtnNext;
      private System.Windows.Forms.ToolStripLabel tslPage;
      private System.Windows.Forms.Panel pnlPage;
      private System.Windows.Forms.PictureBox pbPage;
      private System.ComponentModel.IContainer components = null;
      #endregion

      #region Miscellaneous Declarations

      private string _fileName;
      // Opened at scale 1, so page sizes read from it are in PDF points.
      private IDocReader _docReader;
      /// <summary>
      /// Set once by OpenDocument and at least 1 afterwards, so page index 0 always exists.
      /// </summary>
      private int _pageCount;
      private int _pageIndex = 0;

      #endregion

      #region Constructors

      /// <summary>
      /// Covers the caller's window: same location and size.
      /// </summary>
      public ViewPDF(string fileName, Point location, Size size)
      {
         OpenDocument(fileName);
         this.StartPosition = FormStartPosition.Manual;
         this.Location = location;
         this.Size = size;
         // Lays out the docked panel at the new size before ShowPage reads its width.
         this.PerformLayout();
         ShowPage(0);
      }

      /// <summary>
      /// Centered on the screen, percentFullHeight percent of the screen's working height tall
      /// (at most all of it) and as wide as the first page needs at that height.
      /// </summary>
      public ViewPDF(string fileName, int percentFullHeight)
      {
         OpenDocument(fileName);

         Rectangle screen = Screen.PrimaryScreen.WorkingArea;
         // Clamped to 1..100, so 150 becomes 100 and 0 becomes 1.
         int percent = Math.Max(1, Math.Min(100, percentFullHeight));
         int height = screen.Height * percent / 100;

         Size page = GetPageSizeInPoints(0);
         // Height of everything but the panel's client area (title bar, borders, toolbar),
         // measured at the designer size before the resize.
         int chrome = this.Height - pnlPage.ClientSize.Height;
         // The page height left for the panel times the page's width-to-height ratio, plus frame
         // width and a scrollbar. For example, 832 px tall with 64 px chrome and a 612 by 792
         // point page gives 768 * 612 / 792 = 593 px before the additions.
         int width = (height - chrome) * page.Width / Math.Max(1, page.Height) + (this.Width - pnlPage.ClientSize.Width) + SystemInformation.VerticalScrollBarWidth;
         width = Math.Min(width, screen.Width);

         this.StartPosition = FormStartPosition.Manual;
         this.Size = new Size(width, height);
         this.Location = new Point(screen.Left + (screen.Width - width) / 2, screen.Top + (screen.Height - height) / 2);
         this.PerformLayout();
         ShowPage(0);
      }
      #endregion

      #region Private Methods

      /// <summary>
      /// InitializeComponent runs here so both constructors build the controls before anything uses
      /// them. An empty document throws before the window is shown.
      /// </summary>
      private void OpenDocument(string fileName)
      {
         InitializeComponent();
         _fileName = fileName;
         this.Text = Path.GetFileName(fileName);
         _docReader = DocLib.Instance.GetDocReader(File.ReadAllBytes(fileName), new PageDimensions(1.0));
         _pageCount = _docReader.GetPageCount();
         if (_pageCount < 1)
            throw new InvalidDataException("\"" + fileName + "\" has no pages.");
      }

      private Size GetPageSizeInPoints(int pageIndex)
      {
         using (IPageReader pr = _docReader.GetPageReader(pageIndex))
         {
            return new Size(pr.GetPageWidth(), pr.GetPageHeight());
         }
      }

      /// <summary>
      /// Renders the page so that it fills the width of the page panel; the panel scrolls when
      /// the page is taller than the window.
      /// </summary>
      private void ShowPage(int pageIndex)
      {
         // Clamped, so Next on the last page renders the same page again.
         _pageIndex = Math.Max(0, Math.Min(_pageCount - 1, pageIndex));

         Size pts = GetPageSizeInPoints(_pageIndex);
         // Room for a vertical scrollbar is kept whether or not one shows, and at least 50 px are
         // rendered in a tiny window.
         int targetWidth = Math.Max(50, pnlPage.ClientSize.Width - SystemInformation.VerticalScrollBarWidth);
         double scale = (double)targetWidth / Math.Max(1, pts.Width);

         Bitmap bmp;
         // A reader's scale is fixed when it is created, so each render opens its own reader from
         // the file bytes and disposes it afterwards.
         using (IDocReader reader = DocLib.Instance.GetDocReader(File.ReadAllBytes(_fileName), new PageDimensions(scale)))
         using (IPageReader pr = reader.GetPageReader(_pageIndex))
         {
            int w = pr.GetPageWidth();
            int h = pr.GetPageHeight();
            byte[] bgra = pr.GetImage();

            bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            // Copied row by row because the bitmap's Stride can be wider than the w * 4 bytes of a
            // packed row. BGRA byte order matches Format32bppArgb in memory.
            for (int row = 0; row < h; row++)
               Marshal.Copy(bgra, row * w * 4, data.Scan0 + row * data.Stride, w * 4);
            bmp.UnlockBits(data);
         }

         // The old image is disposed only after pbPage holds the new one, so the box never draws a
         // disposed image.
         Image old = pbPage.Image;
         pbPage.Image = bmp;
         if (old != null)
            old.Dispose();

         pnlPage.AutoScrollPosition = new Point(0, 0);
         tslPage.Text = string.Format("Page {0} of {1}", _pageIndex + 1, _pageCount);
         tsBtnPrev.Enabled = _pageIndex > 0;
         tsBtnNext.Enabled = _pageIndex < _pageCount - 1;
      }

      private void tsBtnPrev_Click(object sender, EventArgs e)
      {
         ShowPage(_pageIndex - 1);
      }

      private void tsBtnNext_Click(object sender, EventArgs e)
      {
         ShowPage(_pageIndex + 1);
      }

      /// <summary>
      /// The page is drawn again only when the width it should fill has changed.
      /// </summary>
      private void pnlPage_ClientSizeChanged(object sender, EventArgs e)
      {
         // The null checks skip resizes that happen before the first page is shown.
         if (_docReader != null && pbPage.Image != null &&
             pbPage.Image.Width != Math.Max(50, pnlPage.ClientSize.Width - SystemInformation.VerticalScrollBarWidth))
            ShowPage(_pageIndex);
      }

      private void ViewPDF_KeyDown(object sender, KeyEventArgs e)
      {
         // KeyPreview is on, so these keys reach the form before the focused control.
         if (e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Right)
            ShowPage(_pageIndex + 1);
         else if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.Left)
            ShowPage(_pageIndex - 1);
      }

      #endregion

      #region Dispose

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (_docReader != null)
            {
               _docReader.Dispose();
               _docReader = null;
            }
            if (pbPage != null && pbPage.Image != null)
               pbPage.Image.Dispose();
            if (components != null)
               components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Component Designer generated code
      private void InitializeComponent()
      {
         this.tsPDF = new System.Windows.Forms.ToolStrip();
         this.tsBtnPrev = new System.Windows.Forms.ToolStripButton();
         this.tsBtnNext = new System.Windows.Forms.ToolStripButton();
         this.tslPage = new System.Windows.Forms.ToolStripLabel();
         this.pnlPage = new System.Windows.Forms.Panel();
         this.pbPage = new System.Windows.Forms.PictureBox();
         this.tsPDF.SuspendLayout();
         this.pnlPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pbPage)).BeginInit();
         this.SuspendLayout();
         // 
         // tsPDF
         // 
         this.tsPDF.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
         this.tsPDF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnPrev,
            this.tsBtnNext,
            this.tslPage});
         this.tsPDF.Location = new System.Drawing.Point(0, 0);
         this.tsPDF.Name = "tsPDF";
         this.tsPDF.Size = new System.Drawing.Size(584, 25);
         this.tsPDF.TabIndex = 0;
         // 
         // tsBtnPrev
         // 
         this.tsBtnPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
         this.tsBtnPrev.Name = "tsBtnPrev";
         this.tsBtnPrev.Text = "< Previous";
         this.tsBtnPrev.Click += new System.EventHandler(this.tsBtnPrev_Click);
         // 
         // tsBtnNext
         // 
         this.tsBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
         this.tsBtnNext.Name = "tsBtnNext";
         this.tsBtnNext.Text = "Next >";
         this.tsBtnNext.Click += new System.EventHandler(this.tsBtnNext_Click);
         // 
         // tslPage
         // 
         this.tslPage.Name = "tslPage";
         this.tslPage.Text = "Page";
         // 
         // pnlPage
         // 
         this.pnlPage.AutoScroll = true;
         this.pnlPage.BackColor = System.Drawing.Color.Gray;
         this.pnlPage.Controls.Add(this.pbPage);
         this.pnlPage.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlPage.Location = new System.Drawing.Point(0, 25);
         this.pnlPage.Name = "pnlPage";
         this.pnlPage.Size = new System.Drawing.Size(584, 636);
         this.pnlPage.TabIndex = 1;
         this.pnlPage.ClientSizeChanged += new System.EventHandler(this.pnlPage_ClientSizeChanged);
         // 
         // pbPage
         // 
         this.pbPage.BackColor = System.Drawing.Color.White;
         this.pbPage.Location = new System.Drawing.Point(0, 0);
         this.pbPage.Name = "pbPage";
         this.pbPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
         this.pbPage.TabIndex = 0;
         this.pbPage.TabStop = false;
         // 
         // ViewPDF
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(584, 661);
         this.Controls.Add(this.pnlPage);
         this.Controls.Add(this.tsPDF);
         this.KeyPreview = true;
         this.Name = "ViewPDF";
         this.Text = "ViewPDF";
         this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewPDF_KeyDown);
         this.tsPDF.ResumeLayout(false);
         this.tsPDF.PerformLayout();
         this.pnlPage.ResumeLayout(false);
         this.pnlPage.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pbPage)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
   }
}
