/*
 * Edits a controller domain I/O configuration XML file as a two-column tree of names and values,
 * and moves it to and from flash memory. FillTreesByFilename parses a file into tlvTreeView, whose
 * second top-level item holds the configuration, and SaveTreeViewToXmlFile writes that item back
 * as XML. Each open or save copies the file to resetFile and snapshots the tree, and a one-second
 * timer marks the file name with "*" while the tree differs from the snapshot. Flash transfers run
 * on a BackgroundWorker whose completion handler reloads the tree; one form is shared through
 * Instance until closing clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using BELVOLIO;
using TM2Base;
using TM2Common;
using TM2CustomControls;

namespace TM2_Support
{
	public class SC500_DomainCfg : Form
	{
		#region	======================  INSTANCE  ======================

		// Singleton pattern - http://msdn.microsoft.com/en-us/library/ff650316.aspx
		private static volatile SC500_DomainCfg instance = null;
		private static object syncRoot = new object();

		/// <summary>
		/// Returns the single shared form, building it on first use. The outer null test skips the
		/// lock once the form exists, and the inner test under syncRoot keeps two threads that both
		/// saw null from building two forms. Close_SC500_DomCfg sets instance back to null, so the
		/// next access builds a fresh form.
		/// </summary>
		public static SC500_DomainCfg Instance
		{
			get
			{
				if (instance == null)
				{
					lock (syncRoot)
					{
						if (instance == null)
							instance = new SC500_DomainCfg();
					}
				}
				return instance;
			}
		}

		#endregion	// INSTANCE


		#region	======================  MEMBER VARIABLES  ======================

		#region	-----  GENERAL VARIABLES  -----

		// some constant strings
		private const string SC500_DomCfg_Root = "DomainIOConfig_LowCostController";
		private const string LF = "\n";
		private const string LFLF = "\n\n";
		/// <summary>
		/// Line ending used by the XML writer, by the numbered listing on the Text tab and when
		/// rejoining file lines for a flash save.
		/// </summary>
		private const string CRLF = "\r\n";

		private Utilities ut = new Utilities();
		/// <summary>
		/// Per-user application data folder with a trailing backslash; the scratch file for the
		/// Text tab and the reset copy both live here.
		/// </summary>
		private static string appFolder = Application.LocalUserAppDataPath + @"\";
		/// <summary>
		/// Name shown in the file box before the user entered it; LoadFile falls back to this file
		/// when the requested one fails to parse.
		/// </summary>
		private string prevFilename = string.Empty;
		private string READY = "Ready";

		private	Color ColorXmlFG = Color.Purple;
		private	Color ColorNodeFG = Color.MediumBlue;
		private	Color ColorValueFG = Color.Black;
		private	Color ColorBG = Color.White;
		/// <summary>
		/// Container rows and the XML declaration get ColorNoValueBG in the value column, while
		/// ColorNoEdit is applied after each load to the value cell of the first child of the
		/// configuration node.
		/// </summary>
		private	Color ColorNoValueBG = Color.Gainsboro;
		private	Color ColorNoEdit = Color.Gainsboro;
		/// <summary>
		/// Monospaced font used for every value cell the loaders add.
		/// </summary>
		private	Font fnt = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

		#endregion	// GENERAL VARIABLES


		#region	-----  TREELIST VIEW VARIABLES  -----
		/// <summary>
		/// Copy of tlvTreeView.Items[1] taken by CreateResetFile through DeepClone;
		/// timerFileChanged_Tick compares the live tree against it.
		/// </summary>
		private	TreeListViewDLL.TreeListViewItem tlvTreeViewUnchanged;
		/// <summary>
		/// True while the tree differs from the snapshot. The timer sets it, CreateResetFile clears
		/// it, and Reset and closing read it to choose between a plain reload and restoring the
		/// reset copy.
		/// </summary>
		private	bool fileChanged;
		#endregion	// TREELIST VIEW VARIABLES

		#region	-----  BACKGROUND WORKER VARIABLES  -----
		private	Image imgCheckMark;
		private	int progressPercent;
		private	int nTicks;
		private	float currRunTime;
		/// <summary>
		/// ShowSC500DomCfgTextFile writes the tree here before listing it, so the Text tab shows
		/// the current edits rather than the file on disk.
		/// </summary>
		private	string tmpFile = appFolder + @"tmpSC500DomCfg.xml";
		/// <summary>
		/// Copy of the file as last opened or saved; Reset and a "No" answer on closing copy it
		/// back over the edited file.
		/// </summary>
		private	string resetFile = appFolder + @"tmpSC500DomCfg_Reset.xml";
		/// <summary>
		/// Filled from the saved file before a flash save, or from flash by a binary retrieve;
		/// Init_SC500_DomCfg allocates its arrays in the constructor.
		/// </summary>
		private	CONTROLLER_DOMAIN_IO_CONFIG_TYPE SC500_DomCfg = new CONTROLLER_DOMAIN_IO_CONFIG_TYPE();

		/// <summary>
		/// currRunTime takes one of these estimates and tmrBkgrd_Tick turns elapsed ticks into a
		/// percentage of it, so they only shape the progress bar; the run ends when the worker
		/// finishes, not when the estimate runs out.
		/// </summary>
		private	const float TIME_RETRIEVE_BINSTRUCT = 1.3f;			// 1.3 sec
		private	const float TIME_RETRIEVE_XML = 18.0f;		// 18 sec (15 sec is not enough for remote)
		private	const float TIME_SAVE_SC500_DOMCFG_TO_FLASH = 6.0f;		// 6 sec
		/// <summary>
		/// Passed with retrievedBuffer to the XML read request and also used to presize that
		/// buffer.
		/// </summary>
		private	const int HALF_SEGMENT_SIZE = 4096 * 8;		// = 0x8000 = 32768 bytes

		/// <summary>
		/// Ticks every 100 ms, but only between PrepareBackgroundRun and CleanupBackgroundRun, to
		/// advance the progress bar.
		/// </summary>
		private	System.Windows.Forms.Timer tmrBkgrd = new System.Windows.Forms.Timer();
		/// <summary>
		/// currBkgrdProcess is the job the worker and its completion handler act on; retrieveType
		/// is the medium picked in the drop-down, persisted as the FlashMedium setting and copied
		/// into currBkgrdProcess when a retrieve starts.
		/// </summary>
		private	SC500DomCfgBkgrdProcessType currBkgrdProcess;
		private	SC500DomCfgBkgrdProcessType retrieveType;
		private	StringBuilder retrievedBuffer = new StringBuilder(HALF_SEGMENT_SIZE);
		/// <summary>
		/// Result of the last flash transfer; the worker writes it and
		/// BkgrdWorker_RunWorkerCompleted checks it.
		/// </summary>
		private SPK_RC spk_rc = SPK_RC.SPK_OPERATION_OK;
		#endregion	// BACKGROUND WORKER VARIABLES

		/// <summary>
		/// Set between MouseDown and MouseUp on pbHelp so MouseMove can keep showing the pressed
		/// image while the pointer stays inside.
		/// </summary>
		private	bool bEditHelpMouseDown = false;

		#endregion	// MEMBER VARIABLES



		#region	======================  LOAD & CLOSE FORM  ======================

		/// <summary>
		/// Private so forms come only from Instance. If the last file named in settings exists, it
		/// is put in the file box and Reset is clicked; because fileChanged is still false, that
		/// loads the file and takes the snapshot. Reset is then disabled until an edit is detected.
		/// </summary>
		private SC500_DomainCfg()
		{
			InitializeComponent();

			// Initialize the last just-used fileName to be the last just-used.
			if (File.Exists(Properties.Settings.Default.SC500_DomCfg_LoadFile))
			{
				tsRtbFile.Text = Properties.Settings.Default.SC500_DomCfg_LoadFile;
				if (tsRtbFile.Text.Length > 0)
					tsBtnReset.PerformClick();
			}
			prevFilename = tsRtbFile.Text;
			tsBtnReset.Enabled = false;

			// Must run before the check marks below, because it sets retrieveType from the saved
			// FlashMedium value.
			LoadSettings();

			imgCheckMark = Properties.Resources.CheckMark;
            ckbxExpand.BringToFront();
			// Set the status strip checkmark for the flash medium
			if (retrieveType == SC500DomCfgBkgrdProcessType.Retrieve_XML_File)
			{
				tsmiXmlFile.Image = imgCheckMark;
				tsmiBinStruct.Image = null;
			}
			else
			{
				tsmiBinStruct.Image = imgCheckMark;
				tsmiXmlFile.Image = null;
			}
			// Initialize the structure
			Init_SC500_DomCfg(SC500_DomCfg);

			// Set up the Background Worker Timer
			tmrBkgrd.Interval = 100;
			tmrBkgrd.Enabled = false;
			// The tick handler is attached once here; PrepareBackgroundRun and
			// CleanupBackgroundRun only switch the timer on and off.
			tmrBkgrd.Tick += new System.EventHandler(tmrBkgrd_Tick);
		}

		// Clicking on "Expand" button shows/collapses the entire treeview 
		private void ckbxExpand_CheckedChanged(object sender, System.EventArgs e)
		{
			ckbxCheckedChanged(ckbxExpand, tlvTreeView);
		}
		/// <summary>
		/// BeginUpdate and EndUpdate hold off repainting, so expanding or collapsing every node
		/// redraws the list once.
		/// </summary>
		private void ckbxCheckedChanged(CheckBox ckbx, TreeListViewDLL.TreeListView tlv)
		{
			tlv.BeginUpdate();
			if (ckbx.Checked)
				tlv.ExpandAll();
			else
				tlv.CollapseAll();
			tlv.EndUpdate();
		}

		private void tsBtnSave_Click(object sender, System.EventArgs e)
		{
			BtnSaveClick();
		}
		/// <summary>
		/// The "*" change marker is removed from the box first so it never becomes part of the
		/// path. CreateResetFile then refreshes the reset copy and snapshot, so the next timer tick
		/// finds no difference.
		/// </summary>
		private void BtnSaveClick()
		{
			tsRtbFile.Text = tsRtbFile.Text.Replace("*", "");
			SaveTreeViewToXmlFile(tsRtbFile.Text, tlvTreeView);
			CreateResetFile();
		}

		private void tsBtnSaveAs_Click(object sender, System.EventArgs e)
		{
			SaveFileAs(tlvTreeView);
		}
		/// <summary>
		/// The proposed name joins the saved Save As folder with the file part of the last loaded
		/// name; for example folder A and last file B\dom.xml give A\dom.xml. Nothing is written
		/// unless ut.SaveFileAs returns true, and a read-only target stops the save.
		/// </summary>
		private void SaveFileAs(TreeListViewDLL.TreeListView tlv)
		{
			string initDir = Properties.Settings.Default.SC500_DomCfg_SaveAsDir;
			int iLastSlash = Properties.Settings.Default.SC500_DomCfg_LoadFile.LastIndexOf(@"\");
			string fileName = initDir + @"\" + Properties.Settings.Default.SC500_DomCfg_LoadFile.Substring(iLastSlash+1);
			bool res = ut.SaveFileAs("Save " + this.Text + " File As",
										this.Text,
										"XML",
										initDir,
										ref fileName);
			if (res)
			{
				if (isFileReadOnly(fileName)) return;
				// Stores the name still shown in the box, the file before Save As; the box takes
				// the new name only after writing.
				Properties.Settings.Default.SC500_DomCfg_LoadFile = tsRtbFile.Text;
				SaveTreeViewToXmlFile(fileName, tlv);
				Properties.Settings.Default.SC500_DomCfg_SaveAsDir = Path.GetDirectoryName(fileName);
				SaveSettings();

				tsRtbFile.Text = fileName;
				CreateResetFile();
			}
		}

		/// <summary>
		/// Writes only the children of tlv.Items[1], wrapped in a new root element named
		/// SC500_DomCfg_Root. The declaration row in Items[0] is not copied; the writer emits its
		/// own declaration. FileMode.Create truncates an existing file, and a read-only target
		/// returns before the file is opened.
		/// </summary>
		private void SaveTreeViewToXmlFile(string fileName, TreeListViewDLL.TreeListView tlv)
		{
			fileName = fileName.Replace("*","");
			if (isFileReadOnly(fileName)) return;
			FileStream fs = new FileStream(fileName, FileMode.Create);
			XmlWriterSettings xmlSettings = new XmlWriterSettings();
			xmlSettings.Indent = true;
			xmlSettings.OmitXmlDeclaration = false;				// 11/6/2012 Set to false to keep header info
			xmlSettings.Encoding = new UTF8Encoding(false);		// 11/6/2012 Set to NOT include BOM <---
			xmlSettings.NewLineChars = CRLF;
			XmlWriter writer = XmlWriter.Create(fs, xmlSettings);

			writer.WriteStartElement(SC500_DomCfg_Root);
			SaveItems(tlv.Items[1].Items, writer);									// 5/9/2012 added the top element SC500_DomCfg_Root
			writer.WriteEndElement();

			writer.Flush();
			writer.Close();
			fs.Flush();
			fs.Close();
		}
		/// <summary>
		/// Recursive walk in which only rows with exactly two cells, name and value, are written. A
		/// non-empty value becomes an element holding that text. An empty value marks a container,
		/// whose children are written inside it. In both cases the element is opened from the row
		/// text by DomainConfiguration.WriteStartElementFromRow.
		/// </summary>
		private void SaveItems(TreeListViewDLL.TreeListViewItemCollection itemsCollection, XmlWriter writer)
		{
			foreach (TreeListViewDLL.TreeListViewItem item in itemsCollection)
			{
				if (item.SubItems.Count == 2)
				{
					if (!(item.SubItems[1].Text.Equals("")))
					{
						DomainConfiguration.WriteStartElementFromRow(writer, item.Text);
						writer.WriteString(item.SubItems[1].Text);
						writer.WriteEndElement();
					}
					else
					{
						DomainConfiguration.WriteStartElementFromRow(writer, item.Text);
						SaveItems(item.Items, writer);
						writer.WriteEndElement();
					}
				}
			}
		}
		/// <summary>
		/// Lists the current tree rather than the file on disk: it saves into tmpFile and then
		/// shows each line with its number in front, e.g. "1 &lt;?xml ...". Any exception is
		/// swallowed, leaving the text box as it was or partly filled.
		/// </summary>
		private void ShowSC500DomCfgTextFile(TreeListViewDLL.TreeListView tlv, RichTextBox rtbTextTabPage)
		{
			string fileName = tmpFile;

			try
			{
				SaveTreeViewToXmlFile(fileName, tlv);

				FileStream fs = new FileStream(fileName, FileMode.Open);
				StreamReader sr = new StreamReader(fs);
				try
				{
					int lineNum = 0;
					rtbTextTabPage.Clear();
					string line = sr.ReadLine();
					while (line != null)
					{
						lineNum++;
						rtbTextTabPage.AppendText(lineNum.ToString() + " " + line + CRLF);
						line = sr.ReadLine();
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
		/// Skipped while the name carries "*", so the reset copy stays the last saved state. An
		/// existing copy is made writable before deletion because File.Delete throws on read-only
		/// files. The file is then copied, the snapshot retaken and fileChanged cleared.
		/// </summary>
		private void CreateResetFile()
		{
			if (tsRtbFile.Text.EndsWith("*")) return;
			if (File.Exists(resetFile))
			{
				File.SetAttributes(resetFile, FileAttributes.Normal);
				File.Delete(resetFile);
			}
			File.Copy(tsRtbFile.Text, resetFile);
			tlvTreeViewUnchanged = DeepClone(tlvTreeView.Items[1]);
			fileChanged = false;
		}
		/// <summary>
		/// Clones src and its descendants down to four levels below it, rebuilding each child list
		/// explicitly from clones; nodes deeper than that are not included in the copy.
		/// </summary>
		private TreeListViewDLL.TreeListViewItem DeepClone(TreeListViewDLL.TreeListViewItem src)
		{
			TreeListViewDLL.TreeListViewItem newTlv = new TreeListViewDLL.TreeListViewItem();
			newTlv = ((TreeListViewDLL.TreeListViewItem)src.Clone());
			int l1 = src.Items.Count;
			TreeListViewDLL.TreeListViewItem[] l1Items = new TreeListViewDLL.TreeListViewItem[l1];
			for (int i1 = 0; i1 < l1; i1++)
			{
				l1Items[i1] = ((TreeListViewDLL.TreeListViewItem)src.Items[i1].Clone());

				int l2 = src.Items[i1].Items.Count;
				TreeListViewDLL.TreeListViewItem[] l2Items = new TreeListViewDLL.TreeListViewItem[l2];
				for (int i2 = 0; i2 < l2; i2++)
				{
					l2Items[i2] = ((TreeListViewDLL.TreeListViewItem)src.Items[i1].Items[i2].Clone());

					int l3 = src.Items[i1].Items[i2].Items.Count;
					TreeListViewDLL.TreeListViewItem[] l3Items = new TreeListViewDLL.TreeListViewItem[l3];
					for (int i3 = 0; i3 < l3; i3++)
					{
						l3Items[i3] = ((TreeListViewDLL.TreeListViewItem)src.Items[i1].Items[i2].Items[i3].Clone());

						int l4 = src.Items[i1].Items[i2].Items[i3].Items.Count;
						TreeListViewDLL.TreeListViewItem[] l4Items = new TreeListViewDLL.TreeListViewItem[l4];
						for (int i4 = 0; i4 < l4; i4++)
						{
							l4Items[i4] = ((TreeListViewDLL.TreeListViewItem)src.Items[i1].Items[i2].Items[i3].Items[i4].Clone());
							l3Items[i3].Items.Add(l4Items[i4]);
						}
						l2Items[i2].Items.Add(l3Items[i3]);
					}
					l1Items[i1].Items.Add(l2Items[i2]);
				}
				newTlv.Items.Add(l1Items[i1]);
			}
			return newTlv;
		}
		private void tsBtnReset_Click(object sender, System.EventArgs e)
		{
			// If the tlv has not changed, then Reset will load the same file.
			// Otherwise, it loads from the resetFile variable (which copied the original file when openned) 
			if (!fileChanged)
			{
				RetCode.RC res = LoadFile(tsRtbFile.Text, prevFilename, tlvTreeView, ColorBG, ckbxExpand);
				if (res == RetCode.RC.SUCCESS)
				{
					tsBtnSave.Enabled = tsBtnSaveAs.Enabled = tsBtnFlashSave.Enabled = true;
					tsRtbFile.ForeColor = Color.DarkBlue;
					CreateResetFile();
					timerFileChanged.Enabled = true;
				}
			}
			else
			{
				// Restoring copies resetFile over the edited file and reloads it; a read-only file
				// aborts before anything is overwritten. The setting below records the file name
				// on both paths.
				tsRtbFile.Text = tsRtbFile.Text.Replace("*", "");
				if (File.Exists(tsRtbFile.Text))
				{
					if (isFileReadOnly(tsRtbFile.Text))
						return;
					File.Copy(resetFile, tsRtbFile.Text, true);
					LoadFile(tsRtbFile.Text, prevFilename, tlvTreeView, ColorBG, ckbxExpand);
				}
			}
			Properties.Settings.Default.SC500_DomCfg_LoadFile = tsRtbFile.Text;
		}
		/// <summary>
		/// Returns the result of loading filename. On failure the tree is refilled from fnPrev so
		/// the view is not left empty, but FAILED is still returned. On success the configuration
		/// node is expanded and the expand box is shown.
		/// </summary>
		private	RetCode.RC LoadFile(string filename, string fnPrev,
								TreeListViewDLL.TreeListView tlv, Color colorValueBG, CheckBox ckbx)
		{
			RetCode.RC res = FillTreesByFilename(filename, tlv, colorValueBG);
			if (res == RetCode.RC.SUCCESS)
			{
				tlv.Items[1].Expand();
				ckbx.Visible = true;
			}
			else
			{
				filename = fnPrev;
				FillTreesByFilename(filename, tlv, colorValueBG);
			}
			return res;
		}

		/// <summary>
		/// The name from settings is placed in the box before choosing; on failure the earlier box
		/// text is put back. Success enables saving, refreshes the reset copy, restarts change
		/// tracking and stores the new file and its folder in settings.
		/// </summary>
		private void tsBtnOpen_Click(object sender, System.EventArgs e)
		{
			string LoadFilename = Properties.Settings.Default.SC500_DomCfg_LoadFile;
			string backupFilename = tsRtbFile.Text;
			tsRtbFile.Text = LoadFilename;

			RetCode.RC res = OpenFile(tsRtbFile, tlvTreeView, ColorBG, tsBtnReset, ckbxExpand, ref LoadFilename);
			if (res == RetCode.RC.SUCCESS)
			{
				tsBtnSave.Enabled = tsBtnSaveAs.Enabled = tsBtnFlashSave.Enabled = true;
				CreateResetFile();
				timerFileChanged.Enabled = true;

				Properties.Settings.Default.SC500_DomCfg_LoadFile = LoadFilename;							// update properties settings file with new file name
				Properties.Settings.Default.SC500_DomCfg_LoadDir = Path.GetDirectoryName(LoadFilename);
				SaveSettings();
			}
			else
				tsRtbFile.Text = backupFilename;
		}
		/// <summary>
		/// Path.GetDirectoryName throws on invalid characters, and the empty catch then leaves dir
		/// empty. If GetFileName returns false, FAILED comes back and the tree is untouched. If the
		/// chosen file fails to parse, the file named in settings is loaded instead; on success the
		/// box and LoadFilename take that name and SUCCESS is returned.
		/// </summary>
		private RetCode.RC OpenFile(ToolstripRichTextBox tsRtb, TreeListViewDLL.TreeListView tlv, Color colorValueBG,
				ToolStripButton tsbLoad, CheckBox ckbx, ref string LoadFilename)
		{
			string fn = tsRtb.Text;
			string dir = string.Empty;
			try
			{
				dir = Path.GetDirectoryName(LoadFilename);
			}
			catch { }

			bool res = ut.GetFileName(this.Text, "XML", dir, ref fn);

			RetCode.RC retCode = RetCode.RC.FAILED;

			if (res)
			{
				retCode = FillTreesByFilename(fn, tlv, colorValueBG);
				if (retCode == RetCode.RC.SUCCESS)
				{
					tsRtb.Text = LoadFilename = fn;
					tlv.Items[1].Expand();
					ckbx.Visible = true;
					tsbLoad.Enabled = true;
					tsRtb.ForeColor = Color.DarkBlue;
					LoadFilename = fn;
				}
				else
				{
					// open previous file
					fn = Properties.Settings.Default.SC500_DomCfg_LoadFile;
					if (fn.Length > 0)
					{
						retCode = FillTreesByFilename(fn, tlv, colorValueBG);
						if (retCode == RetCode.RC.SUCCESS)
						{
							tsRtb.Text = LoadFilename = fn;
							tlv.Items[1].Expand();
							ckbx.Visible = true;
							tsbLoad.Enabled = true;
							tsRtb.ForeColor = Color.DarkBlue;
						}
					}
				}
			}
			return retCode;
		}

		/// <summary>
		/// Rebuilds the tree from filename. Items[0] is an "xml" row carrying the declaration text,
		/// Items[1] is the SC500_DomCfg_Root row, and every other element goes under it, with
		/// nested containers added through FillTreesByLine. The change timer is stopped during the
		/// build so no comparison runs against a half-built tree. Any exception clears the tree,
		/// reports a format error and returns FAILED.
		/// </summary>
		private RetCode.RC FillTreesByFilename(string filename, TreeListViewDLL.TreeListView tlv, Color colorValueBG)
		{
			timerFileChanged.Enabled = false;
			XmlTextReader reader = null;

			try
			{
				tlv.Items.Clear();
				tlv.BeginUpdate();

				reader = new XmlTextReader(filename);
				// A null resolver keeps the reader from fetching external DTDs or entities that
				// the file references.
				reader.XmlResolver = null;
				TreeListViewDLL.TreeListViewItem tlvRoot = new TreeListViewDLL.TreeListViewItem("xml", (int)img.PurpleSphere);
				tlv.Items.Add(tlvRoot);

				TreeListViewDLL.TreeListViewItem tlvTemp, tlvNode = null;
				while (reader.Read())
				{
					tlvTemp = new TreeListViewDLL.TreeListViewItem();

					if (reader.NodeType == XmlNodeType.XmlDeclaration)
						tlvRoot.SubItems.Add("<?" + reader.Name + " " + reader.Value + "?>", ColorXmlFG, ColorNoValueBG, fnt);
					else if (reader.NodeType == XmlNodeType.Element)	// ignore nodes and white spaces
					{
						if (reader.Name == SC500_DomCfg_Root)
						{
							tlvNode = new TreeListViewDLL.TreeListViewItem(reader.Name, (int)img.FolderClosed);
							tlvNode.ForeColor = ColorNodeFG;
							tlvNode.SubItems.Add("", ColorValueFG, ColorNoValueBG, fnt);
							tlv.Items.Add(tlvNode);
						}
						else
						{
							bool bEmptyElement = reader.IsEmptyElement;	// Check if <element /> is an empty element 
							// Row text is the element name followed by its attributes; for example
							// <Pin id="3" mode="A"> becomes "Pin ( id = 3, mode = A ) ".
							// FillTreesByLine builds the same format.
							StringBuilder sb = new StringBuilder();
							sb.Append(reader.Name);
							int attCount = reader.AttributeCount;
							if (attCount > 0)
							{
								sb.Append(" ( ");
								for (int i = 0; i < attCount; i++)
								{
									if (i != 0) sb.Append(", ");
									reader.MoveToAttribute(i);
									sb.Append(reader.Name);
									sb.Append(" = ");
									sb.Append(reader.Value);
								}
								sb.Append(" ) ");
							}

							tlvTemp.Text = sb.ToString();
							tlvTemp.ImageIndex = (int)img.FolderClosed;
							tlvTemp.ForeColor = ColorNodeFG;
							// The root element must come first; otherwise tlvNode is still null
							// here and the exception path reports a format error.
							tlvNode.Items.Add(tlvTemp);
							
							// 1STUPDATE - Changed CDATASection to CDATA (just for .NET v4.0)
							reader.Read();
							// The node after a start tag decides the row kind. Text or CDATA makes
							// a leaf with an editable value cell and a blue sphere icon.
							// Whitespace means indented children follow, so the row gets an empty
							// grey value cell and FillTreesByLine reads the children. A container
							// is therefore recognised only by the whitespace after its start tag.
							if (reader.NodeType == XmlNodeType.CDATA || reader.NodeType == XmlNodeType.Text)
							{
								tlvTemp.Expand();
								tlvTemp.SubItems.Add(reader.Value, ColorValueFG, colorValueBG, fnt);
								tlvTemp.ImageIndex = (int)img.BlueSphere;
							}
							else if (reader.NodeType == XmlNodeType.Whitespace)
							{
								tlvTemp.SubItems.Add("", ColorValueFG, ColorNoValueBG, fnt);
								FillTreesByLine(reader, tlvTemp, colorValueBG);
							}
						}
					}
					else if (reader.NodeType == XmlNodeType.EndElement)
						tlvTemp = tlvTemp.Parent;
				}
			}
			catch
			{
				string s = "Error in file " + filename + ".\n\nThe file is not in the right format or it could be corrupted.\n\nClick [OK] to reload a previous file.";
				BaseForm.NotifyError("File Error", s, this.Location, this.Size);
				tlv.Items.Clear();
				tlv.EndUpdate();
				reader.Close();
				return RetCode.RC.FAILED;
			}

			tlv.EndUpdate();
			reader.Close();
			// After a successful build, the first child of the configuration node gets the no-edit
			// grey value background.
			tlv.Items[1].Items[0].SubItems[1].BackColor = ColorNoEdit;		// 5/9/2012 moved to here since the top element is now the SC500_DomCfg_Root node.
			timerFileChanged.Enabled = true;
			return	tlv.Items.Count > 0 ? RetCode.RC.SUCCESS : RetCode.RC.FAILED;
		}
		/// <summary>
		/// Reads nodes one by one and adds each element as a child of tlvi, using the same
		/// text/whitespace test as FillTreesByFilename and recursing for nested containers. It
		/// stops when Read returns false or an exception occurs; the exception path returns without
		/// closing the reader.
		/// </summary>
		private void FillTreesByLine(XmlTextReader reader, TreeListViewDLL.TreeListViewItem tlvi, Color colorValueBG)
		{
			try
			{
				while (reader.Read())
				{
					TreeListViewDLL.TreeListViewItem tlvTemp = new TreeListViewDLL.TreeListViewItem();
					if (reader.NodeType == XmlNodeType.Element)
					{
						bool bEmptyElement = reader.IsEmptyElement;	// Check if <element /> is an empty element 
						StringBuilder sb = new StringBuilder();
						sb.Append(reader.Name);
						int attCount = reader.AttributeCount;
						if (attCount > 0)
						{
							sb.Append(" ( ");
							for (int i = 0; i < attCount; i++)
							{
								if (i != 0) sb.Append(", ");
								reader.MoveToAttribute(i);
								sb.Append(reader.Name);
								sb.Append(" = ");
								sb.Append(reader.Value);
							}
							sb.Append(" ) ");
						}
						
						tlvTemp.Text = sb.ToString();
						tlvTemp.ImageIndex = (int)img.FolderClosed;
						tlvTemp.ForeColor = ColorNodeFG;
						tlvi.Items.Add(tlvTemp);

						reader.Read();
						// 1STUPDATE - Changed CDATASection to CDATA (just for .NET v4.0)
						if (reader.NodeType == XmlNodeType.CDATA || reader.NodeType == XmlNodeType.Text)
						{
							tlvTemp.Expand();
							tlvTemp.SubItems.Add(reader.Value, ColorValueFG, colorValueBG, fnt);
							tlvTemp.ImageIndex = (int)img.BlueSphere;
							// The two extra reads step over the leaf's end tag and the indentation
							// that follows it.
							reader.Read(); reader.Read();
							tlvTemp = tlvTemp.Parent;
						}
						else if (reader.NodeType == XmlNodeType.Whitespace)
						{
							tlvTemp.SubItems.Add("", ColorNodeFG, ColorNoValueBG, fnt);
							FillTreesByLine(reader, tlvTemp, colorValueBG);
						}
					}
					else if (reader.NodeType == XmlNodeType.EndElement)
						tlvTemp = tlvTemp.Parent.Parent;
				}
			}
			catch { return; }
			reader.Close();
		}
		/// <summary>
		/// Switching to the Text tab regenerates the listing from the current tree and hides the
		/// controls that act only on the tree. Open and Reset are disabled there and re-enabled on
		/// the other tab.
		/// </summary>
		private void tabControl_Click(object sender, System.EventArgs e)
		{
			if (tabControl.SelectedTab.Text == tabPageText.Text)
			{
				ShowSC500DomCfgTextFile(tlvTreeView, rtbText);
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
		/// <summary>
		/// Only rows showing a folder icon swap it, so leaf rows keep their sphere icon.
		/// </summary>
		private void tlvTreeView_ShowFolderOpenedIcon(object sender, TreeListViewDLL.TreeListViewEventArgs e)
		{
			if (e.Item.ImageIndex == (int)img.FolderClosed)
				e.Item.ImageIndex = (int)img.FolderOpened;
		}
		private void tlvTreeView_ShowFolderClosedIcon(object sender, TreeListViewDLL.TreeListViewEventArgs e)
		{
			if (e.Item.ImageIndex == (int)img.FolderOpened)
				e.Item.ImageIndex = (int)img.FolderClosed;
		}
		private void SetReady(object sender, System.EventArgs e)
		{
			tsslMsg.Text = READY;
		}
		/// <summary>
		/// Returns true as soon as any difference is found, so true means changed. Children are
		/// compared by position: first the name and value cell, then, for rows where both sides
		/// have children, the child count and recursively their contents. The loop runs over t1's
		/// children and reads t2 at the same positions.
		/// </summary>
		private bool TLVCompare(TreeListViewDLL.TreeListViewItem t1, TreeListViewDLL.TreeListViewItem t2)
		{
			// for each first child in top level tlv
			for (int fc = 0; fc < t1.Items.Count; fc++)
			{
				// compare the first children & their values
				if ((t1.Items[fc].Text != t2.Items[fc].Text) ||
					(t1.Items[fc].SubItems[1].Text != t2.Items[fc].SubItems[1].Text))
					return true;
				else if ((t1.Items[fc].Items.Count > 0) && (t2.Items[fc].Items.Count > 0))
				{
					if (t1.Items[fc].Items.Count != t2.Items[fc].Items.Count)
						return true;
					else if (TLVCompare(t1.Items[fc], t2.Items[fc]))
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Runs every second while enabled. The first tick that sees a difference adds "*" and
		/// enables Reset. Undoing the edits back to the snapshot removes the marker, e.g. changing
		/// a value from 5 to 6 and back to 5.
		/// </summary>
		private void timerFileChanged_Tick(object sender, System.EventArgs e)
		{
			fileChanged = TLVCompare(tlvTreeView.Items[1], tlvTreeViewUnchanged);
			if (fileChanged && !tsRtbFile.Text.Contains("*"))
			{
				tsRtbFile.Text = tsRtbFile.Text + "*";
				tsRtbFile.ForeColor = Color.DarkGreen;
				tsBtnReset.Enabled = true;
			}
			else if (!fileChanged && tsRtbFile.Text.Contains("*"))
			{
				tsRtbFile.Text = tsRtbFile.Text.Replace("*", "");
				tsRtbFile.ForeColor = Color.Navy;
				tsBtnReset.Enabled = false;
			}
		}

		private void SC500_DomCfg_FormClosing(object sender, FormClosingEventArgs e)
		{
			Close_SC500_DomCfg();
		}
		/// <summary>
		/// Asks only when fileChanged is set. Yes saves through the Save button and deletes the
		/// reset copy. No copies the reset copy back over the file and deletes it. Cancel returns
		/// before settings are saved and before instance is cleared. When nothing changed, the
		/// reset copy is left in place.
		/// </summary>
		public void Close_SC500_DomCfg()
		{
			// Ask for Save if the treeview has been changed from the original file or the filename is new
			if (fileChanged)
			{
				string s = "Do you want to save changes to\n" + tsRtbFile.Text.Replace("*", "") + "?";
				Notification mydlg = new Notification(this.Text, s, 0, Notification.BitmapType.Warning,
											Location, Size, "Yes", "No", "Cancel");
				DialogResult res = mydlg.ShowDialog();
				mydlg.Dispose();
				if (res == DialogResult.Yes)
				{
					tsBtnSave.PerformClick();
					if (File.Exists(resetFile))
					{
						File.SetAttributes(resetFile, FileAttributes.Normal);
						File.Delete(resetFile);
					}
				}
				else if (res == DialogResult.No)
				{
					tsRtbFile.Text = tsRtbFile.Text.Replace("*", "");
					if (isFileReadOnly(tsRtbFile.Text)) return;
					File.Copy(resetFile, tsRtbFile.Text, true);
					File.SetAttributes(resetFile, FileAttributes.Normal);
					File.Delete(resetFile);
				}
				else if (res == DialogResult.Cancel)
				{
					return;
				}
			}
			SaveSettings();
            instance = null;
		}

		private void tsBtnOpen_MouseHover(object sender, System.EventArgs e)
		{	tsslMsg.Text = "Select another " + this.Text + " file";	tsBtnOpen.ToolTipText = tsslMsg.Text;	}
		private void tsBtnReset_MouseHover(object sender, System.EventArgs e)
		{	tsslMsg.Text = "Re-Load " + tsRtbFile.Text.Replace("*", "") + " (All changes will be discarded)";	tsBtnReset.ToolTipText = tsslMsg.Text;	}
		private void tsBtnSave_MouseHover(object sender, System.EventArgs e)
		{	tsslMsg.Text = "Save " + tsRtbFile.Text.Replace("*", "");	tsBtnSave.ToolTipText = tsslMsg.Text;	}
		private void tsBtnSaveAs_MouseHover(object sender, System.EventArgs e)
		{	tsslMsg.Text = "Save " + tsRtbFile.Text.Replace("*", "") + " As... ";	tsBtnSaveAs.ToolTipText = tsslMsg.Text;	}
		private void ckbxMouseHover(object sender, System.EventArgs e)
		{
			CheckBox ckbx = sender as CheckBox;
			tsslMsg.Text = ckbx.Checked ? "Collapse" : "Expand";
			tsslMsg.Text += " all folders";
		}

		/// <summary>
		/// FlashMedium is stored as "0" for the XML file medium and "1" for the binary structure;
		/// LoadSettings maps any value containing "0" back to XML.
		/// </summary>
		private void SaveSettings()
		{
			Properties.Settings.Default.SC500_DomCfg_Height = this.Height;
			Properties.Settings.Default.SC500_DomCfg_Width = this.Width;
			Properties.Settings.Default.SC500_DomCfg_Left = this.Left;
			Properties.Settings.Default.SC500_DomCfg_Top = this.Top;
			Properties.Settings.Default.SC500_DomCfg_FlashMedium = (retrieveType == SC500DomCfgBkgrdProcessType.Retrieve_XML_File) ? "0" : "1";

			Properties.Settings.Default.Save();
		}
		/// <summary>
		/// When Utilities.AdjustScreenPosition returns true, its newPosition replaces the saved
		/// left and top. An empty load folder is filled from the startup folder. For example,
		/// startup R\a\b\c first tries R\TuneMasterFiles, then R\a\b\c\TuneMaster Files; if neither
		/// exists, the setting stays empty. An empty Save As folder copies the load folder.
		/// </summary>
		private void LoadSettings()
		{
			// Note that X,Y,W,H of the form have all been initialized from within InitializeComponent().
			this.Height = Properties.Settings.Default.SC500_DomCfg_Height;
			this.Width = Properties.Settings.Default.SC500_DomCfg_Width;
			this.Left = Properties.Settings.Default.SC500_DomCfg_Left;
			this.Top = Properties.Settings.Default.SC500_DomCfg_Top;
			Point newPosition = new Point();
			if (Utilities.AdjustScreenPosition(this.Left, this.Top, this.Width, this.Height, ref newPosition))
			{
				this.Left = newPosition.X;
				this.Top = newPosition.Y;
			}
			retrieveType = Properties.Settings.Default.SC500_DomCfg_FlashMedium.Contains("0") ? SC500DomCfgBkgrdProcessType.Retrieve_XML_File : SC500DomCfgBkgrdProcessType.Retrieve_Binary_Struct;

			// for the very first time while SC500_DomCfg_LoadDir setting is empty
			if (Properties.Settings.Default.SC500_DomCfg_LoadDir == string.Empty)
			{
				// try xxx\TuneMasterFiles (three folders above the startup folder) first
				string path = Application.StartupPath;
				path = Path.GetDirectoryName(path);
				path = Path.GetDirectoryName(path);
				path = Path.GetDirectoryName(path) + @"\TuneMasterFiles";
				DirectoryInfo di1 = new DirectoryInfo(path);
				// try xxx\software\tm2\bin\Tunemaster Files next
				string path2 = Application.StartupPath + @"\TuneMaster Files";
				DirectoryInfo di2 = new DirectoryInfo(path2);
				if (di1.Exists)
					Properties.Settings.Default.SC500_DomCfg_LoadDir = path;
				else if (di2.Exists)
					Properties.Settings.Default.SC500_DomCfg_LoadDir = path2;
			}
			if (Properties.Settings.Default.SC500_DomCfg_SaveAsDir == string.Empty)
				Properties.Settings.Default.SC500_DomCfg_SaveAsDir = Properties.Settings.Default.SC500_DomCfg_LoadDir;
		}

		/// <summary>
		/// Records the box text on entry so LoadFile can fall back to that file.
		/// </summary>
		private void tsRtbFile_Enter(object sender, EventArgs e)
		{	prevFilename = tsRtbFile.Text;	}
		private void tsRtbFile_MouseHover(object sender, EventArgs e)
		{	tsslMsg.Text = this.Text + " File: " + tsRtbFile.Text;	tsRtbFile.ToolTipText = tsslMsg.Text;	}
		private void SC500_DomCfg_Resize(object sender, EventArgs e)
		{
			// With the designer sizes (separators 6 each, Reset 39), the deduction is 64, so a
			// 372-pixel form gives a 308-pixel file box.
			int widthDiff = tss5.Width + tss6.Width + tsBtnReset.Width + 13;
			int newSize = this.Width - widthDiff;
			tsRtbFile.Size = new Size(newSize, tsRtbFile.Height);

			// The status label leaves 140 pixels for the progress bar while it is shown, and 30
			// otherwise.
			tsslMsg.Width = progressBarSC500.Visible ? this.Width - 140 : this.Width - 30;
			gradientPanel1.TriggerGradientChanged(sender, e);
		}

		/// <summary>
		/// Editing is refused on the name column, on container rows (empty value) and on the
		/// SizeOfStruct row, so only leaf values can change.
		/// </summary>
		private void tlvTreeView_BeforeLabelEdit(object sender, TreeListViewDLL.TreeListViewBeforeLabelEditEventArgs e)
		{
			if (e.ColumnIndex == 0 || e.Item.SubItems[1].Text == "" || e.Item.Text == "SizeOfStruct")
				e.Cancel = true;
		}
		#endregion	// LOAD & CLOSE FORM



		#region	======================  FLASH & RETRIEVE SC500 DOMCFG SUBROUTINES  ======================

		public enum SC500DomCfgBkgrdProcessType	{None, SaveSC500DomCfgToFlash, Retrieve_XML_File, Retrieve_Binary_Struct,	};
		/// <summary>
		/// Values are image indices in the same order as the designer's SetKeyName calls, from 0
		/// for Text to 8 for GreenSphere.
		/// </summary>
		public enum img	{ Text, OpenHS, SaveHS, FolderClosed, FolderOpened, 
							PurpleSphere, BlueSphere, RedSphere, GreenSphere };
		/// <summary>
		/// Allocates the nested arrays: two HSCI status entries with four bit configs each, four
		/// entries for each output pin group and two reset words. Status[i].BitCfg assigns through
		/// an array element, so it updates the element in place.
		/// </summary>
		private void Init_SC500_DomCfg(CONTROLLER_DOMAIN_IO_CONFIG_TYPE cdc)
		{
			cdc.Device = new CONTROLLER_DEVICE_CONFIG_TYPE();
			cdc.Device.HSCI = new HSCI_CONFIG_TYPE();
			cdc.Device.HSCI.Status = new STATUS_CONFIG_TYPE [2];
			for (int i = 0; i < 2; i++)
			{
				cdc.Device.HSCI.Status[i].BitCfg = new BIT_CONFIG_TYPE [4];
			}
			cdc.Device.OutPinA = new BIT_CONFIG_TYPE [4];
			cdc.Device.OutPinB = new BIT_CONFIG_TYPE [4];
			cdc.Device.OutPinC = new BIT_CONFIG_TYPE [4];
			cdc.Device.OutPinFast = new BIT_CONFIG_TYPE [4];
			cdc.Device.ConfigReset = new uint[2];
		}
		/// <summary>
		/// Fills every field with consecutive numbers from 9000 in the order written, e.g. Size
		/// 9000, Rev 9001, DomainID 9002, up to MOFOffset 9084 after 85 fields. It needs the arrays
		/// from Init_SC500_DomCfg and always returns SPK_OPERATION_OK.
		/// </summary>
		private SPK_RC FillSC500DomCfgWithFakeData(ref CONTROLLER_DOMAIN_IO_CONFIG_TYPE dc)
		{
			uint count = 9000;
			dc.Size = count++;
			dc.Rev = count++;
			dc.DomainID = count++;

			dc.Bridge.WaitAEn = count++;
			dc.Bridge.WaitAMask = count++;
			dc.Bridge.WaitBEn = count++;
			dc.Bridge.WaitBMask = count++;
			dc.Bridge.MaxWait = count++;
			dc.Bridge.CmdChanMask = count++;
			dc.Bridge.AvailCmdChanMask = count++;
			dc.Bridge.StatChanMask = count++;
			dc.Bridge.AvailStatChanMask = count++;
			dc.Bridge.StatFrameCount = count++;
			dc.Bridge.ControlRegSet = count++;
			dc.Bridge.ControlRegClr = count++;

			dc.HeadDeviceConfig.LoopClock = count++;
			dc.HeadDeviceConfig.LockStrobe = count++;
			dc.HeadDeviceConfig.ClockFrequency = count++;
			dc.HeadDeviceConfig.Channels = count++;

			dc.TailDeviceConfig.LoopClock = count++;
			dc.TailDeviceConfig.LockStrobe = count++;
			dc.TailDeviceConfig.ClockFrequency = count++;
			dc.TailDeviceConfig.Channels = count++;

			dc.Device.HSCI.BridgeDevice = count++;
			dc.Device.HSCI.HeadDevice = count++;
			dc.Device.HSCI.TailDevice = count++;
			dc.Device.HSCI.CMDInputChan0 = count++;
			dc.Device.HSCI.CMDInputChan1 = count++;
			for (int i = 0; i < 2; i++)
			{
				dc.Device.HSCI.Status[i].Enable = count++;
				dc.Device.HSCI.Status[i].Channel = count++;
				for (int j = 0; j < 4; j++)
				{
					dc.Device.HSCI.Status[i].BitCfg[j].Select = count++;
					dc.Device.HSCI.Status[i].BitCfg[j].Polarity = count++;
				}
			}

			for (int j = 0; j < 4; j++)
			{
				dc.Device.OutPinA[j].Select = count++;
				dc.Device.OutPinA[j].Polarity = count++;
			}

			for (int j = 0; j < 4; j++)
			{
				dc.Device.OutPinB[j].Select = count++;
				dc.Device.OutPinB[j].Polarity = count++;
			}

			for (int j = 0; j < 4; j++)
			{
				dc.Device.OutPinC[j].Select = count++;
				dc.Device.OutPinC[j].Polarity = count++;
			}
			for (int j = 0; j < 4; j++)
			{
				dc.Device.OutPinFast[j].Select = count++;
				dc.Device.OutPinFast[j].Polarity = count++;
			}

			dc.Device.InPinConfig = count++;
			dc.Device.SPIConfig = count++;
			dc.Device.ConfigReset[0] = count++;
			dc.Device.ConfigReset[1] = count++;
			dc.Device.MOFOffset = count++;
			return SPK_RC.SPK_OPERATION_OK;
		}

		/// <summary>
		/// The choice is kept in retrieveType and saved to settings by SaveSettings on close.
		/// </summary>
		private void tsmiXmlFile_Click(object sender, System.EventArgs e)
		{
			retrieveType = SC500DomCfgBkgrdProcessType.Retrieve_XML_File;
			tsmiXmlFile.Image = imgCheckMark;
			tsmiBinStruct.Image = null;
		}

		private void tsmiBinStruct_Click(object sender, System.EventArgs e)
		{
			retrieveType = SC500DomCfgBkgrdProcessType.Retrieve_Binary_Struct;
			tsmiBinStruct.Image = imgCheckMark;
			tsmiXmlFile.Image = null;
		}

		private void tsBtnFlashRetrieve_MouseHover(object sender, System.EventArgs e)
		{
			string s = retrieveType == SC500DomCfgBkgrdProcessType.Retrieve_XML_File ? tsmiXmlFile.Text : tsmiBinStruct.Text;
			tsslMsg.Text = "Retrieve " + s + " from Flash Memory";
			tsBtnFlashRetrieve.ToolTipText = tsslMsg.Text;
		}
		private void tsBtnFlashSave_MouseHover(object sender, System.EventArgs e)
		{	tsslMsg.Text = "Save this SC500 Domain Config File to Flash Memory (both BinStruct and XML File)";	tsBtnFlashSave.ToolTipText = tsslMsg.Text;	}
		private void tsddbFlashMedium_MouseHover(object sender, System.EventArgs e)
		{
			string s = retrieveType == SC500DomCfgBkgrdProcessType.Retrieve_XML_File ? tsmiXmlFile.Text : tsmiBinStruct.Text;
			tsslMsg.Text = "Flash Medium: " + s;
			tsddbFlashMedium.ToolTipText = tsslMsg.Text;
		}

		/// <summary>
		/// Ignored while a run is showing its progress bar. Pending edits are saved, and the file
		/// is written from the tree again so it matches the view even without edits. That file is
		/// then read into SC500_DomCfg, and a FAILED result stops before any transfer starts.
		/// </summary>
		private void tsBtnFlashSave_Click(object sender, System.EventArgs e)
		{
			if (progressBarSC500.Visible) return;
			Cursor = Cursors.WaitCursor;

			// First save the current DomainCfg file
			if (tsRtbFile.Text.Contains("*"))
				BtnSaveClick();
			SaveTreeViewToXmlFile(tsRtbFile.Text, tlvTreeView);
			
			// Read the saved file into the structure
			TM2ENGINE_RC res = EI.Read_SC500_DomainConfig(tsRtbFile.Text, ref SC500_DomCfg);
			if (res == TM2ENGINE_RC.FAILED)
			{
				string err_msg = "Failed Reading data from file " + tsRtbFile.Text;
				BaseForm.NotifyError("Error", err_msg, this.Location, this.Size);
				return;
			}

			PrepareBackgroundRun();
			currBkgrdProcess = SC500DomCfgBkgrdProcessType.SaveSC500DomCfgToFlash;
			currRunTime = TIME_SAVE_SC500_DOMCFG_TO_FLASH;
			bkgrdWorker.RunWorkerAsync();
		}

		/// <summary>
		/// Percent = 100 × ticks × interval ÷ run time in ms. For a 6 s save, 30 ticks give 100 ×
		/// 30 × 100 ÷ 6000 = 50. For a 1.3 s retrieve, 13 ticks already give 100, and later ticks
		/// keep reporting 100.
		/// </summary>
		private void tmrBkgrd_Tick(object sender, System.EventArgs e)
		{
			nTicks++;
			progressPercent = ((100 * nTicks) * (tmrBkgrd.Interval)) / ((int)(currRunTime * 1000));
			if (progressPercent < 100)
				bkgrdWorker.ReportProgress(progressPercent);
			else
				bkgrdWorker.ReportProgress(100);
		}


		/// <summary>
		/// A Yes answer goes through Save As, so the edited tree is kept under a name the user
		/// picks before the retrieve replaces it; Cancel aborts. The progress estimate follows the
		/// medium: 18 s for XML, 1.3 s for binary.
		/// </summary>
		private void tsBtnFlashRetrieve_Click(object sender, System.EventArgs e)
		{
			if (progressBarSC500.Visible) return;

			// Check if changes have been made to the current file
			if (tsRtbFile.Text.Contains("*"))
			{
				string s = "The SC500 Domain Configuration data has changed and\nwill be replaced, do you want to save it?";
				Notification mydlg = new Notification("Save before Retrieve?", s, 0, Notification.BitmapType.Warning,
										this.Location, this.Size, "Yes", "No", "Cancel");
				DialogResult res = mydlg.ShowDialog();
				mydlg.Dispose();
				if (res == DialogResult.Cancel) return;
				if (res == DialogResult.Yes)
					SaveFileAs(tlvTreeView);
			}

			PrepareBackgroundRun();
			currBkgrdProcess = retrieveType;
			currRunTime = (currBkgrdProcess == SC500DomCfgBkgrdProcessType.Retrieve_XML_File) ? TIME_RETRIEVE_XML
						: TIME_RETRIEVE_BINSTRUCT;
			bkgrdWorker.RunWorkerAsync();
		}

		/// <summary>
		/// Resets the counters so every run's bar starts from 0.
		/// </summary>
		private void PrepareBackgroundRun()
		{
			progressBarSC500.Enabled = true;
			progressBarSC500.Visible = true;
			tmrBkgrd.Enabled = true;
			tsslMsg.Width = this.Width - 140;
			progressPercent = 0;
			nTicks = 0;
		}
		private void CleanupBackgroundRun()
		{
			progressBarSC500.Enabled = false;
			progressBarSC500.Visible = false;
			tmrBkgrd.Enabled = false;
			tsslMsg.Width = this.Width - 30;
			progressBarSC500.Value = 0;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Runs on a worker thread. The two reads call the flash request directly. The save is
		/// posted to the UI thread with BeginInvoke, because SaveSC500DomainCfgToFlash reads
		/// tsRtbFile.Text, a control property. Exceptions in the save branch are swallowed.
		/// </summary>
		private void BkgrdWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			if (currBkgrdProcess == SC500DomCfgBkgrdProcessType.Retrieve_Binary_Struct)
			{
				spk_rc = EI.SendMsg_SC500_ReadFlash_BinStruct_DomCfg(BaseForm.currGsbLoc, ref SC500_DomCfg);
			}
			else if (currBkgrdProcess == SC500DomCfgBkgrdProcessType.Retrieve_XML_File)
			{
				spk_rc = EI.SendMsg_SC500_ReadFlash_XML_DomCfg(BaseForm.currGsbLoc, HALF_SEGMENT_SIZE, retrievedBuffer);
			}
			else if (currBkgrdProcess == SC500DomCfgBkgrdProcessType.SaveSC500DomCfgToFlash)
			{
				try
				{
					if (InvokeRequired)
					{
						MethodInvoker method = null;
						if (method == null)
						{
							method = delegate
							{
								SaveSC500DomainCfgToFlash();
							};
						}

						MethodInvoker m = method;
						BeginInvoke(m);
					}
					else
					{
						SaveSC500DomainCfgToFlash();
					}
				}
				catch (Exception) { }
			}
		}
		/// <summary>
		/// Reads the file line by line, dropping the first line only if it contains "&lt;xml
		/// version=". The lines are rejoined with CRLF and two NUL characters are appended, and the
		/// length passed counts both. For example, lines "a" and "b" give "a\r\nb\r\n\0\0", length
		/// 8.
		/// </summary>
		private void SaveSC500DomainCfgToFlash()
		{
			// file copied over by user or by default at program startup
			FileStream fs = new FileStream(tsRtbFile.Text, FileMode.Open);
			StreamReader sr = new StreamReader(fs);
			string line = sr.ReadLine();
			if (line.Contains("<xml version="))
				line = sr.ReadLine();
			string text = string.Empty;
			while (line != null)
			{
				text += line + CRLF;
				line = sr.ReadLine();
			}
			sr.Close();
			text = text + '\0';		// +1 = include the 0 terminating character at the end of the file data
			text = text + '\0';		// +1 = include a 2nd 0 terminating character at the end of the file data
			spk_rc = EI.SendMsg_SC500_Flash_DomCfg(BaseForm.currGsbLoc, ref SC500_DomCfg, (uint)text.Length, text);
		}

		/// <summary>
		/// Raised on the UI thread, so the bar can be set directly.
		/// </summary>
		private void BkgrdWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			progressBarSC500.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// Always hides the progress bar first, and a non-OK result shows a message naming the job
		/// and the code. A flash save ends here. A binary retrieve passes the structure and the
		/// current file name to EI.Write_SC500_DomainConfig. An XML retrieve asks for a name and
		/// writes retrievedBuffer to that file. The written file is then loaded; on success it
		/// becomes the current file and the reset copy and settings are refreshed, otherwise the
		/// previous file is reloaded.
		/// </summary>
		private void BkgrdWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			CleanupBackgroundRun();
			if (spk_rc != SPK_RC.SPK_OPERATION_OK)
			{
				string err_msg = string.Empty;
				if (currBkgrdProcess == SC500DomCfgBkgrdProcessType.Retrieve_Binary_Struct)
					err_msg = string.Format("Failed Reading SC500 Domain Config Binary Structure from Flash Memory: {0}", spk_rc);
				else if (currBkgrdProcess == SC500DomCfgBkgrdProcessType.Retrieve_XML_File)
					err_msg = string.Format("Failed Reading SC500 Domain Config XML File from Flash Memory: {0}", spk_rc);
				else if (currBkgrdProcess == SC500DomCfgBkgrdProcessType.SaveSC500DomCfgToFlash)
					err_msg = string.Format("Failed Saving SC500 Domain Configs to Flash Memory: {0}", spk_rc);
				BaseForm.NotifyError("Error", err_msg, this.Location, this.Size);
				return;
			}

			if (currBkgrdProcess == SC500DomCfgBkgrdProcessType.SaveSC500DomCfgToFlash)
				return;

			string fn = "n.n";
			RetCode.RC res;
			if (currBkgrdProcess == SC500DomCfgBkgrdProcessType.Retrieve_Binary_Struct)
			{
				fn = tsRtbFile.Text.Replace("*", "");
				if (isFileReadOnly(fn)) return;
				TM2ENGINE_RC te_rc = EI.Write_SC500_DomainConfig(fn, ref SC500_DomCfg);
				if (te_rc == TM2ENGINE_RC.FAILED)
				{
					string err_msg = "Failed Saving Retrieved SC500 Domain Config Binary Structure to file " + fn;
					BaseForm.NotifyError("Error", err_msg, this.Location, this.Size);
					return;
				}
			}
			else if (currBkgrdProcess == SC500DomCfgBkgrdProcessType.Retrieve_XML_File)
			{
				fn = tsRtbFile.Text.Replace("*", "");
				bool bRes = ut.SaveFileAs("Save Retrieved SC500 Domain Configuration XML File As",
												"Domain Configuration",
												"xml",
												Properties.Settings.Default.SC500_DomCfg_SaveAsDir,
												ref fn);
				if (!bRes) return;			// Cancel Retrieving File From Flash Memory 
				if (isFileReadOnly(fn)) return;
				// FileMode.Create overwrites an existing file of that name.
				FileStream fs = new FileStream(fn, FileMode.Create);
				StreamWriter sw = new StreamWriter(fs);
				sw.Write(retrievedBuffer.ToString());
				sw.Flush();
				sw.Close();
			}
			// Read new file
			res = FillTreesByFilename(fn, tlvTreeView, ColorBG);
			if (res == RetCode.RC.SUCCESS)
			{
				tsRtbFile.Text = fn;
				tlvTreeView.Items[1].Expand();
				ckbxExpand.Visible = true;
                ckbxExpand.BringToFront();
                tsRtbFile.ForeColor = Color.DarkBlue;
				CreateResetFile();
				tsBtnSave.Enabled = tsBtnSaveAs.Enabled = tsBtnFlashSave.Enabled = true;
				Properties.Settings.Default.SC500_DomCfg_SaveAsDir = Path.GetDirectoryName(tsRtbFile.Text); 
				Properties.Settings.Default.SC500_DomCfg_LoadFile = tsRtbFile.Text;					// update properties settings file with new file name
				Properties.Settings.Default.SC500_DomCfg_LoadDir = Path.GetDirectoryName(tsRtbFile.Text);
				SaveSettings();
			}
			else
			{
				FillTreesByFilename(tsRtbFile.Text, tlvTreeView, ColorBG);
				tlvTreeView.Items[1].Expand();
			}
		}
		#endregion	// FLASH & RETRIEVE SC500 DOMCFG SUBROUTINES


        /// <summary>
        /// Accepts only non-empty strings of digits: "42" passes, while "-1", "0x10" and "4.5" are
        /// rejected with a message. An empty edit is cancelled silently. Cancelling keeps the old
        /// value.
        /// </summary>
        private void tlvTreeView_AfterLabelEdit(object sender, TreeListViewDLL.TreeListViewLabelEditEventArgs e)
		{
			if (e.Label == string.Empty)
			{
				e.Cancel = true;
				return;
			}
			Regex reg = new Regex(@"^\d+$");
			if (!reg.IsMatch(e.Label))
			{
				string s = "\n\"" + e.Label + "\" is invalid\n\nPlease use only numeric characters";
				BaseForm.NotifyError("Error", s, this.Location, this.Size);
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Refuses a drag once either column is already below its minimum (130 for names, 90 for
		/// values); otherwise the help icon follows the name column.
		/// </summary>
		private void tlvTreeView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
		{
			// limit the smallest width of the two columns
			if (colHeaderNode.Width < 130 || colHeaderValue.Width < 90)
				e.Cancel = true;
			else
				pbHelp.Location = new Point(colHeaderNode.Width + 70, pbHelp.Top);
		}
		/// <summary>
		/// Snaps a column back up to its minimum. The help icon sits 70 pixels right of the name
		/// column's width, e.g. 272 for the designer width of 202.
		/// </summary>
		private void tlvTreeView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
		{
			// limit the smallest width of the two columns
			if (colHeaderNode.Width < 130)
				colHeaderNode.Width = 130;
			else if (colHeaderValue.Width < 90)
				colHeaderValue.Width = 90;
			pbHelp.Location = new Point(colHeaderNode.Width + 70, pbHelp.Top);
		}

		#region	======================  EDIT HELP  ======================
		private void pbHelp_MouseDown(object sender, MouseEventArgs e)
		{	pbHelp.Image = Properties.Resources.EditHelpDown;	bEditHelpMouseDown = true;	}
		private void pbHelp_MouseHover(object sender, EventArgs e)
		{	tsslMsg.Text = "Open Edit Help";	pbHelp.Image = Properties.Resources.EditHelpGlow;	}
		private void pbHelp_MouseLeave(object sender, EventArgs e)
		{	tsslMsg.Text = READY;	pbHelp.Image = Properties.Resources.EditHelp;	}
		/// <summary>
		/// Re-checks the pointer against the picture bounds on every move, so the image follows the
		/// pointer even while the button is held, dragged out and brought back.
		/// </summary>
		private void pbHelp_MouseMove(object sender, MouseEventArgs e)
		{
			PictureBox pb = sender as PictureBox;
			Point myLoc = pb.PointToClient(MousePosition);
			if (myLoc.X >= 0 && myLoc.X <= pb.Width && 
				myLoc.Y >= 0 && myLoc.Y <= pb.Height)
			{
				if (bEditHelpMouseDown)	pbHelp_MouseDown(sender, e);
				else					pbHelp_MouseHover(sender, e);
			}
			else
				pbHelp_MouseLeave(sender, e);
		}
		private void pbHelp_MouseUp(object sender, MouseEventArgs e)
		{	pbHelp.Image = Properties.Resources.EditHelp;	bEditHelpMouseDown = false;	}
		/// <summary>
		/// A missing help file is reported with the folder it was expected in; any error while
		/// opening the viewer is shown with its message.
		/// </summary>
		private void pbHelp_Click(object sender, EventArgs e)
		{
			string docFN = Application.StartupPath + @"\Doc\DomainConfigurationHelp.pdf";
			string s = "SC500 Domain Configuration Help";
			if (!File.Exists(docFN))
			{
				string emsg = "File \"" + Path.GetFileName(docFN) + "\" not found in folder\n\n" + Path.GetDirectoryName(docFN);
				BaseForm.NotifyError(s, emsg, this.Location, this.Size);
				return;
			}
			
			try
			{
				ViewPDF myPDF = new ViewPDF(docFN, this.Location, this.Size);
				myPDF.Show();
			}
			catch (Exception ex)
			{
				string emsg = "Error showing file \"" + docFN + ".\n\n" + ex.Message;
				BaseForm.NotifyError(s, emsg, this.Location, this.Size);
			}
		}
		#endregion	// EDIT HELP

		private void lblMuxSelections_MouseHover(object sender, EventArgs e)
		{	tsslMsg.Text = "Show Mux Selections";	}
		/// <summary>
		/// The SC500 program shows its GPIO map at 90 percent of full height; any other program
		/// shows the output mux document at 50 percent.
		/// </summary>
		private void lblMuxSelections_Click(object sender, EventArgs e)
		{
			string MuxFilename = string.Empty;
			int percentFullHeight = 0;
			if (BaseForm.ProgramName == BaseForm.ProgramType.SC500)
			{
				MuxFilename = "SC500 GPIO Map.pdf";	
				percentFullHeight = 90;
			}
			else
			{
				MuxFilename = "output_mux.pdf";
				percentFullHeight = 50;
			}
			ShowPDF("Mux Selections", MuxFilename, percentFullHeight);
		}
		/// <summary>
		/// Looks for the file in the Doc folder under the startup path and reports the expected
		/// folder when it is missing.
		/// </summary>
		private void ShowPDF(string title, string MuxFilename, int PercentFullHeight)
		{
			string docFN = Application.StartupPath + @"\Doc\" + MuxFilename;
			string s = title;
			if (!File.Exists(docFN))
			{
				string emsg = "File \"" + Path.GetFileName(docFN) + "\" not found in folder\n\n" + Path.GetDirectoryName(docFN);
				BaseForm.NotifyError(s, emsg, this.Location, this.Size);
				return;
			}
			
			try
			{
				ViewPDF myPDF = new ViewPDF(docFN, PercentFullHeight);
				myPDF.Show();
			}
			catch (Exception ex)
			{
				string emsg = "Error showing file \"" + docFN + ".\n\n" + ex.Message;
				BaseForm.NotifyError(s, emsg, this.Location, this.Size);
			}
		}

		/// <summary>
		/// Returns false for a missing file so new files can be created. For a read-only file it
		/// shows a warning and returns true, and every caller then stops before writing.
		/// </summary>
		private	bool isFileReadOnly(string fn)
		{
			if (File.Exists(fn))
			{
				FileAttributes attributes = File.GetAttributes(fn);
				bool isReadOnly = (attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
				if (isReadOnly)
				{
					string InUseMsg = String.Format("File {0} is write-protected.", fn);
					BaseForm.NotifyWarning("Operation Canceled", InUseMsg, this.Location, this.Size, "OK", "");
					return true;
				}
			}
			return false;
		}


		#region	======================  WINDOWS FORM DESIGNER GENERATED CODE  ======================

		/// <summary>
		/// Container for the image list and timer created with it, disposed together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ImageList imageList_SC500_DomCfg;
		private System.Windows.Forms.ToolStrip tsButtons;
		private System.Windows.Forms.ToolStripSeparator tss1;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageTreeView;
		private System.Windows.Forms.CheckBox ckbxExpand;
		private System.Windows.Forms.TabPage tabPageText;
		private System.Windows.Forms.RichTextBox rtbText;
		private System.Windows.Forms.ToolStripSeparator tss2;
		private System.Windows.Forms.ToolStripButton tsBtnSaveAs;
		/// <summary>
		/// Drives change detection. It is enabled only after a successful load, and
		/// FillTreesByFilename stops it during a rebuild.
		/// </summary>
		private System.Windows.Forms.Timer timerFileChanged;
		private TreeListViewDLL.TreeListView tlvTreeView;
		private System.Windows.Forms.ColumnHeader colHeaderNode;
		private System.Windows.Forms.ColumnHeader colHeaderValue;
		private System.Windows.Forms.ToolStrip tsReset;
		private System.Windows.Forms.ToolStripSeparator tss5;
		private System.Windows.Forms.ToolStripSeparator tss6;
		private System.Windows.Forms.ToolStripButton tsBtnFlashRetrieve;
		private System.Windows.Forms.ToolStripSeparator tss4;
		private System.Windows.Forms.ToolStripButton tsBtnReset;
		private System.Windows.Forms.ToolStripSeparator tss3;
		public System.Windows.Forms.ToolStripButton tsBtnFlashSave;
		private System.Windows.Forms.ToolStripButton tsBtnSave;
		private System.Windows.Forms.ToolStripButton tsBtnOpen;
		private System.Windows.Forms.ToolStripDropDownButton tsddbFlashMedium;
		private System.Windows.Forms.ToolStripMenuItem tsmiXmlFile;
		private System.Windows.Forms.ToolStripMenuItem tsmiBinStruct;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel tsslMsg;
		protected ProgressBar.ProgressBarEx progressBarSC500;
		private ProgressBar.PlainBorderPainter plainBorderPainter;
		private ProgressBar.PlainBackgroundPainter plainBackgroundPainter;
		private System.ComponentModel.BackgroundWorker bkgrdWorker;
		private ProgressBar.ProgressPainter progressPainter;
		private System.Windows.Forms.PictureBox pbHelp;
		private GradientPanelControl.GradientPanel gradientPanel1;
		private System.Windows.Forms.Label lblMuxSelections;
		/// <summary>
		/// Holds the full path of the current file, plus "*" while edited; methods strip the marker
		/// before using the text as a path.
		/// </summary>
		private TM2CustomControls.ToolstripRichTextBox tsRtbFile;

		/// <summary>
		/// Disposes the components container when called from Dispose, then lets the base form
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and wires the controls. The image list order must match the img enum, and
		/// timerFileChanged ticks every 1000 ms. bkgrdWorker has WorkerReportsProgress set because
		/// ReportProgress throws without it. The form uses manual start position so LoadSettings
		/// can place it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC500_DomainCfg));
			TreeListViewDLL.TreeListViewItemCollection.TreeListViewItemCollectionComparer treeListViewItemCollectionComparer1 = new TreeListViewDLL.TreeListViewItemCollection.TreeListViewItemCollectionComparer();
			this.imageList_SC500_DomCfg = new System.Windows.Forms.ImageList(this.components);
			this.ckbxExpand = new System.Windows.Forms.CheckBox();
			this.tsButtons = new System.Windows.Forms.ToolStrip();
			this.tss1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsBtnOpen = new System.Windows.Forms.ToolStripButton();
			this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
			this.tsBtnSaveAs = new System.Windows.Forms.ToolStripButton();
			this.tss2 = new System.Windows.Forms.ToolStripSeparator();
			this.tss4 = new System.Windows.Forms.ToolStripSeparator();
			this.tsBtnFlashSave = new System.Windows.Forms.ToolStripButton();
			this.tsBtnFlashRetrieve = new System.Windows.Forms.ToolStripButton();
			this.tsddbFlashMedium = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsmiXmlFile = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiBinStruct = new System.Windows.Forms.ToolStripMenuItem();
			this.tss3 = new System.Windows.Forms.ToolStripSeparator();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageTreeView = new System.Windows.Forms.TabPage();
			this.tlvTreeView = new TreeListViewDLL.TreeListView();
			this.colHeaderNode = new System.Windows.Forms.ColumnHeader();
			this.colHeaderValue = new System.Windows.Forms.ColumnHeader();
			this.tabPageText = new System.Windows.Forms.TabPage();
			this.rtbText = new System.Windows.Forms.RichTextBox();
			this.timerFileChanged = new System.Windows.Forms.Timer(this.components);
			this.tsReset = new System.Windows.Forms.ToolStrip();
			this.tss5 = new System.Windows.Forms.ToolStripSeparator();
			this.tsBtnReset = new System.Windows.Forms.ToolStripButton();
			this.tss6 = new System.Windows.Forms.ToolStripSeparator();
			this.tsRtbFile = new TM2CustomControls.ToolstripRichTextBox();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.tsslMsg = new System.Windows.Forms.ToolStripStatusLabel();
			this.progressBarSC500 = new ProgressBar.ProgressBarEx();
			this.plainBackgroundPainter = new ProgressBar.PlainBackgroundPainter();
			this.plainBorderPainter = new ProgressBar.PlainBorderPainter();
			this.progressPainter = new ProgressBar.ProgressPainter();
			this.bkgrdWorker = new System.ComponentModel.BackgroundWorker();
			this.pbHelp = new System.Windows.Forms.PictureBox();
			this.gradientPanel1 = new GradientPanelControl.GradientPanel();
			this.lblMuxSelections = new System.Windows.Forms.Label();
			this.tsButtons.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPageTreeView.SuspendLayout();
			this.tabPageText.SuspendLayout();
			this.tsReset.SuspendLayout();
			this.statusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
			this.gradientPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList_SC500_DomCfg
			// 
			this.imageList_SC500_DomCfg.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_SC500_DomCfg.ImageStream")));
			this.imageList_SC500_DomCfg.TransparentColor = System.Drawing.Color.White;
			this.imageList_SC500_DomCfg.Images.SetKeyName(0, "Text.png");
			this.imageList_SC500_DomCfg.Images.SetKeyName(1, "OpenHS.png");
			this.imageList_SC500_DomCfg.Images.SetKeyName(2, "saveHS.png");
			this.imageList_SC500_DomCfg.Images.SetKeyName(3, "FolderClosed.png");
			this.imageList_SC500_DomCfg.Images.SetKeyName(4, "FolderOpened.png");
			this.imageList_SC500_DomCfg.Images.SetKeyName(5, "PurpleSphere.png");
			this.imageList_SC500_DomCfg.Images.SetKeyName(6, "BlueSphere.png");
			this.imageList_SC500_DomCfg.Images.SetKeyName(7, "RedSphere.png");
			this.imageList_SC500_DomCfg.Images.SetKeyName(8, "GreenSphere.png");
			// 
			// ckbxExpand
			// 
			this.ckbxExpand.AutoSize = true;
			this.ckbxExpand.BackColor = System.Drawing.SystemColors.Control;
			this.ckbxExpand.Cursor = System.Windows.Forms.Cursors.Default;
			this.ckbxExpand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ckbxExpand.ForeColor = System.Drawing.Color.Black;
			this.ckbxExpand.Location = new System.Drawing.Point(52, 4);
			this.ckbxExpand.Name = "ckbxExpand";
			this.ckbxExpand.Size = new System.Drawing.Size(76, 17);
			this.ckbxExpand.TabIndex = 1;
			this.ckbxExpand.Text = "Expand All";
			this.ckbxExpand.UseVisualStyleBackColor = false;
			this.ckbxExpand.CheckedChanged += new System.EventHandler(this.ckbxExpand_CheckedChanged);
			this.ckbxExpand.MouseLeave += new System.EventHandler(this.SetReady);
			this.ckbxExpand.MouseHover += new System.EventHandler(this.ckbxMouseHover);
			// 
			// tsButtons
			// 
			this.tsButtons.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tss1,
				this.tsBtnOpen,
				this.tsBtnSave,
				this.tsBtnSaveAs,
				this.tss2,
				this.tss4,
				this.tsBtnFlashSave,
				this.tsBtnFlashRetrieve,
				this.tsddbFlashMedium,
				this.tss3});
			this.tsButtons.Location = new System.Drawing.Point(0, 0);
			this.tsButtons.Name = "tsButtons";
			this.tsButtons.Size = new System.Drawing.Size(372, 25);
			this.tsButtons.TabIndex = 86;
			// 
			// tss1
			// 
			this.tss1.Name = "tss1";
			this.tss1.Size = new System.Drawing.Size(6, 25);
			// 
			// tsBtnOpen
			// 
			this.tsBtnOpen.AutoSize = false;
			this.tsBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsBtnOpen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsBtnOpen.Image = Properties.Resources.OpenHS;
			this.tsBtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsBtnOpen.Name = "tsBtnOpen";
			this.tsBtnOpen.Size = new System.Drawing.Size(28, 22);
			this.tsBtnOpen.Text = " Open";
			this.tsBtnOpen.Click += new System.EventHandler(this.tsBtnOpen_Click);
			this.tsBtnOpen.MouseLeave += new System.EventHandler(this.SetReady);
			this.tsBtnOpen.MouseHover += new System.EventHandler(this.tsBtnOpen_MouseHover);
			// 
			// tsBtnSave
			// 
			this.tsBtnSave.AutoSize = false;
			this.tsBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsBtnSave.Enabled = false;
			this.tsBtnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsBtnSave.Image = Properties.Resources.saveHS;
			this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsBtnSave.Name = "tsBtnSave";
			this.tsBtnSave.Size = new System.Drawing.Size(28, 22);
			this.tsBtnSave.Text = " Save";
			this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
			this.tsBtnSave.MouseLeave += new System.EventHandler(this.SetReady);
			this.tsBtnSave.MouseHover += new System.EventHandler(this.tsBtnSave_MouseHover);
			// 
			// tsBtnSaveAs
			// 
			this.tsBtnSaveAs.AutoSize = false;
			this.tsBtnSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsBtnSaveAs.Enabled = false;
			this.tsBtnSaveAs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsBtnSaveAs.Image = Properties.Resources.SaveAs;
			this.tsBtnSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsBtnSaveAs.Name = "tsBtnSaveAs";
			this.tsBtnSaveAs.Size = new System.Drawing.Size(28, 22);
			this.tsBtnSaveAs.Text = " Save As...";
			this.tsBtnSaveAs.Click += new System.EventHandler(this.tsBtnSaveAs_Click);
			this.tsBtnSaveAs.MouseLeave += new System.EventHandler(this.SetReady);
			this.tsBtnSaveAs.MouseHover += new System.EventHandler(this.tsBtnSaveAs_MouseHover);
			// 
			// tss2
			// 
			this.tss2.Name = "tss2";
			this.tss2.Size = new System.Drawing.Size(6, 25);
			// 
			// tss4
			// 
			this.tss4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tss4.Name = "tss4";
			this.tss4.Size = new System.Drawing.Size(6, 25);
			// 
			// tsBtnFlashSave
			// 
			this.tsBtnFlashSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsBtnFlashSave.AutoSize = false;
			this.tsBtnFlashSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsBtnFlashSave.Enabled = false;
			this.tsBtnFlashSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsBtnFlashSave.Image = Properties.Resources.saveToFlash;
			this.tsBtnFlashSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsBtnFlashSave.Name = "tsBtnFlashSave";
			this.tsBtnFlashSave.Size = new System.Drawing.Size(36, 22);
			this.tsBtnFlashSave.Text = "Save To Flash Memory";
			this.tsBtnFlashSave.Click += new System.EventHandler(this.tsBtnFlashSave_Click);
			this.tsBtnFlashSave.MouseLeave += new System.EventHandler(this.SetReady);
			this.tsBtnFlashSave.MouseHover += new System.EventHandler(this.tsBtnFlashSave_MouseHover);
			// 
			// tsBtnFlashRetrieve
			// 
			this.tsBtnFlashRetrieve.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsBtnFlashRetrieve.AutoSize = false;
			this.tsBtnFlashRetrieve.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsBtnFlashRetrieve.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsBtnFlashRetrieve.Image = Properties.Resources.RetrieveFromFlash;
			this.tsBtnFlashRetrieve.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsBtnFlashRetrieve.Name = "tsBtnFlashRetrieve";
			this.tsBtnFlashRetrieve.Size = new System.Drawing.Size(36, 22);
			this.tsBtnFlashRetrieve.Text = "Retrieve From Flash Memory";
			this.tsBtnFlashRetrieve.Click += new System.EventHandler(this.tsBtnFlashRetrieve_Click);
			this.tsBtnFlashRetrieve.MouseLeave += new System.EventHandler(this.SetReady);
			this.tsBtnFlashRetrieve.MouseHover += new System.EventHandler(this.tsBtnFlashRetrieve_MouseHover);
			// 
			// tsddbFlashMedium
			// 
			this.tsddbFlashMedium.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsddbFlashMedium.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsddbFlashMedium.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmiXmlFile,
				this.tsmiBinStruct});
			this.tsddbFlashMedium.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsddbFlashMedium.Image = ((System.Drawing.Image)(resources.GetObject("tsddbFlashMedium.Image")));
			this.tsddbFlashMedium.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsddbFlashMedium.Name = "tsddbFlashMedium";
			this.tsddbFlashMedium.Size = new System.Drawing.Size(98, 22);
			this.tsddbFlashMedium.Text = "Flash Medium:";
			this.tsddbFlashMedium.MouseHover += new System.EventHandler(this.tsddbFlashMedium_MouseHover);
			// 
			// tsmiXmlFile
			// 
			this.tsmiXmlFile.Name = "tsmiXmlFile";
			this.tsmiXmlFile.Size = new System.Drawing.Size(159, 22);
			this.tsmiXmlFile.Text = "XML File";
			this.tsmiXmlFile.Click += new System.EventHandler(this.tsmiXmlFile_Click);
			// 
			// tsmiBinStruct
			// 
			this.tsmiBinStruct.Image = Properties.Resources.CheckMark;
			this.tsmiBinStruct.Name = "tsmiBinStruct";
			this.tsmiBinStruct.Size = new System.Drawing.Size(159, 22);
			this.tsmiBinStruct.Text = "Binary Structure";
			this.tsmiBinStruct.Click += new System.EventHandler(this.tsmiBinStruct_Click);
			// 
			// tss3
			// 
			this.tss3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tss3.Name = "tss3";
			this.tss3.Size = new System.Drawing.Size(6, 25);
			// 
			// tabControl
			// 
			this.tabControl.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabPageTreeView);
			this.tabControl.Controls.Add(this.tabPageText);
			this.tabControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.tabControl.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.Location = new System.Drawing.Point(0, 10);
			this.tabControl.Name = "tabControl";
			this.tabControl.RightToLeftLayout = true;
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(372, 455);
			this.tabControl.TabIndex = 10;
			this.tabControl.Click += new System.EventHandler(this.tabControl_Click);
			// 
			// tabPageTreeView
			// 
			this.tabPageTreeView.AutoScroll = true;
			this.tabPageTreeView.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.tabPageTreeView.Controls.Add(this.ckbxExpand);
			this.tabPageTreeView.Controls.Add(this.tlvTreeView);
			this.tabPageTreeView.Cursor = System.Windows.Forms.Cursors.Default;
			this.tabPageTreeView.Location = new System.Drawing.Point(4, 24);
			this.tabPageTreeView.Name = "tabPageTreeView";
			this.tabPageTreeView.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTreeView.Size = new System.Drawing.Size(364, 427);
			this.tabPageTreeView.TabIndex = 0;
			this.tabPageTreeView.Text = "Tree View";
			// 
			// tlvTreeView
			// 
			this.tlvTreeView.BackColor = System.Drawing.Color.Gainsboro;
			this.tlvTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tlvTreeView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.colHeaderNode,
				this.colHeaderValue});
			treeListViewItemCollectionComparer1.Column = 0;
			treeListViewItemCollectionComparer1.SortOrder = System.Windows.Forms.SortOrder.None;
			this.tlvTreeView.Comparer = treeListViewItemCollectionComparer1;
			this.tlvTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlvTreeView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlvTreeView.GridLines = true;
			this.tlvTreeView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.tlvTreeView.HideSelection = false;
			this.tlvTreeView.LabelEdit = true;
			this.tlvTreeView.Location = new System.Drawing.Point(3, 3);
			this.tlvTreeView.Name = "tlvTreeView";
			this.tlvTreeView.Size = new System.Drawing.Size(358, 421);
			this.tlvTreeView.SmallImageList = this.imageList_SC500_DomCfg;
			this.tlvTreeView.Sorting = System.Windows.Forms.SortOrder.None;
			this.tlvTreeView.TabIndex = 1;
			this.tlvTreeView.UseCompatibleStateImageBehavior = false;
			this.tlvTreeView.AfterLabelEdit += new TreeListViewDLL.TreeListViewLabelEditEventHandler(this.tlvTreeView_AfterLabelEdit);
			this.tlvTreeView.BeforeLabelEdit += new TreeListViewDLL.TreeListViewBeforeLabelEditEventHandler(this.tlvTreeView_BeforeLabelEdit);
			this.tlvTreeView.AfterExpand += new TreeListViewDLL.TreeListViewEventHandler(this.tlvTreeView_ShowFolderOpenedIcon);
			this.tlvTreeView.AfterCollapse += new TreeListViewDLL.TreeListViewEventHandler(this.tlvTreeView_ShowFolderClosedIcon);
			this.tlvTreeView.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.tlvTreeView_ColumnWidthChanged);
			this.tlvTreeView.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.tlvTreeView_ColumnWidthChanging);
			this.tlvTreeView.MouseLeave += new System.EventHandler(this.SetReady);
			// 
			// colHeaderNode
			// 
			this.colHeaderNode.Text = "Node";
			this.colHeaderNode.Width = 202;
			// 
			// colHeaderValue
			// 
			this.colHeaderValue.Text = "Value";
			this.colHeaderValue.Width = 135;
			// 
			// tabPageText
			// 
			this.tabPageText.AutoScroll = true;
			this.tabPageText.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.tabPageText.Controls.Add(this.rtbText);
			this.tabPageText.Location = new System.Drawing.Point(4, 23);
			this.tabPageText.Name = "tabPageText";
			this.tabPageText.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageText.Size = new System.Drawing.Size(364, 428);
			this.tabPageText.TabIndex = 1;
			this.tabPageText.Text = "Text";
			// 
			// rtbText
			// 
			this.rtbText.BackColor = System.Drawing.Color.Gainsboro;
			this.rtbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbText.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rtbText.Location = new System.Drawing.Point(3, 3);
			this.rtbText.Name = "rtbText";
			this.rtbText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
			this.rtbText.Size = new System.Drawing.Size(358, 422);
			this.rtbText.TabIndex = 0;
			this.rtbText.Text = "";
			// 
			// timerFileChanged
			// 
			this.timerFileChanged.Interval = 1000;
			this.timerFileChanged.Tick += new System.EventHandler(this.timerFileChanged_Tick);
			// 
			// tsReset
			// 
			this.tsReset.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsReset.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tss5,
				this.tsBtnReset,
				this.tss6,
				this.tsRtbFile});
			this.tsReset.Location = new System.Drawing.Point(0, 25);
			this.tsReset.Name = "tsReset";
			this.tsReset.Size = new System.Drawing.Size(372, 25);
			this.tsReset.TabIndex = 87;
			this.tsReset.Text = "toolStrip1";
			// 
			// tss5
			// 
			this.tss5.Name = "tss5";
			this.tss5.Size = new System.Drawing.Size(6, 25);
			// 
			// tsBtnReset
			// 
			this.tsBtnReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsBtnReset.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsBtnReset.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsBtnReset.Name = "tsBtnReset";
			this.tsBtnReset.Size = new System.Drawing.Size(39, 22);
			this.tsBtnReset.Text = "Reset";
			this.tsBtnReset.Click += new System.EventHandler(this.tsBtnReset_Click);
			this.tsBtnReset.MouseLeave += new System.EventHandler(this.SetReady);
			this.tsBtnReset.MouseHover += new System.EventHandler(this.tsBtnReset_MouseHover);
			// 
			// tss6
			// 
			this.tss6.Name = "tss6";
			this.tss6.Size = new System.Drawing.Size(6, 25);
			// 
			// tsRtbFile
			// 
			this.tsRtbFile.AutoSize = false;
			this.tsRtbFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tsRtbFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsRtbFile.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.tsRtbFile.Name = "tsRtbFile";
			this.tsRtbFile.SelectedText = "";
			this.tsRtbFile.SelectionBackColor = System.Drawing.Color.White;
			this.tsRtbFile.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(111)))), ((int)(((byte)(100)))));
			this.tsRtbFile.SelectionStart = 0;
			this.tsRtbFile.Size = new System.Drawing.Size(158, 20);
			this.tsRtbFile.Enter += new System.EventHandler(this.tsRtbFile_Enter);
			this.tsRtbFile.MouseLeave += new System.EventHandler(this.SetReady);
			this.tsRtbFile.MouseHover += new System.EventHandler(this.tsRtbFile_MouseHover);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsslMsg});
			this.statusStrip.Location = new System.Drawing.Point(0, 507);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(372, 22);
			this.statusStrip.TabIndex = 88;
			// 
			// tsslMsg
			// 
			this.tsslMsg.AutoSize = false;
			this.tsslMsg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsslMsg.Name = "tsslMsg";
			this.tsslMsg.Size = new System.Drawing.Size(240, 17);
			this.tsslMsg.Text = "Ready";
			this.tsslMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// progressBarSC500
			// 
			this.progressBarSC500.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarSC500.BackgroundPainter = this.plainBackgroundPainter;
			this.progressBarSC500.BorderPainter = this.plainBorderPainter;
			this.progressBarSC500.Enabled = false;
			this.progressBarSC500.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.progressBarSC500.ForeColor = System.Drawing.Color.DarkGreen;
			this.progressBarSC500.Location = new System.Drawing.Point(252, 512);
			this.progressBarSC500.MarqueePercentage = 25;
			this.progressBarSC500.MarqueeSpeed = 30;
			this.progressBarSC500.MarqueeStep = 1;
			this.progressBarSC500.Maximum = 100;
			this.progressBarSC500.Minimum = 0;
			this.progressBarSC500.Name = "progressBarSC500";
			this.progressBarSC500.ProgressPadding = 0;
			this.progressBarSC500.ProgressPainter = this.progressPainter;
			this.progressBarSC500.ProgressType = ProgressBar.ProgressType.Smooth;
			this.progressBarSC500.ShowPercentage = true;
			this.progressBarSC500.Size = new System.Drawing.Size(100, 15);
			this.progressBarSC500.TabIndex = 141;
			this.progressBarSC500.Text = "5%";
			this.progressBarSC500.Value = 5;
			this.progressBarSC500.Visible = false;
			// 
			// plainBackgroundPainter
			// 
			this.plainBackgroundPainter.Color = System.Drawing.SystemColors.Control;
			this.plainBackgroundPainter.GlossPainter = null;
			// 
			// plainBorderPainter
			// 
			this.plainBorderPainter.Color = System.Drawing.Color.DarkGreen;
			this.plainBorderPainter.RoundedCorners = true;
			this.plainBorderPainter.Style = ProgressBar.PlainBorderPainter.PlainBorderStyle.Flat;
			// 
			// progressPainter
			// 
			this.progressPainter.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.progressPainter.GlossPainter = null;
			this.progressPainter.ProgressBorderPainter = null;
			// 
			// bkgrdWorker
			// 
			this.bkgrdWorker.WorkerReportsProgress = true;
			this.bkgrdWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BkgrdWorker_DoWork);
			this.bkgrdWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BkgrdWorker_ProgressChanged);
			this.bkgrdWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BkgrdWorker_RunWorkerCompleted);
			// 
			// pbHelp
			// 
			this.pbHelp.Image = Properties.Resources.EditHelp;
			this.pbHelp.Location = new System.Drawing.Point(269, 77);
			this.pbHelp.Name = "pbHelp";
			this.pbHelp.Size = new System.Drawing.Size(18, 17);
			this.pbHelp.TabIndex = 142;
			this.pbHelp.TabStop = false;
			this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
			this.pbHelp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbHelp_MouseDown);
			this.pbHelp.MouseLeave += new System.EventHandler(this.pbHelp_MouseLeave);
			this.pbHelp.MouseHover += new System.EventHandler(this.pbHelp_MouseHover);
			this.pbHelp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbHelp_MouseMove);
			this.pbHelp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbHelp_MouseUp);
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gradientPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.gradientPanel1.Controls.Add(this.lblMuxSelections);
			this.gradientPanel1.Controls.Add(this.tabControl);
			this.gradientPanel1.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
			this.gradientPanel1.Location = new System.Drawing.Point(0, 47);
			this.gradientPanel1.Name = "gradientPanel1";
			this.gradientPanel1.Size = new System.Drawing.Size(372, 460);
			this.gradientPanel1.TabIndex = 143;
			// 
			// lblMuxSelections
			// 
			this.lblMuxSelections.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMuxSelections.AutoSize = true;
			this.lblMuxSelections.BackColor = System.Drawing.Color.Transparent;
			this.lblMuxSelections.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblMuxSelections.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMuxSelections.ForeColor = System.Drawing.Color.Navy;
			this.lblMuxSelections.Location = new System.Drawing.Point(276, 9);
			this.lblMuxSelections.Name = "lblMuxSelections";
			this.lblMuxSelections.Size = new System.Drawing.Size(86, 15);
			this.lblMuxSelections.TabIndex = 144;
			this.lblMuxSelections.Text = "Mux Selections";
			this.lblMuxSelections.Click += new System.EventHandler(this.lblMuxSelections_Click);
			this.lblMuxSelections.MouseLeave += new System.EventHandler(this.SetReady);
			this.lblMuxSelections.MouseHover += new System.EventHandler(this.lblMuxSelections_MouseHover);
			// 
			// SC500_DomainCfg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(372, 529);
			this.Controls.Add(this.pbHelp);
			this.Controls.Add(this.gradientPanel1);
			this.Controls.Add(this.progressBarSC500);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.tsReset);
			this.Controls.Add(this.tsButtons);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SC500_DomainCfg";
			this.RightToLeftLayout = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "SC500 Domain Configuration";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SC500_DomCfg_FormClosing);
			this.Resize += new System.EventHandler(this.SC500_DomCfg_Resize);
			this.tsButtons.ResumeLayout(false);
			this.tsButtons.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabPageTreeView.ResumeLayout(false);
			this.tabPageTreeView.PerformLayout();
			this.tabPageText.ResumeLayout(false);
			this.tsReset.ResumeLayout(false);
			this.tsReset.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion	// WINDOWS FORM DESIGNER GENERATED CODE
	}
}
