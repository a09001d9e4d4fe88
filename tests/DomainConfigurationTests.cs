/*
 * Opens the domain configuration editors from the Support window's Tools menu and loads temp
 * copies of the XML files shipped beside the program. It edits tree cells directly and drives
 * flash save and retrieve through each editor's tool strip, then checks the saved files and what
 * EI reads back from the current location's flash. Private controls are found by reflection up the
 * editor's type chain. Anything that opens a modal dialog is queued with BeginInvoke; WaitForm
 * then finds the dialog among the open forms, and its buttons are clicked through the dialog's own
 * BeginInvoke.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BELVOLIO;
using TM2_Support;
using TM2Base;
using TreeListViewDLL;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tools ▸ Domain Configuration opens the editor; a configuration opened from a file, edited in
    /// the tree and saved to flash reaches the current device, and (SC500) comes back from it into
    /// the tree.
    /// </summary>
    [Collection("SupportForm")]
    public class DomainConfigurationTests
    {
        /// <summary>
        /// Shared fixture of the SupportForm collection, which holds the Support window.
        /// </summary>
        private readonly SupportFormFixture app;

        public DomainConfigurationTests(SupportFormFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void OpenedConfigurationEditedAndSavedToFlashReachesTheDevice()
        {
            // fn is a temp copy, so edits never touch the shipped file.
            string fn = CopyShipped("DomainIOConfig.xml");
            // An element with an attribute is written back with it.
            File.WriteAllText(fn, File.ReadAllText(fn).Replace("<Size>", "<Size Unit=\"bytes\">"));
            DomainConfiguration f = OpenFromMenu<DomainConfiguration>(BaseForm.ProgramType.SUPPORT, fn);
            try
            {
                // The cell takes the value as an in-place edit commits it (the Support program's
                // editor itself refuses in-place edits; its tree is still what is saved). The
                // status line says "Ready" again when the pointer leaves the tree or a button, so
                // every text it shows is kept.
                var shown = new ConcurrentQueue<string>();
                // The handler is attached and the edit and click made in one Ui call, so no status
                // text shown during the save is missed.
                app.Ui(() =>
                {
                    ToolStripStatusLabel status = F<ToolStripStatusLabel>(f, "tsslMsg");
                    status.TextChanged += (s, e) => shown.Enqueue(status.Text);
                    Leaf(F<TreeListView>(f, "tlvTreeView"), "DomainID").SubItems[1].Text = "300";
                    F<ToolStripButton>(f, "tsBtnFlashSave").PerformClick();
                });
                // Passes once the success text has been shown at any point, even if the label has
                // since gone back to Ready.
                Until(() => shown.Contains(fn + " Flashed successfully"));

                // Flash Save also writes the file, keeping the edited DomainID and the Size
                // attribute added above.
                Assert.Contains("<DomainID>300</DomainID>", File.ReadAllText(fn));
                Assert.Contains("<Size Unit=\"bytes\">3052</Size>", File.ReadAllText(fn));
                DOMAIN_IO_CONFIG_TYPE dc = new DOMAIN_IO_CONFIG_TYPE();
                // Both the binary structure and the XML in the current location's flash have to
                // hold DomainID 300.
                Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_ReadFlash_BinStruct_DomCfg(BaseForm.currGsbLoc, ref dc));
                Assert.Equal(300u, dc.DomainID);
                StringBuilder xml = new StringBuilder(32768);
                EI.SendMsg_ReadFlash_XML_DomCfg(BaseForm.currGsbLoc, 32768, xml);
                Assert.Contains("<DomainID>300</DomainID>", xml.ToString());
            }
            finally
            {
                app.Ui(() => f.Close());
            }
        }

        [Fact]
        public void Sc500ConfigurationSavedToFlashIsRetrievedIntoTheTree()
        {
            string fn = CopyShipped("SC500_DomainIOConfig.xml");
            // back is deleted first so that it only exists if the retrieve writes it.
            string back = Path.Combine(Path.GetDirectoryName(fn), "Retrieved.xml");
            File.Delete(back);
            SC500_DomainCfg f = OpenFromMenu<SC500_DomainCfg>(BaseForm.ProgramType.SC500, fn);
            try
            {
                TreeListView tlv = F<TreeListView>(f, "tlvTreeView");
                app.Ui(() =>
                {
                    Leaf(tlv, "MaxWait").SubItems[1].Text = "7";
                    F<ToolStripButton>(f, "tsBtnFlashSave").PerformClick();
                });
                CONTROLLER_DOMAIN_IO_CONFIG_TYPE cdc = new CONTROLLER_DOMAIN_IO_CONFIG_TYPE();
                // The SC500 flash save runs with a progress bar; it counts as done once the bar is
                // hidden and flash holds MaxWait 7.
                Until(() => !F<Control>(f, "progressBarSC500").Visible &&
                    EI.SendMsg_SC500_ReadFlash_BinStruct_DomCfg(BaseForm.currGsbLoc, ref cdc) == SPK_RC.SPK_OPERATION_OK && cdc.Bridge.MaxWait == 7);

                // Saved locally as 9, then the XML medium brings the 7 back from flash.
                app.Ui(() =>
                {
                    Leaf(tlv, "MaxWait").SubItems[1].Text = "9";
                    F<ToolStripButton>(f, "tsBtnSave").PerformClick();
                    // XML is chosen as the medium before retrieving, and the file dialog that
                    // follows gets back as its target.
                    F<ToolStripMenuItem>(f, "tsmiXmlFile").PerformClick();
                    F<ToolStripButton>(f, "tsBtnFlashRetrieve").PerformClick();
                });
                AnswerFileDialog(back);
                // Once the retrieve is done, the file box names back; fn keeps the 9 saved by
                // tsBtnSave, while the tree shows the 7 from flash.
                Until(() => F<ToolStripItem>(f, "tsRtbFile").Text == back);
                Assert.Contains("<MaxWait>9</MaxWait>", File.ReadAllText(fn));
                Assert.Equal("7", app.Ui(() => Leaf(tlv, "MaxWait").SubItems[1].Text));

                // An unsaved edit, not kept (No), is replaced by the binary structure from flash,
                // written to the open file.
                app.Ui(() => Leaf(tlv, "MaxWait").SubItems[1].Text = "5");
                // An edit that isn't saved marks the file box with a trailing *.
                Until(() => F<ToolStripItem>(f, "tsRtbFile").Text == back + "*");
                app.Ui(() => F<ToolStripMenuItem>(f, "tsmiBinStruct").PerformClick());
                f.BeginInvoke(new Action(() => F<ToolStripButton>(f, "tsBtnFlashRetrieve").PerformClick()));
                Notification n = (Notification)WaitForm(d => d is Notification);
                // Retrieving over the unsaved edit asks through a Notification, and its middle
                // button is clicked.
                n.BeginInvoke(new Action(() => ((Button)n.Controls.Find("btnMiddle", true)[0]).PerformClick()));
                Until(() => !F<Control>(f, "progressBarSC500").Visible && F<ToolStripItem>(f, "tsRtbFile").Text == back);
                Assert.Contains("<MaxWait>7</MaxWait>", File.ReadAllText(back));
                // The * is only a marker in the file box: no file is written under that name.
                Assert.False(File.Exists(back + "*"));
            }
            finally
            {
                app.Ui(() => f.Close());
            }
        }

        [Fact]
        public void FileThatIsNoDomainConfigurationGivesTheFileErrorAndKeepsTheOpenFile()
        {
            string fn = CopyShipped("DomainIOConfig.xml");
            DomainConfiguration f = OpenFromMenu<DomainConfiguration>(BaseForm.ProgramType.SUPPORT, fn);
            try
            {
                f.BeginInvoke(new Action(() => F<ToolStripButton>(f, "tsBtnOpen").PerformClick()));
                // The SC500 file is opened in the plain editor, which must refuse it.
                AnswerFileDialog(CopyShipped("SC500_DomainIOConfig.xml"));
                Assert.Contains("The file is not in the right format", AnswerNotification());
                // The editor must keep fn: two top rows with DomainIOConfig second, and fn still
                // in the file box.
                Until(() => F<TreeListView>(f, "tlvTreeView").Items.Count == 2);
                Assert.Equal("DomainIOConfig", F<TreeListView>(f, "tlvTreeView").Items[1].Text);
                Assert.Equal(fn, F<ToolStripItem>(f, "tsRtbFile").Text);
            }
            finally
            {
                app.Ui(() => f.Close());
            }
        }

        [Fact]
        public void RevisionOneIsNotFlashedToAGsbLocationBelow16()
        {
            string fn = CopyShipped("DomainIOConfig.xml");
            // Puts Rev 1 and DomainID 555 in place of DomainID 256, so that 555 would only reach
            // flash if the revision were accepted.
            File.WriteAllText(fn, File.ReadAllText(fn).Replace("<DomainID>256</DomainID>", "<Rev>1</Rev>\r\n  <DomainID>555</DomainID>"));
            DomainConfiguration f = OpenFromMenu<DomainConfiguration>(BaseForm.ProgramType.SUPPORT, fn);
            try
            {
                f.BeginInvoke(new Action(() => F<ToolStripButton>(f, "tsBtnFlashSave").PerformClick()));
                // Flashing is refused with a Check Revision notice, and flash must not hold 555.
                Assert.Contains("Check Revision", AnswerNotification());
                DOMAIN_IO_CONFIG_TYPE dc = new DOMAIN_IO_CONFIG_TYPE();
                EI.SendMsg_ReadFlash_BinStruct_DomCfg(BaseForm.currGsbLoc, ref dc);
                Assert.NotEqual(555u, dc.DomainID);
            }
            finally
            {
                app.Ui(() => f.Close());
            }
        }

        static string CopyShipped(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "DomainConfigurationTests");
            Directory.CreateDirectory(dir);
            string fn = Path.Combine(dir, name);
            // Copies from the TuneMaster Files folder next to the BaseForm assembly into a temp
            // folder, overwriting an earlier copy, and returns the copy's path.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(BaseForm).Assembly.Location), "TuneMaster Files", name), fn, true);
            return fn;
        }

        /// <summary>
        /// Clicks Tools ▸ Domain Configuration with the program in the given mode (SC500 is what
        /// the program sets when device 0 reports an SC500), then Open, and picks fn in the file
        /// dialog; returns the editor once its tree is filled.
        /// </summary>
        T OpenFromMenu<T>(BaseForm.ProgramType mode, string fn) where T : Form
        {
            T f = app.Ui(() =>
            {
                BaseForm.ProgramType was = BaseForm.ProgramName;
                // ProgramName is swapped only for the click, since the mode decides which editor
                // opens, and finally puts the old mode back.
                BaseForm.ProgramName = mode;
                try
                {
                    F<ToolStripMenuItem>(app.Form, "tsmiDomainConfiguration").PerformClick();
                }
                finally
                {
                    BaseForm.ProgramName = was;
                }
                // Single throws if the click opened no editor of type T, or more than one.
                return Application.OpenForms.OfType<T>().Single();
            });
            f.BeginInvoke(new Action(() => F<ToolStripButton>(f, "tsBtnOpen").PerformClick()));
            AnswerFileDialog(fn);
            // Two top rows in the tree mean that a file has loaded; Leaf searches below row 1.
            Until(() => F<TreeListView>(f, "tlvTreeView").Items.Count == 2);
            return f;
        }

        /// <summary>Types fn into the open or save file dialog and confirms it.</summary>
        static void AnswerFileDialog(string fn)
        {
            // The file dialog is recognized by its form type's full name.
            Form dlg = WaitForm(d => d.GetType().FullName.EndsWith("CommonDialog+DialogForm"));
            dlg.BeginInvoke(new Action(() =>
            {
                // The name box is the plain ComboBox with DropDown style; Single throws if there
                // is none or more than one.
                dlg.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fn;
                // Either Open or Save is clicked, so the same helper serves both kinds of dialog.
                dlg.Controls.OfType<Button>().Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }));
        }

        /// <summary>Returns the message of the program's Notification dialog and clicks its OK.</summary>
        static string AnswerNotification()
        {
            Form n = WaitForm(d => d is Notification);
            // Invoke, not BeginInvoke, because the text has to be read before the dialog closes;
            // btnLeft is taken as OK.
            string msg = (string)n.Invoke(new Func<string>(() => n.Controls.Find("lblMsg", true)[0].Text));
            n.BeginInvoke(new Action(() => ((Button)n.Controls.Find("btnLeft", true)[0]).PerformClick()));
            return msg;
        }

        static Form WaitForm(Func<Form, bool> match)
        {
            Form found = null;
            // ToList copies the open forms before matching; LastOrDefault takes the last match.
            Until(() => (found = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(match)) != null);
            return found;
        }

        /// <summary>Waits up to 20 s for cond, checked from the test thread.</summary>
        static void Until(Func<bool> cond)
        {
            // 200 tries 100 ms apart give about 20 s; an InvalidOperationException thrown while
            // checking, for example by Single with no match, counts as not yet true.
            for (int i = 0; i < 200; i++)
            {
                try
                {
                    if (cond())
                        return;
                }
                catch (InvalidOperationException) { }
                SupportFormFixture.Wait(100);
            }
            Assert.Fail("timed out");
        }

        /// <summary>The leaf row named name anywhere below the configuration row.</summary>
        static TreeListViewItem Leaf(TreeListView tlv, string name)
        {
            Func<TreeListViewItem, TreeListViewItem> find = null;
            // find is declared first so that the lambda can call itself; it returns a row with
            // that text and no children, otherwise the first match below it, depth first, or null
            // if there is none.
            find = it => it.Text == name && it.Items.Count == 0 ? it
                : it.Items.Cast<TreeListViewItem>().Select(find).FirstOrDefault(x => x != null);
            return find(tlv.Items[1]);
        }

        static T F<T>(object o, string name)
        {
            // Walks up from the object's own type, because GetField with these flags does not
            // return private fields declared in a base class; it throws MissingFieldException if
            // no class in the chain has the field.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                    return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }
    }
}
