/*
 * Runs the Support window's device jobs through its private controls and menu items, which it
 * reaches by reflection on BaseForm. It checks each result in the window's message log, its LEDs,
 * labels and boxes, and by reading the device back with EI calls. A test notes the log length
 * before a job and then polls only the text written after that point, so older output can never
 * satisfy a wait. Jobs that may open a modal dialog are queued with BeginInvoke, which leaves the
 * test thread free to find the dialog by its title and press its buttons. Tests that plug in more
 * devices or domains plug the defaults back in a finally block by passing a null setting.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BELVOLIO;
using TM2Base;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Device jobs of the Support window (status, domains, locations, reset, command channel,
    /// mirror alignment, Tools ▸ Get…, Firmware…, Edit Sync Domain Name) against the controller
    /// stand-in. Other stand-in settings are plugged in by starting the engine again with them, as
    /// the program does at its start; the stand-in reports the change as devices plugged in or out.
    /// These tests change the stand-in's devices: build.sh runs them in a process of their own.
    /// </summary>
    [Collection("SupportForm")]
    public class DeviceJobsTests
    {
        /// <summary>
        /// Shared fixture of the SupportForm collection; every read or write of the window's
        /// controls goes through its Ui, which returns the delegate's value.
        /// </summary>
        private readonly SupportFormFixture app;

        public DeviceJobsTests(SupportFormFixture app)
        {
            this.app = app;
        }

        private T F<T>(string name)
        {
            // Looks for the field on BaseForm, public or not, instance or static, and casts it to
            // T. If the name is wrong, GetField returns null and the call throws
            // NullReferenceException; if the type is wrong, it throws InvalidCastException.
            return app.Ui(() => (T)typeof(BaseForm).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(app.Form));
        }

        private string Log
        {
            // The whole text of the message window; tests record its Length before a job and later
            // take Substring from that point.
            get { return app.Ui(() => F<RichTextBox>("rtbMessageWindow").Text); }
        }

        /// <summary>Waits until the log written since `from` holds text; returns that part.</summary>
        private string WaitLog(int from, string text, int ms = 15000)
        {
            string s = string.Empty;
            // Polls every 200 ms for up to ms (15 s by default), so at most 75 reads with the
            // default; text logged before from never counts.
            for (int t = 0; t < ms && !s.Contains(text); t += 200)
            {
                SupportFormFixture.Wait(200);
                // Substring throws ArgumentOutOfRangeException if the log is ever shorter than
                // from.
                s = Log.Substring(from);
            }
            // On timeout this fails and shows the last part that was read.
            Assert.Contains(text, s);
            return s;
        }

        /// <summary>Raises a control's event as the user's mouse does (OnClick, OnMouseHover…).</summary>
        private void Raise(Control c, string on)
        {
            // OnClick, OnMouseHover and the like are protected, so they are found with NonPublic
            // and invoked with empty EventArgs, which runs the control's handlers for that event.
            app.Ui(() => typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }));
        }

        /// <summary>Starts the action on the window's thread without waiting: it may open a modal dialog.</summary>
        private void Begin(Action a)
        {
            // BeginInvoke queues the action and returns at once; Invoke would block the test until
            // a modal dialog closed, and only the test itself can close it.
            app.Form.BeginInvoke(a);
        }

        private Form WaitForm(string title)
        {
            // Searches the visible open forms for an exact title every 200 ms for up to 15 s, then
            // throws with the title; an empty title matches a form with no caption.
            for (int t = 0; t < 15000; t += 200)
            {
                Form f = app.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Text == title));
                if (f != null)
                    return f;
                SupportFormFixture.Wait(200);
            }
            throw new TimeoutException(title);
        }

        /// <summary>Plugs the stand-in in again with a setting and waits for the window to take it up.</summary>
        private void Replug(string setting, string value, Func<bool> taken)
        {
            // The variable has to be set before init so that the new start sees it; a null value
            // deletes the variable.
            Environment.SetEnvironmentVariable(setting, value);
            // init_TM2Engine must return SUCCESS, or the test stops here.
            Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.init_TM2Engine(false, "", "", ""));
            // Gives the window up to 10 s to show the change, evaluating taken on its thread every
            // 200 ms; the assert after the loop fails if it never does.
            for (int t = 0; t < 10000 && !app.Ui(taken); t += 200)
                SupportFormFixture.Wait(200);
            Assert.True(app.Ui(taken));
        }

        private void PlugDevices(string n)
        {
            // Waits for the window's own device count to match: PlugDevices("9") waits for
            // nConnectedDevices == 9, and PlugDevices(null) removes the variable and waits for 1.
            Replug("TM2SIM_DEVICES", n, () => F<int>("nConnectedDevices") == int.Parse(n ?? "1"));
        }

        private static void SendDriver(float nominalVoltage)
        {
            // Starts from the factory's default driver configuration and changes only these limits
            // before sending it to device 1.
            CONFIG_DRIVER_TYPE d = TMfactory.makeDriver().Cfg_driver_type;
            d.stop_voltage = 10;
            d.max_voltage = 48;
            d.warning_coil_temp = 100;
            // The tests pass 60, which is above the max_voltage of 48 set just above, and then
            // expect servo error 22, VOLTAGE_ERR.
            d.nominal_voltage = nominalVoltage;
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Set_DriverCfg(1, ref d));
        }

        [Fact]
        public void StatusPollShowsAServoErrorOnItsLedAndInTheLog()
        {
            // from marks where this test's output begins in the log.
            int from = Log.Length;
            SendDriver(60);
            try
            {
                WaitLog(from, "Gsb Location 1 Servo Error: 22, ServoState 22 - VOLTAGE_ERR");
                // Assert.Same checks that the LED holds the very Image object kept in LED_Red, not
                // merely an equal-looking picture.
                Assert.Same(F<System.Drawing.Image>("LED_Red"), app.Ui(() => F<PictureBox>("pbServoStatus1").Image));
            }
            finally
            {
                // The reset sits in finally so the error is cleared even when an assert fails, and
                // later tests find servo 1 free of errors.
                uint err = 0;
                EI.SendMsg_ResetServo(1, ref err);
            }
            // Gives the status poll time to turn the LED green again after the reset.
            SupportFormFixture.Wait(1500);
            Assert.Same(F<System.Drawing.Image>("LED_Green"), app.Ui(() => F<PictureBox>("pbServoStatus1").Image));
        }

        private void ClickTools(string item)
        {
            // PerformClick runs the menu item's Click handlers; ClickTools waits for it through
            // Ui, so only use it for items that open no modal dialog.
            app.Ui(() => F<ToolStripMenuItem>(item).PerformClick());
        }

        [Fact]
        public void GetSyncDomainsListsTheStandInsDomain()
        {
            int from = Log.Length;
            ClickTools("tsmiGetSyncDomains");
            // With the default setup one domain is expected, with handle 256.
            WaitLog(from, "Success. nSyncDomains = 1. SyncDomain 1: name = TM2SIM Domain 0, handle = 256");
        }

        [Fact]
        public void GetBridgeStatusShowsTheBoardsOfTheDomain()
        {
            int from = Log.Length;
            ClickTools("tsmiGetBridgeStatus");
            // With the default setup the bridge reports two board locations and empty FIFOs.
            WaitLog(from, "Success. InFifoCount = 0, OutFifoCount = 0, BoardInfoLocations = 2");
        }

        [Fact]
        public void GetAvailableDevicesListsTheDeviceWithItsFirmware()
        {
            // The window skips a repeat of its last two messages, and an earlier test's replug may
            // have logged the same device list last.
            ClickTools("tsmiGetSyncDomains");
            int from = Log.Length;
            ClickTools("tsmiGetAvailableDevices");
            string log = WaitLog(from, "Firmware/Hardware Versions at Gsb Location 1");
            // Both lines have to appear in the text logged after from, which starts with this
            // job's output.
            Assert.Contains("Success. nDetectedDevices: 1.", log);
            Assert.Contains("Device 1: Gsb Location = 1, Device Type = 32", log);
        }

        [Fact]
        public void GetDspErrorCodePrintsTheDevicesTroubleCodes()
        {
            // Raises error 22 and then resets it, waiting 1.5 s after each step.
            SendDriver(60);
            SupportFormFixture.Wait(1500);
            uint err = 0;
            EI.SendMsg_ResetServo(1, ref err);
            SupportFormFixture.Wait(1500);
            int from = Log.Length;
            ClickTools("tsmiGetDspErrorCode");
            string log = WaitLog(from, "gsb location 1 DSP Trouble Codes:");
            // The trouble codes are still expected to hold the error, printed as 0016, which is 22
            // in hex.
            Assert.Contains("  0016", log);
        }

        [Fact]
        public void ShowFirmwareVersionsPrintsEveryDevicesVersions()
        {
            int from = Log.Length;
            ClickTools("tsmiShowFirmwareVersions");
            WaitLog(from, "Firmware/Hardware Versions at Gsb Location 1 - FPGA: 5, BOARD REV: 2, DSP: 4 for Board Type 2.1, NIOS: SIM 1.0");
        }

        [Fact]
        public void ChoosingAnotherSyncDomainSwitchesTheEngineToIt()
        {
            ComboBox box = F<ComboBox>("cbSyncDomain");
            // Plugs in two domains and waits until the domain box lists both.
            Replug("TM2SIM_DOMAINS", "2", () => box.Items.Count == 2);
            try
            {
                int from = Log.Length;
                // Choosing index 1 makes the window switch to the second domain, log the change
                // and list its devices again.
                app.Ui(() => box.SelectedIndex = 1);
                string log = WaitLog(from, "Changed SyncDomain to \"SIM1\"");
                Assert.Contains("Success. nDetectedDevices: 1.", log);
                var name = new StringBuilder(100);
                // SendMsg_Get_SyncDomainName reads the name back from device 1, which shows that
                // the switch reached the device and not only the window.
                Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Get_SyncDomainName(1, name));
                Assert.Equal("SIM1", name.ToString());
                // The status strip shows the current domain with handle 257, one above the first
                // domain's 256.
                Assert.Equal("Current Sync Domain: \"SIM1\", handle = 257", app.Ui(() => app.Form.tsslMsg.Text));
            }
            finally
            {
                // The first domain is selected again before the second one is plugged out, so the
                // window is not left on a domain that goes away.
                app.Ui(() => box.SelectedIndex = 0);
                Replug("TM2SIM_DOMAINS", null, () => box.Items.Count == 1);
            }
        }

        [Fact]
        public void ClickingALocationMakesItsDeviceCurrent()
        {
            // Two devices are needed so that location 2 has a control to click.
            PlugDevices("2");
            try
            {
                Raise(F<Control>("nnGsbLoc2"), "OnClick");
                // currGsbLoc is static on BaseForm, so this click changes state that the whole
                // window reads.
                Assert.Equal(2u, BaseForm.currGsbLoc);
                Assert.Equal("Retrieve TuneMaster file from GsbLoc 2, SyncDomain \"SIM0\"", app.Ui(() => F<ToolStripButton>("tsBtnRetrieveTuneMaster").ToolTipText));
                Assert.EndsWith("(for Gsb Location 2)", app.Ui(() => F<ToolStripMenuItem>("tsmiRetrieveTuneMaster").Text));
                // The tune group is expected to be disabled for the location that was just chosen.
                Assert.False(app.Ui(() => F<Control>("gbTunes").Enabled));
            }
            finally
            {
                PlugDevices(null);
            }
        }

        [Fact]
        public void NextAndPrevPageThroughMoreThanEightDevices()
        {
            // Nine devices are more than the eight slots of a page, so there are two pages; slot 1
            // shows 1 on page 1 and 9 on page 2.
            Control title = F<Control>("lblPageTitle"), first = F<Control>("nnGsbLoc1");
            PlugDevices("9");
            try
            {
                Assert.Equal("Page 1 of 2", app.Ui(() => title.Text));
                app.Ui(() => F<Button>("btnNext").PerformClick());
                Assert.Equal("Page 2 of 2", app.Ui(() => title.Text));
                Assert.Equal("9", app.Ui(() => first.Text));
                // After a status poll, slot 1's LED on page 2 shows device 9, which has no error
                // and so is green.
                SupportFormFixture.Wait(1500);
                Assert.Same(F<System.Drawing.Image>("LED_Green"), app.Ui(() => F<PictureBox>("pbServoStatus1").Image));
                app.Ui(() => F<Button>("btnPrev").PerformClick());
                Assert.Equal("Page 1 of 2", app.Ui(() => title.Text));
                Assert.Equal("1", app.Ui(() => first.Text));
            }
            finally
            {
                PlugDevices(null);
            }
        }

        [Fact]
        public void EveryBoardsCommandChannelIsSetAndRestoredBeyondTheFirstPage()
        {
            PlugDevices("9");
            // The boards of a loaded file, as GsbLocationCheck lists them when all nine have axes.
            var loaded = BaseForm._listOfDetectedGsbLocs;
            BaseForm._listOfDetectedGsbLocs = Enumerable.Range(1, 9).ToList();
            try
            {
                int from = Log.Length;
                // Sets channel 3 on every listed board; the log line for board 9 shows that boards
                // past the first page are included.
                app.Ui(() => app.Form.UpdateCommandChannels(3));
                WaitLog(from, "Changed Gsb Loc 9 Command Channel from 0 to 3.");
                uint back = 0;
                Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Get_CmdChan(9, ref back));
                Assert.Equal(3u, back);
                // The call with 100 is expected to put back the channel each board had before,
                // which is 0 on board 9.
                app.Ui(() => app.Form.UpdateCommandChannels(100));
                Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Get_CmdChan(9, ref back));
                Assert.Equal(0u, back);
            }
            finally
            {
                BaseForm._listOfDetectedGsbLocs = loaded;
                PlugDevices(null);
            }
        }

        /// <summary>Hovers over and clicks the status LED in the slot; waits for the reset of that location.</summary>
        private void ResetByLed(int slot, int gsb)
        {
            // The slot names the LED on the page being shown, and gsb names the location whose
            // reset is expected; on page 2, slot 2 is location 10.
            Control led = F<Control>("pbServoStatus" + slot);
            Raise(led, "OnMouseHover");
            int from = Log.Length;
            // The click is queued with Begin because the reset may show a dialog; the wait then
            // looks for the log line of that location.
            Begin(() => Raise(led, "OnClick"));
            WaitLog(from, "Resetting Servo at Gsb Location " + gsb + "... Success");
            // Ending the hover means the next test starts with no LED hovered.
            Raise(led, "OnMouseLeave");
        }

        [Fact]
        public void ClickingAStatusLedResetsThatServo()
        {
            // Raises error 22 on location 1 so that the reset has something to clear.
            SendDriver(60);
            ResetByLed(1, 1);
            var status = new Servo_status_t();
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SPK_GetServoStatus(1, ref status));
            // After the reset, the servo status read with SPK_GetServoStatus holds error code 0.
            Assert.Equal(0u, status.ErrorStatusCode);
            // Lets the status poll show the reset before the next test runs.
            SupportFormFixture.Wait(1500);
        }

        [Fact]
        public void AStatusLedOnPageTwoResetsTheServoOfThatPage()
        {
            // With ten devices, page 2 holds locations 9 and 10, so its slot 2 is location 10.
            PlugDevices("10");
            try
            {
                app.Ui(() => F<Button>("btnNext").PerformClick());
                ResetByLed(2, 10);
                // Goes back to page 1 before plugging in the defaults again.
                app.Ui(() => F<Button>("btnPrev").PerformClick());
            }
            finally
            {
                PlugDevices(null);
            }
        }

        [Fact]
        public void ChoosingAnotherCommandChannelSetsItOnTheDevice()
        {
            PlugDevices("2");
            try
            {
                Control chan = F<Control>("nnCmdChan2");
                ComboBox box = F<ComboBox>("cbCmdChan");
                // Hovering over location 2's channel label is expected to show the channel combo
                // box there.
                Raise(chan, "OnMouseHover");
                Assert.True(app.Ui(() => box.Visible));
                int from = Log.Length;
                // Index 3 is channel 3; the device, read back with SendMsg_Get_CmdChan, and the
                // label must both show 3.
                app.Ui(() => box.SelectedIndex = 3);
                WaitLog(from, "Changed Gsb Loc 2 Command Channel from 0 to 3.");
                uint back = 0;
                Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Get_CmdChan(2, ref back));
                Assert.Equal(3u, back);
                Assert.Equal("3", app.Ui(() => chan.Text));
            }
            finally
            {
                PlugDevices(null);
            }
        }

        /// <summary>Clicks a dialog's button by its text through the dialog's own thread.</summary>
        private void Press(Form dialog, string button)
        {
            // The & of a mnemonic is removed, so "&OK" matches "OK"; First throws if no button has
            // that text.
            Control b = app.Ui(() => All(dialog).First(c => c is Button && c.Text.Replace("&", "") == button));
            // The click is queued on the dialog's own thread, so closing a modal dialog cannot
            // block the test.
            dialog.BeginInvoke(new Action(() => ((Button)b).PerformClick()));
        }

        /// <summary>
        /// Yields every control below c, depth first, each one before its children; c itself is
        /// left out.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x))
                    yield return y;
            }
        }

        private void EditSyncDomainName(string name)
        {
            // The menu item opens a modal dialog, so it is started with Begin.
            Begin(() => F<ToolStripMenuItem>("tsmiEditSyncDomainName").PerformClick());
            Form dialog = WaitForm("Edit Sync Domain Name");
            // The dialog's text box must show the current name SIM0 before the new name is typed
            // over it.
            Assert.Equal("SIM0", app.Ui(() => All(dialog).First(c => c is RichTextBox).Text));
            app.Ui(() => All(dialog).First(c => c is RichTextBox).Text = name);
            Press(dialog, "OK");
        }

        [Fact]
        public void EditSyncDomainNameWritesTheNameToDeviceZeroAndTheDomainBox()
        {
            ComboBox box = F<ComboBox>("cbSyncDomain");
            int from = Log.Length;
            EditSyncDomainName("LINE2");
            // After OK, a second dialog confirms the change, and it has to be closed as well.
            Press(WaitForm("Sync Domain Name Change"), "OK");
            WaitLog(from, "Changed Sync Domain Name from \"SIM0\" to \"LINE2\".");
            var name = new StringBuilder(100);
            EI.SendMsg_Get_SyncDomainName(1, name);
            Assert.Equal("LINE2", name.ToString());
            Assert.Equal("LINE2", app.Ui(() => box.Text));

            // Back to the name the other jobs expect.
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Set_SyncDomainName(1, 4, "SIM0"));
            // The domain box's item is set back separately, so that both the device and the window
            // show SIM0 again.
            app.Ui(() => { box.Items[0] = "SIM0"; box.SelectedIndex = 0; });
        }

        [Fact]
        public void AnEmptySyncDomainNameIsRefused()
        {
            int from = Log.Length;
            // An empty name is expected to fail with a log line and to leave both the device and
            // the domain box at SIM0.
            EditSyncDomainName("");
            WaitLog(from, "Failed to change Sync Domain Name from \"SIM0\" to \"\".");
            var name = new StringBuilder(100);
            EI.SendMsg_Get_SyncDomainName(1, name);
            Assert.Equal("SIM0", name.ToString());
            Assert.Equal("SIM0", app.Ui(() => F<ComboBox>("cbSyncDomain").Text));
        }

        /// <summary>Chooses a file in the program's file picker as the user does: types its path, clicks Open.</summary>
        private void Pick(string title, string file)
        {
            Form picker = WaitForm(title);
            // The name box is taken to be the last combo box that is not a DirComboBox and is
            // still empty; the full path is typed into it.
            app.Ui(() => All(picker).Last(c => c is ComboBox && !(c.GetType().Name == "DirComboBox") && c.Text == "").Text = file);
            Press(picker, "Open");
        }

        [Fact]
        public void UpdateDspBurnsThePickedImageAndResetsTheServo()
        {
            // The file allows board revisions 1 and 2 and type 32; the device lists type 32 and
            // board rev 2, so the image passes the check.
            string dir = FirmwareFolder("BOARD_REVS=1,2\nBOARD_TYPES=32\n");
            int from = Log.Length;
            Begin(() => F<ToolStripMenuItem>("tsmiUpdateDSP").PerformClick());
            Pick("Open DSP Firmware File", Path.Combine(dir, "dsp.ldr"));
            // The update job ends by resetting the servo, so that log line marks the end of the
            // whole job.
            string log = WaitLog(from, "Resetting Servo...Success.");
            Assert.Contains("Updating DSP with \"" + Path.Combine(dir, "dsp.ldr") + "\"...", log);
            Assert.Contains("Success. DSP updated to version 4 for Board Type.Rev 2.1.", log);
        }

        [Fact]
        public void UpdateFpgaAndNiosBurnsBothPickedImages()
        {
            // Allows only revision 2, but types 16 and 32; the FPGA picker opens first, then the
            // Nios picker.
            string dir = FirmwareFolder("BOARD_REVS=2\nBOARD_TYPES=16,32\n");
            int from = Log.Length;
            Begin(() => F<ToolStripMenuItem>("tsmiUpdateFPGA_n_Nios").PerformClick());
            Pick("Open FPGA Firmware File", Path.Combine(dir, "fpga.rbf"));
            Pick("Open Nios Firmware File", Path.Combine(dir, "nios.bin"));
            string log = WaitLog(from, "Success. FPGA and Nios updated");
            Assert.Contains(string.Format("Updating FPGA with \"{0}\" and Nios with \"{1}\"...", Path.Combine(dir, "fpga.rbf"), Path.Combine(dir, "nios.bin")), log);
        }

        [Fact]
        public void FirmwareForAnotherBoardRevisionIsNotBurnt()
        {
            // Revision 3 alone doesn't match the device, so a warning box is expected instead of
            // an update.
            string dir = FirmwareFolder("BOARD_REVS=3\nBOARD_TYPES=32\n");
            int from = Log.Length;
            Begin(() => F<ToolStripMenuItem>("tsmiUpdateDSP").PerformClick());
            Pick("Open DSP Firmware File", Path.Combine(dir, "dsp.ldr"));
            // The warning box has no caption, so it is found by its empty title and its text is
            // read from a private field.
            Form warning = WaitForm("");
            // Mono's message box keeps its text in a field.
            Assert.Equal("DSP firmware selected is not known to be compatible with this hardware",
                app.Ui(() => warning.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(warning)));
            Press(warning, "OK");
            // Gives the job time to log an update if it were to go on after the warning.
            SupportFormFixture.Wait(500);
            Assert.DoesNotContain("Updating DSP", Log.Substring(from));
        }

        private static string FirmwareFolder(string compatibility)
        {
            // Every firmware test reuses this one temp folder and overwrites its files, so each
            // test's compatibility text replaces the previous one.
            string dir = Path.Combine(Path.GetTempPath(), "DeviceJobsFirmware");
            Directory.CreateDirectory(dir);
            foreach (string image in new[] { "dsp.ldr", "fpga.rbf", "nios.bin" })
                File.WriteAllText(Path.Combine(dir, image), image);
            // The compatibility file holds a comment line followed by the given settings.
            File.WriteAllText(Path.Combine(dir, "compatiblility.cfg"), "# board revisions and device types\n" + compatibility);
            return dir;
        }

        /// <summary>Retrieves the device's tune file with the Support tool strip button.</summary>
        private void Retrieve()
        {
            int from = Log.Length;
            // Retrieving may open a dialog, so it is queued with Begin; it is done once the log
            // reports the loaded file.
            Begin(() => F<ToolStripButton>("tsBtnRetrieveTuneMaster").PerformClick());
            WaitLog(from, "Loaded TuneMaster file");
        }

        [Fact]
        public void MirrorAlignmentSendsTheMirrorAlignTuneWithAxisReset()
        {
            // The device's tune file has to be loaded before mirror alignment can find the
            // MirrorAlign tune.
            Retrieve();
            int from = Log.Length;
            Begin(() => Raise(F<Control>("pbMirrorAlignment1"), "OnClick"));
            // from moves to the absolute position of the Sending line (from plus its index in the
            // part returned), so the next wait only accepts step 4 logged after it.
            from += WaitLog(from, "Sending \"MirrorAlign\"...").IndexOf("Sending \"MirrorAlign\"...");
            WaitLog(from, "4) Sending Generated Tune...OK.");
            // The target box is expected to be left on the MirrorAlign tune.
            Assert.Equal("MirrorAlign", app.Ui(() => F<ComboBox>("cbTPTarget").Text));
        }

        [Fact]
        public void MirrorAlignmentSaysSoWhereTheFileHasNoMirrorAlignTune()
        {
            // Reads the tune file from flash into a 65536-character buffer, renames the
            // MirrorAlign tune so that none is left, and flashes that copy back.
            var text = new StringBuilder(65536);
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_ReadFlash_TuneMaster(1, 65536, text));
            string file = text.ToString(), without = file.Replace(">MirrorAlign<", ">Mirror<");
            uint err = 0;
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Flash_TuneMaster(1, (uint)without.Length + 1, without, ref err));
            try
            {
                Retrieve();
                Begin(() => Raise(F<Control>("pbMirrorAlignment1"), "OnClick"));
                // With no MirrorAlign tune in the file, the click shows this dialog, and it has to
                // be closed.
                Press(WaitForm("No MirrorAlign Tune"), "OK");
            }
            finally
            {
                // Flashes the original file back so later tests find the MirrorAlign tune again.
                EI.SendMsg_Flash_TuneMaster(1, (uint)file.Length + 1, file, ref err);
            }
        }
    }
}
