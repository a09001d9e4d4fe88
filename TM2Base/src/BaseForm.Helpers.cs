/*
 * Mirrors the tuning and advanced-parameter controls of the main form to and from the shared
 * Tunemaster model, indexed by the device that `_listOfReassignedIndex` maps the current Gsb
 * location to. It sends position-detector settings to hardware, guarded by the
 * `_waitingOnHardware` counter, and reports analog noise estimates to the status log. It loads and
 * saves single components (target, motor, driver, position detector, autotune) as TM2 XML files in
 * per-tab subdirectories, and sets up the device pager. It also finds SMC units over broadcast in
 * a fixed order: attach local addresses, poll, read the server list, then detach.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using BELVOLIO;
using XMLwrapper;
using ZedGraph;
using LorneLor;
using LorneLor.ECUtilsMain;
using LorneLor.BroadcastMain;
using System.Drawing.Printing;
using TM2CustomControls;
using System.Net.Sockets;
namespace TM2Base
{
    public partial class BaseForm : Form
    {
        /// <summary>
        /// Toggles the extended editing mode. It shows the load/save buttons, makes the name and
        /// description boxes editable, and rebinds both tune combos. The combos are set to null
        /// before they get their new DataSource so the lists rebind. Each call moves both
        /// position-detector group boxes by 26 pixels, down for true and up for false, so calls
        /// must alternate between true and false or the boxes drift. A row must be selected in
        /// cbAPTarget on entry because its text is read before the rebind.
        /// </summary>
        private void Make_Ctrl_Alt_ContolsVisible(bool b)
        {
            _showAllTunes = b;
            btnTargetsLoad.Visible = btnTargetsSave.Visible = b;
            btnMotorLoad.Visible = btnMotorSave.Visible = b;
            btnDriverLoad.Visible = btnDriverSave.Visible = b;
            btnPositionDetectorLoad.Visible = btnPositionDetectorSave.Visible = b;
            btnAutoTuneLoad.Visible = btnAutoTuneSave.Visible = b;
            tbAPDeviceName.BackColor = (b) ? COLOR_BG_INACTIVE : COLOR_BG_DISABLED;
            tbAPDeviceName.ReadOnly = !b;
            tbAPDeviceName.Cursor = (b) ? Cursors.IBeam : Cursors.Cross;

            // Saved before the rebind, because clearing DataSource drops the selection; the name
            // is used afterwards to find the same tune in the new lists.
            string sTargetText = cbAPTarget.SelectedItem.ToString();
            cbAPTarget.DataSource = null;
            cbTPTarget.DataSource = null;
            cbAPTarget.DataSource = _tuneNamesAll;
            cbTPTarget.DataSource = _tuneNamesSupport;
            //MAKE SURE PROPER ROW IS SELECTED
            int i = cbAPTarget.FindStringExact(sTargetText);
            // Selects the same tune again by name, or falls back to the first row if it is no
            // longer in the list. The tuning-panel combo is matched by name in its own list the
            // same way.
            if (cbAPTarget.Items.Count > 0)
            {
                cbAPTarget.SelectedIndex = (i >= 0) ? i : 0;
                int iTP = cbTPTarget.FindStringExact(sTargetText);
                cbTPTarget.SelectedIndex = (iTP >= 0) ? iTP : 0;  // same tune by name as advance params         
            }

            tbMotorType.ReadOnly = tbMotorDesc.ReadOnly = !b;            
            tbMotorType.BackColor = (b) ? COLOR_BG_INACTIVE : COLOR_BG_DISABLED;
            tbMotorType.Cursor = (b) ? Cursors.IBeam : Cursors.Cross;
            tbMotorDesc.BackColor = (b) ? COLOR_BG_INACTIVE : COLOR_BG_DISABLED;
            tbMotorDesc.Cursor = (b) ? Cursors.IBeam : Cursors.Cross;

            tbDriverType.ReadOnly = tbDriverDesc.ReadOnly = !b;            
            tbDriverType.BackColor = (b) ? COLOR_BG_INACTIVE : COLOR_BG_DISABLED;
            tbDriverDesc.BackColor = (b) ? COLOR_BG_INACTIVE : COLOR_BG_DISABLED;
            tbDriverType.Cursor = (b) ? Cursors.IBeam : Cursors.Cross;
            tbDriverDesc.Cursor = (b) ? Cursors.IBeam : Cursors.Cross;
            
            tbPDType.ReadOnly = tbPDDesc.ReadOnly = !b;
            tbPDType.BackColor = (b) ? COLOR_BG_INACTIVE : COLOR_BG_DISABLED;
            tbPDDesc.BackColor = (b) ? COLOR_BG_INACTIVE : COLOR_BG_DISABLED;
            tbPDType.Cursor = (b) ? Cursors.IBeam : Cursors.Cross;
            tbPDDesc.Cursor = (b) ? Cursors.IBeam : Cursors.Cross;

            // Only the sign of the shift changes with b; the same 26-pixel step reverses the
            // offset applied by the opposite call.
            const int iVertOffset = 26;//up/down arrow pair height
            int iY = (b) ? iVertOffset : -iVertOffset;//shift up/down
            gbEncoderPD.Location = new Point(gbEncoderPD.Left, gbEncoderPD.Top + iY);
            gbAnalogPD.Location = new Point(gbAnalogPD.Left, gbAnalogPD.Top + iY);
        }

        /// <summary>
        /// Copies the tuning-panel knobs into the model for the current device. Decimal values are
        /// cast to float. Target fields are written only when a target named like cbTPTarget
        /// exists. Motor inertia, torque, resistance, inductance, rolloff and driver
        /// gain-match/feedback values are written in every case.
        /// </summary>
        private void GetUIFields_TuningParamsControls()
        {
            // Maps the Gsb location index to the index in Tunemaster.Axis; the two lists need not
            // share an order.
            int iDevIndex = _listOfReassignedIndex[currGsbLocIndex];

            int i;
            // Linear search for the target whose name matches the tune combo. If nothing matches,
            // i ends at total_targets, and the target writes below are skipped.
            for (i = 0; i < Tunemaster.Axis[iDevIndex].TargetNames.total_targets; i++)
            {
                if (cbTPTarget.Text == Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].target_name) 
                    break;
            }

            if (i < Tunemaster.Axis[iDevIndex].TargetNames.total_targets)
            {
                Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.bandwidth = (float)nudBandwidth.Value;
                Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.damping = (float)nudDamping.Value;
                Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.post_lim_filt_freq = (float)nudPostLimFilt.Value;
                Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.pre_lim_filt_freq = (float)nudPreLimFilt.Value;
                Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.cmd_gain = (float)nudCmdGain.Value;
                Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.cmd_offset = (float)nudCmdOffset.Value;
                Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.ack.position = (float)nudAckPos.Value;
                Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.ack.velocity = (float)nudAckVel.Value;
            }

            // These writes sit outside the target check, so they happen even when no tune name
            // matched.
            Tunemaster.Axis[iDevIndex].Motor.Cfg_sys_type.inertia = (float)nudInertia.Value;
            Tunemaster.Axis[iDevIndex].Motor.Cfg_sys_type.torque_const_e = (float)nudTorque_e.Value;
            Tunemaster.Axis[iDevIndex].Motor.Cfg_sys_type.resistance_e = (float)nudResistance_e.Value;
            Tunemaster.Axis[iDevIndex].Motor.Cfg_sys_type.inductance_e = (float)nudInductance_e.Value;
            Tunemaster.Axis[iDevIndex].Motor.Cfg_sys_type.tc_rolloff = (float)nudTCRolloff.Value;

            // Index 0 pairs with the A controls and index 1 with the B controls, in both arrays.
            Tunemaster.Axis[iDevIndex].Driver.Cfg_driver_type.cur_sense_gain_match[0] = (float)nudGainMatchA.Value;
            Tunemaster.Axis[iDevIndex].Driver.Cfg_driver_type.cur_sense_gain_match[1] = (float)nudGainMatchB.Value;
            Tunemaster.Axis[iDevIndex].Driver.Cfg_driver_type.cur_feedback_comp[0] = (float)nudFBCompA.Value;
            Tunemaster.Axis[iDevIndex].Driver.Cfg_driver_type.cur_feedback_comp[1] = (float)nudFBCompB.Value;
        }

        /// <summary>
        /// Inverse of GetUIFields_TuningParamsControls: fills the tuning knobs and device labels
        /// from the model. It does nothing when there are no mapped devices, no tunes in the combo,
        /// a negative device index, or no target named like the combo text. The negative index is
        /// checked before Axis is indexed, both in the loop condition and in the return test.
        /// </summary>
        protected void SetUIFields_TuningParamsControls()
        {
            if ((_listOfReassignedIndex.Count > 0) && (cbTPTarget.Items.Count > 0))
            {
                int iDevIndex = _listOfReassignedIndex[currGsbLocIndex];
                int i;
                for (i = 0; iDevIndex > -1 && i < Tunemaster.Axis[iDevIndex].TargetNames.total_targets; i++)
                {
                    if (cbTPTarget.Text == Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].target_name)
                        break;
                }

                if (0 > iDevIndex || i >= Tunemaster.Axis[iDevIndex].TargetNames.total_targets)
                    return;

                gbTunes.Enabled = true;
                if (ProgramName == ProgramType.PRODUCTION)
                {
                    // The group title differs by program type; PRODUCTION shows a shorter label
                    // without "Parameters".
                    gbTunes.Text = string.Format("Gsb Location {0}", currGsbLoc);
                }
                else
                {
                    gbTunes.Text = string.Format("Gsb Loc {0} Parameters", currGsbLoc);
                }
                // Called before the knobs are filled so any adapter-board specific state is set
                // for this location first.
                IsAdapterBoard(currGsbLocIndex);
                
                //GetLocalDataIntoTuningKnobs
                nudBandwidth.Value = (decimal)(Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.bandwidth);
                nudDamping.Value = (decimal)(Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.damping);

                tbAPDeviceName.Text = Tunemaster.Axis[iDevIndex].name;

                //TargetsControls
                nudPreLimFilt.Value = (decimal)(Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.pre_lim_filt_freq);
                nudCmdGain.Value = (decimal)(Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.cmd_gain);
                nudCmdOffset.Value = (decimal)(Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.cmd_offset);
                nudAckPos.Value = (decimal)(Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.ack.position);
                nudAckVel.Value = (decimal)(Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.ack.velocity);

                //TargetsControls
                nudBandwidth.Value = (decimal)(Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.bandwidth);
                nudPostLimFilt.Value = (decimal)(Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.post_lim_filt_freq);
                nudDamping.Value = (decimal)(Tunemaster.Axis[iDevIndex].TargetNames.Trg_name[i].Servo_Target.Cfg_target_type.damping);

                //MotorControls
                nudInertia.Value = (decimal)(Tunemaster.Axis[iDevIndex].Motor.Cfg_sys_type.inertia);
                nudResistance_e.Value = (decimal)(Tunemaster.Axis[iDevIndex].Motor.Cfg_sys_type.resistance_e);
                nudInductance_e.Value = (decimal)(Tunemaster.Axis[iDevIndex].Motor.Cfg_sys_type.inductance_e);
                nudTorque_e.Value = (decimal)(Tunemaster.Axis[iDevIndex].Motor.Cfg_sys_type.torque_const_e);
                nudTCRolloff.Value = (decimal)(Tunemaster.Axis[iDevIndex].Motor.Cfg_sys_type.tc_rolloff);

                //Driver Controls
                nudGainMatchA.Value = (decimal)(Tunemaster.Axis[iDevIndex].Driver.Cfg_driver_type.cur_sense_gain_match[0]);
                nudFBCompA.Value = (decimal)(Tunemaster.Axis[iDevIndex].Driver.Cfg_driver_type.cur_feedback_comp[0]);
                nudGainMatchB.Value = (decimal)(Tunemaster.Axis[iDevIndex].Driver.Cfg_driver_type.cur_sense_gain_match[1]);
                nudFBCompB.Value = (decimal)(Tunemaster.Axis[iDevIndex].Driver.Cfg_driver_type.cur_feedback_comp[1]);

                
                // The status-strip label and tbAPDeviceName both show the axis name from the
                // model, so they stay in step with the selected device.
                tsLblDeviceName.Text = Tunemaster.Axis[iDevIndex].name ;

                // Force the UI to update now
                Refresh();                
            }
        }
        /// <summary>
        /// Collects every advanced-parameter tab into the model for the current device. rowNdx is
        /// read before anything changes the selection, so target edits go to the tune the user was
        /// editing. Driver and autotune tabs are read only outside PRODUCTION.
        /// </summary>
        private void GetUIFields_AdvancedParamsControls()
        {
            int iDevIndex = _listOfReassignedIndex[currGsbLocIndex];
            if (0 > iDevIndex)
                return;
            int rowNdx = cbAPTarget.SelectedIndex;//pre-update

            GetUIFields_TargetsControls(iDevIndex, rowNdx);//user-edited values for cur tune tab
            GetUIFields_MotorControls(iDevIndex);
            GetUIFields_PositionDetectorControls(iDevIndex);

            //Support component controls
            if (ProgramName != ProgramType.PRODUCTION)
            {
                GetUIFields_DriverControls(iDevIndex);
                GetUIFields_AutoTuneControls(iDevIndex);
            }
        }
        /// <summary>
        /// Fills all advanced-parameter tabs from the model. Unlike the Get counterpart, it sets
        /// the driver tab in every program type and limits only autotune to non-PRODUCTION. It then
        /// enables the tabs and repaints.
        /// </summary>
        protected void SetUIFields_AdvancedParamsControls()
        {
            int iDevIndex = _listOfReassignedIndex[currGsbLocIndex];
            if (0 > iDevIndex)
                return;            
            int rowNdx = cbAPTarget.SelectedIndex;//post-update

            SetUIFields_TargetsControls(iDevIndex, rowNdx);//update target tab controls vals for cur tune
            SetUIFields_MotorControls(iDevIndex);
            SetUIFields_PositionDetectorControls(iDevIndex);
            SetUIFields_DriverControls(iDevIndex);

            //Support component controls
            if (ProgramName != ProgramType.PRODUCTION)
            {
                SetUIFields_AutoTuneControls(iDevIndex);
            }
            EnableTabs(true);
            Refresh();// Force the UI to update now
        }

        /// <summary>
        /// Copies the encoder controls into the model by ref and sends that structure to the device
        /// at currGsbLoc. _waitingOnHardware works as a busy flag: a second call while a send is
        /// running only logs a message and returns the initial zero code. The counter is
        /// decremented on both the normal and the exception path, so a throwing send cannot leave
        /// the form stuck in the busy state. Any exception is swallowed, and the return code is
        /// whatever sRC held at that point.
        /// </summary>
        private SPK_RC SendNewEncoderPDValues()
        {
            SPK_RC sRC = (SPK_RC)0;
            if (_waitingOnHardware > 0)
            {
                StatusMsg("* Already sending Encoder PD data\r\n");
                return sRC;
            }
            try
            {
                _waitingOnHardware++;
                int iDevIndex = _listOfReassignedIndex[currGsbLocIndex];

                GetUIFields_EncoderPDControls(ref Tunemaster.Axis[iDevIndex].Motor.PositionDetector.Cfg_encoder_type);
                Cursor.Current = Cursors.WaitCursor;
                int start = Environment.TickCount;
                sRC = EI.SendMsg_Set_EncoderCfg(currGsbLoc, ref Tunemaster.Axis[iDevIndex].Motor.PositionDetector.Cfg_encoder_type);
                int stop = Environment.TickCount;
                _waitingOnHardware--;
            }
            catch (Exception)
            {
                _waitingOnHardware--;
            }
            // Restores the cursor after both paths, since the wait cursor is set inside the try.
            Cursor.Current = Cursors.Default;
            return sRC;
        }

        /// <summary>
        /// Same busy-guarded flow as SendNewEncoderPDValues, for the analog position detector.
        /// After the send it derives field-size, noise and transimpedance figures from the
        /// configuration now in the model and writes them to the status log. This happens whatever
        /// the send returned.
        /// </summary>
        private SPK_RC SendNewAnalogPDValues()
        {
            SPK_RC sRC = (SPK_RC)0;
            if (_waitingOnHardware > 0)
            {
                StatusMsg("* Already sending Analog PD data\r\n");
                return sRC;
            }
            try
            {
                _waitingOnHardware++;
                int iDevIndex = _listOfReassignedIndex[currGsbLocIndex];

                GetUIFields_AnalogPDControls(ref Tunemaster.Axis[iDevIndex].Motor.PositionDetector.Cfg_analog_pd_type);
                Cursor.Current = Cursors.WaitCursor;
                int start = Environment.TickCount;
                sRC = EI.SendMsg_Set_AnalogCfg(currGsbLoc, ref Tunemaster.Axis[iDevIndex].Motor.PositionDetector.Cfg_analog_pd_type);

                #region Noise and Voltage Calc
                CONFIG_ANALOG_PD_TYPE d = Tunemaster.Axis[iDevIndex].Motor.PositionDetector.Cfg_analog_pd_type;
                // Field size in radians is |pd_to_radians[1]| * 5 divided by twice the product of
                // transresistance, differential gain and current setpoint. The 2.0 literal makes
                // the denominator a double, so a zero value gives infinity or NaN in the messages
                // rather than an exception.
                double VmodPdMax = (Math.Abs(d.pd_to_radians[1]) * 5 /
                    (2.0 * d.transresistance *
                    d.differential_gain * d.cmode_current_setpoint));
                // Sample rate is the reciprocal of the driver time step dt; for example, dt =
                // 0.0001 gives 10000.
                double SampleRate = 1f / Tunemaster.Axis[iDevIndex].Driver.Cfg_driver_type.dt;

                // Shot and thermal terms are both scaled from their noise figure to radians by
                // |pd_to_radians[1]| / (2 * cmode_current_setpoint), with the sample rate as
                // bandwidth.
                double ShotNoiseRadsRMS = Math.Sqrt(6.408e-19 * d.cmode_current_setpoint * SampleRate) *
                    Math.Abs(d.pd_to_radians[1]) / (2 * d.cmode_current_setpoint);

                double ThermalNoiseRadsRMS = Math.Sqrt(3.312e-20 * SampleRate / d.transresistance) *
                    Math.Abs(d.pd_to_radians[1]) / (2 * d.cmode_current_setpoint);

                // Converter noise depends only on the full span, twice VmodPdMax, divided by the
                // fixed count.
                double ADConverterNoiseRadsRMS = 1 *
                   (VmodPdMax * 2 / 262144d);

                // The three terms are added in quadrature; for example, 3e-6, 4e-6 and 0 radians
                // give 5e-6 radians total.
                double TotalNoise = Math.Sqrt(
                     ShotNoiseRadsRMS * ShotNoiseRadsRMS +
                     ThermalNoiseRadsRMS * ThermalNoiseRadsRMS +
                     ADConverterNoiseRadsRMS * ADConverterNoiseRadsRMS);

                StatusMsg("\r\n Max Field size = +/-" + VmodPdMax + " Radians\r\n");
                StatusMsg(" Shot Noise = " + ShotNoiseRadsRMS + " Radians(RMS) at Sample Rate\r\n");
                StatusMsg(" Thermal Noise = " + ThermalNoiseRadsRMS + " Radians(RMS) at Sample Rate\r\n");
                StatusMsg(" A/D Converter Noise = " + ADConverterNoiseRadsRMS + " Radians(RMS) at Sample Rate\r\n");
                StatusMsg(" Total Noise = " + TotalNoise + " Radians(RMS) at Sample Rate\r\n");

                // Peak voltage at the transimpedance stage is transresistance times the setpoint
                // current plus the extra current at full field. Above 9 volts only a warning is
                // logged; nothing is blocked.
                double TransImpVoltage = d.transresistance * (d.cmode_current_setpoint + VmodPdMax * d.cmode_current_setpoint / Math.Abs(d.pd_to_radians[1]));
                StatusMsg(" Max Transimpedance Voltage is = " + TransImpVoltage + " Volts\r\n");
                if (TransImpVoltage > 9)
                    StatusMsg("WARNING: May Exceed Voltage Limit on TransImpedance Stage!!!\r\n");
                #endregion

                int stop = Environment.TickCount;
                _waitingOnHardware--;
            }
            catch (Exception)
            {
                _waitingOnHardware--;
            }
            Cursor.Current = Cursors.Default;
            return sRC;
        }

        /// <summary>
        /// Builds the component directory for the visible advanced tab by appending that tab's
        /// configured subdirectory name to sReg, creating the folder if needed. Tabs are matched by
        /// their Text, so two tabs with the same caption would resolve to the first branch. If no
        /// tab matches, sReg is returned unchanged. For example, a base of D:\tm on the Motors tab
        /// gives D:\tm plus the motor subdirectory name.
        /// </summary>
        private string GetComponentPath(string sReg)
        {
            string sComponentPath = sReg;

            //MORPH INTO CORRECT SUBDIRECTORY DEPENDING ON WHICH TAB IS VISIBLE
            if (tabControlAdvParams.SelectedTab.Text == tabTargets.Text)
            {
                sComponentPath += "\\" + us.ComponentSubDirTargets;
            }
            else if (tabControlAdvParams.SelectedTab.Text == tabMotor.Text)
            {
                sComponentPath += "\\" + us.ComponentSubDirMotors;
            }
            else if (tabControlAdvParams.SelectedTab.Text == tabDriver.Text)
            {
                sComponentPath += "\\" + us.ComponentSubDirDrivers;
            }
            else if (tabControlAdvParams.SelectedTab.Text == tabPositionDetector.Text)
            {
                sComponentPath += "\\" + us.ComponentSubDirPositionDetectors;
            }
            else if (tabControlAdvParams.SelectedTab.Text == tabAutoTune.Text)
            {
                sComponentPath += "\\" + us.ComponentSubDirAutoTunes;
            }

            //CREATE IT IF NECESSARY
            DirectoryInfo dir = new DirectoryInfo(sComponentPath);
            // DirectoryInfo.Create also creates any missing parent folders, so a base path that
            // does not exist yet is fine.
            if (!dir.Exists)
            {
                dir.Create();
            }
            return sComponentPath;
        }

        /// <summary>
        /// Puts a saved file inside the sDirName subfolder when its path does not already include
        /// that name. The test is a case-sensitive substring match anywhere in the path, not a
        /// per-folder check. Example: sFN D:\tm\m.TM2 with Motors gives sCompDir D:\tm, creates
        /// D:\tm\Motors and changes sFN to D:\tm\Motors\m.TM2. sFN must contain a backslash, since
        /// both Remove and Insert use its last position.
        /// </summary>
        private void EnsureSubDirExist(string sDirName, ref string sCompDir, ref string sFN)
        {
            if (sFN.Contains(sDirName) == false)
            {
                //REMOVE FILE NAME FROM PATH NAME
                sCompDir = sFN.Remove(sFN.LastIndexOf("\\"));

                //CREATE IT IF NECESSARY
                DirectoryInfo dir = new DirectoryInfo(sCompDir + "\\" + sDirName);
                if (!dir.Exists)
                {
                    dir.Create();
                }

                //INSERT SUBDIR NAME IN FILE NAME
                sFN = sFN.Insert(sFN.LastIndexOf("\\"), "\\" + sDirName);
            }
        }

        /// <summary>
        /// Runs a component load or save for the selected advanced tab. op "Load" loads; any other
        /// value saves. The dialog starts in the tab's subdirectory of the stored load or save
        /// root. The tab picks the XML_MODE, so only that component of the current device and tune
        /// is read or written. A zero return code counts as success. On success, the root folder is
        /// stored back into the user settings for the next dialog.
        /// </summary>
        private void ProcessLoadSaveClick(string op)
        {
            string sFN = string.Empty;
            bool Success = false;
            string sCompDir = string.Empty;

            if (op == "Load")
            {
                sCompDir = GetComponentPath(us.ComponentLoadDir);
                Success = ut.GetFileName(tabControlAdvParams.SelectedTab.Text, "TM2", sCompDir, ref sFN);
            }
            else
            {
                sCompDir = GetComponentPath(us.ComponentSaveDir);
                Success = ut.SaveFileAs("Save " + tabControlAdvParams.SelectedTab.Text, tabControlAdvParams.SelectedTab.Text, "TM2", sCompDir, ref sFN);
            }

            if (Success)
            {
                //SAVE IN CORRECT SUB DIRECTORY FOR CLASS
                string sCurrDir = string.Empty;
                //REMOVE FILE NAME FROM PATH
                sCurrDir = sFN.Remove(sFN.LastIndexOf("\\"));
                //REMOVE SUB DIRECTORY FROM PATH
                sCurrDir = sCurrDir.Remove(sCurrDir.LastIndexOf("\\"));

                int iDevIndex = _listOfReassignedIndex[currGsbLocIndex];
                // The selected tune row matters for target files; other modes receive it as well.
                int iTargetIndex = cbAPTarget.SelectedIndex;
                TM2ENGINE_RC RC = (TM2ENGINE_RC)0;
                if (tabControlAdvParams.SelectedTab.Text == tabTargets.Text)
                {
                    if (op == "Load")
                    {
                        RC = XML.ReadXml(ref Tunemaster, sFN, XML_MODE.TARGET_ONLY, iDevIndex, iTargetIndex);
                    }
                    else
                    {
                        // On save this may replace sCurrDir. Example: saving D:\tm\x\m.TM2 first
                        // gives sCurrDir D:\tm, then the call changes it to D:\tm\x and sFN to
                        // D:\tm\x\Targets-style subfolder\m.TM2, so the folder stored below is
                        // D:\tm\x.
                        EnsureSubDirExist(us.ComponentSubDirTargets, ref sCurrDir, ref sFN);
                        RC = XML.WriteXml(Tunemaster, sFN, XML_MODE.TARGET_ONLY, iDevIndex, iTargetIndex);
                    }
                }
                else if (tabControlAdvParams.SelectedTab.Text == tabMotor.Text)
                {
                    if (op == "Load")
                    {
                        RC = XML.ReadXml(ref Tunemaster, sFN, XML_MODE.MOTOR_ONLY, iDevIndex, iTargetIndex);
                    }
                    else
                    {
                        EnsureSubDirExist(us.ComponentSubDirMotors, ref sCurrDir, ref sFN);
                        RC = XML.WriteXml(Tunemaster, sFN, XML_MODE.MOTOR_ONLY, iDevIndex, iTargetIndex);
                    }
                }
                else if (tabControlAdvParams.SelectedTab.Text == tabDriver.Text)
                {
                    if (op == "Load")
                    {
                        RC = XML.ReadXml(ref Tunemaster, sFN, XML_MODE.DRIVER_ONLY, iDevIndex, iTargetIndex);
                    }
                    else
                    {
                        EnsureSubDirExist(us.ComponentSubDirDrivers, ref sCurrDir, ref sFN);
                        RC = XML.WriteXml(Tunemaster, sFN, XML_MODE.DRIVER_ONLY, iDevIndex, iTargetIndex);
                    }
                }
                else if (tabControlAdvParams.SelectedTab.Text == tabPositionDetector.Text)
                {
                    if (op == "Load")
                    {
                        uint led = Tunemaster.Axis[iDevIndex].Motor.PositionDetector.Cfg_encoder_type.led[0];
                        RC = XML.ReadXml(ref Tunemaster, sFN, XML_MODE.POSITION_DETECTOR_ONLY, iDevIndex, iTargetIndex);
                    }
                    else
                    {
                        EnsureSubDirExist(us.ComponentSubDirPositionDetectors, ref sCurrDir, ref sFN);
                        RC = XML.WriteXml(Tunemaster, sFN, XML_MODE.POSITION_DETECTOR_ONLY, iDevIndex, iTargetIndex);
                    }
                }
                else if (tabControlAdvParams.SelectedTab.Text == tabAutoTune.Text)
                {
                    if (op == "Load")
                    {
                        RC = XML.ReadXml(ref Tunemaster, sFN, XML_MODE.AUTOTUNE_ONLY, iDevIndex, iTargetIndex);
                    }
                    else
                    {
                        EnsureSubDirExist(us.ComponentSubDirAutoTunes, ref sCurrDir, ref sFN);
                        RC = XML.WriteXml(Tunemaster, sFN, XML_MODE.AUTOTUNE_ONLY, iDevIndex, iTargetIndex);
                    }
                }

                if (op == "Load")
                {
                    if (RC == (TM2ENGINE_RC)0)
                    {
                        // Only a successful read refreshes the controls; a failed read leaves the
                        // form as it was.
                        UpdateAdvParamsControls(iDevIndex, iTargetIndex);
                        StatusMsg("Successfully Read " + sFN + "\n");
                        us.ComponentLoadDir = sCurrDir;
                        us.writeSettings();
                    }
                    else
                    {
                        StatusMsg("Read Failed: " + sFN + "\n");
                    }
                }
                else     //Save
                {
                    if (RC == (TM2ENGINE_RC)0)
                    {
                        StatusMsg("Successfully Saved " + sFN + "\n");
                        us.ComponentSaveDir = sCurrDir;
                        us.writeSettings();
                    }
                    else
                    {
                        StatusMsg("Error Saving " + sFN + "\n");
                    }
                }
            }
        }

        /// <summary>
        /// Maps a tune name to a command tune ID. Names containing "Homing" give HOME_TUNE, names
        /// containing "Stop" give STOP_TUNE, and all others give STD_TUNE. The match is
        /// case-sensitive and "Homing" is tested first, so a name such as "Homing Stop" yields
        /// HOME_TUNE.
        /// </summary>
        public static int GetTuneIDfromIndex(int deviceIndex, int tuneIndex)
        {
            int t = 0;
            if (Tunemaster.Axis[deviceIndex].TargetNames.Trg_name[tuneIndex].target_name.Contains("Homing"))
            { t = (int)PCMD_TUNE_IDS.HOME_TUNE; }
            else if (Tunemaster.Axis[deviceIndex].TargetNames.Trg_name[tuneIndex].target_name.Contains("Stop"))
            { t = (int)PCMD_TUNE_IDS.STOP_TUNE; }
            else
            { t = (int)PCMD_TUNE_IDS.STD_TUNE; }

            return t;
        }

        /// <summary>
        /// Plays the exclamation sound and attaches the failure text, with the return code, to the
        /// numeric control that raised the change. The empty SetError call first clears any earlier
        /// message on that control before the new one is set.
        /// </summary>
        private void TurnOnPDEncoderErrorProvider(object sender, SPK_RC rc)
        {
            System.Media.SystemSounds.Exclamation.Play();
            string sErr = "PDEncoder failed. rc = " + rc + "\n";
            sErr += "Please undo the last step";
            TM2CustomControls.NumericUpDownEx n = sender as TM2CustomControls.NumericUpDownEx;
            errProviderTuneGen.SetError(n, "");
            errProviderTuneGen.SetError(n, sErr);
        }

        /// <summary>
        /// Same alert as TurnOnPDEncoderErrorProvider, for target-generation failures. Only senders
        /// whose exact type is NumericUpDownEx or Button get the error icon; subclasses and other
        /// senders hear the sound only.
        /// </summary>
        private void TurnOnTuneGenErrorProvider(object sender, TM2ENGINE_RC rc)
        {
            System.Media.SystemSounds.Exclamation.Play();
            string sErr = "Target Generation failed. rc = " + rc + "\n";
            sErr += "Please undo the last step";

            if (sender.GetType() == typeof(TM2CustomControls.NumericUpDownEx))
            {
                TM2CustomControls.NumericUpDownEx n = sender as TM2CustomControls.NumericUpDownEx;
                errProviderTuneGen.SetError(n, "");
                errProviderTuneGen.SetError(n, sErr);
            }

            if (sender.GetType() == typeof(System.Windows.Forms.Button))
            {
                System.Windows.Forms.Button b = sender as System.Windows.Forms.Button;
                errProviderTuneGen.SetError(b, "");
                errProviderTuneGen.SetError(b, sErr);
            }
        }

        /// <summary>
        /// Resets the device pager to the page that contains the current Gsb location, then enables
        /// the file, tune and advanced-parameter controls for the current device. It also clears
        /// the Bode plots and resizes _listOfCurrentTunes to one empty entry per available device.
        /// </summary>
        private void SetupNodesGroup()
        {
            // Enter PAGER mode
            //WHERE TO START
            CurrentPage = currGsbLocIndex / CONNEX_PER_PAGE + 1;
            // Devices are paged eight at a time. This starts on the current device's page.
            StartIndex = (CurrentPage - 1) * CONNEX_PER_PAGE;
            //HOW MANY DEVICES AVAILABLE
            uint numDev = 0;
            EI.SPK_GetAvailableDevices(ref deviceInfo, ref numDev);
            // Ceiling division: with eight per page, 10 devices give (9)/8+1 = 2 pages and 8 give
            // 1. With zero devices the uint subtraction wraps; cast to int that is -1, which still
            // yields 1 page.
            TotalPages = (int)(numDev - 1u) / CONNEX_PER_PAGE + 1;
            if (TotalPages > 1)
            {
                //FIRST PAGE HAS 8, UNLESS THERE ARE LESS THAN 8
                NumberOfItemsOnCurrentPage = CONNEX_PER_PAGE;
                lblPageTitle.Text = "Page " + CurrentPage.ToString() + " of " + TotalPages.ToString();
                lblPageTitle.Visible = true;
                btnNext.Visible = btnPrev.Visible = true;
            }
            else
            {
                NumberOfItemsOnCurrentPage = (int)numDev;
                lblPageTitle.Visible = false;
                btnNext.Visible = btnPrev.Visible = false;
            }
            // EndIndex is exclusive: StartIndex plus the count on this page, for example 8 + 8 =
            // 16 on page 2.
            EndIndex = (CurrentPage - 1) * CONNEX_PER_PAGE + NumberOfItemsOnCurrentPage;
            IsFileLoaded = true;
            ProcessPage();

            gbAdvancedParams.Text = string.Format("Gsb Loc {0} Parameters", currGsbLoc);
                        
            UpdateNodesLabels();

            int iDevIndex = _listOfReassignedIndex[currGsbLocIndex];

            InitTargetListCombo(iDevIndex);
            tbAPDeviceName.Text = Tunemaster.Axis[iDevIndex].name;
            Tunemaster.file_name = tsRtbFilename.Text;
            tsRtbFilename.ForeColor = Color.DarkBlue;
            tsRtbFilename.Enabled = true;
            tsBtnSave.Enabled = tsBtnSaveAs.Enabled = true;
            pbExpand.Image = TM2Base.Properties.Resources.Expand;
            gbAdvancedParams.Enabled = true;
            gbTunes.Enabled = true;
            pbExpand.Enabled = pbContract.Enabled = false;
            // Both expand and contract buttons start disabled with their disabled images.
            pbExpand.Image = TM2Base.Properties.Resources.ExpandDisabled;
            pbContract.Image = TM2Base.Properties.Resources.ContractDisabled;
            lblTPSelectOverlay.Visible = lblAPSelectOverlay.Visible = true;
            if (ProgramName!=ProgramType.PRODUCTION)
            { 
                TuningKnobsEnabledState(false);
            }
            tabControlAdvParams.SelectedTab = tabTargets;
            EraseBodePlots();
            // Rebuilt here so indexes in the list line up with the device count just read.
            _listOfCurrentTunes.Clear();

            // Track the curr tune selections for all devices
            for (int i = 0; i < numDev; i++)
            {
                _listOfCurrentTunes.Add("");
            }
        }
        //Tuner2 specific functions. Moved from v4 version of tuner2

        private string GetSupportTMfilename()
        {
            // Builds the support tune file path in the user's Personal folder from the sync domain
            // and Gsb location; for example, domain A and location 3 give Support_A_Gsb_3.tm2.
            string fileName = String.Format("{0}\\Support_{1}_Gsb_{2}.tm2",
                      Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                      cbSyncDomain.SelectedItem,
                      currGsbLoc);
            return fileName;
        }

        //--------------------------------------------------------------------
        //Validate utils and smc search
        private List<StructSMC> GetSMCs()
        {
            // Finds SMC units in four steps that must run in this order: attach a broadcast client
            // on each usable local address, poll for servers, parse the returned list, and detach
            // every client. The poll sleeps one second per round, so the calling thread blocks for
            // about iPollCnt seconds.
            ECUtils oECUtils = new ECUtils();
            Broadcast cB = Broadcast.Instance;
            List<int> ClientIDs;
            //Init cB
            AttachAllLocalIPAddresses(oECUtils, out ClientIDs);

            string strList = "";
            int iServerCount = 0;

            int iPollCnt = 5; // 5 Seconds approximately
            //Search
            SearchSMCs(oECUtils, ClientIDs, out iServerCount, out strList, iPollCnt);

            //Read smc names and ip addresses
            List<StructSMC> structSMC;
            GetSMCNetIP(oECUtils, iServerCount, strList, out structSMC);

            Detach(ClientIDs);
            return structSMC;
        }

        private void AttachAllLocalIPAddresses(ECUtils oECUtils, out List<int> ClientIDs)
        {
            Broadcast cB = Broadcast.Instance;
            List<String> ipAddresses = new List<string>();
            int tmpClientID = -1;
            ClientIDs = new List<int>();
            try
            {
                uint hr = 0;

                string IPlist;
                oECUtils.GetLocalIPAddresses(out IPlist);
                string[] tmpIPlist = IPlist.Split(',');
                oECUtils.LogWrite((Int32)enum_TRACE_LEVEL.TRC_LEVEL_0_LO, "\n" + " Number of local IP addresses found: " + tmpIPlist.Length + "\n");
                foreach (string ip in tmpIPlist)
                {
                    if (!ipAddresses.Contains(ip) && ip.CompareTo("0.0.0.0") != 0 &&
                    (!(ip.StartsWith("192.168.1.") && Environment.MachineName.Contains("VS"))))
                    {
						// add other IPs, for which we want to do broadcast, to this if statement
                        if (ip.StartsWith("192.168.1."))
                        {
                            continue;
                        }
						
                        hr = cB.clientAttachBroadcast("224.168.100.2", ip, 11000, ref tmpClientID);

                        if (hr != (uint)BC_RC.BC_RC_OK || tmpClientID == -1)
                        { 
                            oECUtils.LogWrite((Int32)enum_TRACE_LEVEL.TRC_LEVEL_0_LO, "\r\n cB.clientAttachBroadcast(" + ip + ") FAILED.");
                        }
                        else
                        {
                            oECUtils.LogWrite((Int32)enum_TRACE_LEVEL.TRC_LEVEL_0_LO, "\r\n New Local IP address found: " + ip + "\n");
                            ipAddresses.Add(ip);
                            ClientIDs.Add(tmpClientID);
                        }
                    }
                }
                tmpClientID = ClientIDs[0];
            }
            catch (Exception ex)
            {
                oECUtils.LogWrite((Int32)enum_TRACE_LEVEL.TRC_LEVEL_0_LO, "\r\nSMCBroadcast server Unexpected exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Polls every client iPollCnt times, one second apart. Each getServerList call overwrites
        /// iServerCount and strServerList, so the outputs come from the last client queried in the
        /// last round. Example: two clients returning 3 and then 0 servers leave a count of 0. It
        /// returns BC_RC_ERROR when that final count is zero, and otherwise the last call's code.
        /// </summary>
        private uint SearchSMCs(ECUtils oECUtils, List<int> ClientIDs, out int iServerCount, out string strServerList, int iPollCnt)
        {
            strServerList = "";
            iServerCount = 0;
            uint hr = 0;
            Broadcast cB = Broadcast.Instance;
            for (int i = 0; i < iPollCnt; i++)
            {
                for (int j = 0; j < ClientIDs.Count; j++)
                {
                    if (-1 != ClientIDs[j])
                    {
                        hr = cB.getServerList(ClientIDs[j], out iServerCount, out strServerList);
                        cB.DbgWrite((Int32)enum_TRACE_LEVEL.TRC_LEVEL_0_LO, "Server count: " + iServerCount.ToString("0 "));
                    }
                }
                Thread.Sleep(1000);
            }
            oECUtils.LogWrite((Int32)enum_TRACE_LEVEL.TRC_LEVEL_0_LO, " - Poll found " + iServerCount.ToString() + " target(s)");
            if (iServerCount == 0)
            {
                return (uint)BC_RC.BC_RC_ERROR;
            }
            return hr; 
        }

        /// <summary>
        /// Reads the name, ip and localip attributes of the i-th Device entry in the XML server
        /// list for each counted server, and builds one StructSMC per entry. The SMC address goes
        /// to smcIp and the local PC address to pcIp. A count of zero gives an empty list.
        /// </summary>
        private void GetSMCNetIP(ECUtils oECUtils,
                                int iServerCount,
                                string strServerList,
                                out List<StructSMC> lstIpAndName)
        {
            lstIpAndName = new List<StructSMC>();
            string strName = "";
            string strIP = "";
            string strLocalIP = "";
            for (int i = 0; i < iServerCount; i++)
            {
                oECUtils.ReadFromXML(strServerList, i, "Device", "name", out strName);
                oECUtils.ReadFromXML(strServerList, i, "Device", "ip", out strIP);
                oECUtils.ReadFromXML(strServerList, i, "Device", "localip", out strLocalIP);
                StructSMC ipAndName = new StructSMC();
                ipAndName.name = strName;
                ipAndName.smcIp = strIP;
                ipAndName.pcIp = strLocalIP;
                lstIpAndName.Add(ipAndName);
            }
        }

        /// <summary>
        /// For each client, clears its broadcast list before detaching it, releasing every client
        /// that AttachAllLocalIPAddresses added.
        /// </summary>
        private void Detach(List<int> ClientIDs)
        {
            Broadcast cB = Broadcast.Instance;
            for (int i = 0; i < ClientIDs.Count; i++)
            {
                cB.ClearBroadcastList(ClientIDs[i]);
                cB.clientDetachBroadcast(ClientIDs[i]);
            }
        }
        //--------------------------------------------------------------------
    }
}
