namespace TM2Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Runtime.Versioning;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using BELVOLIO;
    using TM2Common.Properties;

    /// <summary>
    /// Generic screen for displaying help information, samples available are message log and system info.
    /// </summary>
    public class HelpForm : Form
    {
        #region Delegates

        /// <summary>
        /// Dialog close event delegate method
        /// </summary>
        public delegate void DialogClosingCallback();

        #endregion Delegates

        #region Events

        /// <summary>
        /// Dialog close event
        /// </summary>
        public event DialogClosingCallback DialogClosing;

        #endregion Events

        #region Fields

        /// <summary>
        /// new line character string constant
        /// </summary>
        private const string CRLF = "\r\n";

        /// <summary>
        /// Active instance of the dialog. SystemInfo
        /// </summary>
        private static volatile HelpForm instance_SysInfo = null;

        /// <summary>
        /// Active instance of the dialog. MessageLog
        /// </summary>
        private static volatile HelpForm instance_MessageLog = null;

        /// <summary>
        /// Active instance of the dialog. MatrixSpy
        /// </summary>
        private static volatile HelpForm instance_MatrixSpy = null;

        /// <summary>
        /// to lock process for thread safety
        /// </summary>
        private static object syncRoot = new Object();

        /// <summary>
        /// cached length of the title string
        /// </summary>
        private int titleLen;

        #endregion Fields

        #region Singleton Instance Methods

        /// <summary>
        /// Gets an instance of the SysInfo dialog
        /// </summary>
        /// <param name="sTitle">Title of the dialog depending the instance</param>
        /// <returns>An instance of a Singleton dialog</returns>
        public static HelpForm Instance_SysInfo(String sTitle)
        {
            if (instance_SysInfo == null)
            {
                lock (syncRoot)
                {
                    // Second check inside the lock because another thread may have created the
                    // form between the first check and taking the lock. The first check lets later
                    // calls skip the lock once the instance exists.
                    if (instance_SysInfo == null)
                    {
                        instance_SysInfo = new HelpForm(sTitle);
                    }
                }
            }

            // sTitle is used only when the form is first built. While an instance lives, a
            // different title is ignored and the existing form is returned.
            return instance_SysInfo;
        }

        /// <summary>
        /// Gets an instance of the MessageLog dialog
        /// </summary>
        /// <param name="sTitle">Title of the dialog depending the instance</param>
        /// <returns>An instance of a Singleton dialog</returns>
        public static HelpForm Instance_MessageLog(String sTitle)
        {
            if (instance_MessageLog == null)
            {
                lock (syncRoot)
                {
                    if (instance_MessageLog == null)
                    {
                        instance_MessageLog = new HelpForm(sTitle);
                    }
                }
            }

            return instance_MessageLog;
        }

        /// <summary>
        /// Gets an instance of the MatrixSpy dialog
        /// </summary>
        /// <param name="sTitle">Title of the dialog depending the instance</param>
        /// <returns>An instance of a Singleton dialog</returns>
        public static HelpForm Instance_MatrixSpy(String sTitle)
        {
            if (instance_MatrixSpy == null)
            {
                lock (syncRoot)
                {
                    if (instance_MatrixSpy == null)
                    {
                        instance_MatrixSpy = new HelpForm(sTitle);
                    }
                }
            }

            return instance_MatrixSpy;
        }

        #endregion Singleton Instance Methods

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="HelpForm" /> class.
        /// </summary>
        /// <param name="sTitle"> The window title.</param>
        private HelpForm(String sTitle)
        {
            InitializeComponent();
            Setup(sTitle);
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Initialization function to setup the form parameters based on the title.
        /// </summary>
        /// <param name="sTitle">Title of the dialog depending on the instance</param>
        private void Setup(String sTitle)
        {
            // Set the text
            this.Text = sTitle;
            this.lblTitle.Text = sTitle;

            // The variant is chosen by a substring of the title. Any title without "System Info"
            // or "Matrix Spy" becomes a message log, and that title is also the path of the log
            // file to open.
            if (sTitle.Contains("System Info"))
            {
                // Change the icon
                this.Icon = Resources.SystemInfo;

                // fill in manually
                FillTextBox();

                // Remove the back panel and add the bottom panel.
                this.pnlWall.Controls.Remove(this.pnlBack);
                // Adding rtbBtm to pnlWall moves it out of pnlBottom, because a control has only
                // one parent. Only rtbBtm stays visible, while AppendText still writes to rtbTop
                // as well.
                this.pnlWall.Controls.Add(this.rtbBtm);
            }
            else if (sTitle.Contains("Matrix Spy"))
            {
                // The designer disables both boxes. Only the System Info variant keeps them off.
                this.MinimizeBox = this.MaximizeBox = true;
                this.ChangeForeColor(Color.Navy);
                this.ChangeBackColor(Color.PaleGoldenrod);
                // Sets the base font of both boxes. The Selection* calls later change only the
                // text appended after them.
                this.setFont(new Font("Tahoma", 10, FontStyle.Regular));

                // Set form size according to settings
                this.LoadMatrixSpySettings();

                // hide title and OK buttons
                this.lblTitle.Visible = false;
                this.btnOK.Visible = false;

                // enlarge the sliding wall to the size of the window, but two pixels shorter
                this.pnlWall.Location = new Point(0, 2);
                // pnlBack stays in this variant, so both boxes and the splitter remain visible
                // inside the enlarged wall.
                this.pnlWall.Size = new Size(this.graPnlHelpForm.Width, this.graPnlHelpForm.Height - 2);
            }
            else
            {
                // Change the icon
                this.Icon = Resources.EyeGlasses;
                // this.Text keeps the file path for ReadLogFile, but the label is renamed.
                // FormClosing checks the label text for "Message Log" to decide which settings to
                // save.
                this.lblTitle.Text = "Message Log";
                this.MinimizeBox = this.MaximizeBox = true;
                this.ChangeForeColor(Color.LemonChiffon);
                this.ChangeBackColor(Color.Black);
                this.setFont(new Font("Tahoma", 10, FontStyle.Bold));

                // Any exception from opening or reading ends here, not only a missing file, and is
                // reported as not found. Lines read before the failure stay in the box.
                try
                {
                    // Read the file strings.
                    this.ReadLogFile();
                }
                catch
                {
                    this.AppendText("Log file " + sTitle + " not found" + CRLF);
                }

                // Set form size according to settings
                this.LoadMessageLogSettings();

                // Remove the back panel and add the bottom panel.
                this.pnlWall.Controls.Remove(this.pnlBack);
                this.pnlWall.Controls.Add(this.rtbBtm);
            }

            // Measured after the label text is final, since the label auto-sizes. For example, a
            // 120 px title gives a minimum form width of 150.
            this.titleLen = this.lblTitle.Width;
            this.MinimumSize = new Size(titleLen + 30, 200);
            // Centres the label. With the designer width 443 and label width 42, the left edge is
            // (443 - 42) / 2 = 200.
            this.lblTitle.Location = new Point((this.Width - titleLen) / 2, this.lblTitle.Top);

            // when opening, bring to just below cursor
            if (lblTitle.Text.Contains("System Info"))
            {
                Point p = System.Windows.Forms.Cursor.Position;
                this.Top = p.Y;
                // Puts the form's right edge at the cursor and clamps at the screen's left edge.
                // With cursor X 300 and width 443, Left becomes 0.
                this.Left = p.X - this.Width < 0 ? 0 : p.X - this.Width;
            }

            // move cursor approx. to the middle of OK button
            System.Windows.Forms.Cursor.Position = new System.Drawing.Point(this.Left + btnOK.Left + btnOK.Width + 30, this.Top + btnOK.Top + btnOK.Height * 3 / 2);
        }

        /// <summary>
        /// Reads the file set during creation line by line and displays in the window.
        /// </summary>
        private void ReadLogFile()
        {
            string thisLine = String.Empty;

            // Read the file
            FileStream fs = new FileStream(this.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            StreamReader sr = new StreamReader(fs);

            do
            {
                thisLine = sr.ReadLine();

                if (thisLine != null)
                {
                    // Send each string to process and display 
                    this.AddLine(thisLine + CRLF, false);
                }

            } while (thisLine != null);

            sr.Close();

            // Lines are appended with scroll off and scrolled once here, so a long log is not
            // scrolled line by line.
            this.ScrollToCaret();
        }

        /// <summary>
        /// Adds a line to the rich text boxes in a specific color if needed.
        /// </summary>
        /// <param name="line">line string to be added</param>
        /// <param name="scroll">set <b>true</b> to scroll to end of rtb, <b>false</b> to not scroll</param>
        public void AddLine(string line, bool scroll)
        {
            // if string contains the error marker color it red.
            if (line.Contains("** ") == true)
            {
                this.SelectionColor(Color.Red);
            }

            this.AppendText(line);
            if (line.Contains("** ") == true)
            {
                this.SelectionColor(this.rtbTop.ForeColor);
            }

            if (scroll)
            {
                this.ScrollToCaret();
            }
        }

        /// <summary>
        /// Shows both PHI and Gamma matrixes from two controllers. Only GAMMA is used for IR System
        /// </summary>
        /// <param name="Controller">Controller configuration matrixes</param>
        /// <param name="prevController">Previous Controller configuration matrixes for comparison</param>
        /// <param name="gsbLoc">morphology class</param>
        /// <param name="isSameKnob">flag to indicate if the contents of two controllers seem the same</param>
        public void ShowMatrixes(CONFIG_CNTRL_TYPE Controller, CONFIG_CNTRL_TYPE prevController, uint gsbLoc, bool isSameKnob)
        {
            // Selection font and colour apply to the text appended after them, so each is set
            // before its append.
            this.SelectionFont(new Font("Tahoma", 10, FontStyle.Bold));
            this.SelectionColor(Color.Black);
            this.AppendText("\n   Gsb Location: ");
            this.SelectionFont(new Font("Tahoma", 11, FontStyle.Bold));
            this.SelectionColor(Color.Red);
            this.AppendText(gsbLoc.ToString() + "\n\n");
            this.SelectionFont(new Font("Tahoma", 10, FontStyle.Regular));

            // Sizes are rows by columns. PHI needs 225 values, GAMMA 30, H 45, K 45 and GAIN 11.
            this.showOneMatrix("PHI", 15, 15, Controller.phi, prevController.phi, isSameKnob);

            this.showOneMatrix("GAMMA", 15, 2, Controller.gamma, prevController.gamma, isSameKnob);

            this.showOneMatrix("H", 3, 15, Controller.h, prevController.h, isSameKnob);

            this.showOneMatrix("K", 15, 3, Controller.k, prevController.k, isSameKnob);

            this.showOneMatrix("GAIN", 1, 11, Controller.gain, prevController.gain, isSameKnob);

            this.ScrollToCaret();
        }

        /// <summary>
        /// Show one of the BELVOLIO configuration matrix
        /// </summary>
        /// <param name="matrixName">name of the matrix to be displayed</param>
        /// <param name="xSize">X dimension of the matrix</param>
        /// <param name="ySize">Y dimension of the matrix</param>
        /// <param name="dataArray">array containing the floating point numbers of matrix</param>
        /// <param name="prevDataArray">array containing the floating point numbers of previously displayed matrix</param>
        /// <param name="isSameKnob">flag to tell if same knob is used in experiment</param>
        private void showOneMatrix(string matrixName, int xSize, int ySize, float[] dataArray, float[] prevDataArray, bool isSameKnob)
        {
            // The brace is passed as an argument, because a literal '{' in the format string would
            // need escaping.
            string thisLine = string.Format("     float {0}[{1}][{2}] = {3}" + CRLF, matrixName, xSize, ySize, '{');
            this.SelectionColor(Color.Black);
            this.AppendText(thisLine);

            this.AppendText("         ");
            this.SelectionColor(Color.DarkGreen);
            for (int col = 0; col < ySize; col++)
            {
                if (col < 10)
                {
                    // 12 spaces + one digit + space = 14 characters. The two-digit branch drops
                    // one space to keep the same width.
                    thisLine = string.Format("            {0} ", col);
                }
                else
                {
                    thisLine = string.Format("           {0} ", col);
                }
                this.SelectionFont(new Font("Courier New", 9));
                this.AppendText(thisLine);
            }

            this.SelectionFont(new Font("Courier New", 9));
            this.AppendText(CRLF);
            for (int row = 0; row < xSize; row++)
            {
                if (row < 10)
                {
                    // Row labels are always 10 characters wide: 7 spaces + one digit + 2 spaces,
                    // or 6 + two digits + 2.
                    thisLine = string.Format("       {0}  ", row);
                }
                else
                {
                    thisLine = string.Format("      {0}  ", row);
                }
                this.SelectionColor(Color.DarkGreen);
                this.SelectionFont(new Font("Courier New", 9));
                this.AppendText(thisLine);

                for (int col = 0; col < ySize; col++)
                {
                    int index = row * ySize + col;
                    // Values are read row-major, so each dataArray must hold at least xSize *
                    // ySize items; this read is outside the try. E4 gives 1.5 as "1.5000E+000",
                    // and the decimal mark follows the current culture.
                    thisLine = string.Format("{0:E4},", dataArray[index]);
                    this.SelectionColor(Color.Navy);
                    try
                    {
                        // Red marks a value that differs from the previous controller, but only
                        // when isSameKnob is set. If prevDataArray is null or too short, the catch
                        // leaves the value navy.
                        if (isSameKnob && dataArray[index] != prevDataArray[index])
                        {
                            this.SelectionColor(Color.Red);
                        }
                    }
                    catch { }
                    this.SelectionFont(new Font("Courier New", 9));
                    // Each value is padded to 14 characters so it lines up under the 14-character
                    // column headers.
                    this.AppendText(thisLine.PadLeft(14));
                }

                this.AppendText(CRLF);
            }

            this.SelectionColor(Color.Black);
            this.AppendText("     };" + CRLF + "\n");
        }

        /// <summary>
        /// Shows a styled line as a heading in the richTextbox
        /// </summary>
        /// <param name="line">string to be displayed</param>
        public void ShowHeading(string line)
        {
            this.SelectionColor(Color.Black);
            this.SelectionFont(new Font("Tahoma", 10, FontStyle.Regular));
            // The heading is not ended with a line break, so the next append continues on the same
            // line.
            this.AppendText(CRLF + "".PadLeft(310, '-') + "   ");
            this.SelectionFont(new Font("Tahoma", 11, FontStyle.Bold));
            this.AppendText(line);
        }

        /// <summary>
        /// Manually create each items that are missing in the registry,
        /// and append each item as line of text (bypass message log)
        /// </summary>
        private void FillTextBox()
        {
            RegistryKey rk; // registry key for root
            string[] properties; // string array for holding properties
            string str; // first string used in this method
            string str1, str2, str3, str4, str5; // second/third string used in this method

            TargetFrameworkAttribute attribute;
            // The attribute is present only when the entry assembly was built with it. Without it,
            // no target line is shown.
            object[] attributeObj = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(TargetFrameworkAttribute), false);
            if (attributeObj.Length > 0)
            {
                attribute = attributeObj[0] as TargetFrameworkAttribute;
                this.AppendText("Target " + attribute.FrameworkName + CRLF);
            }

            // string for storing intermediate results. the results are part of the string for messages
            str = String.Empty;

            #region .NET

            str = @"SOFTWARE\Microsoft\NET Framework Setup\NDP";
            rk = Registry.LocalMachine.OpenSubKey(str);

            try
            {
                // If the NDP key is absent, rk is null and the outer catch reports unknown.
                List<string> netVersion = new List<string>(rk.GetSubKeyNames());
                // v4 is tested first so the newest installed family is reported. A "4.7.x" Version
                // value shows as v4.7. If the v4\Full key or the value is missing, the inner catch
                // reports v4.0.
                if (netVersion.Exists(ele => ele == "v4"))
                {
                    try
                    {
                        rk = rk.OpenSubKey(@"v4\Full");
                        str = rk.GetValue("Version").ToString();
                        this.AppendText("Installed .NET Framework, Version = v4." + new System.Version(str).Minor + CRLF);
                    }
                    catch
                    {
                        this.AppendText("Installed .NET Framework, Version = v4.0" + CRLF);
                    }
                }
                else if (netVersion.Exists(ele => ele == "v3.5"))
                {
                    this.AppendText("Installed .NET Framework, Version = v3.5" + CRLF);
                }
                else if (netVersion.Exists(ele => ele == "v3"))
                {
                    this.AppendText("Installed .NET Framework, Version = v3.0" + CRLF);
                }
                else if (netVersion.Exists(ele => ele.StartsWith("v2")))
                {
                    this.AppendText("Installed .NET Framework, Version = v2.0" + CRLF);
                }
                else
                {
                    // Used when none of the known names match, showing the last subkey name. An
                    // empty list throws here and is caught below.
                    this.AppendText("Installed .NET Framework, Version = " + netVersion[netVersion.Count - 1] + CRLF);
                }
            }
            catch
            {
                this.AppendText(".NET Framework: Unknown or not found" + CRLF);
            }

            #endregion .NET

            #region Adobe

            str = @"SOFTWARE\Adobe";
            rk = Registry.LocalMachine.OpenSubKey(str);
            bool adobeFound = false;
            try
            {
                // A null rk, when the Adobe key is missing, is swallowed by the empty catch. The
                // full Acrobat check below still runs.
                foreach (string thisSubKey in rk.GetSubKeyNames())
                {
                    // for older version of Acrobat
                    if (thisSubKey.Contains(".0"))
                    {
                        this.AppendText("Adobe Acrobat Reader " + thisSubKey + CRLF);
                        adobeFound = true;
                        break;
                    }

                    // for newer version of Acrobat
                    else if (thisSubKey == "Acrobat Reader")
                    {
                        str1 = @"SOFTWARE\Adobe\Acrobat Reader";
                        RegistryKey rk1 = Registry.LocalMachine.OpenSubKey(str1);
                        foreach (string thisSubKey1 in rk1.GetSubKeyNames())
                        {
                            if (thisSubKey1.Contains("."))
                            {
                                this.AppendText("Adobe Acrobat Reader " + thisSubKey1 + CRLF);
                                adobeFound = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch { }

            // full version of Acrobat
            str = @"SOFTWARE\Adobe\Adobe Acrobat";
            rk = Registry.LocalMachine.OpenSubKey(str);
            if (rk != null)
            {
                foreach (string thisSubKey in rk.GetSubKeyNames())
                {
                    if (thisSubKey.Contains(".0"))
                    {
                        this.AppendText("Adobe Acrobat " + thisSubKey + CRLF);
                        adobeFound = true;
                        break;
                    }
                }
            }
        
            // Set by either the Reader or the full Acrobat search, so both may be listed and this
            // message appears only when neither is found.
            if (!adobeFound)
            {
                this.AppendText("No Adobe Acrobat nor Adobe Acrobat Reader found!" + CRLF);
            }

            #endregion Adobe

            this.AppendText(CRLF);
            str = @"Software\Microsoft\Windows NT\CurrentVersion";
            rk = Registry.LocalMachine.OpenSubKey(str);

            #region OS

            try
            {
                // Each value is optional. A missing one adds nothing, so with no CSDVersion the
                // line reads "name, Build number".
                str = (rk.GetValue("ProductName") == null) ? "" : rk.GetValue("ProductName").ToString() + ",";
                str += (rk.GetValue("CSDVersion") == null) ? "" : rk.GetValue("CSDVersion").ToString() + ",";
                str += " Build ";
                str += (rk.GetValue("CurrentBuildNumber") == null) ? "" : rk.GetValue("CurrentBuildNumber").ToString();
                this.AppendText("OS: " + str + CRLF);
            }
            catch
            {
                this.AppendText("OS: Unknown" + CRLF);
            }

            #endregion OS

            #region Processor

            // get number of processor cores and plurality
            int processorNum = 0;
            // A first pass counts the subkeys only to decide whether cores are numbered. The
            // counter is then reused from 1 for the labels.
            bool multipleProcessor = false;
            str = @"HARDWARE\DESCRIPTION\System\CentralProcessor";
            rk = Registry.LocalMachine.OpenSubKey(str);

            if (rk != null)
            {
                // count the number of processors
                foreach (string thisSubKey in rk.GetSubKeyNames())
                {
                    processorNum++;
                }
            }
            else
            {
                this.AppendText("Processor: Unknown!" + CRLF);
            }

            if (processorNum > 1)
            {
                multipleProcessor = true;
            }

            // reset counter to have 1st proccessor be called Processor 1
            processorNum = 1;

            // get CPU info for each core and append
            rk = Registry.LocalMachine.OpenSubKey(str);
            try
            {
                // for each processors
                foreach (string thisSubKey in rk.GetSubKeyNames())
                {
                    str1 = @"HARDWARE\DESCRIPTION\System\CentralProcessor" + @"\" + thisSubKey;
                    rk = Registry.LocalMachine.OpenSubKey(str1);

                    // A missing ~MHz value throws to the outer catch, which prints "Processor:
                    // Unknown" and lists no further cores.
                    str2 = rk.GetValue("~MHz").ToString();
                    str3 = (multipleProcessor) ? "Processor " + processorNum + ": " : "Processor : ";
                    try
                    {
                        str4 = rk.GetValue("ProcessorNameString").ToString();
                        this.AppendText(str3 + str4 + ", ~" + str2 + " MHz" + CRLF);
                    }
                    catch
                    {
                        // Fallback when ProcessorNameString is absent. If both fallbacks also
                        // fail, the break stops listing the remaining cores.
                        try
                        {
                            str4 = rk.GetValue("Identifier").ToString();
                            str5 = rk.GetValue("VendorIdentifier").ToString();

                            this.AppendText(str3 + str4 + ", " + str5 + ", " + str2 + " MHz" + CRLF);
                        }
                        catch
                        {
                            this.AppendText(str3 + "Information not found!" + CRLF);
                            break;
                        }
                    }

                    processorNum++;
                }
            }
            catch
            {
                this.AppendText("Processor: Unknown" + CRLF);
            }

            #endregion Processor

            #region System BIOS

            str = @"HARDWARE\DESCRIPTION\System";
            rk = Registry.LocalMachine.OpenSubKey(str);
            if (rk != null)
            {
                // SystemBiosVersion is a multi-string value and comes back as string[]. Its parts
                // are joined with ", ".
                properties = (string[])rk.GetValue("SystemBiosVersion");
                this.AppendText("System BIOS: ");
                for (int i = 0; properties != null && i < properties.Length; i++)
                {
                    if (i == 0)
                    {
                        this.AppendText(properties[i]);
                    }
                    else
                    {
                        this.AppendText(", " + properties[i]);
                    }
                }

                this.AppendText(CRLF);
            }

            #endregion System BIOS

            #region Ports

            str = @"HARDWARE\DEVICEMAP\SERIALCOMM";
            rk = Registry.LocalMachine.OpenSubKey(str);
            str = string.Empty;
            if (rk != null)
            {
                foreach (string ele in rk.GetValueNames())
                {
                    // Each value's data is a port name. For example, "COM1" and "COM3" build
                    // "COM1, COM3, ", and the trim below leaves "COM1, COM3".
                    str = str + rk.GetValue(ele.ToString()) + ", ";
                }

                str = str.TrimEnd(new char[] { ',', ' ' });
                this.AppendText("Serial Ports: " + str + CRLF);
                str = str.Remove(0);
            }
            else
            {
                this.AppendText("Serial Ports: Unknown" + CRLF);
            }

            str = @"HARDWARE\DEVICEMAP\PARALLEL PORTS";
            rk = Registry.LocalMachine.OpenSubKey(str);
            if (rk != null)
            {
                foreach (string ele in rk.GetValueNames())
                {
                    str = str + rk.GetValue(ele.ToString()) + ", ";
                }

                str = str.TrimEnd(new char[] { ',', ' ' });
                this.AppendText("Parallel Ports: " + str + CRLF);
            }
            else
            {
                this.AppendText("Parallel Ports: Unknown" + CRLF);
            }

            #endregion Ports

            #region Font

            str = @"Software\Microsoft\Windows NT\CurrentVersion\FontDPI";
            rk = Registry.LocalMachine.OpenSubKey(str);
            try
            {
                // LogPixels is the system DPI; 96 is the 100 % scaling setting.
                this.AppendText("Display Font Size: " + rk.GetValue("LogPixels").ToString() + " dpi" + CRLF);
            }
            catch
            {
                this.AppendText("Display Font Size: Unknown" + CRLF);
            }

            #endregion Font

            this.AppendText(CRLF);

            #region User Name

            this.AppendText("User Name: " + Environment.UserName + CRLF);

            #endregion User Name

            #region Company

            str = @"Software\Microsoft\Windows NT\CurrentVersion";
            rk = Registry.LocalMachine.OpenSubKey(str);
            if (rk != null)
            {
                // Read from the same key as the OS line; the key was opened again here.
                this.AppendText("Company: " + Convert.ToString(rk.GetValue("RegisteredOrganization")) + CRLF);
            }
            else
            {
                this.AppendText("Company  : Unknown" + CRLF);
            }

            #endregion Company
        }

        #endregion Methods

        #region Event Handlers

        /// <summary>
        /// When the OK button is clicked, the window closes.
        /// </summary>
        /// <param name="sender">The object that sent this event.</param>
        /// <param name="e">A structure of the type EventArgs</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Event procedure that handles window resize events.
        /// </summary>
        /// <param name="sender">The object in this form that sent this event. </param>
        /// <param name="e">A structure of the type EventArgs</param>
        private void HelpForm_SizeChanged(object sender, EventArgs e)
        {
            // Uses the width cached in Setup, so the label is centred by its original width.
            this.lblTitle.Location = new Point((this.Width - titleLen) / 2, this.lblTitle.Top);
            this.graPnlHelpForm.TriggerGradientChanged(sender, e);
        }

        /// <summary>
        /// Save Message Log Dialog related settings
        /// </summary>
        private void SaveMessageLogSettings()
        {
            Settings.Default.MessageLog_Top = this.Top;
            Settings.Default.MessageLog_Left = this.Left;
            Settings.Default.MessageLog_Height = this.Height;
            Settings.Default.MessageLog_Width = this.Width;

            Settings.Default.Save();
        }

        /// <summary>
        /// Load Message Log Dialog related settings
        /// </summary>
        private void LoadMessageLogSettings()
        {
            // Location set before showing is honoured because StartPosition is Manual. Only the
            // position is corrected below; the loaded size is kept.
            this.Top = Settings.Default.MessageLog_Top;
            this.Left = Settings.Default.MessageLog_Left;
            this.Height = Settings.Default.MessageLog_Height;
            this.Width = Settings.Default.MessageLog_Width;

            Point pos = default(Point);
            // When it returns true, pos holds the position to use instead of the saved one.
            if (Utilities.AdjustScreenPosition(Left, Top, Width, Height, ref pos))
            {
                this.Left = pos.X;
                this.Top = pos.Y;
            }
        }

        /// <summary>
        /// Application is closing, do cleanup
        /// </summary>
        /// <param name="sender">The object in this form that sent this event. </param>
        /// <param name="e">A structure of the type FormClosingEventArgs</param>
        private void HelpForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // save the dialog position and size
            if (this.lblTitle.Text.Contains("Message Log"))
            {
                // Only the message log and matrix spy variants persist their bounds. System Info
                // always opens at the cursor.
                SaveMessageLogSettings();
            }
            else if (this.lblTitle.Text.Contains("Matrix Spy"))
            {
                SaveMatrixSpySettings();
            }

            // empty clipboard of any leftover logs, not needed anymore
            Clipboard.Clear();

            // kill instance
            if (instance_SysInfo == this)
            {
                // Clearing the slot makes the next Instance_ call build a new form instead of
                // returning this closing one.
                instance_SysInfo = null;
            }

            if (instance_MessageLog == this)
            {
                instance_MessageLog = null;
            }

            if (instance_MatrixSpy == this)
            {
                instance_MatrixSpy = null;
            }

            // close the form and call the parent for cleanup activities
            DialogClosingCallback closing = this.DialogClosing;
            if (closing != null)
            {
                closing();
            }
        }

        /// <summary>
        /// Copy the selected message log text to clipboard as RTF format
        /// </summary>
        /// <param name="sender">The object in this form that sent this event. </param>
        /// <param name="e">A structure of the type EventArgs</param>
        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            // Copies from rtbBtm only, although both boxes share this context menu. The whole
            // clipboard is cleared first.
            Clipboard.SetData(DataFormats.Rtf, this.rtbBtm.SelectedRtf);
        }

        /// <summary>
        /// Save Matrix Spy Dialog related settings
        /// </summary>
        private void SaveMatrixSpySettings()
        {
            Settings.Default.MatrixSpy_Top = this.Top;
            Settings.Default.MatrixSpy_Left = this.Left;
            Settings.Default.MatrixSpy_Height = this.Height;
            Settings.Default.MatrixSpy_Width = this.Width;

            Settings.Default.Save();
        }

        /// <summary>
        /// Load Matrix Spy Dialog related settings
        /// </summary>
        private void LoadMatrixSpySettings()
        {
            this.Top = Settings.Default.MatrixSpy_Top;
            this.Left = Settings.Default.MatrixSpy_Left;
            this.Height = Settings.Default.MatrixSpy_Height;
            this.Width = Settings.Default.MatrixSpy_Width;

            Point pos = default(Point);
            if (Utilities.AdjustScreenPosition(Left, Top, Width, Height, ref pos))
            {
                this.Left = pos.X;
                this.Top = pos.Y;
            }
        }

        /// <summary>
        /// Handler for splitter1. changes color
        /// </summary>
        /// <param name="sender">The object in this form that sent this event. </param>
        /// <param name="e">A structure of the type EventArgs</param>
        private void splitter1_MouseHover(object sender, EventArgs e)
        {
            this.splitter1.BackColor = Color.Cyan;
        }

        /// <summary>
        /// Handler for splitter1. changes color back
        /// </summary>
        /// <param name="sender">The object in this form that sent this event. </param>
        /// <param name="e">A structure of the type EventArgs</param>
        private void splitter1_MouseLeave(object sender, EventArgs e)
        {
            this.splitter1.BackColor = Color.RoyalBlue;
        }

        #endregion Event Handlers

        #region Append to Rich Textbox

        /// <summary>
        /// append (string) text on both upper and lower rich textbox if applicable
        /// </summary>
        /// <param name="txt">Text to be appended</param>
        private void AppendText(string txt)
        {
            // Every write goes to both boxes so they hold the same text whichever layout is shown.
            // The colour, font and scroll helpers below keep both in step the same way.
            this.rtbTop.AppendText(txt);
            this.rtbBtm.AppendText(txt);
        }

        /// <summary>
        /// change color of selected rich textboxes
        /// </summary>
        /// <param name="color">color the rtb is changed to</param>
        private void SelectionColor(Color color)
        {
            this.rtbTop.SelectionColor = color;
            this.rtbBtm.SelectionColor = color;
        }

        /// <summary>
        /// set fonts of the rich text box
        /// </summary>
        /// <param name="fnt">font of the rtb to be changed to</param>
        private void SelectionFont(Font fnt)
        {
            this.rtbTop.SelectionFont = fnt;
            this.rtbBtm.SelectionFont = fnt;
        }

        /// <summary>
        /// set text style of the rich text box
        /// </summary>
        /// <param name="fnt">font of the rtb to be changed to</param>
        private void setFont(Font fnt)
        {
            this.rtbTop.Font = fnt;
            this.rtbBtm.Font = fnt;
        }

        /// <summary>
        /// scroll down the rich text box to see the next append
        /// </summary>
        private void ScrollToCaret()
        {
            this.rtbTop.ScrollToCaret();
            this.rtbBtm.ScrollToCaret();
        }

        /// <summary>
        /// Change font color. for matrix dlg.
        /// </summary>
        /// <param name="color">color the font is to be changed to</param>
        private void ChangeForeColor(Color color)
        {
            this.rtbTop.ForeColor = color;
            this.rtbBtm.ForeColor = color;
        }

        /// <summary>
        /// change background color. for matrix dlg.
        /// </summary>
        /// <param name="color">color the background is to be changed to</param>
        private void ChangeBackColor(Color color)
        {
            this.rtbTop.BackColor = color;
            this.rtbBtm.BackColor = color;
        }

        #endregion Append to Rich Textbox

        #region Form Elements

        /// <summary>
        /// Free up the resources used by the dialog
        /// </summary>
        /// <param name="disposing">Status if this instance of the dialog is being disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components;
        private Label lblTitle;
        private Button btnOK;
        private GradientPanelControl.GradientPanel graPnlHelpForm;
        private ContextMenuStrip cmsHelp;
        private ToolStripMenuItem tsmiCopy;
        private Panel pnlWall;
        private RichTextBox rtbBtm;
        private Panel pnlTop;
        private RichTextBox rtbTop;
        private Panel pnlBottom;
        private Panel pnlBack;
        private Splitter splitter1;

        /// <summary>
        /// Initialize the form's components
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpForm));
            this.cmsHelp = new System.Windows.Forms.ContextMenuStrip();
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.graPnlHelpForm = new GradientPanelControl.GradientPanel();
            this.pnlWall = new System.Windows.Forms.Panel();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.rtbBtm = new System.Windows.Forms.RichTextBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.rtbTop = new System.Windows.Forms.RichTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmsHelp.SuspendLayout();
            this.graPnlHelpForm.SuspendLayout();
            this.pnlWall.SuspendLayout();
            this.pnlBack.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsHelp
            // 
            this.cmsHelp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCopy});
            this.cmsHelp.Name = "cmsHelp";
            this.cmsHelp.Size = new System.Drawing.Size(103, 26);
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Size = new System.Drawing.Size(102, 22);
            this.tsmiCopy.Text = "Copy";
            this.tsmiCopy.Click += new System.EventHandler(this.tsmiCopy_Click);
            // 
            // graPnlHelpForm
            // 
            this.graPnlHelpForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graPnlHelpForm.Controls.Add(this.pnlWall);
            this.graPnlHelpForm.Controls.Add(this.btnOK);
            this.graPnlHelpForm.Controls.Add(this.lblTitle);
            this.graPnlHelpForm.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.graPnlHelpForm.Location = new System.Drawing.Point(0, 0);
            this.graPnlHelpForm.Name = "graPnlHelpForm";
            this.graPnlHelpForm.Size = new System.Drawing.Size(444, 403);
            this.graPnlHelpForm.TabIndex = 3;
            // 
            // pnlWall
            // 
            this.pnlWall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWall.AutoScroll = true;
            this.pnlWall.Controls.Add(this.pnlBack);
            this.pnlWall.Location = new System.Drawing.Point(21, 77);
            this.pnlWall.Name = "pnlWall";
            this.pnlWall.Size = new System.Drawing.Size(399, 253);
            this.pnlWall.TabIndex = 3;
            // 
            // pnlBack
            // 
            this.pnlBack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBack.AutoScroll = true;
            this.pnlBack.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.pnlBack.Controls.Add(this.splitter1);
            this.pnlBack.Controls.Add(this.pnlBottom);
            this.pnlBack.Controls.Add(this.pnlTop);
            this.pnlBack.Location = new System.Drawing.Point(0, -25);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(399, 277);
            this.pnlBack.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.RoyalBlue;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 89);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(399, 6);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            this.splitter1.MouseLeave += new System.EventHandler(this.splitter1_MouseLeave);
            this.splitter1.MouseHover += new System.EventHandler(this.splitter1_MouseHover);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBottom.Controls.Add(this.rtbBtm);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(0, 89);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(399, 188);
            this.pnlBottom.TabIndex = 2;
            // 
            // rtbBtm
            // 
            this.rtbBtm.BackColor = System.Drawing.Color.Gainsboro;
            this.rtbBtm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbBtm.ContextMenuStrip = this.cmsHelp;
            this.rtbBtm.Cursor = System.Windows.Forms.Cursors.Default;
            this.rtbBtm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbBtm.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbBtm.ForeColor = System.Drawing.Color.DarkGreen;
            this.rtbBtm.Location = new System.Drawing.Point(0, 0);
            this.rtbBtm.Name = "rtbBtm";
            this.rtbBtm.ReadOnly = true;
            this.rtbBtm.Size = new System.Drawing.Size(395, 184);
            this.rtbBtm.TabIndex = 1;
            this.rtbBtm.Text = "";
            this.rtbBtm.WordWrap = false;
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTop.Controls.Add(this.rtbTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(399, 89);
            this.pnlTop.TabIndex = 0;
            // 
            // rtbTop
            // 
            this.rtbTop.BackColor = System.Drawing.Color.Gainsboro;
            this.rtbTop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTop.ContextMenuStrip = this.cmsHelp;
            this.rtbTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.rtbTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbTop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbTop.ForeColor = System.Drawing.Color.DarkGreen;
            this.rtbTop.Location = new System.Drawing.Point(0, 0);
            this.rtbTop.Name = "rtbTop";
            this.rtbTop.ReadOnly = true;
            this.rtbTop.Size = new System.Drawing.Size(395, 85);
            this.rtbTop.TabIndex = 2;
            this.rtbTop.Text = "";
            this.rtbTop.WordWrap = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(174, 345);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 38);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTitle.Location = new System.Drawing.Point(194, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(42, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 403);
            this.Controls.Add(this.graPnlHelpForm);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(6997, 6906);
            this.MinimizeBox = false;
            this.Name = "HelpForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HelpForm_FormClosing);
            this.SizeChanged += new System.EventHandler(this.HelpForm_SizeChanged);
            this.cmsHelp.ResumeLayout(false);
            this.graPnlHelpForm.ResumeLayout(false);
            this.graPnlHelpForm.PerformLayout();
            this.pnlWall.ResumeLayout(false);
            this.pnlBack.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Form Elements
    }
}
