namespace TM2Base {
    using TM2SharedClasses;
    using System.Drawing;
    using System;
    using System.Windows.Forms;
    
    
    public partial class BaseForm : Form {
        
        #region GroupBoxControls
        
        /// <summary>
        /// Driver group box
        /// </summary>
        private void SetUIFields_DriverControls(int i) {
            BELVOLIO.CONFIG_DRIVER_TYPE cdt = Tunemaster.Axis[i].Driver.Cfg_driver_type;

            if(ProgramName == ProgramType.PRODUCTION) {
                this.pnlDriverTop.Visible = false;
                // group of controls at production mode is moved to the top of the form to not overlay other controls.
                this.gbDriverSecret.Location = pnlDriverTop.Location;
            } else {
              this.tbDriverType.Text = Tunemaster.Axis[i].Driver.type;
              this.tbDriverDesc.Text = Tunemaster.Axis[i].Driver.desc;
            }
            if(cdt.driver_type_rev < 2) {
                this.groupCurrentSensor.Visible = false;
                if(ProgramName == ProgramType.PRODUCTION) {
                    this.gbDriverSecret.Location = new Point(gbDriverSecret.Left, pnlDriverTop.Top);
                } else {
                    this.gbDriverSecret.Location = new Point(gbDriverSecret.Left, pnlDriverTop.Top + pnlDriverTop.Height + 30);
                }
            } else {
                this.groupCurrentSensor.Visible = true;
                if(ProgramName == ProgramType.PRODUCTION) {
                    this.groupCurrentSensor.Top = pnlDriverTop.Top;
                }
                this.gbDriverSecret.Location =  new System.Drawing.Point(this.gbDriverSecret.Left, this.groupCurrentSensor.Top + this.groupCurrentSensor.Height + 30);
            }

            this.nudDriverDt.Value = (decimal)cdt.dt;
            this.nudDriverStopVoltage.Value = (decimal)cdt.stop_voltage;
            this.nudDriverStartVoltage.Value = (decimal)cdt.start_voltage;
            this.nudDriverMaxVoltage.Value = (decimal)cdt.max_voltage;
            this.nudDriverNominalVoltage.Value = (decimal)cdt.nominal_voltage;
            this.nudDriverDerateTemp.Value = (decimal)cdt.derate_temp;
            this.nudDriverMaxTemp.Value = (decimal)cdt.max_temp;
            this.nudDriverWarningCoilTemp.Value = (decimal)cdt.warning_coil_temp;
            this.nudDriverMaxCoilTemp.Value = (decimal)cdt.max_coil_temp;
            this.nudDriverDisturbance.Value = (decimal)cdt.max_dist;
            this.nudDriverMaxAngle.Value = (decimal)cdt.max_angle;
            this.nudDriverMinAngle.Value = (decimal)cdt.min_angle;
            this.nudDriverMaxCurrent.Value = (decimal)cdt.max_current;
            this.nudDriverControlDb.Value = (decimal)cdt.control_db;
            this.nudDriverDeadbandTime.Value = (decimal)cdt.deadband_time;
            this.nudDriverBridgeCapacitance.Value = (decimal)cdt.bridge_capacitance;
            
            this.nudCurSenseXoverGain.Value = (decimal)cdt.cur_sense_crossover_gain;
            this.nudCurSenseXoverOffset.Value = (decimal)cdt.cur_sense_crossover_offset;
            this.nudCurSenseGainMatchA.Value = (decimal)cdt.cur_sense_gain_match[0];
            this.nudCurSenseGainMatchB.Value = (decimal)cdt.cur_sense_gain_match[1];
            this.nudCurSenseFBCompA.Value = (decimal)cdt.cur_feedback_comp[0];
            this.nudCurSenseFBCompB.Value = (decimal)cdt.cur_feedback_comp[1];

            this.nudDriverSecretEstimKResistance.Value = (decimal)cdt.temp_estim.k_resistance;
            this.nudDriverSecretEstimKCurrent.Value = (decimal)cdt.temp_estim.k_current;
            this.nudDriverSecretEstimThreshCurrent.Value = (decimal)cdt.temp_estim.thresh_current;
            this.nudDriverSecretEstimResistanceThermal.Value = (decimal)cdt.temp_estim.resistance_thermal;
            this.nudDriverSecretEstimCapacityHeat.Value = (decimal)cdt.temp_estim.capacity_heat;
            this.nudDriverSecretEstimTempAmbient.Value = (decimal)cdt.temp_estim.temp_ambient;
            this.nudDriverSecretEstimTempCoeffR.Value = (decimal)cdt.temp_estim.temp_coeff_r;
            this.nudDriverSecretEstimTempCoeffL.Value = (decimal)cdt.temp_estim.temp_coeff_l;
            this.nudDriverSecretEstimTempCoeffKt.Value = (decimal)cdt.temp_estim.temp_coeff_kt;
            this.nudDriverSecretEstimTempCoeffMod.Value = (decimal)cdt.temp_estim.temp_coeff_mod;
            this.nudDriverSecretEstimRotorThermalTimeConst.Value = (decimal)Tunemaster.Axis[i].Driver.Cfg_driver_type.temp_estim.rotor_thermal_time_const;
        }

        private void GetUIFields_DriverControls(int i) {
            BELVOLIO.CONFIG_DRIVER_TYPE cdt = Tunemaster.Axis[i].Driver.Cfg_driver_type;

            cdt.dt = (float)this.nudDriverDt.Value;
            cdt.stop_voltage = (float)this.nudDriverStopVoltage.Value;
            cdt.start_voltage = (float)this.nudDriverStartVoltage.Value;
            cdt.max_voltage = (float)this.nudDriverMaxVoltage.Value;
            cdt.nominal_voltage = (float)this.nudDriverNominalVoltage.Value;
            cdt.derate_temp = (float)this.nudDriverDerateTemp.Value;
            cdt.max_temp = (float)this.nudDriverMaxTemp.Value;
            cdt.warning_coil_temp = (float)this.nudDriverWarningCoilTemp.Value;
            cdt.max_coil_temp = (float)this.nudDriverMaxCoilTemp.Value;
            cdt.max_dist = (float)this.nudDriverDisturbance.Value;
            cdt.max_angle = (float)this.nudDriverMaxAngle.Value;
            cdt.min_angle = (float)this.nudDriverMinAngle.Value;
            cdt.max_current = (float)this.nudDriverMaxCurrent.Value;
            cdt.control_db = (uint)this.nudDriverControlDb.Value;
            cdt.deadband_time = (float)this.nudDriverDeadbandTime.Value;
            cdt.bridge_capacitance = (float)this.nudDriverBridgeCapacitance.Value;

            cdt.cur_sense_crossover_gain = (float)this.nudCurSenseXoverGain.Value;
            cdt.cur_sense_crossover_offset = (float)this.nudCurSenseXoverOffset.Value;
            cdt.cur_sense_gain_match[0] = (float)this.nudCurSenseGainMatchA.Value;
            cdt.cur_sense_gain_match[1] = (float)this.nudCurSenseGainMatchB.Value;
            cdt.cur_feedback_comp[0] = (float)this.nudCurSenseFBCompA.Value;
            cdt.cur_feedback_comp[1] = (float)this.nudCurSenseFBCompB.Value;

            cdt.temp_estim.k_resistance = (float)this.nudDriverSecretEstimKResistance.Value;
            cdt.temp_estim.k_current = (float)this.nudDriverSecretEstimKCurrent.Value;
            cdt.temp_estim.thresh_current = (float)this.nudDriverSecretEstimThreshCurrent.Value;
            cdt.temp_estim.resistance_thermal = (float)this.nudDriverSecretEstimResistanceThermal.Value;
            cdt.temp_estim.capacity_heat = (float)this.nudDriverSecretEstimCapacityHeat.Value;
            cdt.temp_estim.temp_ambient = (float)this.nudDriverSecretEstimTempAmbient.Value;
            cdt.temp_estim.temp_coeff_r = (float)this.nudDriverSecretEstimTempCoeffR.Value;
            cdt.temp_estim.temp_coeff_l = (float)this.nudDriverSecretEstimTempCoeffL.Value;
            cdt.temp_estim.temp_coeff_kt = (float)this.nudDriverSecretEstimTempCoeffKt.Value;
            cdt.temp_estim.temp_coeff_mod = (float)this.nudDriverSecretEstimTempCoeffMod.Value;
            cdt.temp_estim.rotor_thermal_time_const = (float)this.nudDriverSecretEstimRotorThermalTimeConst.Value;

            Tunemaster.Axis[i].Driver.Cfg_driver_type = cdt;
        }

        /// <summary>
        /// Position Detector Controls
        /// </summary>
        private void SetUIFields_PositionDetectorControls(int i) {
            this.tbPDType.Text = Tunemaster.Axis[i].Motor.PositionDetector.type;
            this.tbPDDesc.Text = Tunemaster.Axis[i].Motor.PositionDetector.desc;

            if(this.tbPDType.Text.Contains("Analog")) {
                this.gbAnalogPD.Visible = true;
                this.gbEncoderPD.Visible = false;
                this.SetUIFields_AnalogPDControls(Tunemaster.Axis[i].Motor.PositionDetector.Cfg_analog_pd_type);
            } else {
                this.gbAnalogPD.Visible = false;
                this.gbEncoderPD.Visible = true;
                this.gbEncoderPD.Location = this.gbAnalogPD.Location;
                this.SetUIFields_EncoderPDControls(Tunemaster.Axis[i].Motor.PositionDetector.Cfg_encoder_type);
            }
        }

        private void GetUIFields_PositionDetectorControls(int i) {
            if(this.tbPDType.Text.Contains("Analog")) {
                this.GetUIFields_AnalogPDControls(ref Tunemaster.Axis[i].Motor.PositionDetector.Cfg_analog_pd_type);
            } else {
                this.GetUIFields_EncoderPDControls(ref Tunemaster.Axis[i].Motor.PositionDetector.Cfg_encoder_type);
            }
        }

        private void SetUIFields_EncoderPDControls(BELVOLIO.CONFIG_ENCODER_TYPE encoder) {
            this.nudEncoderPDLines.Value = (decimal)encoder.lines;
            this.nudEncoderPDNominalPhAOffset0.Value = (decimal)encoder.nominal_pha_offset[0];
            this.nudEncoderPDNominalPhAOffset1.Value = (decimal)encoder.nominal_pha_offset[1];
            this.nudEncoderPDNominalPhAGain0.Value = (decimal)encoder.nominal_pha_gain[0];
            this.nudEncoderPDNominalPhAGain1.Value = (decimal)encoder.nominal_pha_gain[1];
            this.nudEncoderPDNominalPhBOffset0.Value = (decimal)encoder.nominal_phb_offset[0];
            this.nudEncoderPDNominalPhBOffset1.Value = (decimal)encoder.nominal_phb_offset[1];
            this.nudEncoderPDNominalPhBGain0.Value = (decimal)encoder.nominal_phb_gain[0];
            this.nudEncoderPDNominalPhBGain1.Value = (decimal)encoder.nominal_phb_gain[1];
            this.nudEncoderPDLed0.Value = (decimal)encoder.led[0];
            this.nudEncoderPDLed1.Value = (decimal)encoder.led[1];
            this.nudEncoderPDLrValue0.Value = (decimal)encoder.lr_value[0];
            this.nudEncoderPDLrValue1.Value = (decimal)encoder.lr_value[1];
            this.nudEncoderPDHarmonic.Value = (decimal)encoder.harmonic;
            this.nudEncoderPDPosK.Value = (decimal)encoder.posk;
            this.nudEncoderPDVelK.Value = (decimal)encoder.velk;
            this.nudEncoderPDOffsetK.Value = (decimal)encoder.offsetk;
            this.nudEncoderPDMagK.Value = (decimal)encoder.magk;
            this.nudEncoderPDPhaseK.Value = (decimal)encoder.phasek;
            this.nudEncoderPDHarmK.Value = (decimal)encoder.harmk;
            this.nudEncoderPDZeroPhase0.Value = (decimal)encoder.zero_phase[0];
            this.nudEncoderPDZeroPhase1.Value = (decimal)encoder.zero_phase[1];
            this.nudEncoderPDMaxDiscrepancy.Value = (decimal)encoder.max_discrepancy;
            this.nudEncoderPDMaxDelta.Value = (decimal)encoder.max_delta;
            this.nudEncoderPDVelProp.Value = (decimal)encoder.vel_prop;
        }

        private void SetUIFields_AnalogPDControls(BELVOLIO.CONFIG_ANALOG_PD_TYPE analog) {
            this.nudAnalogPDCModeCurrentSetpoint.Value = (decimal)analog.cmode_current_setpoint;
            this.nudAnalogPDAgcNominalVoltage.Value = (decimal)analog.agc_nominal_voltage;
            this.nudAnalogPDGainVsAgcVoltage.Value = (decimal)analog.gain_vs_agc_voltage;
            this.nudAnalogPDTransresistance.Value = (decimal)analog.transresistance;
            this.nudAnalogPDDifferentialGain.Value = (decimal)analog.differential_gain;
            this.nudAnalogPDAgcLimitHi.Value = (decimal)analog.agc_limit_hi;
            this.nudAnalogPDAgcLimitLo.Value = (decimal)analog.agc_limit_lo;
            this.nudAnalogPDPDtoRadians0.Value = (decimal)analog.pd_to_radians[0];
            this.nudAnalogPDPDtoRadians1.Value = (decimal)analog.pd_to_radians[1];
            this.nudAnalogPDPDtoRadians2.Value = (decimal)analog.pd_to_radians[2];
            this.nudAnalogPDPDtoRadians3.Value = (decimal)analog.pd_to_radians[3];
            this.nudAnalogPDRadianPerPsVolt.Value = (decimal)analog.rad_per_ps_volt;
            this.nudAnalogPDRadianPerVolt.Value = (decimal)analog.rad_per_volt;
            this.nudAnalogPDH11.Value = (decimal)analog.h11;
        }

        private void GetUIFields_EncoderPDControls(ref BELVOLIO.CONFIG_ENCODER_TYPE encoder) {
            encoder.lines = (float)this.nudEncoderPDLines.Value;
            encoder.nominal_pha_offset[0] = (float)this.nudEncoderPDNominalPhAOffset0.Value;
            encoder.nominal_pha_offset[1] = (float)this.nudEncoderPDNominalPhAOffset1.Value;
            encoder.nominal_pha_gain[0] = (float)this.nudEncoderPDNominalPhAGain0.Value;
            encoder.nominal_pha_gain[1] = (float)this.nudEncoderPDNominalPhAGain1.Value;
            encoder.nominal_phb_offset[0] = (float)this.nudEncoderPDNominalPhBOffset0.Value;
            encoder.nominal_phb_offset[1] = (float)this.nudEncoderPDNominalPhBOffset1.Value;
            encoder.nominal_phb_gain[0] = (float)this.nudEncoderPDNominalPhBGain0.Value;
            encoder.nominal_phb_gain[1] = (float)this.nudEncoderPDNominalPhBGain1.Value;
            encoder.led[0] = (uint)this.nudEncoderPDLed0.Value;
            encoder.led[1] = (uint)this.nudEncoderPDLed1.Value;
            encoder.lr_value[0] = (uint)this.nudEncoderPDLrValue0.Value;
            encoder.lr_value[1] = (uint)this.nudEncoderPDLrValue1.Value;
            encoder.harmonic = (float)this.nudEncoderPDHarmonic.Value;
            encoder.posk = (float)this.nudEncoderPDPosK.Value;
            encoder.velk = (float)this.nudEncoderPDVelK.Value;
            encoder.offsetk = (float)this.nudEncoderPDOffsetK.Value;
            encoder.magk = (float)this.nudEncoderPDMagK.Value;
            encoder.phasek = (float)this.nudEncoderPDPhaseK.Value;
            encoder.harmk = (float)this.nudEncoderPDHarmK.Value;
            encoder.zero_phase[0] = (float)this.nudEncoderPDZeroPhase0.Value;
            encoder.zero_phase[1] = (float)this.nudEncoderPDZeroPhase1.Value;
            encoder.max_discrepancy = (float)this.nudEncoderPDMaxDiscrepancy.Value;
            encoder.max_delta = (float)this.nudEncoderPDMaxDelta.Value;
            encoder.vel_prop = (float)this.nudEncoderPDVelProp.Value;
        }

        private void GetUIFields_AnalogPDControls(ref BELVOLIO.CONFIG_ANALOG_PD_TYPE analog) {
            analog.cmode_current_setpoint = (float)this.nudAnalogPDCModeCurrentSetpoint.Value;
            analog.agc_nominal_voltage = (float)this.nudAnalogPDAgcNominalVoltage.Value;
            analog.gain_vs_agc_voltage = (float)this.nudAnalogPDGainVsAgcVoltage.Value;
            analog.transresistance = (float)this.nudAnalogPDTransresistance.Value;
            analog.differential_gain = (float)this.nudAnalogPDDifferentialGain.Value;
            analog.agc_limit_hi = (float)this.nudAnalogPDAgcLimitHi.Value;
            analog.agc_limit_lo = (float)this.nudAnalogPDAgcLimitLo.Value;
            analog.pd_to_radians[0] = (float)this.nudAnalogPDPDtoRadians0.Value;
            analog.pd_to_radians[1] = (float)this.nudAnalogPDPDtoRadians1.Value;
            analog.pd_to_radians[2] = (float)this.nudAnalogPDPDtoRadians2.Value;
            analog.pd_to_radians[3] = (float)this.nudAnalogPDPDtoRadians3.Value;
            analog.rad_per_ps_volt = (float)this.nudAnalogPDRadianPerPsVolt.Value;
            analog.rad_per_volt = (float)this.nudAnalogPDRadianPerVolt.Value;
            analog.h11 = (float)this.nudAnalogPDH11.Value;
        }

        /// <summary>
        /// AutoTune Controls
        /// </summary>
        private void SetUIFields_AutoTuneControls(int i) {
            this.tbAutoTune.Text = Tunemaster.Axis[i].autotune_name;

            // Fits Tab
            // The current index of the Fits tab is the same index as the Config Fits
            // passtype (that struct has the controls that are seen at the fits tab)
            SetUIFields_AT_Fit(Tunemaster.Axis[i].Cfg_autotune_type.fit[currATFitsTabPageIndex]);

            // Adjust and Check Tabs
            if(tabControlATAdjChk.SelectedTab.Text == tabATAdjust.Text) {
                this.SetUIFields_AT_AdjustOrCheck(Tunemaster.Axis[i].Cfg_autotune_type.adjust);
            } else { // check tab
                this.SetUIFields_AT_AdjustOrCheck(Tunemaster.Axis[i].Cfg_autotune_type.check);
            }
        }

        // Adjust and Check Tabs
        private void SetUIFields_AT_AdjustOrCheck(BELVOLIO.CONFIG_SYSTEM_TYPE cst) {
            nudATAdjChkResistance.Value = (decimal)cst.resistance;
            nudATAdjChkInductance.Value = (decimal)cst.inductance;
            nudATAdjChkTorqueConst.Value = (decimal)cst.torque_const;
            nudATAdjChkResistance_e.Value = (decimal)cst.resistance_e;
            nudATAdjChkInductance_e.Value = (decimal)cst.inductance_e;
            nudATAdjChkTorqueConst_e.Value = (decimal)cst.torque_const_e;
            nudATAdjChkInertia.Value = (decimal)cst.inertia;
            nudATAdjChkDamping.Value = (decimal)cst.damping;
            nudATAdjChkSpringConst.Value = (decimal)cst.spring_const;
            nudATAdjChkTcOffset.Value = (decimal)cst.tc_offset;
            nudATAdjChkTcGain.Value = (decimal)cst.tc_gain;
            nudATAdjChkTcRolloff.Value = (decimal)cst.tc_rolloff;
            nudATAdjChkP0.Value = (decimal)cst.res[0].pole;
            nudATAdjChkP1.Value = (decimal)cst.res[1].pole;
            nudATAdjChkP2.Value = (decimal)cst.res[2].pole;
            nudATAdjChkP3.Value = (decimal)cst.res[3].pole;
            nudATAdjChkZ0.Value = (decimal)cst.res[0].zero;
            nudATAdjChkZ1.Value = (decimal)cst.res[1].zero;
            nudATAdjChkZ2.Value = (decimal)cst.res[2].zero;
            nudATAdjChkZ3.Value = (decimal)cst.res[3].zero;
            nudATAdjChkQ0.Value = (decimal)cst.res[0].q;
            nudATAdjChkQ1.Value = (decimal)cst.res[1].q;
            nudATAdjChkQ2.Value = (decimal)cst.res[2].q;
            nudATAdjChkQ3.Value = (decimal)cst.res[3].q;
        }

        private void SetBodeTypeSelectedIndex() {
            int i = _listOfReassignedIndex[currGsbLocIndex];
            int j = this.tabControlFits.SelectedIndex;

            uint currBodeType = Tunemaster.Axis[i].Cfg_autotune_type.fit[j].bode_type;
            int count = cbATBodeType.Items.Count;

            if(count > 0 && currBodeType < count) {
                cbATBodeType.SelectedIndex = (int)currBodeType;
            }
        }

        private void SetProbeTestPoint1SelectedItem() {
            int i = _listOfReassignedIndex[currGsbLocIndex];
            int j = this.tabControlFits.SelectedIndex;

            uint testPointEnumValue = Tunemaster.Axis[i].Cfg_autotune_type.fit[j].probe_test_point[0];
            string item = System.Enum.GetName(typeof(BELVOLIO.TEST_POINT), testPointEnumValue); // returns a string

            if(cbATProbeTestPoint1.Items.Count > 0) {
                cbATProbeTestPoint1.SelectedItem = item;
            }
        }

        private void SetProbeTestPoint2SelectedItem() {
            int i = _listOfReassignedIndex[currGsbLocIndex];
            int j = this.tabControlFits.SelectedIndex;

            uint testPointEnumValue = Tunemaster.Axis[i].Cfg_autotune_type.fit[j].probe_test_point[1];
            string item = System.Enum.GetName(typeof(BELVOLIO.TEST_POINT), testPointEnumValue);
            if(cbATProbeTestPoint1.Items.Count > 0) {
                cbATProbeTestPoint2.SelectedItem = item;
            }
        }

        // Fits Tab
        private void SetUIFields_AT_Fit(BELVOLIO.CONFIG_PASS_TYPE cpt) {
            nudATStimLength.Value = (decimal)cpt.stim_length;
            nudATStimLoopCount.Value = (decimal)cpt.stim_loop_count;
            SetBodeTypeSelectedIndex();

            nudATRandomAmplitude.Value = (decimal)cpt.stim_amplitude[0];
            nudATWalkAmplitude.Value = (decimal)cpt.stim_amplitude[1];
            nudATChirpAmplitude.Value = (decimal)cpt.stim_amplitude[2];
            nudATChirpFMax.Value = (decimal)cpt.stim_amplitude[3];
            nudATChirpFroll.Value = (decimal)cpt.stim_amplitude[4];
            nudATStimAmplitude6.Value = (decimal)cpt.stim_amplitude[5];
            nudATStimAmplitude7.Value = (decimal)cpt.stim_amplitude[6];
            nudATStimAmplitude8.Value = (decimal)cpt.stim_amplitude[7];

            nudATProbeScale1.Value = (decimal)cpt.probe_scale[0];
            nudATProbeScale2.Value = (decimal)cpt.probe_scale[1];
            SetProbeTestPoint1SelectedItem();
            SetProbeTestPoint2SelectedItem();

            nudATFitIterationCount.Value = (decimal)cpt.fit_iteration_count;
            nudATQuenchFactor.Value = (decimal)cpt.quench_factor;
            nudATMinFreq.Value = (decimal)cpt.min_freq;
            nudATMaxFreq.Value = (decimal)cpt.max_freq;

            nudATRangeResistance.Value = (decimal)cpt.range.resistance;
            nudATRangeInductance.Value = (decimal)cpt.range.inductance;
            nudATRangeTorqueConst.Value = (decimal)cpt.range.torque_const;
            nudATRangeResistance_e.Value = (decimal)cpt.range.resistance_e;
            nudATRangeInductance_e.Value = (decimal)cpt.range.inductance_e;
            nudATRangeTorqueConst_e.Value = (decimal)cpt.range.torque_const_e;
            nudATRangeInertia.Value = (decimal)cpt.range.inertia;
            nudATRangeDamping.Value = (decimal)cpt.range.damping;
            nudATRangeSpringConst.Value = (decimal)cpt.range.spring_const;
            nudATRangeTcOffset.Value = (decimal)cpt.range.tc_offset;
            nudATRangeTcGain.Value = (decimal)cpt.range.tc_gain;
            nudATRangeTcRolloff.Value = (decimal)cpt.range.tc_rolloff;
            nudATRangeP0.Value = (decimal)cpt.range.res[0].pole;
            nudATRangeP1.Value = (decimal)cpt.range.res[1].pole;
            nudATRangeP2.Value = (decimal)cpt.range.res[2].pole;
            nudATRangeP3.Value = (decimal)cpt.range.res[3].pole;
            nudATRangeZ0.Value = (decimal)cpt.range.res[0].zero;
            nudATRangeZ1.Value = (decimal)cpt.range.res[1].zero;
            nudATRangeZ2.Value = (decimal)cpt.range.res[2].zero;
            nudATRangeZ3.Value = (decimal)cpt.range.res[3].zero;
            nudATRangeQ0.Value = (decimal)cpt.range.res[0].q;
            nudATRangeQ1.Value = (decimal)cpt.range.res[1].q;
            nudATRangeQ2.Value = (decimal)cpt.range.res[2].q;
            nudATRangeQ3.Value = (decimal)cpt.range.res[3].q;
        }

        private void GetUIFields_AutoTuneControls(int i) {
            // Fits Tab
            // The current index of the Fits tab is the same index as the Config Fits
            // passtype (that struct has the controls that are seen at the fits tab)
            GetUIFields_AT_Fit(ref Tunemaster.Axis[i].Cfg_autotune_type.fit[currATFitsTabPageIndex]);

            // Adjust and Check Tabs
            if(tabControlATAdjChk.SelectedTab.Text == tabATAdjust.Text) {
                GetUIFields_AT_AdjustOrCheck(ref Tunemaster.Axis[i].Cfg_autotune_type.adjust);
            } else { // check tab
                GetUIFields_AT_AdjustOrCheck(ref Tunemaster.Axis[i].Cfg_autotune_type.check);
            }
        }

        private void GetUIFields_AT_AdjustOrCheck(ref BELVOLIO.CONFIG_SYSTEM_TYPE cst) {
            cst.resistance = (float)nudATAdjChkResistance.Value;
            cst.inductance = (float)nudATAdjChkInductance.Value;
            cst.torque_const = (float)nudATAdjChkTorqueConst.Value;
            cst.resistance_e = (float)nudATAdjChkResistance_e.Value;
            cst.inductance_e = (float)nudATAdjChkInductance_e.Value;
            cst.torque_const_e = (float)nudATAdjChkTorqueConst_e.Value;
            cst.inertia = (float)nudATAdjChkInertia.Value;
            cst.damping = (float)nudATAdjChkDamping.Value;
            cst.spring_const = (float)nudATAdjChkSpringConst.Value;
            cst.tc_offset = (float)nudATAdjChkTcOffset.Value;
            cst.tc_gain = (float)nudATAdjChkTcGain.Value;
            cst.tc_rolloff = (float)nudATAdjChkTcRolloff.Value;
            cst.res[0].pole = (float)nudATAdjChkP0.Value;
            cst.res[1].pole = (float)nudATAdjChkP1.Value;
            cst.res[2].pole = (float)nudATAdjChkP2.Value;
            cst.res[3].pole = (float)nudATAdjChkP3.Value;
            cst.res[0].zero = (float)nudATAdjChkZ0.Value;
            cst.res[1].zero = (float)nudATAdjChkZ1.Value;
            cst.res[2].zero = (float)nudATAdjChkZ2.Value;
            cst.res[3].zero = (float)nudATAdjChkZ3.Value;
            cst.res[0].q = (float)nudATAdjChkQ0.Value;
            cst.res[1].q = (float)nudATAdjChkQ1.Value;
            cst.res[2].q = (float)nudATAdjChkQ2.Value;
            cst.res[3].q = (float)nudATAdjChkQ3.Value;
        }

        private void GetUIFields_AT_Fit(ref BELVOLIO.CONFIG_PASS_TYPE cpt) {
            cpt.stim_length = (int)nudATStimLength.Value;
            cpt.stim_loop_count = (int)nudATStimLoopCount.Value;
            cpt.bode_type = (uint)cbATBodeType.SelectedIndex;

            cpt.stim_amplitude[0] = (float)nudATRandomAmplitude.Value;
            cpt.stim_amplitude[1] = (float)nudATWalkAmplitude.Value;
            cpt.stim_amplitude[2] = (float)nudATChirpAmplitude.Value;
            cpt.stim_amplitude[3] = (float)nudATChirpFMax.Value;
            cpt.stim_amplitude[4] = (float)nudATChirpFroll.Value;
            cpt.stim_amplitude[5] = (float)nudATStimAmplitude6.Value;
            cpt.stim_amplitude[6] = (float)nudATStimAmplitude7.Value;
            cpt.stim_amplitude[7] = (float)nudATStimAmplitude8.Value;

            cpt.probe_scale[0] = (float)nudATProbeScale1.Value;
            cpt.probe_scale[1] = (float)nudATProbeScale2.Value;
            uint enumValue;
            int item;
            // get the selected item from the list item directly
            item = cbATProbeTestPoint1.SelectedIndex;
            enumValue = TEST_POINTenumConsts[item];
            cpt.probe_test_point[0] = enumValue;

            item = cbATProbeTestPoint2.SelectedIndex;
            enumValue = TEST_POINTenumConsts[item];
            cpt.probe_test_point[1] = enumValue;

            cpt.fit_iteration_count = (uint)nudATFitIterationCount.Value;
            cpt.quench_factor = (float)nudATQuenchFactor.Value;
            cpt.min_freq = (float)nudATMinFreq.Value;
            cpt.max_freq = (float)nudATMaxFreq.Value;

            cpt.range.resistance = (float)nudATRangeResistance.Value;
            cpt.range.inductance = (float)nudATRangeInductance.Value;
            cpt.range.torque_const = (float)nudATRangeTorqueConst.Value;
            cpt.range.resistance_e = (float)nudATRangeResistance_e.Value;
            cpt.range.inductance_e = (float)nudATRangeInductance_e.Value;
            cpt.range.torque_const_e = (float)nudATRangeTorqueConst_e.Value;
            cpt.range.inertia = (float)nudATRangeInertia.Value;
            cpt.range.damping = (float)nudATRangeDamping.Value;
            cpt.range.spring_const = (float)nudATRangeSpringConst.Value;
            cpt.range.tc_offset = (float)nudATRangeTcOffset.Value;
            cpt.range.tc_gain = (float)nudATRangeTcGain.Value;
            cpt.range.tc_rolloff = (float)nudATRangeTcRolloff.Value;
            cpt.range.res[0].pole = (float)nudATRangeP0.Value;
            cpt.range.res[1].pole = (float)nudATRangeP1.Value;
            cpt.range.res[2].pole = (float)nudATRangeP2.Value;
            cpt.range.res[3].pole = (float)nudATRangeP3.Value;
            cpt.range.res[0].zero = (float)nudATRangeZ0.Value;
            cpt.range.res[1].zero = (float)nudATRangeZ1.Value;
            cpt.range.res[2].zero = (float)nudATRangeZ2.Value;
            cpt.range.res[3].zero = (float)nudATRangeZ3.Value;
            cpt.range.res[0].q = (float)nudATRangeQ0.Value;
            cpt.range.res[1].q = (float)nudATRangeQ1.Value;
            cpt.range.res[2].q = (float)nudATRangeQ2.Value;
            cpt.range.res[3].q = (float)nudATRangeQ3.Value;
        }
        #endregion GroupBoxControls

        #region EnterSecretModeControls
        private void Make_Ctrl_Shift_ContolsVisible(bool b) {
            this.gbTargetsSecret.Visible = b;
            this.gbDriverSecret.Visible = b;
        }
        #endregion EnterSecretModeControls
    }
}
