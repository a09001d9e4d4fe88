/*
 * Drives the shared Support window from the test thread. Each step posts work to the window's
 * thread and waits for it, reading controls and fields through reflection and tune values from
 * BaseForm's static data. Most tests retrieve the device's file first, answering any "File
 * Changed" prompt from a helper thread. They then pick a target, change Damping with keys sent to
 * the knob, and check the model, log, undo list and files. Tests that rewrite the device's flash
 * read it first and burn it back in finally. The window is shared, so a retrieve starts most tests
 * from a known file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BELVOLIO;
using TM2Base;
using TM2CustomControls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tune file jobs of the Support program (retrieve, send, live-tune, extra features, undo,
    /// flash, save, open), run from the started window against the controller stand-in's device 1.
    /// </summary>
    [Collection("SupportForm")]
    public class TuneFileJobsTests
    {
        private readonly SupportFormFixture app;
        /// <summary>
        /// One folder for every file these tests write; fixed names are deleted or overwritten
        /// before use.
        /// </summary>
        private static readonly string dir = Path.Combine(Path.GetTempPath(), "TuneFileJobsTests");

        public TuneFileJobsTests(SupportFormFixture app)
        {
            this.app = app;
            Directory.CreateDirectory(dir);
        }

        private T Get<T>(string name)
        {
            // DeclaredOnly finds only fields declared on that exact type, so the walk climbs base
            // by base; the first match wins, so a derived field hides one of the same name further
            // up.
            for (Type t = app.Form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                // For a static field, GetValue ignores the instance passed.
                if (f != null)
                    return (T)f.GetValue(app.Form);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Runs a on the window's thread and waits for it, modal progress windows included.</summary>
        private void Run(Action a)
        {
            // BeginInvoke with a 60-s bound makes a job that never returns fail the test instead
            // of hanging it; EndInvoke rethrows an exception thrown by a.
            IAsyncResult r = app.Form.BeginInvoke(a);
            Assert.True(r.AsyncWaitHandle.WaitOne(60000), "the job did not finish");
            app.Form.EndInvoke(r);
        }

        private string Log()
        {
            // The text box is read on the window's thread.
            return app.Ui(() => Get<RichTextBox>("rtbMessageWindow").Text);
        }

        private static float Damping(int target = 0)
        {
            // Reads from the axis that the first entry of _listOfReassignedIndex names; target
            // indexes Trg_name, so 4 is the fifth target.
            return BaseForm.Tunemaster.Axis[BaseForm._listOfReassignedIndex[0]].TargetNames.Trg_name[target].Servo_Target.Cfg_target_type.damping;
        }

        /// <summary>The Support toolbar's Retrieve; earlier edits are given up.</summary>
        private void Retrieve()
        {
            // The prompt helper runs for the whole retrieve, including any progress window.
            GivingUpEdits(() => Run(() => Get<ToolStripButton>("tsBtnRetrieveTuneMaster").PerformClick()));
        }

        /// <summary>
        /// Runs a retrieve started by job. Edits of earlier steps are given up as the user gives
        /// them up: the window's timer marks them changed, and "File Changed" is answered Yes.
        /// </summary>
        private void GivingUpEdits(Action job)
        {
            // done is written with Volatile.Write and read with Volatile.Read so the helper thread
            // sees the change and stops.
            bool done = false;
            Thread answer = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    // OpenForms is read on the window's thread; only a visible form with exactly
                    // that title counts.
                    Form ask = app.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "File Changed" && f.Visible));
                    if (ask != null)
                        ask.BeginInvoke(new Action(() => ((Button)ask.Controls.Find("btnLeft", true)[0]).PerformClick()));
                    SupportFormFixture.Wait(100);
                }
            });
            answer.Start();
            try
            {
                job();
            }
            finally
            {
                Volatile.Write(ref done, true);
                // Joined in finally, so the helper ends even when the job throws.
                answer.Join();
            }
        }

        /// <summary>The user picks a target in the tunes panel.</summary>
        private void SelectTarget(string name)
        {
            Run(() =>
            {
                ComboBox cb = Get<ComboBox>("cbTPTarget");
                // Setting -1 first turns the next assignment into a change even when name is
                // already selected, so the selection handler runs each time; an unknown name
                // leaves nothing selected.
                cb.SelectedIndex = -1;
                cb.SelectedIndex = cb.FindStringExact(name);
            });
        }

        /// <summary>Keys pressed on a knob (Up/Left/Right move or step, characters are typed).</summary>
        private void Press(string knob, params object[] keys)
        {
            Run(() =>
            {
                NumericUpDownEx n = Get<NumericUpDownEx>(knob);
                foreach (object k in keys)
                {
                    // Keys go to the non-public ProcessCmdKey with an empty Message; any other
                    // value is cast to char and typed through OnKeyPress, so it must be a char.
                    if (k is Keys)
                    {
                        Message m = new Message();
                        typeof(NumericUpDownEx).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(n, new object[] { m, k });
                    }
                    else
                        typeof(NumericUpDownEx).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(n, new object[] { new KeyPressEventArgs((char)k) });
                }
            });
        }

        /// <summary>Damping one up in its ones place; the window's timer then marks the file changed.</summary>
        private void StepUp()
        {
            // Two Lefts reach the tens place, as the range test relies on, one Right comes back to
            // the ones place, and Up adds 1, so x becomes x + 1.
            Press("nudDamping", Keys.Left, Keys.Left, Keys.Right, Keys.Up);
            SupportFormFixture.Wait(1500);
        }

        private static string Flash()
        {
            var text = new StringBuilder(65536);
            // Both the builder's capacity and the count passed bound the read to 65536 characters
            // of device 1's flash.
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_ReadFlash_TuneMaster(1, 65536, text));
            return text.ToString();
        }

        private static void Burn(string text)
        {
            uint err = 0;
            // The length counts one more than the text, room for the terminating zero of the
            // marshalled string.
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Flash_TuneMaster(1, (uint)text.Length + 1, text, ref err));
        }

        [Fact]
        public void RetrieveSavesTheBoardsTuneFileLoadsItAndEnablesTheTunesPanel()
        {
            Retrieve();
            string file = app.Ui(() => app.Form.tsRtbFilename.Text);
            // The saved name is built from the sync domain SIM0 and Gsb location 1, and the file
            // records its own path.
            Assert.EndsWith("Support_SIM0_Gsb_1.tm2", file);
            Assert.Contains("<file_name>" + file + "</file_name>", File.ReadAllText(file));
            Assert.Equal(file, BaseForm.Tunemaster.file_name);
            // The panel and the Bode plot item are enabled only once a file is loaded.
            Assert.True(app.Ui(() => Get<GroupBox>("gbTunes").Enabled && Get<ToolStripMenuItem>("tsmiBodePlot").Enabled));
            // Characterization and ParameterTuning are not offered in the tunes panel.
            Assert.Equal(new[] { "Standard", "MirrorAlign" }, app.Ui(() => Get<ComboBox>("cbTPTarget").Items.Cast<object>().Select(o => o.ToString()).ToArray()));
        }

        [Fact]
        public void RetrieveFromTheToolsMenuSavesTheFileWhereTheUserChooses()
        {
            string file = Path.Combine(dir, "retrieved.TM2");
            // Deleted first, so the content checked below can only come from this retrieve.
            File.Delete(file);
            GivingUpEdits(() => app.RunAnswering(() => Get<ToolStripMenuItem>("tsmiRetrieveTuneMaster").PerformClick(),
                "Save Retrieved TuneMaster File As", SupportFormFixture.Choose(file)));
            Assert.Equal(file, app.Ui(() => app.Form.tsRtbFilename.Text));
            Assert.Contains("<file_name>" + file + "</file_name>", File.ReadAllText(file));
        }

        [Fact]
        public void RetrieveFromABoardWithoutTuneFileSaysItCannotRead()
        {
            // The flash is kept and burnt back in finally, so later tests get the device's file
            // even if this one fails.
            string flashed = Flash();
            Burn("blank flash");
            try
            {
                // The warning "Cannot read from Board..." comes in a message box titled so.
                GivingUpEdits(() => app.RunAnswering(() => Get<ToolStripButton>("tsBtnRetrieveTuneMaster").PerformClick(),
                    "Read Tune Master", box => box.Close()));
            }
            finally
            {
                Burn(flashed);
            }
            // A failed retrieve must leave the window open.
            Assert.True(app.Ui(() => !app.Form.IsDisposed));
        }

        [Fact]
        public void ChoosingATargetSendsItsControllerToTheDevice()
        {
            Retrieve();
            SelectTarget("MirrorAlign");
            string log = Log();
            Assert.Contains("Gsb Location 1, MirrorAlign:", log);
            // Searching only after the last MirrorAlign header ties the OK line to this send, not
            // to an earlier one in the shared log.
            Assert.Contains("4) Sending Generated Tune...OK.", log.Substring(log.LastIndexOf("Gsb Location 1, MirrorAlign:")));
            Assert.True(app.Ui(() => Get<ToolStripButton>("tsBtnFlashTargetAndTuneMaster").Enabled));
        }

        [Fact]
        public void ChangingAKnobStoresTheValueKeepsUndoAndResends()
        {
            Retrieve();
            SelectTarget("Standard");
            float before = Damping();
            StepUp();
            decimal shown = app.Ui(() => Get<NumericUpDownEx>("nudDamping").Value);
            Assert.NotEqual(before, Damping());
            // The knob's decimal is cast to float, the type the model holds.
            Assert.Equal((float)shown, Damping());
            Assert.True(app.Form.IsFileDirty);
            // One step after the retrieve must leave exactly one undo entry, so the retrieve is
            // expected to start the list empty.
            Assert.Equal(1, app.Ui(() => Get<ToolStripSplitButton>("tsSplitBtnUndo").DropDownItems.Count));
            Assert.Contains("Damping Factor (1=Critically Damped) = " + shown + " | Gsb Location 1, Standard:", Log());
        }

        [Fact]
        public void AKnobRefusesAValueAboveItsRange()
        {
            Retrieve();
            SelectTarget("Standard");
            // Typing 9 in the tens place of Damping (at most 10) gives 10 when Enter is pressed.
            Press("nudDamping", Keys.Left, Keys.Left, '9', '\r');
            Assert.Equal(10m, app.Ui(() => Get<NumericUpDownEx>("nudDamping").Value));
            // Both the knob and the model hold the clamped 10.
            Assert.Equal(10f, Damping());
        }

        [Fact]
        public void ExtraFeaturesShowsTheMotorAndDriverKnobs()
        {
            Retrieve();
            SelectTarget("Standard");
            // Taken once and set back in finally, so later tests see the normal layout.
            CheckBox extra = app.Ui(() => Get<CheckBox>("cbExtendedFeatures"));
            try
            {
                Run(() => extra.Checked = true);
                // The tunes group must reach below the top of the driver group once the extra
                // groups are shown.
                Assert.True(app.Ui(() => Get<GroupBox>("gbMotor").Visible && Get<GroupBox>("gbDriver").Visible
                    && Get<GroupBox>("gbMotor").Enabled && Get<GroupBox>("gbTunes").Bottom > Get<GroupBox>("gbDriver").Top));
            }
            finally
            {
                Run(() => extra.Checked = false);
            }
            Assert.False(app.Ui(() => Get<GroupBox>("gbMotor").Visible));
        }

        [Fact]
        public void UndoPutsEarlierValuesBackAndResendsThem()
        {
            Retrieve();
            SelectTarget("Standard");
            float original = Damping();
            StepUp();
            float first = Damping();
            StepUp();
            // Values so far: original, then first, then a second step; one undo goes back to
            // first.
            Run(() => Get<ToolStripSplitButton>("tsSplitBtnUndo").PerformButtonClick());
            Assert.Equal(first, Damping());
            StepUp();
            // The drop-down's last entry is the first change: clicking it undoes every later one too.
            Run(() => { ToolStripItemCollection items = Get<ToolStripSplitButton>("tsSplitBtnUndo").DropDownItems; items[items.Count - 1].PerformClick(); });
            // The third step adds a change above first, and the last drop-down item, the earliest
            // change, takes the value back to original.
            Assert.Equal(original, Damping());
            // The knob must show the restored value too, not just the model.
            Assert.Equal((decimal)original, app.Ui(() => Get<NumericUpDownEx>("nudDamping").Value));
            Assert.Contains("Undo \"1 - Changed", Log());
        }

        [Fact]
        public void UndoOfATargetListedAfterCharacterizationRestoresIt()
        {
            string flashed = Flash();
            int start = flashed.IndexOf("<Trg_name0>"), end = flashed.IndexOf("</Trg_name0>") + "</Trg_name0>".Length;
            // Copies Trg_name0 as Trg_name4, with every "Standard" inside it renamed "Fast".
            string fast = flashed.Substring(start, end - start).Replace("Trg_name0", "Trg_name4").Replace("Standard", "Fast");
            // Inserted before </TargetNames>, with total_targets raised from 4 to 5 to count it.
            Burn(flashed.Insert(flashed.IndexOf("</TargetNames>"), fast).Replace("<total_targets>4<", "<total_targets>5<"));
            try
            {
                Retrieve();
                SelectTarget("Fast");
                float original = Damping(4);
                StepUp();
                Assert.NotEqual(original, Damping(4));
                Run(() => Get<ToolStripSplitButton>("tsSplitBtnUndo").PerformButtonClick());
                Assert.Equal(original, Damping(4));
                // Undo must leave Fast selected, not another target.
                Assert.Equal("Fast", app.Ui(() => Get<ComboBox>("cbTPTarget").Text));
            }
            finally
            {
                Burn(flashed);
            }
        }

        /// <summary>
        /// Retrieves the board's file, changes the Standard tune, flashes with the given control and
        /// retrieves again: the change comes back. The board's file is put back afterwards.
        /// </summary>
        private void FlashedChangeComesBack(Action flash, string logged)
        {
            string flashed = Flash();
            try
            {
                Retrieve();
                SelectTarget("Standard");
                StepUp();
                float changed = Damping();
                // Runs on the window's thread and waits, so the flash and its progress window are
                // over before the log is read.
                Run(flash);
                Assert.Contains(logged, Log());
                // The second retrieve reloads from the device, so an equal Damping shows the flash
                // kept the change.
                Retrieve();
                Assert.Equal(changed, Damping());
            }
            finally
            {
                Burn(flashed);
            }
        }

        [Fact]
        public void FlashBurnsTheSupportItemsAndALaterRetrieveReturnsThem()
        {
            FlashedChangeComesBack(() => Get<Button>("btnFlashTargets").PerformClick(), "Flash all Targets: All Succeeded");
        }

        [Fact]
        public void ToolbarFlashBurnsTargetsAndTuneFileToTheCurrentDevice()
        {
            FlashedChangeComesBack(() => Get<ToolStripButton>("tsBtnFlashTargetAndTuneMaster").PerformClick(), "Flash Target & TuneMaster Ends");
        }

        [Fact]
        public void SaveWritesTheChangedValuesThatReopenGivesBack()
        {
            Retrieve();
            SelectTarget("Standard");
            StepUp();
            float changed = Damping();
            // The name box may end in '*' after the change; the trimmed text is the path on disk.
            string file = app.Ui(() => app.Form.tsRtbFilename.Text).TrimEnd('*');
            Run(() => Get<ToolStripButton>("tsBtnSave").PerformClick());
            Assert.Contains("Saved " + file, Log());
            // Loading from disk replaces the model, so Damping afterwards comes from the saved
            // file.
            Assert.True(app.Ui(() => app.Form.LoadTm2File(file)));
            Assert.Equal(changed, Damping());
        }

        [Fact]
        public void SaveAsWritesTheChosenFileAndRemembersItsFolder()
        {
            Retrieve();
            SelectTarget("Standard");
            StepUp();
            float changed = Damping();
            // A name longer than the file system takes: the write fails, and nothing is saved.
            string loaded = app.Ui(() => app.Form.tsRtbFilename.Text);
            // 300 characters is longer than the 255 bytes that common file systems allow for one
            // name.
            string tooLong = Path.Combine(dir, new string('x', 300) + ".TM2");
            app.RunAnswering(() => Get<ToolStripButton>("tsBtnSaveAs").PerformClick(), "Save TuneMaster File As", SupportFormFixture.Choose(tooLong));
            // The name box still shows the retrieved file, and no save is logged.
            Assert.Equal(loaded, app.Ui(() => app.Form.tsRtbFilename.Text));
            Assert.DoesNotContain("Saved TuneMaster to " + tooLong, Log());

            string file = Path.Combine(dir, "saved as.TM2");
            File.Delete(file);
            app.RunAnswering(() => Get<ToolStripButton>("tsBtnSaveAs").PerformClick(), "Save TuneMaster File As", SupportFormFixture.Choose(file));
            Assert.Equal(file, app.Ui(() => app.Form.tsRtbFilename.Text));
            // A new UserSettings only sees the folder if it was written to the stored settings,
            // not only kept in memory.
            Assert.Equal(dir, new UserSettings().SaveAsDir);
            // Retrieve replaces the model first, so only loading the saved file can bring changed
            // back.
            Retrieve();
            Assert.True(app.Ui(() => app.Form.LoadTm2File(file)));
            Assert.Equal(changed, Damping());
        }

        [Fact]
        public void OpenAndRecentFilesLoadATuneFile()
        {
            string file = Path.Combine(dir, "opened.TM2");
            // Overwrites any earlier copy with the tune file shipped beside the program.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(BaseForm).Assembly.Location), "TM2Sim.tm2"), file, true);
            Retrieve();
            app.RunAnswering(() => Get<ToolStripSplitButton>("tsSplitBtnOpen").PerformButtonClick(), "Open TuneMaster File", SupportFormFixture.Choose(file));
            Assert.Equal(file, BaseForm.Tunemaster.file_name);
            Assert.Equal(0, BaseForm._listOfReassignedIndex[0]);
            Assert.Contains("Loaded TuneMaster file " + file, Log());

            // Another file is loaded in between, so only the recent entry with the exact path can
            // bring file back.
            Retrieve();
            Run(() => Get<ToolStripMenuItemList>("tsmilRecentTuneMasterFiles").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == file).PerformClick());
            Assert.Equal(file, BaseForm.Tunemaster.file_name);
        }

        [Fact]
        public void OpeningAFileThatIsNoTuneFileIsReportedAndKeepsTheLoadedData()
        {
            string file = Path.Combine(dir, "not a tune file.TM2");
            // Plain text that the program must fail to load as a tune file.
            File.WriteAllText(file, "just text");
            Retrieve();
            string loaded = BaseForm.Tunemaster.file_name;
            app.RunAnswering(() => Get<ToolStripSplitButton>("tsSplitBtnOpen").PerformButtonClick(), "Open TuneMaster File", SupportFormFixture.Choose(file));
            Assert.Contains("Failed loading TuneMaster file " + file, Log());
            // The model and the name box both keep the file loaded before the failed open.
            Assert.Equal(loaded, BaseForm.Tunemaster.file_name);
            Assert.Equal(loaded, app.Ui(() => app.Form.tsRtbFilename.Text));
        }
    }
}
