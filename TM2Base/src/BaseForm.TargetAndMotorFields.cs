/*
 * Moves tuning parameters both ways between the form's controls and the per-axis data in
 * Tunemaster.Axis. The SetUIFields methods copy a target's or a motor's configuration into text
 * boxes and numeric up-downs, and the GetUIFields methods write the control values back into the
 * same objects. UpdateAdvParamsControls decides from ProgramName which Set methods run for the
 * selected axis i and target j. Reading the motor fields can first rescale torque constant or
 * inertia to hold their ratio, then passes the updated configuration to ad when ad is set.
 * AdjustForFontSizeAndDPI separately shrinks vertical positions and heights of controls up to
 * three levels deep.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace TM2Base
{
	public partial class BaseForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Linear search of ListOfCovarianced using string ==, which is an ordinal, case-sensitive
        /// comparison. A null list and an empty list both give false, so callers need not check for
        /// null first.
        /// </summary>
        private bool AlreadyInCovarianceList(string itemText)
        {
            if (ListOfCovarianced == null)
            {
                return false;
            }
            for (int index = 0; index < ListOfCovarianced.Count; index++)
            {
                if (ListOfCovarianced[index] == itemText)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scales only vertical geometry: Top and Height change, while Left and Width never do. The
        /// factor falls as horizontal DPI rises. At 96 dpi it is 1. At 120 dpi, scaleStep = 0.1 +
        /// 0.0010416667 * 24 = 0.125 and scaleFactor = 1 - 0.25 * 0.125 = 0.96875. At 144 dpi the
        /// factor is 1 - 0.5 * 0.15 = 0.925. The current positions are rescaled, so each further
        /// call shrinks the layout again.
        /// </summary>
        protected void AdjustForFontSizeAndDPI()
        {
            Graphics graphics = this.CreateGraphics();
            float dpiX = graphics.DpiX;
            float captionFontSize = SystemFonts.CaptionFont.Size;
            float topOffset = 0f;
            // Only a caption font larger than TIME_MIRROR_ALIGN produces an offset; smaller fonts
            // leave topOffset at 0. The offset is later subtracted only from top-level controls,
            // not from children, because children are positioned relative to their container.
            if (captionFontSize > TIME_MIRROR_ALIGN)
            {
                topOffset = captionFontSize - TIME_MIRROR_ALIGN;
            }
            int newTop = 0;
            // Above 96 dpi the step grows with DPI, so the shrink grows faster than linearly.
            // Below 96 dpi both factors in the subtraction become negative, and scaleFactor rises
            // above 1.
            float scaleStep = 0.1f + 0.0010416667f * (dpiX - 96f);
            float scaleFactor = 1f - (dpiX - 96f) / 96f * scaleStep;
            int newHeight = 0;

            foreach (Control control in this.Controls)
            {
                // The (int) cast truncates toward zero. For example, Top 200 at 120 dpi with no
                // offset gives 193.75, which becomes 193.
                newTop = (int)(control.Top * scaleFactor - topOffset);
                control.Location = new Point(control.Left, newTop);
                // GetType() == typeof(...) matches only the exact class, so controls derived from
                // GroupBox are moved but not resized and their children are left alone. The same
                // exact-type rule applies to the Panel and GroupBox test on children.
                if (control.GetType() == typeof(GroupBox))
                {
                    newHeight = (int)(control.Height * scaleFactor);
                    control.Size = new Size(control.Width, newHeight);
                    foreach (Control child in control.Controls)
                    {
                        // ZedGraphControl and LinkLabel children keep both their position and
                        // their size. Every other child of a group box is moved and resized, but
                        // only Panel and GroupBox children have their own children walked.
                        if (child.GetType() == typeof(ZedGraphControl) || child.GetType() == typeof(LinkLabel))
                        {
                            continue;
                        }
                        newTop = (int)(child.Top * scaleFactor);
                        child.Location = new Point(child.Left, newTop);
                        newHeight = (int)(child.Height * scaleFactor);
                        child.Size = new Size(child.Width, newHeight);
                        if (child.GetType() == typeof(Panel) || child.GetType() == typeof(GroupBox))
                        {
                            // Grandchildren get the scale factor without the caption offset.
                            // Nesting deeper than this is not visited.
                            foreach (Control grandChild in child.Controls)
                            {
                                newTop = (int)(grandChild.Top * scaleFactor);
                                grandChild.Location = new Point(grandChild.Left, newTop);
                                newHeight = (int)(grandChild.Height * scaleFactor);
                                grandChild.Size = new Size(grandChild.Width, newHeight);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In PRODUCTION only the motor and position-detector fields are refreshed. Every other
        /// program type also refreshes targets, driver and auto-tune, and DEVELOPMENT additionally
        /// redraws the Bode plot first. The device name and motor fields index Tunemaster.Axis[i]
        /// with no range check, so i must already be valid even though SetUIFields_TargetsControls
        /// checks its own indexes.
        /// </summary>
        private void UpdateAdvParamsControls(int i, int j)
        {
            tbAPDeviceName.Text = Tunemaster.Axis[i].name;
            if (ProgramName != BaseForm.ProgramType.PRODUCTION)
            {
                if (ProgramName == BaseForm.ProgramType.DEVELOPMENT)
                {
                    UpdateBodePlot(i, j);
                }
                SetUIFields_TargetsControls(i, j);
                SetUIFields_DriverControls(i);
                SetUIFields_AutoTuneControls(i);
            }
            SetUIFields_MotorControls(i);
            SetUIFields_PositionDetectorControls(i);
        }

        /// <summary>
        /// Reverse of SetUIFields_TargetsControls for the same target. It has no index guard, so i
        /// and j must be in range or the first access throws. Each decimal from a numeric up-down
        /// is narrowed to float, so values with more precision than float are rounded.
        /// </summary>
        private void GetUIFields_TargetsControls(int i, int j)
        {
            // The override is switched on before parsing so that a successful parse leaves it on.
            // Both the "null" branch and the catch switch it off again.
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_estim_override.use_override_value = 1;
            float k42 = 0f;
            try
            {
                // The ToLower comparison makes "null", "NULL" and "Null" all disable the override
                // without attempting a parse.
                if (tbTargetsK42.Text.ToLower() == "null")
                {
                    Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_estim_override.use_override_value = 0;
                }
                else
                {
                    k42 = (float)Convert.ToDouble(tbTargetsK42.Text);
                }
            }
            catch
            {
                // Any parse failure rewrites the box to "null" so the display matches the disabled
                // override. No message is shown to the user.
                tbTargetsK42.Text = "null";
                Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_estim_override.use_override_value = 0;
            }
            // When the override is off, k_4_2 keeps whatever value it held before; only the flag
            // changes.
            if (Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_estim_override.use_override_value == 1)
            {
                Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_estim_override.k_4_2 = k42;
            }
            // The remaining fields are copied unconditionally. The arrays must be long enough for
            // the fixed indexes used: feedforward and load_vect need at least 5 entries, and
            // resonance_damp, resonance_phase and res_rms need at least 4.
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.bandwidth = (float)nudTargetsBandwidth.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.damping = (float)nudTargetsDamping.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.integrator_bw = (float)nudTargetsIntegratorBW.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.torque_cancel = (float)nudTargetsTorqueCancel.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.feedforward[0] = (float)nudTargetsPositionFF.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.feedforward[1] = (float)nudTargetsVelocityFF.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.feedforward[2] = (float)nudTargetsAccelFF.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.feedforward[3] = (float)nudTargetsFeedForward3.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.feedforward[4] = (float)nudTargetsFeedForward4.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.resonance_damp[0] = (float)nudTargetsResDamp0.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.resonance_damp[1] = (float)nudTargetsResDamp1.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.resonance_damp[2] = (float)nudTargetsResDamp2.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.resonance_damp[3] = (float)nudTargetsResDamp3.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.resonance_phase[0] = (float)nudTargetsResPhase0.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.resonance_phase[1] = (float)nudTargetsResPhase1.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.resonance_phase[2] = (float)nudTargetsResPhase2.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.resonance_phase[3] = (float)nudTargetsResPhase3.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.cmd_gain = (float)nudTargetsCmdGain.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.cmd_offset = (float)nudTargetsCmdOffset.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.noise_control = (float)nudTargetsNoiseCntrl.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.accel_control = (float)nudTargetsAccelCntrl.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.vel_control = (float)nudTargetsVelCntrl.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.cur_loop_relative_bw = (float)nudTargetsCurLoopRelbw.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.pre_lim_filt_freq = (float)nudTargetsPreLimFilt.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.post_lim_filt_freq = (float)nudTargetsPostLimFilt.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.ack.position = (float)nudTargetsAckPosition.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.ack.velocity = (float)nudTargetsAckVelocity.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.res_damping = (float)nudTargetsLimitRes.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.kt_over_j_comp = (float)nudTargetsSecretKtOverJComp.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.coil_r_comp = (float)nudTargetsSecretCoilRComp.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.vel_fb_relative_bw = (float)nudTargetsSecretVelFbRelativeBw.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.load_vect[0] = (float)nudTargetsLoadVect0.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.load_vect[1] = (float)nudTargetsLoadVect1.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.load_vect[2] = (float)nudTargetsLoadVect2.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.load_vect[3] = (float)nudTargetsLoadVect3.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type.load_vect[4] = (float)nudTargetsLoadVect4.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type.pos_rms = (float)nudTargetsSecretPosRms.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type.vel_rms = (float)nudTargetsSecretVelRms.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type.current_rms = (float)nudTargetsSecretCurrentRms.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type.dist_rms = (float)nudTargetsSecretDistRms.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type.volt_rms = (float)nudTargetsSecretVoltRms.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type.ioff_rms = (float)nudTargetsSecretIoffRms.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type.res_rms[0] = (float)nudTargetsSecretResRms0.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type.res_rms[1] = (float)nudTargetsSecretResRms1.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type.res_rms[2] = (float)nudTargetsSecretResRms2.Value;
            Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type.res_rms[3] = (float)nudTargetsSecretResRms3.Value;
        }

        /// <summary>
        /// Out-of-range or negative indexes return silently and leave the controls showing the
        /// previous target's values.
        /// </summary>
        private void SetUIFields_TargetsControls(int i, int j)
        {
            if (i < 0 || j < 0 || Tunemaster.Axis.Length <= i || Tunemaster.Axis[i].TargetNames.Trg_name.Length <= j)
            {
                return;
            }

            var target = Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target;
            // A disabled override is shown as the literal text "null", which
            // GetUIFields_TargetsControls recognises and turns back into use_override_value = 0.
            if (target.Cfg_estim_override.use_override_value == 1)
            {
                tbTargetsK42.Text = target.Cfg_estim_override.k_4_2.ToString();
            }
            else
            {
                tbTargetsK42.Text = "null";
            }
            // Converting a float NaN or infinity to decimal throws OverflowException. Setting
            // NumericUpDown.Value outside its Minimum..Maximum throws ArgumentOutOfRangeException,
            // so each control's range must cover the stored values.
            nudTargetsBandwidth.Value = (decimal)target.Cfg_target_type.bandwidth;
            nudTargetsDamping.Value = (decimal)target.Cfg_target_type.damping;
            nudTargetsIntegratorBW.Value = (decimal)target.Cfg_target_type.integrator_bw;
            nudTargetsTorqueCancel.Value = (decimal)target.Cfg_target_type.torque_cancel;
            nudTargetsPositionFF.Value = (decimal)target.Cfg_target_type.feedforward[0];
            nudTargetsVelocityFF.Value = (decimal)target.Cfg_target_type.feedforward[1];
            nudTargetsAccelFF.Value = (decimal)target.Cfg_target_type.feedforward[2];
            nudTargetsFeedForward3.Value = (decimal)target.Cfg_target_type.feedforward[3];
            nudTargetsFeedForward4.Value = (decimal)target.Cfg_target_type.feedforward[4];
            nudTargetsResDamp0.Value = (decimal)target.Cfg_target_type.resonance_damp[0];
            nudTargetsResDamp1.Value = (decimal)target.Cfg_target_type.resonance_damp[1];
            nudTargetsResDamp2.Value = (decimal)target.Cfg_target_type.resonance_damp[2];
            nudTargetsResDamp3.Value = (decimal)target.Cfg_target_type.resonance_damp[3];
            nudTargetsResPhase0.Value = (decimal)target.Cfg_target_type.resonance_phase[0];
            nudTargetsResPhase1.Value = (decimal)target.Cfg_target_type.resonance_phase[1];
            nudTargetsResPhase2.Value = (decimal)target.Cfg_target_type.resonance_phase[2];
            nudTargetsResPhase3.Value = (decimal)target.Cfg_target_type.resonance_phase[3];
            nudTargetsCmdGain.Value = (decimal)target.Cfg_target_type.cmd_gain;
            nudTargetsCmdOffset.Value = (decimal)target.Cfg_target_type.cmd_offset;
            nudTargetsNoiseCntrl.Value = (decimal)target.Cfg_target_type.noise_control;
            nudTargetsAccelCntrl.Value = (decimal)target.Cfg_target_type.accel_control;
            nudTargetsVelCntrl.Value = (decimal)target.Cfg_target_type.vel_control;
            nudTargetsCurLoopRelbw.Value = (decimal)target.Cfg_target_type.cur_loop_relative_bw;
            nudTargetsPreLimFilt.Value = (decimal)target.Cfg_target_type.pre_lim_filt_freq;
            nudTargetsPostLimFilt.Value = (decimal)target.Cfg_target_type.post_lim_filt_freq;
            nudTargetsAckPosition.Value = (decimal)target.Cfg_target_type.ack.position;
            nudTargetsAckVelocity.Value = (decimal)target.Cfg_target_type.ack.velocity;
            nudTargetsLimitRes.Value = (decimal)target.Cfg_target_type.res_damping;
            nudTargetsSecretKtOverJComp.Value = (decimal)target.Cfg_target_type.kt_over_j_comp;
            nudTargetsSecretCoilRComp.Value = (decimal)target.Cfg_target_type.coil_r_comp;
            nudTargetsSecretVelFbRelativeBw.Value = (decimal)target.Cfg_target_type.vel_fb_relative_bw;
            nudTargetsLoadVect0.Value = (decimal)target.Cfg_target_type.load_vect[0];
            nudTargetsLoadVect1.Value = (decimal)target.Cfg_target_type.load_vect[1];
            nudTargetsLoadVect2.Value = (decimal)target.Cfg_target_type.load_vect[2];
            nudTargetsLoadVect3.Value = (decimal)target.Cfg_target_type.load_vect[3];
            nudTargetsLoadVect4.Value = (decimal)target.Cfg_target_type.load_vect[4];
            nudTargetsSecretPosRms.Value = (decimal)target.Cfg_wnoise_type.pos_rms;
            nudTargetsSecretVelRms.Value = (decimal)target.Cfg_wnoise_type.vel_rms;
            nudTargetsSecretCurrentRms.Value = (decimal)target.Cfg_wnoise_type.current_rms;
            nudTargetsSecretDistRms.Value = (decimal)target.Cfg_wnoise_type.dist_rms;
            nudTargetsSecretVoltRms.Value = (decimal)target.Cfg_wnoise_type.volt_rms;
            nudTargetsSecretIoffRms.Value = (decimal)target.Cfg_wnoise_type.ioff_rms;
            nudTargetsSecretResRms0.Value = (decimal)target.Cfg_wnoise_type.res_rms[0];
            nudTargetsSecretResRms1.Value = (decimal)target.Cfg_wnoise_type.res_rms[1];
            nudTargetsSecretResRms2.Value = (decimal)target.Cfg_wnoise_type.res_rms[2];
            nudTargetsSecretResRms3.Value = (decimal)target.Cfg_wnoise_type.res_rms[3];
        }

        /// <summary>
        /// Also returns silently for an invalid i. The ratio step reads the previously stored
        /// torque_const and inertia, so the switch must run before those two fields are overwritten
        /// further down.
        /// </summary>
        private void GetUIFields_MotorControls(int i)
        {
            if (i < 0 || i >= Tunemaster.Axis.Length)
            {
                return;
            }
            Tunemaster.Axis[i].Motor.Cfg_sys_type.resistance = (float)nudMotorResistance.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.inductance = (float)nudMotorInductance.Value;

            // Index 1 couples the torque constant to inertia, index 2 applies no coupling, and
            // every other index couples inertia to the torque constant. That includes 0 and -1,
            // the value when nothing is selected.
            switch (cmbInertiaTorqueRel.SelectedIndex)
            {
                case 1:
                    // keep the ratio of torque constant to inertia
                    if (Tunemaster.Axis[i].Motor.Cfg_sys_type.inertia != 0f && nudMotorInertia.Value != 0m)
                    {
                        // Scales the entered torque constant by new inertia / stored inertia. With
                        // stored inertia 2, an inertia field of 3 and a torque-constant field of
                        // 0.5, the field becomes 0.5 * 3 / 2 = 0.75. A zero on either side skips
                        // the scaling, avoiding division by zero and collapsing to zero.
                        nudMotorTorqueConst.Value = (decimal)((float)nudMotorTorqueConst.Value * (float)nudMotorInertia.Value / Tunemaster.Axis[i].Motor.Cfg_sys_type.inertia);
                    }
                    break;
                case 2:
                    break;
                default:
                    // keep the ratio of inertia to torque constant
                    if (nudMotorTorqueConst.Value != 0m && Tunemaster.Axis[i].Motor.Cfg_sys_type.torque_const != 0f)
                    {
                        // Scales the entered inertia by new torque constant / stored torque
                        // constant. With stored torque_const 0.5, a torque-constant field of 1.0
                        // and an inertia field of 2, inertia becomes 1.0 / 0.5 * 2 = 4. The result
                        // is written back to the control, so it must fit the control's range or
                        // the assignment throws.
                        nudMotorInertia.Value = (decimal)((float)nudMotorTorqueConst.Value / Tunemaster.Axis[i].Motor.Cfg_sys_type.torque_const * (float)nudMotorInertia.Value);
                    }
                    break;
            }

            // These writes pick up the possibly rescaled control values, which become the stored
            // baseline for the next ratio step.
            Tunemaster.Axis[i].Motor.Cfg_sys_type.torque_const = (float)nudMotorTorqueConst.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.resistance_e = (float)nudMotorResistance_e.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.inductance_e = (float)nudMotorInductance_e.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.torque_const_e = (float)nudMotorTorqueConst_e.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.inertia = (float)nudMotorInertia.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.damping = (float)nudMotorDamping.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.spring_const = (float)nudMotorSpringConst.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.tc_offset = (float)nudMotorTcOffset.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.tc_gain = (float)nudMotorTcGain.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.tc_rolloff = (float)nudMotorTcRolloff.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[0].pole = (float)nudMotorP0.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[1].pole = (float)nudMotorP1.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[2].pole = (float)nudMotorP2.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[3].pole = (float)nudMotorP3.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[0].zero = (float)nudMotorZ0.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[1].zero = (float)nudMotorZ1.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[2].zero = (float)nudMotorZ2.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[3].zero = (float)nudMotorZ3.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[0].q = (float)nudMotorQ0.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[1].q = (float)nudMotorQ1.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[2].q = (float)nudMotorQ2.Value;
            Tunemaster.Axis[i].Motor.Cfg_sys_type.res[3].q = (float)nudMotorQ3.Value;
            // ad is called only when it is non-null. It receives the configuration after every
            // field above has been written.
            if (ad != null)
            {
                ad.Invoke(Tunemaster.Axis[i].Motor.Cfg_sys_type);
            }
        }

        /// <summary>
        /// No range check on i, unlike GetUIFields_MotorControls, so an invalid axis index throws
        /// here. The same NumericUpDown range and decimal-conversion rules as the targets method
        /// apply.
        /// </summary>
        private void SetUIFields_MotorControls(int i)
        {
            // Type and description are displayed only; GetUIFields_MotorControls never reads them
            // back.
            tbMotorType.Text = Tunemaster.Axis[i].Motor.type;
            tbMotorDesc.Text = Tunemaster.Axis[i].Motor.desc;

            var motor = Tunemaster.Axis[i].Motor.Cfg_sys_type;
            nudMotorResistance.Value = (decimal)motor.resistance;
            nudMotorInductance.Value = (decimal)motor.inductance;
            nudMotorTorqueConst.Value = (decimal)motor.torque_const;
            nudMotorResistance_e.Value = (decimal)motor.resistance_e;
            nudMotorInductance_e.Value = (decimal)motor.inductance_e;
            nudMotorTorqueConst_e.Value = (decimal)motor.torque_const_e;
            nudMotorInertia.Value = (decimal)motor.inertia;
            nudMotorDamping.Value = (decimal)motor.damping;
            nudMotorSpringConst.Value = (decimal)motor.spring_const;
            nudMotorTcOffset.Value = (decimal)motor.tc_offset;
            nudMotorTcGain.Value = (decimal)motor.tc_gain;
            nudMotorTcRolloff.Value = (decimal)motor.tc_rolloff;
            nudMotorP0.Value = (decimal)motor.res[0].pole;
            nudMotorP1.Value = (decimal)motor.res[1].pole;
            nudMotorP2.Value = (decimal)motor.res[2].pole;
            nudMotorP3.Value = (decimal)motor.res[3].pole;
            nudMotorZ0.Value = (decimal)motor.res[0].zero;
            nudMotorZ1.Value = (decimal)motor.res[1].zero;
            nudMotorZ2.Value = (decimal)motor.res[2].zero;
            nudMotorZ3.Value = (decimal)motor.res[3].zero;
            nudMotorQ0.Value = (decimal)motor.res[0].q;
            nudMotorQ1.Value = (decimal)motor.res[1].q;
            nudMotorQ2.Value = (decimal)motor.res[2].q;
            nudMotorQ3.Value = (decimal)motor.res[3].q;
        }
	}
}
