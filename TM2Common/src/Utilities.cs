using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace TM2Common
{
    /// <summary>
    /// File dialogs, the session log and window placement shared by every module.
    /// </summary>
    public class Utilities
    {
        /// <summary>
        /// Returns true when a window at the given bounds is not wholly on one screen; newPos then
        /// holds the nearest position that puts it on the screen that shows most of it.
        /// </summary>
        public static bool AdjustScreenPosition(int left, int top, int width, int height, ref Point newPos)
        {
            Rectangle bounds = new Rectangle(left, top, width, height);
            Rectangle area = Screen.GetWorkingArea(bounds);
            if (area.Contains(bounds))
                return false;
            newPos = new Point(Math.Max(area.Left, Math.Min(left, area.Right - width)),
                               Math.Max(area.Top, Math.Min(top, area.Bottom - height)));
            return true;
        }

        /// <summary>
        /// Asks for an existing file of type ext (e.g. "TM2"); fileName proposes one and receives the choice.
        /// </summary>
        public bool GetFileName(string title, string ext, string initialDir, ref string fileName)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Open " + title + " File";
                dlg.Filter = Filter(title, ext);
                return ShowDialog(dlg, initialDir, ref fileName);
            }
        }

        /// <summary>
        /// Asks where to save a file of type ext; fileName proposes a name and receives the choice.
        /// </summary>
        public bool SaveFileAs(string title, string fileTypeName, string ext, string initialDir, ref string fileName)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = title;
                dlg.Filter = Filter(fileTypeName, ext);
                dlg.DefaultExt = ext;
                return ShowDialog(dlg, initialDir, ref fileName);
            }
        }

        /// <summary>
        /// Asks for a curve file to import into a scope. Mode 1 offers every exported curve type,
        /// 2 to 7 the Bode, Friction, Step Response, Square Wave, Customized and Fit plots.
        /// </summary>
        public bool GetImportFilename(int mode, string initialDir, ref string fileName)
        {
            string[] filters = {
                "Bode Plot (*.bode)|*.bode", "Friction Plot (*.friction)|*.friction",
                "Step Response Plot (*.StepResponse)|*.StepResponse", "Square Wave Plot (*.SquareWave)|*.SquareWave",
                "Customized Plot (*.customized)|*.customized", "Fit (*.fit)|*.fit" };
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Import Curves";
                dlg.Filter = (mode >= 2 && mode <= 7 ? filters[mode - 2] + "|" : "Curves (*.xls)|*.xls|" + string.Join("|", filters) + "|")
                             + "All files (*.*)|*.*";
                return ShowDialog(dlg, initialDir, ref fileName);
            }
        }

        private static string Filter(string typeName, string ext)
        {
            return string.Format("{0} (*.{1})|*.{1}|All files (*.*)|*.*", typeName, ext);
        }

        private static bool ShowDialog(FileDialog dlg, string initialDir, ref string fileName)
        {
            if (!string.IsNullOrEmpty(initialDir) && Directory.Exists(initialDir))
                dlg.InitialDirectory = initialDir;
            if (!string.IsNullOrEmpty(fileName))
                dlg.FileName = Path.GetFileName(fileName);
            if (dlg.ShowDialog() != DialogResult.OK)
                return false;
            fileName = dlg.FileName;
            return true;
        }

        /// <summary>
        /// Appends text to the log file and returns the text as written.
        /// </summary>
        public string SaveLogMessage(string logFile, string text)
        {
            File.AppendAllText(logFile, text);
            return text;
        }

        /// <summary>
        /// Date and time to the millisecond, ending in the first letter of AM or PM,
        /// e.g. "12/13/2026 10:45:30.123P".
        /// </summary>
        public string GetTimeStamp()
        {
            return DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.ffft", System.Globalization.CultureInfo.InvariantCulture);
        }

        public bool IsErrorMessage(string msg)
        {
            return msg.IndexOf("error", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public bool IsWarningMessage(string msg)
        {
            return msg.IndexOf("warning", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public bool IsReminderMessage(string msg)
        {
            return msg.IndexOf("reminder", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public void TimeDelayMS(int ms)
        {
            Thread.Sleep(ms);
        }
    }
}
