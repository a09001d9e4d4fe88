/*
 * Hosts a single Domain Configuration window that loads an XML configuration file into a
 * two-column tree of element labels and values, lets the SC500 program edit numeric values, and
 * writes the tree back out as XML. Loading goes through FillTreesByFilename and FillTreesByLine,
 * and saving goes through SaveTreeViewToXmlFile, SaveItems and WriteStartElementFromRow. Both
 * sides use the same "name ( a = v, b = w ) " row label format, so attributes survive a round
 * trip. A reset copy of the file in the user's app-data folder, the fileChanged flag and the "*"
 * marker in the file-name box together drive Reset, Save and the close prompt. Flash transfers run
 * on a BackgroundWorker whose DoWork fills shared fields (DomCfg, retrievedBuffer, spk_rc), which
 * RunWorkerCompleted then reads to report errors or to save and reload the retrieved data.
 */
#region Using directives
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using TreeListViewDLL;
using System.Text.RegularExpressions;
using BELVOLIO;
using TM2Common;
using TM2CustomControls;
using ProgressBar;
using System.ComponentModel;
#endregion

namespace TM2Base
{
    public partial class DomainConfiguration : Form
    {
        #region Members and Constructor
        
        /// <summary>
        /// Shared helper that shows the Save As and Open file dialogs used below.
        /// </summary>
        TM2Common.Utilities ut = new TM2Common.Utilities();

        #region SINGLETON Pattern
        /// <summary>
        /// Volatile so that a thread seeing a non-null reference in the double-checked Instance
        /// getter also sees a fully constructed form.
        /// </summary>
        private static volatile DomainConfiguration instance = null;
        /// <summary>
        /// Lock object that guards creation of the single instance.
        /// </summary>
        private static object syncRoot = new Object();

        /// <summary>
        /// Returns the one live window and creates it on first use; CloseDomainConfig sets instance
        /// back to null, so the next access after a close builds a fresh form.
        /// </summary>
        public static DomainConfiguration Instance
        {
            get
            {
                // The first check avoids taking the lock once the form exists.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // The second check inside the lock stops two threads that both saw null
                        // from each creating a form.
                        if (instance == null)
                            instance = new DomainConfiguration();
                    }
                }
                return instance;
            }
        }
        #endregion

        /// <summary>
        /// Put back into the file-name box when a load fails; it is updated after the initial load
        /// and whenever the box gains focus.
        /// </summary>
        string prevFilename = string.Empty; // previous Domain Cfg filename loaded

        /// <summary>
        /// Colours for the declaration row, element labels and values. ColorNoValueBG backs folder
        /// rows that have no value, and ColorNoEdit grays cells the user cannot edit.
        /// </summary>
        Color ColorXmlFG = Color.Purple;
        Color ColorNodeFG = Color.MediumBlue;
        Color ColorValueFG = Color.Black;
        Color ColorBG = Color.White;
        Color ColorNoValueBG = Color.Gainsboro;
        Color ColorNoEdit = Color.Gainsboro;

        /// <summary>
        /// Per-user application data folder with a trailing backslash; it is the base for the
        /// scratch and reset files below.
        /// </summary>
        static string appFolder = Application.LocalUserAppDataPath + "\\";

        /// <summary>
        /// Snapshot of the root row, taken by CreateResetFile each time a reset copy is made.
        /// </summary>
        TreeListViewItem tlvTreeViewUnchanged;

        /// <summary>
        /// Fixed-width font applied to every value cell the loaders create.
        /// </summary>
        Font fnt = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);

        string READY = "Ready";

        const string LF = "\n";
        const string LFLF = "\n\n";
        const string CRLF = "\r\n";
        /// <summary>
        /// Root element name. FillTreesByFilename makes a top-level row only for this element, and
        /// SaveTreeViewToXmlFile writes it back as the outermost tag.
        /// </summary>
        public string DomCfgRoot = "DomainIOConfig";
        /// <summary>
        /// Scratch file that the Text tab regenerates from the tree before listing it.
        /// </summary>
        string tmpFile = appFolder + "tmpDomainCfg.xml";
        /// <summary>
        /// Copy of the file as last loaded or saved. Reset, and the No answer when closing, copy it
        /// back over the working file.
        /// </summary>
        string resetFile = appFolder + "tmpDomainCfg_Reset.xml";

        /// <summary>
        /// Set when the file-name box is validated with a name other than xmlFileName. It switches
        /// Reset into restore mode and makes closing ask whether to save.
        /// </summary>
        bool fileChanged;

        // Background processing
        DOMAIN_IO_CONFIG_TYPE DomCfg = new DOMAIN_IO_CONFIG_TYPE();
        /// <summary>
        /// Drives the time-based progress bar during a flash save; it is enabled only through
        /// PrepareBackgroundRun(true).
        /// </summary>
        Timer tmrBkgrd = new Timer();
        /// <summary>
        /// Check-mark image for the selected flash format. A null Image on a format menu item means
        /// that item is not selected.
        /// </summary>
        Image imgCheckMark;
        /// <summary>
        /// Progress state cleared by PrepareBackgroundRun: the computed percent, the tick count,
        /// and the expected run time in seconds that scales ticks to a percent.
        /// </summary>
        int progressPercent;
        int nTicks;
        float currRunTime;
        /// <summary>
        /// Operation the worker is running; both DoWork and RunWorkerCompleted branch on it.
        /// </summary>
        L2DomCfgBkgrdProcessType currBkgrdProcess;
        /// <summary>
        /// Selected flash format for retrieves. LoadSettings loads it from settings, and the format
        /// menu items change it.
        /// </summary>
        L2DomCfgBkgrdProcessType retrieveType;
        /// <summary>
        /// Receives the XML text read from flash. Its initial capacity of 32768 matches
        /// HALF_SEGMENT_SIZE and the length passed to the read call.
        /// </summary>
        StringBuilder retrievedBuffer = new StringBuilder(32768);
        /// <summary>
        /// Name of the file last opened, saved as, or flashed; tsRtbFile_Validated compares the box
        /// text against it.
        /// </summary>
        string xmlFileName = string.Empty;
        /// <summary>
        /// Result of the last flash call. It is written on the worker thread and read on the UI
        /// thread after completion.
        /// </summary>
        SPK_RC spk_rc = SPK_RC.SPK_OPERATION_OK;

        /// <summary>
        /// Operations the background worker can run. The two Retrieve values also serve as the
        /// stored flash format choice.
        /// </summary>
        public enum L2DomCfgBkgrdProcessType
        {
            None,
            SaveL2DomCfgToFlash,
            Retrieve_XML_File,
            Retrieve_Binary_Struct
        }
        /// <summary>
        /// Indexes into imageListDomainConfiguration, in the same order as the image keys set in
        /// InitializeComponent (Text at 0 through GreenSphere at 8).
        /// </summary>
        public enum img
        {
            Text,
            OpenHS,
            SaveHS,
            FolderClosed,
            FolderOpened,
            PurpleSphere,
            BlueSphere,
            RedSphere,
            GreenSphere
        }
        /// <summary>
        /// Upper size for XML text read back from flash.
        /// </summary>
        const int HALF_SEGMENT_SIZE = 32768;
        const float TIME_RETRIEVE_BINSTRUCT = 1.0f; // time in seconds it takes for Retrieve from the L2App
        const float TIME_RETRIEVE_XML = 6.0f; // time in seconds it takes for Retrieve from the L2App
        const float TIME_SAVE_L2_DOMCFG_TO_FLASH = 3.0f; // time in seconds it takes to write the L2 domain configuration to the flash

        /// <summary>
        /// Private so the form is only ever made through Instance. It builds the controls, restores
        /// window settings, then shapes the toolbar for the running program type.
        /// </summary>
        private DomainConfiguration()
        {
            InitializeComponent();

            // Runs before the program-type branches because it sets retrieveType, which the
            // format-menu code below reads.
            LoadSettings();

            // The SUPPORT build rebuilds the toolbar with only Open, the file name and Flash Save.
            // It also drops the Reset strip and the help icon.
            if (BaseForm.ProgramName == BaseForm.ProgramType.SUPPORT)
            {
                tsButtons.Items.Clear();
                tsButtons.Items.AddRange(new ToolStripItem[] {
                tss1, tsBtnOpen, tss2, tsRtbFile, tss3, tsBtnFlashSave, tss4});

                // With the second strip gone, the panel moves up by that strip's height and grows
                // by the same amount, so it still fills the form.
                this.Controls.Remove(tsReset);
                gradientPanel1.Location = new Point(gradientPanel1.Left, gradientPanel1.Top - tsReset.Height);
                gradientPanel1.Size = new Size(gradientPanel1.Width, gradientPanel1.Height + tsReset.Height);
                gradientPanel1.Controls.Remove(pbHelp);

                // Resize the TextBox to fit within the same space than if both buttons were visible
                int offset = tsBtnFlashSave.Width - tsBtnOpen.Width;
                // Worked with the designer sizes: Flash Save is 36 wide and Open is 28, so offset
                // is 8. The box shrinks from 290 to 282 and Open widens to 36.
                tsRtbFile.Size = new Size(tsRtbFile.Width - offset, tsRtbFile.Height);
                tsBtnOpen.Width = tsBtnFlashSave.Width;
            }
            else if (BaseForm.ProgramName == BaseForm.ProgramType.PRODUCTION)
            {
                // Don't show anything
            }
            else
            {
                // Other program types keep the full toolbar. The menu item for the saved format
                // has its image cleared first, so that its Click handler's null-image check passes
                // and the check mark is applied.
                imgCheckMark = Properties.Resources.CheckMark;
                if (retrieveType == L2DomCfgBkgrdProcessType.Retrieve_XML_File)
                {
                    tsmiXmlFile.Image = null;
                    tsmiXmlFile.PerformClick();
                }
                else
                {
                    tsmiBinStruct.Image = null;
                    tsmiBinStruct.PerformClick();
                }


                // Initial Load
                string fn = Properties.Settings.Default.DomainConfiguration_LoadFile;
                // The window only loads a file automatically when the file last used still exists.
                if (File.Exists(fn))
                {
                    tsRtbFile.Text = fn;
                    if (tsRtbFile.Text.Length > 0)
                    {
                        // With fileChanged still false, Reset takes its load branch, which fills
                        // the tree and makes the first reset copy.
                        tsBtnReset.PerformClick();
                    }
                    prevFilename = tsRtbFile.Text;
                    // Nothing has been edited yet, so there is nothing to reset to.
                    tsBtnReset.Enabled = false;

                    ckbxExpand.BringToFront();

                    // Sizes the arrays inside DomCfg before any flash transfer fills it.
                    InitDomCfg(DomCfg);

                    // Configure background timer
                    tmrBkgrd.Interval = 100; // every 100 milliseconds
                    // Stays off until a flash save starts; after that, each tick advances the
                    // progress bar.
                    tmrBkgrd.Enabled = false;
                    tmrBkgrd.Tick += new EventHandler(tmrBkgrd_Tick);

                    // Adds the current location value to the title; the flash calls also pass this
                    // value.
                    Text += " (Gsb Location " + BaseForm.currGsbLoc.ToString() + ")";
                }
            }
        }
        #endregion

        #region Expand and Collapse

        /// <summary>
        /// Forwards to the shared helper with this form's check box and tree.
        /// </summary>
        void ckbxExpand_CheckedChanged(object sender, EventArgs e)
        {
            ckbxCheckedChanged(ckbxExpand, tlvTreeView);
        }

        void ckbxCheckedChanged(CheckBox ckbx, TreeListView tlv)
        {
            // BeginUpdate and EndUpdate batch the expand or collapse, so the list redraws only
            // once.
            tlv.BeginUpdate();

            if (ckbx.Checked)
            {
                tlv.ExpandAll();
            }
            else
            {
                tlv.CollapseAll();
            }

            tlv.EndUpdate();
        }

        #endregion

        #region Toolbar Button Handlers

        /// <summary>
        /// Strips the unsaved marker before using the box text as the target path. It then
        /// refreshes the reset copy, so Reset later returns to what was just saved.
        /// </summary>
        void tsBtnSave_Click(object sender, EventArgs e)
        {
            tsRtbFile.Text = tsRtbFile.Text.Replace("*", "");
            SaveTreeViewToXmlFile(tsRtbFile.Text, tlvTreeView);
            CreateResetFile();
        }

        void tsBtnSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileAs(tlvTreeView);
        }

        /// <summary>
        /// Suggests the current file's name inside the last Save As folder; for example, a load
        /// file of ...\cfg\a.xml with a Save As folder D gives D\a.xml.
        /// </summary>
        void SaveFileAs(TreeListView tlv)
        {
            string initDir = Properties.Settings.Default.DomainConfiguration_SaveAsDir;
            int i = Properties.Settings.Default.DomainConfiguration_LoadFile.LastIndexOf("\\");
            string fn = initDir + "\\" + Properties.Settings.Default.DomainConfiguration_LoadFile.Substring(i + 1);

            // fn is passed by ref and comes back as the chosen path when the dialog succeeds.
            bool success = ut.SaveFileAs("Save " + Text + " File As", Text, "XML", initDir, ref fn);

            if (success)
            {
                // A read-only target shows a warning and stops before anything is written or any
                // setting changes.
                if (isFileReadOnly(fn))
                    return;
                
                // The load-file setting takes the box text before the box is switched to the new
                // name below.
                Properties.Settings.Default.DomainConfiguration_LoadFile = tsRtbFile.Text;
                SaveTreeViewToXmlFile(fn, tlv);
                Properties.Settings.Default.DomainConfiguration_SaveAsDir = Path.GetDirectoryName(fn);
                SaveSettings();
                tsRtbFile.Text = fn;
                xmlFileName = fn;
                // After a Save As, the newly written file becomes the reset baseline.
                CreateResetFile();
            }
        }

        /// <summary>
        /// Writes the children of the root row (Items[1]) inside a DomCfgRoot element. Items[0]
        /// holds only the declaration text and is not written, because the writer emits its own
        /// declaration.
        /// </summary>
        void SaveTreeViewToXmlFile(string fileName, TreeListView tlv)
        {
            // Callers may pass the box text with its "*" marker still on it.
            fileName = fileName.Replace("*", "");

            if (isFileReadOnly(fileName))
                return;
            
            // FileMode.Create truncates an existing file before writing.
            FileStream fs = new FileStream(fileName, FileMode.Create);
            XmlWriterSettings xws = new XmlWriterSettings();
            xws.Indent = true;
            xws.OmitXmlDeclaration = false;
            // Output is UTF-8 without a byte-order mark, indented, with CRLF line ends.
            xws.Encoding = new UTF8Encoding(false);
            xws.NewLineChars = CRLF;
            XmlWriter writer = XmlWriter.Create(fs, xws);

            writer.WriteStartElement(DomCfgRoot);
            SaveItems(tlv.Items[1].Items, writer);
            writer.WriteEndElement();
            writer.Flush();
            // By default an XmlWriter does not close a stream it was created over, so the
            // FileStream is flushed and closed separately.
            writer.Close();
            fs.Flush();
            fs.Close();
        }

        /// <summary>
        /// Turns rows back into elements recursively. A row with a value becomes an element holding
        /// that text, and a row with an empty value becomes an element holding its child rows.
        /// </summary>
        void SaveItems(TreeListViewItemCollection itemsCollection, XmlWriter writer)
        {
            foreach (TreeListViewItem tlvi in itemsCollection)
            {
                // Only rows with exactly a label and one value column are written; any other row,
                // together with its children, is skipped.
                if (tlvi.SubItems.Count == 2)
                {
                    if (tlvi.SubItems[1].Text != string.Empty)
                    {
                        // The row text gives the element name and any attributes.
                        WriteStartElementFromRow(writer, tlvi.Text);
                        // WriteString escapes characters such as < and & in the value.
                        writer.WriteString(tlvi.SubItems[1].Text);
                        writer.WriteEndElement();
                    }
                    else
                    {
                        WriteStartElementFromRow(writer, tlvi.Text);
                        SaveItems(tlvi.Items, writer);
                        writer.WriteEndElement();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the start tag for a row whose text is "name" or "name ( a = v, b = w ) ".
        /// </summary>
        public static void WriteStartElementFromRow(XmlWriter writer, string text)
        {
            // Example: "Pin ( id = 3, mode = out ) " has p = 3, which gives element Pin. attrs
            // becomes "id = 3, mode = out ) ", the trailing " ) " is cut off, and the split yields
            // the attributes id=3 and mode=out.
            int p = text.IndexOf(" ( ");
            // Without " ( " the whole label is the element name, which is what the loaders produce
            // for elements with no attributes.
            if (p < 0)
            {
                writer.WriteStartElement(text);
                return;
            }
            writer.WriteStartElement(text.Substring(0, p));
            string attrs = text.Substring(p + 3);
            // LastIndexOf means an earlier " ) " inside a value does not cut the attribute list
            // short.
            int end = attrs.LastIndexOf(" ) ");
            if (end >= 0)
                attrs = attrs.Substring(0, end);
            foreach (string pair in attrs.Split(new string[] { ", " }, StringSplitOptions.None))
            {
                int eq = pair.IndexOf(" = ");
                // eq > 0 drops pieces that have no " = " or an empty name.
                if (eq > 0)
                    writer.WriteAttributeString(pair.Substring(0, eq), pair.Substring(eq + 3));
            }
        }

        /// <summary>
        /// Feeds the Text tab. It writes the tree to the scratch file, then lists that file with
        /// each line prefixed by its number and a space, starting at 1.
        /// </summary>
        void ShowDomainConfigurationTextFile(TreeListView tlv, RichTextBox rtbTextTabPage)
        {
            string filename = tmpFile;

            // Any failure, whether from the save or the read, is swallowed and leaves the tab as
            // it was or only partly filled.
            try
            {
                SaveTreeViewToXmlFile(filename, tlv);
                FileStream fs = new FileStream(filename, FileMode.Open);
                StreamReader sr = new StreamReader(fs);

                // The inner finally closes the reader and stream even if appending to the box
                // fails.
                try
                {
                    int idx = 0;
                    rtbTextTabPage.Clear();
                    string lnbuf = sr.ReadLine();
                    while (lnbuf != null)
                    {
                        idx++;
                        rtbTextTabPage.AppendText(idx.ToString() + " " + lnbuf + CRLF);
                        lnbuf = sr.ReadLine();
                    }
                }
                finally
                {
                    sr.Close();
                    fs.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Records the current file as the reset baseline. It copies the file to resetFile,
        /// snapshots the root row and clears fileChanged.
        /// </summary>
        void CreateResetFile()
        {
            // A name still carrying the "*" marker is not used as a source path.
            if (tsRtbFile.Text.EndsWith("*"))
                return;

            if (File.Exists(resetFile))
            {
                // Attributes are reset so that a read-only copy can be deleted; File.Copy below
                // would throw if the target still existed.
                File.SetAttributes(resetFile, FileAttributes.Normal);
                File.Delete(resetFile);
            }
            // Copies from the file on disk, so edits not yet saved are not part of the baseline.
            File.Copy(tsRtbFile.Text, resetFile);

            // Relies on Items[1] being the root row that FillTreesByFilename created.
            tlvTreeViewUnchanged = DeepClone(tlvTreeView.Items[1]);

            fileChanged = false;
        }

        /// <summary>
        /// Copies the given row and up to four levels of rows below it, using one explicit loop per
        /// level. Rows deeper than that are not copied.
        /// </summary>
        TreeListViewItem DeepClone(TreeListViewItem src)
        {
            TreeListViewItem rv = new TreeListViewItem();
            rv = (TreeListViewItem)src.Clone();

            int n1 = src.Items.Count;
            TreeListViewItem[] tlvi1 = new TreeListViewItem[n1];
            
            for (int i = 0; i < n1; i++)
            {
                tlvi1[i] = (TreeListViewItem)src.Items[i].Clone();
                int n2 = src.Items[i].Items.Count;
                TreeListViewItem[] tlvi2 = new TreeListViewItem[n2];

                for (int j = 0; j < n2; j++)
                {
                    tlvi2[j] = (TreeListViewItem)src.Items[i].Items[j].Clone();
                    int n3 = src.Items[i].Items[j].Items.Count;
                    TreeListViewItem[] tlvi3 = new TreeListViewItem[n3];

                    for (int k = 0; k < n3; k++)
                    {
                        tlvi3[k] = (TreeListViewItem)src.Items[i].Items[j].Items[k].Clone();
                        int n4 = src.Items[i].Items[j].Items[k].Items.Count;
                        TreeListViewItem[] tlvi4 = new TreeListViewItem[n4];

                        for (int m = 0; m < n4; m++)
                        {
                            tlvi4[m] = (TreeListViewItem)src.Items[i].Items[j].Items[k].Items[m].Clone();
                            tlvi3[k].Items.Add(tlvi4[m]);
                        }
                        tlvi2[j].Items.Add(tlvi3[k]);
                    }
                    tlvi1[i].Items.Add(tlvi2[j]);
                }
                rv.Items.Add(tlvi1[i]);
            }
            return rv;
        }

        /// <summary>
        /// Has two roles, chosen by fileChanged. While it is false, it loads the named file and, on
        /// success, enables saving and takes a new reset copy. While it is true, it copies the
        /// reset copy over the named file and reloads it.
        /// </summary>
        void tsBtnReset_Click(object sender, EventArgs e)
        {
            if (!fileChanged)
            {
                RetCode.RC rc = LoadFile(tsRtbFile.Text, prevFilename, tlvTreeView, ColorBG, ckbxExpand);

                if (rc == RetCode.RC.SUCCESS)
                {
                    tsBtnSave.Enabled = tsBtnSaveAs.Enabled = tsBtnFlashSave.Enabled = true;
                    // Production shows the name in a dimmed colour; other programs show it in dark
                    // blue.
                    tsRtbFile.ForeColor = (BaseForm.ProgramName == BaseForm.ProgramType.PRODUCTION) ?
                        SystemColors.ControlDarkDark : Color.DarkBlue; ;
                    CreateResetFile();
                }
            }
            else
            {
                tsRtbFile.Text = tsRtbFile.Text.Replace("*", "");
                
                // A missing file is reported in the status bar, and the box falls back to the
                // previous name.
                if (File.Exists(tsRtbFile.Text))
                {
                    if (isFileReadOnly(tsRtbFile.Text))
                        return;
                    
                    // Overwrites the working file with the baseline; the read-only check above
                    // stops this for protected files.
                    File.Copy(resetFile, tsRtbFile.Text, true);
                    LoadFile(tsRtbFile.Text, prevFilename, tlvTreeView, ColorBG, ckbxExpand);
                }
                else
                {
                    tsslMsg.Text = "File is missing: " + tsRtbFile.Text;
                    tsRtbFile.Text = prevFilename;
                }
                // Reset stays disabled until tsRtbFile_Validated enables it again.
                tsBtnReset.Enabled = false;
            }
            // Remembers whatever name the box ends with, including a fallback name.
            Properties.Settings.Default.DomainConfiguration_LoadFile = tsRtbFile.Text;
        }

        /// <summary>
        /// Loads filename into the tree. On failure it puts the previous name back in the box and
        /// reloads that file, but still returns the original failure code.
        /// </summary>
        RetCode.RC LoadFile(string filename, string fnPrev, TreeListView tlv, Color colorValueBG, CheckBox ckbx)
        {
            RetCode.RC rc = FillTreesByFilename(filename, tlv, colorValueBG);

            if (rc == RetCode.RC.SUCCESS)
            {
                // Items[1] is the root row; expanding it shows the top-level elements.
                tlv.Items[1].Expand();
                ckbx.Visible = true;
            }
            else
            {
                filename = fnPrev;
                tsRtbFile.Text = filename;
                FillTreesByFilename(filename, tlv, colorValueBG);
            }

            return rc;
        }

        /// <summary>
        /// Lets the user pick a file. On success that file becomes the saved load file, its folder
        /// the load folder, and the file the reset baseline; otherwise the box text is put back.
        /// </summary>
        void tsBtnOpen_Click(object sender, EventArgs e)
        {
            string LoadFilename = Properties.Settings.Default.DomainConfiguration_LoadFile;

            string restoreCurrFile = tsRtbFile.Text; // holds the file name in case the selected file contains no nodes
            // SC500 first shows the saved load file name in the box.
            if (BaseForm.ProgramName == BaseForm.ProgramType.SC500)
            {
                tsRtbFile.Text = LoadFilename;
            }

            RetCode.RC rc = OpenFile(tsRtbFile, tlvTreeView, ColorBG, tsBtnReset, ckbxExpand, ref LoadFilename);
            if (rc == RetCode.RC.SUCCESS)
            {
                tsBtnSave.Enabled = tsBtnSaveAs.Enabled = tsBtnFlashSave.Enabled = true;
                CreateResetFile();
                Properties.Settings.Default.DomainConfiguration_LoadFile = LoadFilename;
                Properties.Settings.Default.DomainConfiguration_LoadDir = Path.GetDirectoryName(LoadFilename);
                SaveSettings();
                xmlFileName = tsRtbFile.Text;
            }
            else
            {
                tsRtbFile.Text = restoreCurrFile;
            }
        }

        /// <summary>
        /// Shows the open dialog, starting in the folder of LoadFilename, and loads the chosen
        /// file. If that load fails, it reloads the saved load file instead and returns the result
        /// of that reload, so SUCCESS can mean the previous file was restored.
        /// </summary>
        RetCode.RC OpenFile(ToolstripRichTextBox tsRtb, TreeListView tlv, Color colorValueBG,
            ToolStripButton tsbLoad, CheckBox ckbx, ref string LoadFilename)
        {
            string restoreCurrFile = tsRtb.Text;
            string initDir = string.Empty;

            // An empty name leaves initDir empty, and the dialog picks its own starting folder.
            if (LoadFilename.Length > 0)
                initDir = Path.GetDirectoryName(LoadFilename);

            // restoreCurrFile goes in as the current name and comes back holding the selection.
            bool success = ut.GetFileName(Text, "XML", initDir, ref restoreCurrFile);

            // Stays FAILED when the dialog is cancelled.
            RetCode.RC rcOpen = RetCode.RC.FAILED;

            if (success)
            {
                rcOpen = FillTreesByFilename(restoreCurrFile, tlv, colorValueBG);
                if (rcOpen == RetCode.RC.SUCCESS)
                {
                    // New file loaded successfully
                    LoadFilename = tsRtb.Text = restoreCurrFile;
                    tlv.Items[1].Expand();
                    ckbx.Visible = true;
                    tsbLoad.Enabled = true;
                    tsRtb.ForeColor = Color.DarkBlue;
                }
                else
                {
                    // Falls back to the file saved in settings, not to the name in the box.
                    restoreCurrFile = Properties.Settings.Default.DomainConfiguration_LoadFile;
                    if (restoreCurrFile.Length > 0)
                    {
                        rcOpen = FillTreesByFilename(restoreCurrFile, tlv, colorValueBG);

                        if (rcOpen == RetCode.RC.SUCCESS)
                        {
                            // Restore the GUI to the previously loaded file
                            LoadFilename = tsRtb.Text = restoreCurrFile;
                            tlv.Items[1].Expand();
                            ckbx.Visible = true;
                            tsbLoad.Enabled = true;
                            tsRtb.ForeColor = Color.DarkBlue;
                        }
                    }
                }
            }
            return rcOpen;
        }

        /// <summary>
        /// Rebuilds the tree from an XML file. Row 0 holds the declaration, row 1 is the DomCfgRoot
        /// element, and each child element becomes a row labelled "name ( attr = value, ... ) ". An
        /// element followed by text becomes a leaf (blue sphere) with that text in the value
        /// column. One followed by whitespace becomes a folder whose children FillTreesByLine
        /// reads.
        /// </summary>
        RetCode.RC FillTreesByFilename(string filename, TreeListView tlv, Color colorValueBG)
        {
            XmlTextReader xmlReader = null;
            TreeListViewItem tlviNode = null;
            try
            {
                // Cleared before BeginUpdate; both the success path and the failure path call
                // EndUpdate.
                tlv.Items.Clear();
                tlv.BeginUpdate();

                xmlReader = new XmlTextReader(filename);
                // Placeholder row that receives the declaration text as its value.
                TreeListViewItem tlv_xml = new TreeListViewItem("xml", (int)img.PurpleSphere);
                tlv.Items.Add(tlv_xml);

                do
                {
                    TreeListViewItem tlviNewNode = new TreeListViewItem();
                    if (xmlReader.NodeType == XmlNodeType.XmlDeclaration)
                    { 
                        // reading xml declaration i.e. <?xml version="1.0" encoding="UTF-8"?>
                        tlv_xml.SubItems.Add("<?" + xmlReader.Name + " " + xmlReader.Value + "?>", ColorXmlFG, ColorNoValueBG, fnt);
                    }
                    else if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        // Only an element named DomCfgRoot makes a top-level row; other elements
                        // met here are added under the row held in tlviNode.
                        if (xmlReader.Name == DomCfgRoot)
                        {
                            tlviNode = new TreeListViewItem(xmlReader.Name, (int)img.FolderClosed);
                            tlviNode.ForeColor = ColorNodeFG;
                            tlviNode.SubItems.Add(String.Empty, ColorValueFG, ColorNoValueBG, fnt);
                            tlv.Items.Add(tlviNode);
                        }
                        else
                        { 
                            // new element start tag but element is a child one
                            bool EmptyTag = xmlReader.IsEmptyElement;
                            StringBuilder sb = new StringBuilder();
                            sb.Append(xmlReader.Name);
                            // Deal with the attributes  
                            int n = xmlReader.AttributeCount;
                            // For example, an element Pin with attributes id 3 and mode out
                            // becomes "Pin ( id = 3, mode = out ) ", the format that
                            // WriteStartElementFromRow parses back.
                            if (n > 0)
                            {
                                sb.Append(" ( ");
                                for (int i = 0; i < n; i++)
                                {
                                    if (i != 0)
                                        sb.Append(", ");

                                    xmlReader.MoveToAttribute(i);
                                    sb.Append(xmlReader.Name);
                                    sb.Append(" = ");
                                    sb.Append(xmlReader.Value);
                                }
                                sb.Append(" ) ");
                            }
                            // new element start tag attributes
                            tlviNewNode.Text = sb.ToString();
                            tlviNewNode.ImageIndex = (int)img.FolderClosed;
                            tlviNewNode.ForeColor = ColorNodeFG;
                            tlviNode.Items.Add(tlviNewNode);
                            // Looks at the node after the start tag to decide whether the element
                            // is a leaf or a folder.
                            xmlReader.Read();

                            if (xmlReader.NodeType == XmlNodeType.CDATA ||
                                xmlReader.NodeType == XmlNodeType.Text)
                            {
                                // the next node is the value of the node
                                tlviNewNode.Expand();
                                tlviNewNode.SubItems.Add(xmlReader.Value, ColorValueFG, colorValueBG, fnt);
                                tlviNewNode.ImageIndex = (int)img.BlueSphere;
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Whitespace)
                            {
                                // Folders get an empty value cell so that SaveItems, which needs
                                // two columns, writes them and recurses into them.
                                tlviNewNode.SubItems.Add("", ColorValueFG, ColorNoValueBG, fnt);

                                // treat the remaining nodes (if any) 
                                FillTreesByLine(xmlReader, tlviNewNode, colorValueBG);
                            }
                        }
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement)
                    {
                        tlviNewNode = tlviNewNode.Parent; // EndElement comes too, let's say </Children>
                    }
                }
                while (xmlReader.Read());
            }
            catch
            {
                // Any exception while reading ends up here. The user is told, the tree is emptied
                // and FAILED is returned so that callers can restore the previous file.
                string err = "Error in file " + filename + 
                    ".\n\nThe file is not in the right format or it could be corrupted." +
                    "\n\nClick [OK] to reload a previous file.";

                BaseForm.NotifyError("File Error", err, Location, Size);

                tlv.Items.Clear();
                tlv.EndUpdate();
                if(xmlReader != null)
                    xmlReader.Close();

                return RetCode.RC.FAILED;
            }
            tlv.EndUpdate();
            xmlReader.Close();

            // Only SC500 may edit (see tlvTreeView_BeforeLabelEdit). For SC500 just the first
            // child's value is grayed; other programs gray every value cell.
            if (BaseForm.ProgramName == BaseForm.ProgramType.SC500)
            {
                tlv.Items[1].Items[0].SubItems[1].BackColor = ColorNoEdit;
            }
            else
            {
                GrayoutValueFields(tlv.Items[1]);
            }

            // After a read without exceptions the declaration row is present, so this returns
            // SUCCESS.
            if (tlv.Items.Count > 0)
                return RetCode.RC.SUCCESS;
            else
                return RetCode.RC.FAILED;
        }

        /// <summary>
        /// Reads the children of folder row tlvi from the reader's current position, recursing for
        /// nested folders. Read errors are swallowed.
        /// </summary>
        void FillTreesByLine(XmlTextReader reader, TreeListViewItem tlvi, Color colorValueBG)
        {
            try
            {
                // Handles one node per pass; an end tag is what finishes this call and hands
                // control back to the caller.
                do
                {
                    TreeListViewItem tlviNewNode = new TreeListViewItem();
                    if (reader.NodeType == XmlNodeType.Element)
                    { 
                        // new element start tag
                        bool EmptyTag = reader.IsEmptyElement;
                        StringBuilder sb = new StringBuilder();
                        sb.Append(reader.Name);
                        // Deal with the attributes  
                        int n = reader.AttributeCount;
                        if (n > 0)
                        {
                            sb.Append(" ( ");
                            for (int i = 0; i < n; i++)
                            {
                                if (i != 0)
                                    sb.Append(", ");
                                
                                reader.MoveToAttribute(i);
                                sb.Append(reader.Name);
                                sb.Append(" = ");
                                sb.Append(reader.Value);
                            }
                            sb.Append(" ) ");
                        }
                        // new element start tag attributes
                        tlviNewNode.Text = sb.ToString();
                        tlviNewNode.ImageIndex = (int)img.FolderClosed;
                        tlviNewNode.ForeColor = ColorNodeFG;
                        tlvi.Items.Add(tlviNewNode);
                        // Looks at the next node to choose between a leaf and a folder, as in
                        // FillTreesByFilename.
                        reader.Read();

                        if (reader.NodeType == XmlNodeType.CDATA ||
                            reader.NodeType == XmlNodeType.Text)
                        {
                            // the next node is the value of the node
                            tlviNewNode.Expand();
                            tlviNewNode.SubItems.Add(reader.Value, ColorValueFG, colorValueBG, fnt);
                            tlviNewNode.ImageIndex = (int)img.BlueSphere;

                            // treat the remaining nodes (if any)
                            reader.Read();
                            reader.Read();
                            tlviNewNode = tlviNewNode.Parent;
                        }
                        else if (reader.NodeType == XmlNodeType.Whitespace)
                        {
                            // The folder gets an empty value cell, then its own children are read
                            // by the recursive call.
                            tlviNewNode.SubItems.Add("", ColorNodeFG, ColorNoValueBG, fnt);
                            FillTreesByLine(reader, tlviNewNode, colorValueBG);
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        // EndElement comes too, let's say </Parent>
                        if (tlviNewNode.Parent == null)
                            return;

                        tlviNewNode = tlviNewNode.Parent.Parent;
                    }
                }
                while (reader.Read());
            }
            catch
            {
                // A read error ends this level silently, and the caller keeps reading from
                // wherever the reader stopped.
                return;
            }
            reader.Close();
        }

        /// <summary>
        /// Recursively sets the value-cell background of every descendant to the no-edit colour.
        /// Each row must have a value cell, which the loaders give to both leaves and folders.
        /// </summary>
        void GrayoutValueFields(TreeListViewItem tlvi)
        {
            for (int i = 0; i < tlvi.Items.Count; i++)
            {
                tlvi.Items[i].SubItems[1].BackColor = ColorNoEdit;
                GrayoutValueFields(tlvi.Items[i]);
            }
        }   

        /// <summary>
        /// Switching to Text regenerates the numbered listing from the current tree, hides the
        /// expand box and help icon, and disables Open and Reset. Switching back restores them.
        /// </summary>
        void tabControl_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab.Text == tabPageText.Text)
            {
                ShowDomainConfigurationTextFile(tlvTreeView, rtbText);
                ckbxExpand.Visible = pbHelp.Visible = false;
                tsBtnOpen.Enabled = tsBtnReset.Enabled = false;
            }
            else
            {
                ckbxExpand.Visible = pbHelp.Visible = true;
                ckbxExpand.BringToFront();
                tsBtnOpen.Enabled = tsBtnReset.Enabled = true;
            }
        }

        #endregion

        #region TreeListView custom handlers

        /// <summary>
        /// Only folder icons change on expand and collapse; leaf spheres are left alone.
        /// </summary>
        void tlvTreeView_ShowFolderOpenedIcon(object sender, TreeListViewEventArgs e)
        {
            if (e.Item.ImageIndex == (int)img.FolderClosed)
                e.Item.ImageIndex = (int)img.FolderOpened;
        }

        void tlvTreeView_ShowFolderClosedIcon(object sender, TreeListViewEventArgs e)
        {
            if (e.Item.ImageIndex == (int)img.FolderOpened)
                e.Item.ImageIndex = (int)img.FolderClosed;
        }

        #endregion

       
        #region Form Operations

        /// <summary>
        /// Shared MouseLeave handler that puts the status text back to Ready.
        /// </summary>
        void SetReady(object sender, EventArgs e)
        {
            tsslMsg.Text = READY;
        }

        /// <summary>
        /// A Cancel from the save prompt keeps the form open.
        /// </summary>
        void DomainConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CloseDomainConfig() == DialogResult.Cancel)
                e.Cancel = true;
        }

        /// <summary>
        /// Asks about saving when fileChanged is set. Yes saves and deletes the reset copy; No
        /// copies the reset copy back over the file and deletes it; Cancel returns at once.
        /// Otherwise settings are saved and the singleton reference is cleared.
        /// </summary>
        public DialogResult CloseDomainConfig()
        {
            DialogResult dResult = DialogResult.OK;
            if (fileChanged)
            {
                string msg = "Do you want to save changes to\n" + 
                    tsRtbFile.Text.Replace("*", "") + "?";

                Notification n = new Notification(Text, msg, 0, Notification.BitmapType.Question, Location, Size, "Yes", "No", "Cancel");
                dResult = n.ShowDialog();
                n.Dispose();
                if (dResult == DialogResult.Yes)
                {
                    tsBtnSave.PerformClick();

                    if (File.Exists(resetFile))
                    {
                        File.SetAttributes(resetFile, FileAttributes.Normal);
                        File.Delete(resetFile);
                    }
                }
                else if (dResult == DialogResult.No)
                {
                    tsRtbFile.Text = tsRtbFile.Text.Replace("*", "");

                    // A read-only file returns No here, before settings are saved or the instance
                    // is cleared.
                    if (isFileReadOnly(tsRtbFile.Text))
                        return dResult;
                    
                    File.Copy(resetFile, tsRtbFile.Text, true);
                    File.SetAttributes(resetFile, FileAttributes.Normal);
                    File.Delete(resetFile);
                }
            }

            if (dResult == DialogResult.Cancel)
                return dResult;

            SaveSettings();
            // Lets Instance create a new window the next time it is read.
            instance = null;
            
            return dResult;
        }

        #endregion

        #region ToolTips and Tooltips Events

        /// <summary>
        /// Hover handlers show their text in the status bar and reuse the same text as the tooltip;
        /// SetReady restores Ready when the pointer leaves.
        /// </summary>
        void tsBtnOpen_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Select another " + Text + " file";
            tsBtnOpen.ToolTipText = tsslMsg.Text;
        }

        void tsBtnReset_MouseHover(object sender, EventArgs e)
        {
            // The "*" marker is removed so that the name shown is the real path.
            tsslMsg.Text = "Re-Load " + tsRtbFile.Text.Replace("*", "") + " (All changes will be discarded)";
            tsBtnReset.ToolTipText = tsslMsg.Text;
        }

        void tsBtnSave_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Save " + tsRtbFile.Text.Replace("*", "");
            tsBtnSave.ToolTipText = tsslMsg.Text;
        }

        void tsBtnSaveAs_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Save " + tsRtbFile.Text.Replace("*", "") + " As... ";
            tsBtnSaveAs.ToolTipText = tsslMsg.Text;
        }

        void ckbxMouseHover(object sender, EventArgs e)
        {
            // Describes what the next click will do: Collapse when the box is already checked,
            // Expand otherwise.
            CheckBox ckbx = sender as CheckBox;
            tsslMsg.Text = ckbx.Checked ? "Collapse" : "Expand";
            tsslMsg.Text += " all folders";
        }

        #endregion

        #region Settings

        /// <summary>
        /// Stores the window bounds and the flash format (0 for XML File, 1 for Binary Structure),
        /// then persists all settings.
        /// </summary>
        void SaveSettings()
        {
          
            Properties.Settings.Default.DomainConfiguration_Height = Height;
            Properties.Settings.Default.DomainConfiguration_Width = Width;
            Properties.Settings.Default.DomainConfiguration_Left = Left;
            Properties.Settings.Default.DomainConfiguration_Top = Top;
            Properties.Settings.Default.DomainConfiguration_FlashMedium = (retrieveType == L2DomCfgBkgrdProcessType.Retrieve_XML_File) ? "0" : "1";

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Restores the window bounds, then sets retrieveType from the stored format (any value
        /// containing 0 means XML File) and fills in default load and Save As folders.
        /// </summary>
        void LoadSettings()
        {
            Height = Properties.Settings.Default.DomainConfiguration_Height;
            Width = Properties.Settings.Default.DomainConfiguration_Width;
            Left = Properties.Settings.Default.DomainConfiguration_Left;
            Top = Properties.Settings.Default.DomainConfiguration_Top;

            Point pt = new Point();
            // When AdjustScreenPosition returns true, pt holds the position the window is moved
            // to.
            if (Utilities.AdjustScreenPosition(Left, Top, Width, Height, ref pt))
            {
                // Correct the coordinates
                Left = pt.X;
                Top = pt.Y;
            }

            // Using "Numbered Settings" because the default (string setting) doesn't work in Production unit
            if (Properties.Settings.Default.DomainConfiguration_FlashMedium.Contains("0"))
                retrieveType = L2DomCfgBkgrdProcessType.Retrieve_XML_File;
            else
                retrieveType = L2DomCfgBkgrdProcessType.Retrieve_Binary_Struct;

            // When no load folder is set yet, for example a startup path of R\a\b\c gives
            // R\TuneMasterFiles as the first choice. The second choice is a TuneMaster Files
            // folder under the startup path; if neither exists, the setting stays empty.
            if(Properties.Settings.Default.DomainConfiguration_LoadDir == string.Empty)
            {
                string file = Application.StartupPath;
                file = Path.GetDirectoryName(file);
                file = Path.GetDirectoryName(file);
                file = Path.GetDirectoryName(file);
                
                file += "\\TuneMasterFiles";
                DirectoryInfo di0 = new DirectoryInfo(file);

                string file1 = Application.StartupPath + "\\TuneMaster Files";
                DirectoryInfo di1 = new DirectoryInfo(file1);

                if (di0.Exists)
                {
                    Properties.Settings.Default.DomainConfiguration_LoadDir = file;
                }
                else if (di1.Exists)
                {
                    Properties.Settings.Default.DomainConfiguration_LoadDir = file1;
                }
            }

            // Save As starts in the load folder until a save picks another one.
            if(Properties.Settings.Default.DomainConfiguration_SaveAsDir == string.Empty)
            {
                Properties.Settings.Default.DomainConfiguration_SaveAsDir =
                    Properties.Settings.Default.DomainConfiguration_LoadDir;
            }
        }
        #endregion

        #region Hover Events
        /// <summary>
        /// Records the name before editing, so that a failed load can restore it.
        /// </summary>
        void tsRtbFile_Enter(object sender, EventArgs e)
        {
            prevFilename = tsRtbFile.Text;
        }

        void tsRtbFile_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = Text + " File: " + tsRtbFile.Text;
            tsRtbFile.ToolTipText = tsslMsg.Text;
        }

        #endregion

        #region Edit Label

        /// <summary>
        /// Cancels every edit outside SC500. In SC500 only the value cells of leaf rows other than
        /// SizeOfStruct can be edited.
        /// </summary>
        void tlvTreeView_BeforeLabelEdit(object sender, TreeListViewBeforeLabelEditEventArgs e)
        {
            // Disallow editing the Number field (column 1) edit
            // Don't allow editing the Value field for a node with subItems
            // Don't allow editing the Domain Info SizeOfStruct
            if (BaseForm.ProgramName != BaseForm.ProgramType.SC500 ||
                e.ColumnIndex == 0 ||
                e.Item.SubItems[1].Text == string.Empty ||
                e.Item.Text == "SizeOfStruct")
            {
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Allocates the nested arrays DomCfg needs: 16 devices, each with 2 HSCI status entries of
        /// 4 bit configs, 4 output pins and 2 config reset words. These sizes match the loops in
        /// FillDomCfgWithFakeData.
        /// </summary>
        public void InitDomCfg(DOMAIN_IO_CONFIG_TYPE dc)
        {
            dc.Device = new DEVICE_CONFIG_TYPE[16];
            for (int j = 0; j < 16; j++)
            {
                dc.Device[j].HSCI = new HSCI_CONFIG_TYPE();
                dc.Device[j].HSCI.Status = new STATUS_CONFIG_TYPE[2];
                for (int i = 0; i < 2; i++)
                {
                    dc.Device[j].HSCI.Status[i].BitCfg = new BIT_CONFIG_TYPE[4];
                }
                dc.Device[j].OutPin = new BIT_CONFIG_TYPE[4];
                dc.Device[j].ConfigReset = new uint[2];
            }
        }

        /// <summary>
        /// Fills every field with consecutive numbers starting at 9000: Size 9000, Rev 9001,
        /// DomainID 9002, the 12 Bridge fields 9003 to 9014, head 9015 to 9018 and tail 9019 to
        /// 9022. Each device then takes 38 values (5 + 2 × 10 + 8 + 5), so device 0 uses 9023 to
        /// 9060 and device 15 ends at 9630. The arrays must already exist, as InitDomCfg creates
        /// them.
        /// </summary>
        SPK_RC FillDomCfgWithFakeData(ref DOMAIN_IO_CONFIG_TYPE dc)
        {
            uint start = 9000;
            dc.Size = start++;
            dc.Rev = start++;
            dc.DomainID = start++;
            dc.Bridge.WaitAEn = start++;
            dc.Bridge.WaitAMask = start++;
            dc.Bridge.WaitBEn = start++;
            dc.Bridge.WaitBMask = start++;
            dc.Bridge.MaxWait = start++;
            dc.Bridge.CmdChanMask = start++;
            dc.Bridge.AvailCmdChanMask = start++;
            dc.Bridge.StatChanMask = start++;
            dc.Bridge.AvailStatChanMask = start++;
            dc.Bridge.StatFrameCount = start++;
            dc.Bridge.ControlRegSet = start++;
            dc.Bridge.ControlRegClr = start++;

            dc.HeadDeviceConfig.LoopClock = start++;
            dc.HeadDeviceConfig.LockStrobe = start++;
            dc.HeadDeviceConfig.ClockFrequency = start++;
            dc.HeadDeviceConfig.Channels = start++;

            dc.TailDeviceConfig.LoopClock = start++;
            dc.TailDeviceConfig.LockStrobe = start++;
            dc.TailDeviceConfig.ClockFrequency = start++;
            dc.TailDeviceConfig.Channels = start++;

            for (int i = 0; i < 16; i++)
            {
                dc.Device[i].HSCI.BridgeDevice = start++;
                dc.Device[i].HSCI.HeadDevice = start++;
                dc.Device[i].HSCI.TailDevice = start++;
                dc.Device[i].HSCI.CMDInputChan0 = start++;
                dc.Device[i].HSCI.CMDInputChan1 = start++;

                for (int k = 0; k < 2; k++)
                {
                    dc.Device[i].HSCI.Status[k].Enable = start++;
                    dc.Device[i].HSCI.Status[k].Channel = start++;

                    for (int j = 0; j < 4; j++)
                    {
                        dc.Device[i].HSCI.Status[k].BitCfg[j].Select = start++;
                        dc.Device[i].HSCI.Status[k].BitCfg[j].Polarity = start++;
                    }
                }

                for (int j = 0; j < 4; j++)
                {
                    dc.Device[i].OutPin[j].Select = start++;
                    dc.Device[i].OutPin[j].Polarity = start++;
                }

                dc.Device[i].InPinConfig = start++;
                dc.Device[i].SPIConfig = start++;
                dc.Device[i].ConfigReset[0] = start++;
                dc.Device[i].ConfigReset[1] = start++;
                dc.Device[i].MOFOffset = start++;
            }
            return SPK_RC.SPK_OPERATION_OK;
        }


        #region Background operations, Flash Medium changes
        /// <summary>
        /// Selects XML File as the flash format. The null-image check means a click on the item
        /// that is already selected does nothing.
        /// </summary>
        void tsmiXmlFile_Click(object sender, EventArgs e)
        {
            if (tsmiXmlFile.Image == null)
            {
                retrieveType = L2DomCfgBkgrdProcessType.Retrieve_XML_File;
                tsmiXmlFile.Image = imgCheckMark;
                tsmiBinStruct.Image = null;
                tsddbFlashMedium.ToolTipText = "Flash Medium: XML File";
                tsBtnFlashRetrieve.ToolTipText = "Retrieve XML File from flash Medium";
            }
        }

        /// <summary>
        /// Selects Binary Structure as the flash format, mirroring tsmiXmlFile_Click.
        /// </summary>
        void tsmiBinStruct_Click(object sender, EventArgs e)
        {
            if (tsmiBinStruct.Image == null)
            {
                retrieveType = L2DomCfgBkgrdProcessType.Retrieve_Binary_Struct;
                tsmiBinStruct.Image = imgCheckMark;
                tsmiXmlFile.Image = null;
                tsddbFlashMedium.ToolTipText = "Flash Medium: Binary Structure";
                tsBtnFlashRetrieve.ToolTipText = "Retrieve Binary Structure from flash Medium";
            }
        }

        void tsBtnFlashSave_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Save this Domain Config File to Flash Memory (both BinStruct and XML File)";
            tsBtnFlashSave.ToolTipText = tsslMsg.Text;
        }

        /// <summary>
        /// Flashes the current tree. It saves pending edits, rewrites the file from the tree,
        /// parses the file into DomCfg, checks the revision against the location, then starts the
        /// worker with progress reporting.
        /// </summary>
        void tsBtnFlashSave_Click(object sender, EventArgs e)
        {
            // The progress bar is visible from PrepareBackgroundRun until CleanupBackgroundRun, so
            // a run is already in progress.
            if (progressBarDomCfg.Visible)
                return;

            // The "*" marker means unsaved edits; saving strips the marker from the box.
            if(tsRtbFile.Text.Contains("*"))
                tsBtnSave.PerformClick();

            xmlFileName = tsRtbFile.Text;
            SaveTreeViewToXmlFile(tsRtbFile.Text, tlvTreeView);

            // The flash call needs DomCfg filled from the file, so a failed parse stops here.
            TM2ENGINE_RC rc = BELVOLIO.EI.Read_DomainConfig(xmlFileName, ref DomCfg);
            
            if (rc == TM2ENGINE_RC.FAILED)
            {
                BaseForm.NotifyError("Error", "Failed Reading data from file " + xmlFileName, Location, Size);
                return;
            }

            // A location above 16 needs Rev 1 and a location below 16 needs Rev 0; location 16
            // matches neither and is rejected.
            if ((BaseForm.currGsbLoc > 16 && DomCfg.Rev == 1) ||
                (BaseForm.currGsbLoc < 16 && DomCfg.Rev == 0))
            {
                this.Cursor = Cursors.WaitCursor;
                
                PrepareBackgroundRun(true);
                currBkgrdProcess = L2DomCfgBkgrdProcessType.SaveL2DomCfgToFlash;
                currRunTime = TIME_SAVE_L2_DOMCFG_TO_FLASH;
                // RunWorkerAsync throws if the worker is already busy; the visible-bar check above
                // keeps a second run from starting.
                bkgrdWorker.RunWorkerAsync();
            }
            else
                BaseForm.NotifyError("Error", "Invalid domain config file. Check Revision of the file " + 
                    xmlFileName, Location, Size);
        }

        /// <summary>
        /// Derives progress from elapsed time: percent = ticks × 100 × interval / (1000 × run
        /// time). For a flash save (3 s run time, 100 ms interval), tick 15 gives 50 and tick 30
        /// gives 100; later ticks are reported as 100.
        /// </summary>
        private void tmrBkgrd_Tick(object sender, EventArgs e)
        {
            nTicks++;
            progressPercent = (int)(nTicks * 100 * tmrBkgrd.Interval / (1000 * currRunTime));
            
            if (progressPercent < 100)
                bkgrdWorker.ReportProgress(progressPercent);
            else
                bkgrdWorker.ReportProgress(100);
        }

        /// <summary>
        /// Retrieves the configuration in the selected format. With unsaved edits, the user can
        /// save first (Yes), go on without saving (No) or stop (Cancel).
        /// </summary>
        void tsBtnFlashRetrieve_Click(object sender, EventArgs e)
        {
            if (progressBarDomCfg.Visible)
                return;

            // Check if the current file has changed and warn the user
            if (tsRtbFile.Text.Contains("*"))
            {
                string msg = "The Domain Configuration data has changed and\n" +
                    "will be replaced, do you want to save it?";
                Notification n = new Notification("Save before Retrieve?", msg, 0, Notification.BitmapType.Question, Location, Size,
                    "Yes", "No", "Cancel");
                DialogResult dr = n.ShowDialog();
                n.Dispose();

                if (dr == DialogResult.Cancel)
                    return;
                else if (dr == DialogResult.Yes)
                    tsBtnSave.PerformClick();
            }

            // false leaves the progress timer off, so a retrieve shows the bar without advancing
            // it.
            PrepareBackgroundRun(false);
            currBkgrdProcess = retrieveType;
            currRunTime = currBkgrdProcess == L2DomCfgBkgrdProcessType.Retrieve_XML_File ? TIME_RETRIEVE_XML : TIME_RETRIEVE_BINSTRUCT;
            bkgrdWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Shows the progress bar, resets the tick count and narrows the status label to leave room
        /// for the bar.
        /// </summary>
        void PrepareBackgroundRun(bool enableProgressReporting)
        {
            progressBarDomCfg.Enabled = true;
            progressBarDomCfg.Visible = true;
            tmrBkgrd.Enabled = enableProgressReporting;
            tsslMsg.Width = Width - 140;
            
            progressPercent = 0;
            nTicks = 0;
        }

        /// <summary>
        /// Undoes PrepareBackgroundRun and restores the default cursor that flash save replaced.
        /// </summary>
        void CleanupBackgroundRun()
        {
            progressBarDomCfg.Enabled = false;
            progressBarDomCfg.Visible = false;
            tmrBkgrd.Enabled = false;
            tsslMsg.Width = Width - 30;
            progressBarDomCfg.Value = 0;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on the worker thread. Results pass through spk_rc, DomCfg and retrievedBuffer to
        /// RunWorkerCompleted, and any exception thrown here arrives there as e.Error.
        /// </summary>
        private void BkgrdWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (currBkgrdProcess == L2DomCfgBkgrdProcessType.Retrieve_Binary_Struct)
            {
                // Fills DomCfg directly from flash; it is written to a file only after completion.
                spk_rc = BELVOLIO.EI.SendMsg_ReadFlash_BinStruct_DomCfg(BaseForm.currGsbLoc, ref DomCfg);
            }
            else
            if (currBkgrdProcess == L2DomCfgBkgrdProcessType.Retrieve_XML_File)
            {
                // Passes 32768, the same size as HALF_SEGMENT_SIZE and the buffer's initial
                // capacity.
                spk_rc = EI.SendMsg_ReadFlash_XML_DomCfg(BaseForm.currGsbLoc, 32768, retrievedBuffer);
            }
            else
            if (currBkgrdProcess == L2DomCfgBkgrdProcessType.SaveL2DomCfgToFlash)
            {
                // Sends the file text together with DomCfg. The lines are joined with CRLF, and
                // two NUL characters end the block; for example, lines "a" and "b" give a block of
                // length 8.
                FileStream fs = null;
                if (xmlFileName != "")
                {
                    fs = new FileStream(xmlFileName, FileMode.Open);
                    if (fs != null)
                    {
                        StreamReader sr = new StreamReader(fs);
                        string ln = sr.ReadLine();
                        if (ln.Contains("<xml version="))
                            ln = sr.ReadLine();

                        string block = string.Empty;
                        while (ln != null)
                        {
                            block += ln + CRLF;
                            ln = sr.ReadLine();
                        }
                        sr.Close();

                        block += '\0';
                        block += '\0';
                        // The length passed is the character count of the joined string, including
                        // the two NULs.
                        spk_rc = BELVOLIO.EI.SendMsg_Flash_DomCfg(BaseForm.currGsbLoc, ref DomCfg, (uint)block.Length, block);
                    }
                }
                else
                    MessageBox.Show("File Name cannot be empty", "Domain Configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs on the UI thread, so it can set the bar directly.
        /// </summary>
        private void BkgrdWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarDomCfg.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs back on the UI thread. It hides the progress bar and reports any exception or flash
        /// error. Otherwise it either reports a successful flash or saves the retrieved data to a
        /// chosen file and loads that file into the tree.
        /// </summary>
        private void BkgrdWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cleanup runs first, so the bar and cursor are reset on every outcome.
            CleanupBackgroundRun();

            if (e.Error != null)
            {
                BaseForm.NotifyError("Error", e.Error.Message, Location, Size);
                return;
            }

            if (spk_rc != SPK_RC.SPK_OPERATION_OK)
            {
                string err = string.Empty;
                string spkErr = string.Empty;

                // Only four codes get an explanation; any other code is shown with an empty
                // description.
                switch (spk_rc)
                {
                    case SPK_RC.SPK_BUFFER_PROVIDED_TOO_SMALL:
                        spkErr = "The size specified is too long to read";
                        break;
                    case SPK_RC.SPK_MESSAGE_TOO_LARGE:
                        spkErr = "The size specified is too long to write";
                        break;
                    case SPK_RC.SPK_MESSAGE_RESPONSE_ERROR:
                        spkErr = "Mismatch in expected byte size";
                        break;
                    case SPK_RC.SPK_DEVICE_WRITE_DATA_ERROR:
                        spkErr = "Failed to send the Message";
                        break;
                }

                if (currBkgrdProcess == L2DomCfgBkgrdProcessType.Retrieve_Binary_Struct)
                {
                    err = String.Format("Failed Reading Domain Config Binary Structure from Flash Memory\n Error Code {0} = {1}",
                        spk_rc, spkErr);
                }
                else
                if (currBkgrdProcess == L2DomCfgBkgrdProcessType.Retrieve_XML_File)
                {
                    err = String.Format("Failed Reading Domain Config XML File from Flash Memory\n Error Code {0} = {1}",
                        spk_rc, spkErr);
                }
                else
                if (currBkgrdProcess == L2DomCfgBkgrdProcessType.SaveL2DomCfgToFlash)
                {
                    err = String.Format("Failed Saving Domain Configs to Flash Memory\n Error Code {0} = {1}",
                        spk_rc, spkErr);
                }
                BaseForm.NotifyError("Error", err, Location, Size);
                return;
            }

            // A flash save changes nothing locally, so it ends with a status message.
            if (currBkgrdProcess == L2DomCfgBkgrdProcessType.SaveL2DomCfgToFlash)
            {
                tsslMsg.Text = xmlFileName + " Flashed successfully";
                return;
            }

            string fileToOpen = string.Empty;
            if (currBkgrdProcess == L2DomCfgBkgrdProcessType.Retrieve_Binary_Struct)
            {
                fileToOpen = tsRtbFile.Text;
                // Suggests the current file name. A cancelled dialog or a read-only target leaves
                // the retrieved data unsaved.
                bool saved = ut.SaveFileAs("Save Retrieved Domain Configuration binary File As",
                    "Domain Configuration", "xml", Properties.Settings.Default.DomainConfiguration_SaveAsDir, ref fileToOpen);

                if (!saved)
                    return;

                if (isFileReadOnly(fileToOpen))
                    return;

                // Writes the binary structure read into DomCfg out to the chosen XML file.
                TM2ENGINE_RC te_rc = BELVOLIO.EI.Write_DomainConfig(fileToOpen, ref DomCfg);
                if (te_rc == TM2ENGINE_RC.FAILED)
                {
                    string tmpErr = string.Format("Failed Saving Retrieved Domain Config Binary Structure to file {0}", fileToOpen);
                    BaseForm.NotifyError("Error", tmpErr, Location, Size);
                    return;
                }
            }
            else
            if (currBkgrdProcess == L2DomCfgBkgrdProcessType.Retrieve_XML_File)
            {
                fileToOpen = tsRtbFile.Text;

                if (retrievedBuffer.Capacity > HALF_SEGMENT_SIZE)
                {
                    MessageBox.Show("Invalid Domain Config file stored in the Flash.Try to Read from Binary Structure", "Domain Configuration Read");
                    return;
                }

                bool success = ut.SaveFileAs("Save Retrieved Domain Configuration XML File As", "Domain Configuration",
                    "xml", Properties.Settings.Default.DomainConfiguration_SaveAsDir, ref fileToOpen);

                if (!success)
                    return;

                if (isFileReadOnly(fileToOpen))
                    return;

                // FileMode.Create truncates any existing file; the buffer text is written as it
                // is.
                FileStream fsXml = new FileStream(fileToOpen, FileMode.Create);
                StreamWriter swXml = new StreamWriter(fsXml);
                swXml.Write(retrievedBuffer.ToString());
                swXml.Flush();
                swXml.Close();
            }

            // The retrieved file replaces the tree. On failure, the file named in the box is
            // reloaded if it still exists.
            RetCode.RC rc = FillTreesByFilename(fileToOpen, tlvTreeView, ColorBG);

            if (rc == RetCode.RC.SUCCESS)
            {
                tsRtbFile.Text = fileToOpen;
                tlvTreeView.Items[1].Expand();
                ckbxExpand.Visible = true;
                ckbxExpand.BringToFront();
                tsRtbFile.ForeColor = (BaseForm.ProgramName == BaseForm.ProgramType.PRODUCTION) ?
                    SystemColors.ControlDarkDark : Color.DarkBlue; ;
                // The retrieved file becomes the new reset baseline.
                CreateResetFile();
                tsBtnSave.Enabled = tsBtnSaveAs.Enabled = tsBtnFlashSave.Enabled = true;
            }
            else
            {
                if (File.Exists(tsRtbFile.Text))
                {
                    FillTreesByFilename(tsRtbFile.Text, tlvTreeView, ColorBG);
                    tlvTreeView.Items[1].Expand();
                }
            }

            // Only a successful load moves the remembered folders and load file to the retrieved
            // file.
            if (rc == RetCode.RC.SUCCESS)
            {
                // Save as the last used directory
                Properties.Settings.Default.DomainConfiguration_SaveAsDir = Path.GetDirectoryName(tsRtbFile.Text);
                Properties.Settings.Default.DomainConfiguration_LoadFile = tsRtbFile.Text;
                Properties.Settings.Default.DomainConfiguration_LoadDir = Path.GetDirectoryName(tsRtbFile.Text);
                SaveSettings();
            }
        }
        #endregion

        /// <summary>
        /// Accepts only non-empty strings of digits: "42" is kept, while "0x2A", "-1" or "4 2" is
        /// rejected with a message.
        /// </summary>
        void tlvTreeView_AfterLabelEdit(object sender, TreeListViewLabelEditEventArgs e)
        {
            if (e.Label == string.Empty)
            {
                e.Cancel = true;
                return;
            }

            Regex rx = new Regex("^\\d+$"); // only numeric values
            if (!rx.IsMatch(e.Label))
            {
                string err = "\n\"" + e.Label + "\" is invalid\n\n" +
                    "Please use only numeric characters";
                BaseForm.NotifyError("Error", err, Location, Size);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Blocks resizing once the Node column is under 130 or the Value column under 90 pixels.
        /// Otherwise it keeps the help icon 70 pixels to the right of the Node column's edge.
        /// </summary>
        void tlvTreeView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (colHeaderNode.Width < 130 || colHeaderValue.Width < 90)
            {
                e.Cancel = true;
                return;
            }

            pbHelp.Location = new Point(colHeaderNode.Width + 70, pbHelp.Top);
        }

        /// <summary>
        /// Clamps a column that ended below its minimum, one column per event; for example, Node
        /// set to 100 goes back to 130, which puts the icon at X 200.
        /// </summary>
        void tlvTreeView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (colHeaderNode.Width < 130)
                colHeaderNode.Width = 130;
            else
            if (colHeaderValue.Width < 90)
                colHeaderValue.Width = 90;

            pbHelp.Location = new Point(colHeaderNode.Width + 70, pbHelp.Top);
        }

        /// <summary>
        /// True between MouseDown and MouseUp, so that MouseMove knows which image to show.
        /// </summary>
        bool bEditHelpMouseDown = false;
        void pbHelp_MouseDown(object sender, MouseEventArgs e)
        {
            pbHelp.Image = Properties.Resources.EditHelpDown;
            bEditHelpMouseDown = true;
        }

        void pbHelp_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Open Edit Help";
            pbHelp.Image = Properties.Resources.EditHelpGlow;
        }

        void pbHelp_MouseLeave(object sender, EventArgs e)
        {
            tsslMsg.Text = READY;
            pbHelp.Image = Properties.Resources.EditHelp;
        }

        /// <summary>
        /// While the button is held, the control keeps getting MouseMove even outside its bounds.
        /// The pointer position then chooses the normal, pressed or hover image.
        /// </summary>
        void pbHelp_MouseMove(object sender, MouseEventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            Point pt = pb.PointToClient(Control.MousePosition);
            if (pt.X < 0 || pt.X > pb.Width || 
                pt.Y < 0 || pt.Y > pb.Height)
            {
                pbHelp_MouseLeave(sender, e);
            }
            else
            {
                if (bEditHelpMouseDown)
                    pbHelp_MouseDown(sender, e);
                else
                    pbHelp_MouseHover(sender, e);
            }
        }

        void pbHelp_MouseUp(object sender, MouseEventArgs e)
        {
            pbHelp.Image = Properties.Resources.EditHelp;
            bEditHelpMouseDown = false;
        }

        /// <summary>
        /// Opens the help PDF from the Doc folder under the startup path, or reports that the file
        /// is missing.
        /// </summary>
        void pbHelp_Click(object sender, EventArgs e)
        {
            // Open the Doc file
            string fn = Application.StartupPath + "\\Doc\\DomainConfigurationHelp.pdf";
            string dlgName = "Domain Configuration Help";
            string err = string.Empty;

            if (!File.Exists(fn))
            {
                err = "File \"" + Path.GetFileName(fn) + "\" not found in folder\n\n" + Path.GetDirectoryName(fn);
                BaseForm.NotifyError(dlgName, err, Location, Size);
                return;
            }

            try
            {
                ViewPDF vpdf = new ViewPDF(fn, Location, Size);
                vpdf.Show();
            }
            catch (Exception ex)
            {
                err = "Error showing file \"" + fn + ".\n\n" + ex.Message;
                BaseForm.NotifyError(dlgName, err, Location, Size);
            }
        }

        void lblMuxSelections_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Show Mux Selections";
        }

        /// <summary>
        /// SC500 gets its own map shown at 90 percent of full height; other programs get the
        /// generic mux sheet at 50 percent.
        /// </summary>
        void lblMuxSelections_Click(object sender, EventArgs e)
        {
            string filename = string.Empty;
            // Determine what size / Mux view you need.
            int PercentFullHeight = 0;
            if (BaseForm.ProgramName == BaseForm.ProgramType.SC500)
            {
                filename = "SC500 GPIO Map.pdf";
                PercentFullHeight = 90;
            }
            else
            {
                filename = "output_mux.pdf";
                PercentFullHeight = 50;
            }
            ShowPDF("Mux Selections", filename, PercentFullHeight);
        }

        /// <summary>
        /// The file must be in the Doc folder under the startup path; a missing file or a viewer
        /// error is reported under the given title.
        /// </summary>
        void ShowPDF(string title, string MuxFilename, int PercentFullHeight)
        {
            string fn = Application.StartupPath + "\\Doc\\" + MuxFilename;
            string err = string.Empty;

            if (!File.Exists(fn))
            {
                err = "File \"" + Path.GetFileName(fn) + "\" not found in folder\n\n" + Path.GetDirectoryName(fn);
                BaseForm.NotifyError(title, err, Location, Size);
                return;
            }
            try
            {
                ViewPDF vpdf = new ViewPDF(fn, PercentFullHeight);
                vpdf.Show();
            }
            catch (Exception ex)
            {
                err = "Error showing file \"" + fn + ".\n\n" + ex.Message;
                BaseForm.NotifyError(title, err, Location, Size);
            }
        }

        /// <summary>
        /// Returns true, and shows a warning, only for an existing read-only file. A missing file
        /// returns false, so callers go on to create it.
        /// </summary>
        bool isFileReadOnly(string fn)
        {
            if (File.Exists(fn))
            {
                // Warn the user if the file is READ-ONLY (Would cause exception Access Denied)
                FileAttributes attr = File.GetAttributes(fn);
                bool readOnly = ((attr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly);
                if (readOnly)
                {
                    string err = string.Format("File {0} is write-protected.", fn);
                    BaseForm.NotifyWarning("Operation Canceled", err, Location, Size, "OK", "");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Marks the file as changed when the validated name differs from the last opened or saved
        /// name. This turns Reset into restore mode and enables it.
        /// </summary>
        private void tsRtbFile_Validated(object sender, EventArgs e)
        {
            if (xmlFileName != tsRtbFile.Text)
            {
                fileChanged = true;
                tsBtnReset.Enabled = true;
            }
        }
    }
}
