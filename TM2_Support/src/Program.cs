/*
 * Enforces a single running instance with a named mutex, then runs SupportForm and turns any
 * exception that escapes it into a message box. A corrupted user settings file leads to a prompt
 * that can delete that file. Security and other exceptions are appended with a timestamp to a
 * per-user log file before being shown. The mutex is held for as long as the form runs and is
 * closed in the finally block.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security;
using System.Threading;
using System.Configuration;

namespace TM2_Support
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {        
            String tuneMasterProgramName = "Support Module";
            // The log lives in the per-user local application data folder, so each Windows user
            // has a separate SupportLog.txt.
            String logFile = Application.LocalUserAppDataPath + "\\" + "SupportLog.txt";
            String errorMessage = string.Empty;

            // prepare for AlreadyOpen Exception
            String str_Instance = String.Empty;
            String exceptionMessage = String.Empty;            
            String strMutex = "AD50BC42-ACC5-4FB4-9FE8-02824A86D85B";   // mutex is defined with the constructor
            Boolean createNewAppInstance = false;

            // init Mutex
            Mutex singleInstanceMutex = new Mutex(true, strMutex, out createNewAppInstance);
            if (!createNewAppInstance)
            {
                exceptionMessage += "System detected another TuneMaster module is already running.\n";
                exceptionMessage += "\nPlease close it and then re-start " + tuneMasterProgramName; 
                
                errorMessage = string.Format(exceptionMessage, tuneMasterProgramName);
                
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The early return leaves before the try block, so the finally that closes the
                // mutex never runs on this path.
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                // The SupportForm constructor runs before Application.Run, so exceptions thrown
                // during its initialization are also caught below.
                Application.Run(new SupportForm());
            }
            catch (ConfigurationErrorsException configErrorsExcep)
            {
                errorMessage = "The {0} has detected that your user settings file has become corrupted.";
                errorMessage += "\nThis may be due to a crash or improper program exit.";
                errorMessage += "\n\n{1} must restart with a proper user settings file.";
                errorMessage += "\n\nClick Yes to reset your user settings before exit.";
                errorMessage += "\n\nClick No to exit and then attempt manual repair or to rescue information.";
                errorMessage = string.Format(errorMessage, tuneMasterProgramName, tuneMasterProgramName);
                if (MessageBox.Show(errorMessage, "Corrupt user settings", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    // The file name is read from the inner exception, which this cast requires to
                    // be a ConfigurationErrorsException. Answering No leaves the file in place,
                    // and Main then returns in both cases.
                    string strFileName = ((ConfigurationErrorsException)(configErrorsExcep.InnerException)).Filename;
                    File.Delete(strFileName);
                }
            }
            catch (SecurityException secExcep)
            {                
                errorMessage = "{0} {1}\n\n{2}\n\nInsufficient access privilege for running {3}.\n\nPlease contact your network administrator.\n\nThe above information has been appended to file \"{4}\".";
                // The placeholders take, in order, the long date, the long time, the exception
                // message, the program name and the log path.
                errorMessage = string.Format(errorMessage, DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString(), secExcep.Message, tuneMasterProgramName, logFile);
                // AppendText creates the log if it is missing and otherwise adds to its end, so
                // earlier entries are kept.
                StreamWriter sw2 = File.AppendText(logFile);
                sw2.Write("\n------------------------- " + tuneMasterProgramName + " Exception -------------------------\n");
                sw2.Write(errorMessage);
                sw2.Write("\n--------------------------------------------------------------------------------\n");
                sw2.Close();
                MessageBox.Show(errorMessage, tuneMasterProgramName + " Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
            catch (Exception exp)
            {
                errorMessage = "{0} {1}\n\n{2} suffered a critical error.\n\nPlease contact Example Support with the following files:";
                errorMessage += "\n    \"{2}\" (from your current working directory)";
                errorMessage += "\n    \"TuneMaster Install Log.txt\" (from the root directory)";
                errorMessage += "\n\nThe following information has been appended to file \"{3}\".";
                errorMessage += "\n\n{4}";
                // Placeholder {2} is used twice, once as the program name and once as the quoted
                // file name. The full exp.ToString(), including the stack trace, fills {4}.
                errorMessage = string.Format(errorMessage, DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString(), tuneMasterProgramName, logFile, exp.ToString());
                StreamWriter sw2 = File.AppendText(logFile);
                sw2.Write("\n------------------------- " + tuneMasterProgramName + " Exception -------------------------\n");
                sw2.Write(errorMessage);
                sw2.Write("\n--------------------------------------------------------------------------------\n");
                sw2.Close();
                MessageBox.Show(errorMessage, tuneMasterProgramName + " Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closing the handle after the form exits lets the next launch create the mutex
                // again.
                singleInstanceMutex.Close();
            }
        }
    }
}
