using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TM2Base
{
    /// <summary>
    /// Opens the help documents of the Doc folder beside the program in the PDF program the
    /// system has for them; used when the built-in ViewPDF window cannot show a document.
    /// </summary>
    public class LoadPDF
    {
        public void ReleaseNote()
        {
            Open("Release Note.pdf", "Help - Release Note");
        }

        public void UserManual()
        {
            Open("TuneMaster Software Toolset User Manual.pdf", "Help - User Manual");
        }

        public void AppNote()
        {
            Open("TuneMaster Application Note001.pdf", "Help - Application Notes");
        }

        /// <summary>
        /// Hands the document to the shell. A missing document, or a system without a program for
        /// PDF files, is reported in an error box, centered on the screen.
        /// </summary>
        private void Open(string docName, string caption)
        {
            string pdfPath = Path.Combine(Path.Combine(Application.StartupPath, "Doc"), docName);
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            if (!File.Exists(pdfPath))
            {
                string notFound = string.Format("File \"{0}\" not found in folder\n\n{1}", docName, Path.GetDirectoryName(pdfPath));
                BaseForm.NotifyError(caption, notFound, screen.Location, screen.Size);
                return;
            }
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(pdfPath);
                psi.UseShellExecute = true;
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                string mesg = string.Format("Cannot open \"{0}\".\n\n{1}", pdfPath, ex.Message);
                BaseForm.NotifyError(caption, mesg, screen.Location, screen.Size);
            }
        }
    }
}
