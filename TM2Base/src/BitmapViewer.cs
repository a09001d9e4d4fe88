using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TM2Base
{
   /// <summary>
   /// BitmapViewer window: shows one saved plot bitmap, scaled to the window, titled with the
   /// file name.
   /// </summary>
   public class BitmapViewer : System.Windows.Forms.Form
   {
      #region Components
      private System.Windows.Forms.PictureBox pbBitmap;
      private System.ComponentModel.IContainer components = null;
      #endregion

      #region Constructor

      /// <summary>
      /// Opens with the given size at (topLeft, topLeft), so windows opened one after another
      /// with growing topLeft cascade.
      /// </summary>
      public BitmapViewer(string fullPath, int width, int height, int topLeft)
      {
         InitializeComponent();

         this.Text = Path.GetFileName(fullPath);
         this.Size = new Size(width, height);
         this.Location = new Point(topLeft, topLeft);

         // The bitmap is copied out of the file stream, so the file is not held open while the
         // window shows it.
         using (FileStream fs = new FileStream(fullPath, FileMode.Open, FileAccess.Read))
         using (Image img = Image.FromStream(fs))
         {
            pbBitmap.Image = new Bitmap(img);
         }
      }
      #endregion

      #region Dispose

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (pbBitmap.Image != null)
               pbBitmap.Image.Dispose();
            if (components != null)
               components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Component Designer generated code
      private void InitializeComponent()
      {
         this.pbBitmap = new System.Windows.Forms.PictureBox();
         ((System.ComponentModel.ISupportInitialize)(this.pbBitmap)).BeginInit();
         this.SuspendLayout();
         // 
         // pbBitmap
         // 
         this.pbBitmap.BackColor = System.Drawing.Color.White;
         this.pbBitmap.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pbBitmap.Location = new System.Drawing.Point(0, 0);
         this.pbBitmap.Name = "pbBitmap";
         this.pbBitmap.Size = new System.Drawing.Size(534, 362);
         this.pbBitmap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         this.pbBitmap.TabIndex = 0;
         this.pbBitmap.TabStop = false;
         // 
         // BitmapViewer
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(534, 362);
         this.Controls.Add(this.pbBitmap);
         this.Name = "BitmapViewer";
         this.ShowInTaskbar = true;
         this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
         this.Text = "Bitmap Viewer";
         ((System.ComponentModel.ISupportInitialize)(this.pbBitmap)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion
   }
}
