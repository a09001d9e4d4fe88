/*
 * Detects whether the tune data held by the form has been edited, by comparing two TUNEMASTER
 * values field by field, and copies one such value into another. DeepClone_TM walks the source
 * axis by axis. For each nested record it assigns the source's value, then gives the record new
 * arrays of fixed length and fills them from the source: 4 resonances, 4 pd_to_radians entries, 2
 * per encoder array, 5 or 4 per target array and 8 autotune fits. IsFileChanged compares
 * OriginalTunemaster with Tunemaster through a tree of Is...Changed helpers: axis, motor, system
 * type and resonances, position detector, driver, targets, autotune. Each comparison stops at the
 * first difference, so the answer says only that something differs, not what. The comparers read
 * the same fixed counts the clone allocates, so both sides must hold at least that many entries or
 * an IndexOutOfRangeException is thrown.
 */
using System;

using System.Text;
using System.Windows.Forms;

using Microsoft.Win32;
using BELVOLIO;
using TM2SharedClasses;


namespace TM2Base
{
	///<summary>
	/// This Class is a base form for creating windows.
	///</summary>
    public partial class BaseForm : Form
    {
        /// <summary>
        /// Fills target_tm from source_tm one axis at a time. Each nested record is first assigned
        /// from the source, and then its array fields are replaced by arrays created here whose
        /// elements are copied one by one. Lengths come from constants rather than the source, so a
        /// shorter source array throws IndexOutOfRangeException, and source entries past the fixed
        /// length are not carried over. target_tm is taken by ref, so the values set here land in
        /// the caller's variable.
        /// </summary>
        private void DeepClone_TM(ref TUNEMASTER target_tm, TUNEMASTER source_tm)
        {
            //Allocate memory for Axis[] in TUNEMASTER
            target_tm.Axis = new AXIS_INFO[source_tm.total_axes];
            // The count is copied together with allocating Axis at that length, so the loop below
            // and IsFileChanged, which both index Axis up to total_axes, stay in bounds on the
            // target side. Example: a source with total_axes 3 gives an Axis array of length 3 and
            // loop indices 0, 1 and 2.
            target_tm.total_axes = source_tm.total_axes;
            target_tm.file_name = source_tm.file_name;
            target_tm.system_name = source_tm.system_name;
            target_tm.version_control = source_tm.version_control;

            // The bound comes from the count just copied, so source_tm.Axis must hold at least
            // total_axes entries; a count of 0 leaves an empty Axis array and copies no axis.
            for (int axisIndex = 0; axisIndex < target_tm.total_axes; axisIndex++)
            {
                // The whole axis is assigned first so its plain fields, such as name, type,
                // board_serial_number and gsb_location, reach the target. The steps after it
                // rebuild the motor, driver, targets and autotune records.
                target_tm.Axis[axisIndex] = source_tm.Axis[axisIndex];
                //Allocate memory for cfg_sys_type in Motor
                target_tm.Axis[axisIndex].Motor.Cfg_sys_type = new CONFIG_SYSTEM_TYPE();
                // After this assignment res gets a new 4-entry array, so the resonance values
                // below are written into an array made for the target.
                target_tm.Axis[axisIndex].Motor.Cfg_sys_type = source_tm.Axis[axisIndex].Motor.Cfg_sys_type;
                //Allocate memory for resonances in cfg_sys_type
                target_tm.Axis[axisIndex].Motor.Cfg_sys_type.res = new RESONANCE_TYPE[4];
                // Only pole, zero and q are copied for each of the 4 resonances. These are the
                // same three fields IsPoleZeroQChanged compares for the same 4 indices.
                for (int cfgSysTypeResIndex = 0; cfgSysTypeResIndex < 4; cfgSysTypeResIndex++)
                {
                    target_tm.Axis[axisIndex].Motor.Cfg_sys_type.res[cfgSysTypeResIndex].pole = source_tm.Axis[axisIndex].Motor.Cfg_sys_type.res[cfgSysTypeResIndex].pole;
                    target_tm.Axis[axisIndex].Motor.Cfg_sys_type.res[cfgSysTypeResIndex].zero = source_tm.Axis[axisIndex].Motor.Cfg_sys_type.res[cfgSysTypeResIndex].zero;
                    target_tm.Axis[axisIndex].Motor.Cfg_sys_type.res[cfgSysTypeResIndex].q = source_tm.Axis[axisIndex].Motor.Cfg_sys_type.res[cfgSysTypeResIndex].q;
                }
                // The position detector is rebuilt from three fields. Only the sub-configuration
                // that matches its type is filled in below, which mirrors the branch IsPDChanged
                // takes when it compares.
                target_tm.Axis[axisIndex].Motor.PositionDetector = new POSITION_DETECTOR();
                target_tm.Axis[axisIndex].Motor.PositionDetector.version_control = source_tm.Axis[axisIndex].Motor.PositionDetector.version_control;
                target_tm.Axis[axisIndex].Motor.PositionDetector.type = source_tm.Axis[axisIndex].Motor.PositionDetector.type;
                target_tm.Axis[axisIndex].Motor.PositionDetector.desc = source_tm.Axis[axisIndex].Motor.PositionDetector.desc;
                // "Analog" is tested before "Encoder", the same order as in IsPDChanged, so a type
                // containing both words is handled as analog. A null type, or one containing
                // neither word, leaves both sub-configurations as the new POSITION_DETECTOR holds
                // them.
                if (source_tm.Axis[axisIndex].Motor.PositionDetector.type != null && source_tm.Axis[axisIndex].Motor.PositionDetector.type.Contains("Analog"))
                {
                    //Allocate memory for Cfg_analog_pd_type in PositionDetector, if Analog PD
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_analog_pd_type = new CONFIG_ANALOG_PD_TYPE();
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_analog_pd_type = source_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_analog_pd_type;
                    //Allocate memory for pd_to_radians in Cfg_analog_pd_type
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_analog_pd_type.pd_to_radians = new float[4];
                    // Copies the 4 entries that IsPDtoRadiansChanged later compares. A source
                    // pd_to_radians with fewer than 4 entries throws here.
                    for (int pdToRadiansIndex = 0; pdToRadiansIndex < 4; pdToRadiansIndex++)
                    {
                        target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_analog_pd_type.pd_to_radians[pdToRadiansIndex] = source_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_analog_pd_type.pd_to_radians[pdToRadiansIndex];
                    }
                }
                else if (source_tm.Axis[axisIndex].Motor.PositionDetector.type != null && source_tm.Axis[axisIndex].Motor.PositionDetector.type.Contains("Encoder"))
                {
                    //Allocate memory for Cfg_encoder_type in PositionDetector, if Encoder PD
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type = new CONFIG_ENCODER_TYPE();
                    // Each of the seven encoder arrays gets a new 2-entry array. These are the
                    // same seven arrays, with the same length of 2, that IsEncoderPDChanged
                    // compares through IsFloatArrayChanged and IsUintArrayChanged.
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type = source_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type;
                    //Allocate memory for arrays in Cfg_encoder_type
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_offset = new float[2];
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_gain = new float[2];
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_offset = new float[2];
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_gain = new float[2];
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.led = new uint[2];
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.lr_value = new uint[2];
                    target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.zero_phase = new float[2];

                    // Index 0 and index 1 of every array are copied in one pass. Example: a source
                    // led of {5, 7} gives a new target led array holding {5, 7}.
                    for (int Cfg_encoder_type_index = 0; Cfg_encoder_type_index < 2; Cfg_encoder_type_index++)
                    {
                        target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_offset[Cfg_encoder_type_index] = source_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_offset[Cfg_encoder_type_index];
                        target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_gain[Cfg_encoder_type_index] = source_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_gain[Cfg_encoder_type_index];
                        target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_offset[Cfg_encoder_type_index] = source_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_offset[Cfg_encoder_type_index];
                        target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_gain[Cfg_encoder_type_index] = source_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_gain[Cfg_encoder_type_index];
                        target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.led[Cfg_encoder_type_index] = source_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.led[Cfg_encoder_type_index];
                        target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.lr_value[Cfg_encoder_type_index] = source_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.lr_value[Cfg_encoder_type_index];
                        target_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.zero_phase[Cfg_encoder_type_index] = source_tm.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type.zero_phase[Cfg_encoder_type_index];
                    }
                }

                //PositionDetector - Done
                //Driver
                //Allocate memory for Cfg_driver_type in DRIVER
                target_tm.Axis[axisIndex].Driver = new DRIVER();
                // The driver is assigned whole from the source. Below, its configuration is
                // assigned from the source, and its two current arrays are replaced through
                // CopyArray, whose length follows the source array rather than a constant.
                target_tm.Axis[axisIndex].Driver = source_tm.Axis[axisIndex].Driver;

                target_tm.Axis[axisIndex].Driver.Cfg_driver_type = new CONFIG_DRIVER_TYPE();
                // cur_sense_gain_match and cur_feedback_comp get new copies of the source arrays,
                // from which IsCfgDriverTypeChanged reads 2 entries each.
                target_tm.Axis[axisIndex].Driver.Cfg_driver_type = source_tm.Axis[axisIndex].Driver.Cfg_driver_type;
                // A null source array stays null here. IsCfgDriverTypeChanged indexes entries 0
                // and 1 without a null check, so a snapshot holding null throws there instead of
                // comparing.
                target_tm.Axis[axisIndex].Driver.Cfg_driver_type.cur_sense_gain_match = CopyArray(source_tm.Axis[axisIndex].Driver.Cfg_driver_type.cur_sense_gain_match);
                target_tm.Axis[axisIndex].Driver.Cfg_driver_type.cur_feedback_comp = CopyArray(source_tm.Axis[axisIndex].Driver.Cfg_driver_type.cur_feedback_comp);

                //Allocate memory for Temp_estim in cfg_driver_type
                target_tm.Axis[axisIndex].Driver.Cfg_driver_type.temp_estim = new TEMP_EST_PARAM();
                // temp_estim is taken from the source as assigned. IsTempEstParmChanged later
                // compares eleven of its fields.
                target_tm.Axis[axisIndex].Driver.Cfg_driver_type.temp_estim = source_tm.Axis[axisIndex].Driver.Cfg_driver_type.temp_estim;

                //Driver End
                //Local Configuration
                //Allocate memory for Trg_name in TARGET_NAMES
                target_tm.Axis[axisIndex].TargetNames = new TARGET_NAMES();
                // total_targets is copied and Trg_name is sized from it, so IsTargetNamesChanged
                // can index both sides up to that count. A count of zero gives an empty array and
                // skips the loop. A source Trg_name shorter than the count throws inside the loop.
                target_tm.Axis[axisIndex].TargetNames.total_targets = source_tm.Axis[axisIndex].TargetNames.total_targets;
                target_tm.Axis[axisIndex].TargetNames.Trg_name = new TRG_NAME_STRUCT[source_tm.Axis[axisIndex].TargetNames.total_targets];
                for (int targetNameIndex = 0; targetNameIndex < source_tm.Axis[axisIndex].TargetNames.total_targets; targetNameIndex++)
                {
                    //Allocate memory for SERVO_TARGET and its structures
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target = new SERVO_TARGET();
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type = new CONFIG_TARGET_TYPE();
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_wnoise_type = new CONFIG_WNOISE_TYPE();
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_estim_override = new CONFIG_ESTIM_OVERRIDE();

                    // slot_number and target_name are copied one field at a time, while the servo
                    // target that follows is taken from the source before its five arrays are
                    // rebuilt.
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].slot_number = source_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].slot_number;
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].target_name = source_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].target_name;
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target = source_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target;

                    //Allocate memory for feed forward
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.feedforward = new float[5];
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.load_vect = new float[5];
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.resonance_damp = new float[4];
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.resonance_phase = new float[4];
                    target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_wnoise_type.res_rms = new float[4];
                    // feedforward and load_vect hold 5 entries, and resonance_damp,
                    // resonance_phase and res_rms hold 4. These are the counts
                    // IsCfgTargetTypeChanged and IsCfgWnoiseTypeChanged pass to
                    // IsFloatArrayChanged.
                    for (int targetTypeIndex = 0; targetTypeIndex < 5; targetTypeIndex++)
                    {
                        target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.feedforward[targetTypeIndex] = source_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.feedforward[targetTypeIndex];
                        target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.load_vect[targetTypeIndex] = source_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.load_vect[targetTypeIndex];
                    }
                    for (int targetTypeIndex = 0; targetTypeIndex < 4; targetTypeIndex++)
                    {
                        target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.resonance_damp[targetTypeIndex] = source_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.resonance_damp[targetTypeIndex];
                        target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.resonance_phase[targetTypeIndex] = source_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_target_type.resonance_phase[targetTypeIndex];
                        target_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_wnoise_type.res_rms[targetTypeIndex] = source_tm.Axis[axisIndex].TargetNames.Trg_name[targetNameIndex].Servo_Target.Cfg_wnoise_type.res_rms[targetTypeIndex];
                    }

                }
                //TARGET_NAMES - Done

                //AutoTune
                target_tm.Axis[axisIndex].Cfg_autotune_type = new CONFIG_AUTOTUNE_TYPE();
                // The autotune configuration is taken from the source. After that, adjust and
                // check each get a new 4-entry res array. Those entries are copied as whole
                // RESONANCE_TYPE elements, unlike the motor resonances, where only pole, zero and
                // q are copied.
                target_tm.Axis[axisIndex].Cfg_autotune_type = source_tm.Axis[axisIndex].Cfg_autotune_type;

                //Allocate memory for cfg_sys_type and resonance_type
                target_tm.Axis[axisIndex].Cfg_autotune_type.adjust = new CONFIG_SYSTEM_TYPE();
                target_tm.Axis[axisIndex].Cfg_autotune_type.adjust = source_tm.Axis[axisIndex].Cfg_autotune_type.adjust;
                target_tm.Axis[axisIndex].Cfg_autotune_type.adjust.res = new RESONANCE_TYPE[4];
                target_tm.Axis[axisIndex].Cfg_autotune_type.check = new CONFIG_SYSTEM_TYPE();
                target_tm.Axis[axisIndex].Cfg_autotune_type.check = source_tm.Axis[axisIndex].Cfg_autotune_type.check;
                target_tm.Axis[axisIndex].Cfg_autotune_type.check.res = new RESONANCE_TYPE[4];
                // One loop fills index 0 to 3 of both the check and adjust resonance arrays.
                for (int cfgAutotuneTypeIndex = 0; cfgAutotuneTypeIndex < 4; cfgAutotuneTypeIndex++)
                {
                    target_tm.Axis[axisIndex].Cfg_autotune_type.check.res[cfgAutotuneTypeIndex] = source_tm.Axis[axisIndex].Cfg_autotune_type.check.res[cfgAutotuneTypeIndex];
                    target_tm.Axis[axisIndex].Cfg_autotune_type.adjust.res[cfgAutotuneTypeIndex] = source_tm.Axis[axisIndex].Cfg_autotune_type.adjust.res[cfgAutotuneTypeIndex];
                }

                // fit always gets 8 entries, whatever the passes and fits counts hold. Each entry
                // is assigned from the source before four of its arrays are replaced:
                // stim_amplitude (8), probe_scale (2), probe_test_point (2) and range.res (4). A
                // source fit array with fewer than 8 entries throws IndexOutOfRangeException.
                target_tm.Axis[axisIndex].Cfg_autotune_type.fit = new CONFIG_PASS_TYPE[8];
                for (int cfgAutotuneTypeIndex = 0; cfgAutotuneTypeIndex < 8; cfgAutotuneTypeIndex++)
                {
                    target_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex] = source_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex];
                    target_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].stim_amplitude = new float[8];
                    for (int cfgAutotuneTypeFitIndex = 0; cfgAutotuneTypeFitIndex < 8; cfgAutotuneTypeFitIndex++)
                    {
                        target_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].stim_amplitude[cfgAutotuneTypeFitIndex] = source_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].stim_amplitude[cfgAutotuneTypeFitIndex];
                    }
                    target_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].probe_scale = new float[2];
                    for (int cfgAutotuneTypeFitIndex = 0; cfgAutotuneTypeFitIndex < 2; cfgAutotuneTypeFitIndex++)
                    {
                        target_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].probe_scale[cfgAutotuneTypeFitIndex] = source_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].probe_scale[cfgAutotuneTypeFitIndex];
                    }
                    target_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].probe_test_point = new uint[2];
                    for (int cfgAutotuneTypeFitIndex = 0; cfgAutotuneTypeFitIndex < 2; cfgAutotuneTypeFitIndex++)
                    {
                        target_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].probe_test_point[cfgAutotuneTypeFitIndex] = source_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].probe_test_point[cfgAutotuneTypeFitIndex];
                    }
                    // range is handled like adjust and check: it is assigned from the source, then
                    // given a new 4-entry res array whose elements are copied whole.
                    target_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].range = new CONFIG_SYSTEM_TYPE();
                    target_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].range = source_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].range;
                    target_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].range.res = new RESONANCE_TYPE[4];
                    for (int cfgAutotuneTypeFitIndex = 0; cfgAutotuneTypeFitIndex < 4; cfgAutotuneTypeFitIndex++)
                    {
                        target_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].range.res[cfgAutotuneTypeFitIndex] = source_tm.Axis[axisIndex].Cfg_autotune_type.fit[cfgAutotuneTypeIndex].range.res[cfgAutotuneTypeFitIndex];
                    }
                }
                //AutoTune End
            }
        }

        /// <summary>
        /// Returns a new array holding the same elements as source, or null when source is null.
        /// </summary>
        private static T[] CopyArray<T>(T[] source)
        {
            // Array.Clone returns a new array of the same length holding the same elements. For
            // value elements such as float this gives independent values; for reference elements
            // the referenced objects would be shared. The cast is needed because Clone returns
            // object.
            return source == null ? null : (T[])source.Clone();
        }

        /// <summary>
        /// Determines whether [is file changed].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is file changed]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsFileChanged()
        {
            // Compares the snapshot held in OriginalTunemaster with the current Tunemaster. The
            // header fields come first, then total_axes, then each axis. The first difference
            // returns true, and nothing after it is examined.
            TUNEMASTER pre_tm = OriginalTunemaster;
            TUNEMASTER post_tm = Tunemaster;

            //TUNEMASTER
            if (pre_tm.file_name != post_tm.file_name)
            {
                return true;
            }
            if (pre_tm.version_control != post_tm.version_control)
            {
                return true;
            }
            if (pre_tm.system_name != post_tm.system_name)
            {
                return true;
            }
            // The counts are compared before the loop so the loop can index both Axis arrays up to
            // pre_tm.total_axes. With counts 2 and 3 the method returns true here without looking
            // at any axis.
            if (pre_tm.total_axes != post_tm.total_axes)
            {
                return true;
            }

            // Axes are paired by position. If the same axes are stored in a different order, each
            // position compares unequal and a change is reported. Both Axis arrays must hold at
            // least total_axes entries.
            for (int i = 0; i < pre_tm.total_axes; i++)
            {
                if (IsAxisChanged(pre_tm.Axis[i], post_tm.Axis[i]))
                    return true;
            }

            // False is returned only when all four header fields and every axis compare equal.
            // With total_axes 0 the result rests on the header fields alone.
            return false;
        }
        /// <summary>
        /// Compares six identifying fields of the axis first. It then descends into the motor,
        /// driver, target list and autotune configuration in that order and returns at the first
        /// helper that reports a difference.
        /// </summary>
        private bool IsAxisChanged(AXIS_INFO preAxis, AXIS_INFO postAxis)
        {
            if (preAxis.name != postAxis.name)
            {
                return true;
            }
            if (preAxis.type != postAxis.type)
            {
                return true;
            }
            if (preAxis.board_serial_number != postAxis.board_serial_number)
            {
                return true;
            }
            if (preAxis.gsb_location != postAxis.gsb_location)
            {
                return true;
            }
            if (preAxis.driver_name != postAxis.driver_name)
            {
                return true;
            }
            if (preAxis.autotune_name != postAxis.autotune_name)
            {
                return true;
            }
            if (IsMotorChanged(preAxis.Motor, postAxis.Motor))
                return true;
            if (IsDriverChanged(preAxis.Driver, postAxis.Driver))
                return true;
            if (IsTargetNamesChanged(preAxis.TargetNames, postAxis.TargetNames))
                return true;
            if (IsCfgAutotuneTypeChanged(preAxis.Cfg_autotune_type, postAxis.Cfg_autotune_type))
                return true;

            return false;
        }
        /// <summary>
        /// Determines whether [is motor changed] [the specified pre motor].
        /// </summary>
        /// <param name="preMotor">The pre motor.</param>
        /// <param name="postMotor">The post motor.</param>
        /// <returns>
        /// 	<c>true</c> if [is motor changed] [the specified pre motor]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsMotorChanged(MOTOR preMotor, MOTOR postMotor)
        {
            if (preMotor.version_control != postMotor.version_control)
            {
                return true;
            }
            if (preMotor.type != postMotor.type)
            {
                return true;
            }
            if (preMotor.desc != postMotor.desc)
            {
                return true;
            }
            // After version_control, type and desc, the system-type parameters and resonances are
            // compared first, then the position detector.
            if (IsCfgSysTypeChanged(preMotor.Cfg_sys_type, postMotor.Cfg_sys_type))
                return true;
            if (IsPDChanged(preMotor.PositionDetector, postMotor.PositionDetector))
                return true;
            return false;
        }
        /// <summary>
        /// Compares fourteen fields in order and then the resonance array. The same routine serves
        /// the motor's Cfg_sys_type and the autotune adjust and check records, so a rule changed
        /// here applies to all three.
        /// </summary>
        private bool IsCfgSysTypeChanged(CONFIG_SYSTEM_TYPE preCfgSysType, CONFIG_SYSTEM_TYPE postCfgSysType)
        {
            if (preCfgSysType.system_type_size != postCfgSysType.system_type_size)
            {
                return true;
            }
            if (preCfgSysType.system_type_rev != postCfgSysType.system_type_rev)
            {
                return true;
            }
            if (preCfgSysType.resistance != postCfgSysType.resistance)
            {
                return true;
            }
            if (preCfgSysType.inductance != postCfgSysType.inductance)
            {
                return true;
            }
            if (preCfgSysType.torque_const != postCfgSysType.torque_const)
            {
                return true;
            }
            if (preCfgSysType.resistance_e != postCfgSysType.resistance_e)
            {
                return true;
            }
            if (preCfgSysType.inductance_e != postCfgSysType.inductance_e)
            {
                return true;
            }
            if (preCfgSysType.torque_const_e != postCfgSysType.torque_const_e)
            {
                return true;
            }

            if (preCfgSysType.inertia != postCfgSysType.inertia)
            {
                return true;
            }
            if (preCfgSysType.damping != postCfgSysType.damping)
            {
                return true;
            }
            if (preCfgSysType.spring_const != postCfgSysType.spring_const)
            {
                return true;
            }
            if (preCfgSysType.tc_offset != postCfgSysType.tc_offset)
            {
                return true;
            }
            if (preCfgSysType.tc_gain != postCfgSysType.tc_gain)
            {
                return true;
            }
            if (preCfgSysType.tc_rolloff != postCfgSysType.tc_rolloff)
            {
                return true;
            }
            // Both res arrays must hold at least 4 entries; a null or shorter array throws instead
            // of reporting a change.
            if (IsPoleZeroQChanged(preCfgSysType.res, postCfgSysType.res))
                return true;
            return false;
        }
        /// <summary>
        /// Walks entries 0 to 3 and compares pole, zero and q in that order, returning at the first
        /// mismatch. Example: equal poles and zeros but q differing at index 2 returns true on the
        /// third field of the third entry.
        /// </summary>
        private bool IsPoleZeroQChanged(RESONANCE_TYPE[] preResonanceType, RESONANCE_TYPE[] postResonanceType)
        {
            for (int i = 0; i < 4; i++)
            {
                if (preResonanceType[i].pole != postResonanceType[i].pole)
                {
                    return true;
                }
                if (preResonanceType[i].zero != postResonanceType[i].zero)
                {
                    return true;
                }
                if (preResonanceType[i].q != postResonanceType[i].q)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Determines whether [is PD changed] [the specified pre PD].
        /// </summary>
        /// <param name="prePD">The pre PD.</param>
        /// <param name="postPD">The post PD.</param>
        /// <returns></returns>
        private bool IsPDChanged(POSITION_DETECTOR prePD, POSITION_DETECTOR postPD)
        {
            if (prePD.version_control != postPD.version_control)
            {
                return true;
            }
            if (prePD.type != postPD.type)
            {
                return true;
            }
            if (prePD.desc != postPD.desc)
            {
                return true;
            }
            // For a null type, or one containing neither word, only the three header fields are
            // compared, so edits inside either sub-configuration are not reported. "Analog" is
            // tested first, matching the order used in DeepClone_TM.
            if (prePD.type != null)
            {
                if (prePD.type.Contains("Analog"))
                {
                    if (IsAnalogPDChanged(prePD.Cfg_analog_pd_type, postPD.Cfg_analog_pd_type))
                        return true;
                }
                else if (prePD.type.Contains("Encoder"))
                {
                    if (IsEncoderPDChanged(prePD.Cfg_encoder_type, postPD.Cfg_encoder_type))
                        return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Compares nine fields, then the 4 pd_to_radians entries, then rad_per_ps_volt,
        /// rad_per_volt and h11, returning at the first difference.
        /// </summary>
        private bool IsAnalogPDChanged(CONFIG_ANALOG_PD_TYPE preAnalogPD, CONFIG_ANALOG_PD_TYPE postAnalogPD)
        {
            if (preAnalogPD.analog_pd_type_size != postAnalogPD.analog_pd_type_size)
            {
                return true;
            }
            if (preAnalogPD.analog_pd_type_rev != postAnalogPD.analog_pd_type_rev)
            {
                return true;
            }
            if (preAnalogPD.cmode_current_setpoint != postAnalogPD.cmode_current_setpoint)
            {
                return true;
            }
            if (preAnalogPD.transresistance != postAnalogPD.transresistance)
            {
                return true;
            }
            if (preAnalogPD.differential_gain != postAnalogPD.differential_gain)
            {
                return true;
            }
            if (preAnalogPD.agc_nominal_voltage != postAnalogPD.agc_nominal_voltage)
            {
                return true;
            }
            if (preAnalogPD.gain_vs_agc_voltage != postAnalogPD.gain_vs_agc_voltage)
            {
                return true;
            }
            if (preAnalogPD.agc_limit_hi != postAnalogPD.agc_limit_hi)
            {
                return true;
            }
            if (preAnalogPD.agc_limit_lo != postAnalogPD.agc_limit_lo)
            {
                return true;
            }
            if (IsPDtoRadiansChanged(preAnalogPD.pd_to_radians, postAnalogPD.pd_to_radians))
                return true;
            if (preAnalogPD.rad_per_ps_volt != postAnalogPD.rad_per_ps_volt)
            {
                return true;
            }
            if (preAnalogPD.rad_per_volt != postAnalogPD.rad_per_volt)
            {
                return true;
            }
            if (preAnalogPD.h11 != postAnalogPD.h11)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Always reads exactly 4 entries, so both arrays must hold at least 4. The comparison is
        /// exact: {1f, 2f, 3f, 4f} against {1f, 2f, 3.5f, 4f} returns true at index 2. A NaN entry
        /// never equals itself, so it always reports a change.
        /// </summary>
        private bool IsPDtoRadiansChanged(float[] prePDtoRadians, float[] postPDtoRadians)
        {
            for (int i = 0; i < 4; i++)
            {
                if (prePDtoRadians[i] != postPDtoRadians[i])
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Compares three header fields, then the seven 2-entry arrays through the array helpers,
        /// interleaved with eleven further fields, in the order the checks appear. The array
        /// lengths match those DeepClone_TM allocates for encoder detectors.
        /// </summary>
        private bool IsEncoderPDChanged(CONFIG_ENCODER_TYPE preEncoderPD, CONFIG_ENCODER_TYPE postEncoderPD)
        {
            if (preEncoderPD.encoder_type_size != postEncoderPD.encoder_type_size)
            {
                return true;
            }
            if (preEncoderPD.encoder_type_rev != postEncoderPD.encoder_type_rev)
            {
                return true;
            }
            if (preEncoderPD.lines != postEncoderPD.lines)
            {
                return true;
            }
            if (IsFloatArrayChanged(preEncoderPD.nominal_pha_offset, postEncoderPD.nominal_pha_offset, 2))
                return true;
            if (IsFloatArrayChanged(preEncoderPD.nominal_pha_gain, postEncoderPD.nominal_pha_gain, 2))
                return true;
            if (IsFloatArrayChanged(preEncoderPD.nominal_phb_offset, postEncoderPD.nominal_phb_offset, 2))
                return true;
            if (IsFloatArrayChanged(preEncoderPD.nominal_phb_gain, postEncoderPD.nominal_phb_gain, 2))
                return true;
            if (IsUintArrayChanged(preEncoderPD.led, postEncoderPD.led, 2))
                return true;
            if (IsUintArrayChanged(preEncoderPD.lr_value, postEncoderPD.lr_value, 2))
                return true;
            if (preEncoderPD.harmonic != postEncoderPD.harmonic)
            {
                return true;
            }
            if (preEncoderPD.posk != postEncoderPD.posk)
            {
                return true;
            }
            if (preEncoderPD.velk != postEncoderPD.velk)
            {
                return true;
            }
            if (preEncoderPD.offsetk != postEncoderPD.offsetk)
            {
                return true;
            }
            if (preEncoderPD.magk != postEncoderPD.magk)
            {
                return true;
            }
            if (preEncoderPD.phasek != postEncoderPD.phasek)
            {
                return true;
            }
            if (preEncoderPD.harmk != postEncoderPD.harmk)
            {
                return true;
            }
            if (IsFloatArrayChanged(preEncoderPD.zero_phase, postEncoderPD.zero_phase, 2))
                return true;
            if (preEncoderPD.max_discrepancy != postEncoderPD.max_discrepancy)
            {
                return true;
            }
            if (preEncoderPD.max_delta != postEncoderPD.max_delta)
            {
                return true;
            }
            if (preEncoderPD.vel_prop != postEncoderPD.vel_prop)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reads only the first arraySize entries, so differences past that index are ignored, and
        /// an array shorter than arraySize throws IndexOutOfRangeException. The comparison is exact
        /// float inequality: any difference in the last bit counts as a change, and a NaN entry
        /// always does.
        /// </summary>
        private bool IsFloatArrayChanged(float[] preArray, float[] postArray, int arraySize)
        {
            for (int i = 0; i < arraySize; i++)
			{
                if (preArray[i] != postArray[i])
                {
                    return true;
                }
			}
            return false;
        }
        /// <summary>
        /// Same walk as IsFloatArrayChanged but for uint, where exact comparison has no NaN case.
        /// Example: {3, 4} against {3, 5} with arraySize 2 returns true at index 1.
        /// </summary>
        private bool IsUintArrayChanged(uint[] preArray, uint[] postArray, int arraySize)
        {
            for (int i = 0; i < arraySize; i++)
            {
                if (preArray[i] != postArray[i])
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Determines whether [is driver changed] [the specified pre driver].
        /// </summary>
        /// <param name="preDriver">The pre driver.</param>
        /// <param name="postDriver">The post driver.</param>
        /// <returns></returns>
        private bool IsDriverChanged(DRIVER preDriver, DRIVER postDriver)
        {
            if (preDriver.version_control != postDriver.version_control)
            {
                return true;
            }
            if (preDriver.type != postDriver.type)
            {
                return true;
            }
            if (preDriver.desc != postDriver.desc)
            {
                return true;
            }
            if (preDriver.firmware_version != postDriver.firmware_version)
            {
                return true;
            }
            if (preDriver.sn != postDriver.sn)
            {
                return true;
            }
            // The five driver header fields are checked before the configuration, so a changed
            // serial number returns without looking at any configuration value.
            if (IsCfgDriverTypeChanged(preDriver.Cfg_driver_type, postDriver.Cfg_driver_type))
                return true;

            return false;
        }
        /// <summary>
        /// Compares sixteen fields, then the temperature-estimation parameters, then four more
        /// fields, and finally the two current arrays. It returns at the first difference.
        /// </summary>
        private bool IsCfgDriverTypeChanged(CONFIG_DRIVER_TYPE preCfgDriverType, CONFIG_DRIVER_TYPE postCfgDriverType)
        {
            if (preCfgDriverType.driver_type_size != postCfgDriverType.driver_type_size)
            {
                return true;
            }
            if (preCfgDriverType.driver_type_rev != postCfgDriverType.driver_type_rev)
            {
                return true;
            }
            if (preCfgDriverType.dt != postCfgDriverType.dt)
            {
                return true;
            }
            if (preCfgDriverType.stop_voltage != postCfgDriverType.stop_voltage)
            {
                return true;
            }
            if (preCfgDriverType.start_voltage != postCfgDriverType.start_voltage)
            {
                return true;
            }
            if (preCfgDriverType.max_voltage != postCfgDriverType.max_voltage)
            {
                return true;
            }
            if (preCfgDriverType.nominal_voltage != postCfgDriverType.nominal_voltage)
            {
                return true;
            }
            if (preCfgDriverType.derate_temp != postCfgDriverType.derate_temp)
            {
                return true;
            }
            if (preCfgDriverType.max_temp != postCfgDriverType.max_temp)
            {
                return true;
            }
            if (preCfgDriverType.warning_coil_temp != postCfgDriverType.warning_coil_temp)
            {
                return true;
            }
            if (preCfgDriverType.max_coil_temp != postCfgDriverType.max_coil_temp)
            {
                return true;
            }
            if (preCfgDriverType.max_dist != postCfgDriverType.max_dist)
            {
                return true;
            }
            if (preCfgDriverType.max_angle != postCfgDriverType.max_angle)
            {
                return true;
            }
            if (preCfgDriverType.min_angle != postCfgDriverType.min_angle)
            {
                return true;
            }
            if (preCfgDriverType.max_current != postCfgDriverType.max_current)
            {
                return true;
            }
            if (preCfgDriverType.control_db != postCfgDriverType.control_db)
            {
                return true;
            }
            if (IsTempEstParmChanged(preCfgDriverType.temp_estim, postCfgDriverType.temp_estim))
                return true;
            if (preCfgDriverType.deadband_time != postCfgDriverType.deadband_time)
            {
                return true;
            }
            if (preCfgDriverType.bridge_capacitance != postCfgDriverType.bridge_capacitance)
            {
                return true;
            }
            if (preCfgDriverType.cur_sense_crossover_gain != postCfgDriverType.cur_sense_crossover_gain)
            {
                return true;
            }
            if (preCfgDriverType.cur_sense_crossover_offset != postCfgDriverType.cur_sense_crossover_offset)
            {
                return true;
            }
            // Entries are checked in alternation: gain match 0, feedback comp 0, gain match 1,
            // feedback comp 1. A null array, which CopyArray lets through, or one with fewer than
            // 2 entries throws here.
            for (int i = 0; i < 2; i++)
            {
                if (preCfgDriverType.cur_sense_gain_match[i] != postCfgDriverType.cur_sense_gain_match[i])
                {
                    return true;
                }
                if (preCfgDriverType.cur_feedback_comp[i] != postCfgDriverType.cur_feedback_comp[i])
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Compares eleven fields in a fixed order and returns at the first one that differs.
        /// </summary>
        private bool IsTempEstParmChanged(TEMP_EST_PARAM preTempEstParam, TEMP_EST_PARAM postTempEstParam)
        {
            if (preTempEstParam.k_resistance != postTempEstParam.k_resistance)
            {
                return true;
            }
            if (preTempEstParam.k_current != postTempEstParam.k_current)
            {
                return true;
            }
            if (preTempEstParam.thresh_current != postTempEstParam.thresh_current)
            {
                return true;
            }
            if (preTempEstParam.resistance_thermal != postTempEstParam.resistance_thermal)
            {
                return true;
            }
            if (preTempEstParam.capacity_heat != postTempEstParam.capacity_heat)
            {
                return true;
            }
            if (preTempEstParam.temp_ambient != postTempEstParam.temp_ambient)
            {
                return true;
            }
            if (preTempEstParam.temp_coeff_r != postTempEstParam.temp_coeff_r)
            {
                return true;
            }
            if (preTempEstParam.temp_coeff_l != postTempEstParam.temp_coeff_l)
            {
                return true;
            }
            if (preTempEstParam.temp_coeff_kt != postTempEstParam.temp_coeff_kt)
            {
                return true;
            }
            if (preTempEstParam.temp_coeff_mod != postTempEstParam.temp_coeff_mod)
            {
                return true;
            }
            if (preTempEstParam.rotor_thermal_time_const != postTempEstParam.rotor_thermal_time_const)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The counts are compared first so both Trg_name arrays can be indexed up to
        /// preTargetNames.total_targets. Targets are then paired by index, so a reordered list
        /// reports a change.
        /// </summary>
        private bool IsTargetNamesChanged(TARGET_NAMES preTargetNames, TARGET_NAMES postTargetNames)
        {
            if (preTargetNames.total_targets != postTargetNames.total_targets)
            {
                return true;
            }
            for (int i = 0; i < preTargetNames.total_targets; i++)
            {
                if (IsTrgNameStructChanged(preTargetNames.Trg_name[i], postTargetNames.Trg_name[i]))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Name and slot are compared before the servo target, so a renamed target returns true
        /// without comparing any servo settings.
        /// </summary>
        private bool IsTrgNameStructChanged(TRG_NAME_STRUCT preTrgNameStruct, TRG_NAME_STRUCT postTrgNameStruct)
        {
            if (preTrgNameStruct.target_name != postTrgNameStruct.target_name)
            {
                return true;
            }
            if (preTrgNameStruct.slot_number != postTrgNameStruct.slot_number)
            {
                return true;
            }
            if (IsServoTargetChanged(preTrgNameStruct.Servo_Target, postTrgNameStruct.Servo_Target))
                return true;
            return false;
        }
        /// <summary>
        /// ID comes first, then the target, white-noise and estimator-override configurations in
        /// that order.
        /// </summary>
        private bool IsServoTargetChanged(SERVO_TARGET preServoTarget, SERVO_TARGET postServoTarget)
        {
            if (preServoTarget.ID != postServoTarget.ID)
            {
                return true;
            }
            if (IsCfgTargetTypeChanged(preServoTarget.Cfg_target_type, postServoTarget.Cfg_target_type))
                return true;
            if (IsCfgWnoiseTypeChanged(preServoTarget.Cfg_wnoise_type, postServoTarget.Cfg_wnoise_type))
                return true;
            if (IsCfgEstimOverrideTypeChanged(preServoTarget.Cfg_estim_override, postServoTarget.Cfg_estim_override))
                return true;
            return false;
        }
        /// <summary>
        /// Array lengths passed here are 5 for feedforward and load_vect and 4 for the resonance
        /// arrays. These match the lengths DeepClone_TM allocates, so a snapshot made by it is read
        /// in bounds.
        /// </summary>
        private bool IsCfgTargetTypeChanged(CONFIG_TARGET_TYPE preCfgTargetType, CONFIG_TARGET_TYPE postCfgTargetType)
        {
            if (preCfgTargetType.tune_type_size != postCfgTargetType.tune_type_size)
            {
                return true;
            }
            if (preCfgTargetType.tune_type_rev != postCfgTargetType.tune_type_rev)
            {
                return true;
            }
            if (preCfgTargetType.bandwidth != postCfgTargetType.bandwidth)
            {
                return true;
            }
            if (preCfgTargetType.damping != postCfgTargetType.damping)
            {
                return true;
            }
            if (preCfgTargetType.integrator_bw != postCfgTargetType.integrator_bw)
            {
                return true;
            }
            if (preCfgTargetType.torque_cancel != postCfgTargetType.torque_cancel)
            {
                return true;
            }
            if (IsFloatArrayChanged(preCfgTargetType.feedforward, postCfgTargetType.feedforward, 5))
                return true;
            if (IsFloatArrayChanged(preCfgTargetType.resonance_damp, postCfgTargetType.resonance_damp, 4))
                return true;
            if (IsFloatArrayChanged(preCfgTargetType.resonance_phase, postCfgTargetType.resonance_phase, 4))
                return true;
            if (preCfgTargetType.cmd_gain != postCfgTargetType.cmd_gain)
            {
                return true;
            }
            if (preCfgTargetType.cmd_offset != postCfgTargetType.cmd_offset)
            {
                return true;
            }
            if (preCfgTargetType.noise_control != postCfgTargetType.noise_control)
            {
                return true;
            }
            if (preCfgTargetType.accel_control != postCfgTargetType.accel_control)
            {
                return true;
            }
            if (preCfgTargetType.vel_control != postCfgTargetType.vel_control)
            {
                return true;
            }
            if (preCfgTargetType.cur_loop_relative_bw != postCfgTargetType.cur_loop_relative_bw)
            {
                return true;
            }
            if (preCfgTargetType.pre_lim_filt_freq != postCfgTargetType.pre_lim_filt_freq)
            {
                return true;
            }
            if (preCfgTargetType.post_lim_filt_freq != postCfgTargetType.post_lim_filt_freq)
            {
                return true;
            }
            // ack is compared only on position and velocity, through IsStateAckTypeChanged.
            if (IsStateAckTypeChanged(preCfgTargetType.ack, postCfgTargetType.ack))
                return true;
            if (preCfgTargetType.res_damping != postCfgTargetType.res_damping)
            {
                return true;
            }
            if (preCfgTargetType.kt_over_j_comp != postCfgTargetType.kt_over_j_comp)
            {
                return true;
            }
            if (preCfgTargetType.coil_r_comp != postCfgTargetType.coil_r_comp)
            {
                return true;
            }
            if (IsFloatArrayChanged(preCfgTargetType.load_vect, postCfgTargetType.load_vect, 5))
                return true;
            if (preCfgTargetType.vel_fb_relative_bw != postCfgTargetType.vel_fb_relative_bw)
            {
                return true;
            }
            return false;
        }
        private bool IsStateAckTypeChanged(STATE_ACK_TYPE preStateAckType, STATE_ACK_TYPE postStateAckType)
        {
            if (preStateAckType.position != postStateAckType.position)
            {
                return true;
            }
            if (preStateAckType.velocity != postStateAckType.velocity)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Compares eight fields and then the 4 res_rms entries, the count DeepClone_TM allocates
        /// for res_rms.
        /// </summary>
        private bool IsCfgWnoiseTypeChanged(CONFIG_WNOISE_TYPE preCfgWnoiseType, CONFIG_WNOISE_TYPE postCfgWnoiseType)
        {
            if (preCfgWnoiseType.wnoise_type_size != postCfgWnoiseType.wnoise_type_size)
            {
                return true;
            }
            if (preCfgWnoiseType.wnoise_type_rev != postCfgWnoiseType.wnoise_type_rev)
            {
                return true;
            }
            if (preCfgWnoiseType.pos_rms != postCfgWnoiseType.pos_rms)
            {
                return true;
            }
            if (preCfgWnoiseType.vel_rms != postCfgWnoiseType.vel_rms)
            {
                return true;
            }
            if (preCfgWnoiseType.current_rms != postCfgWnoiseType.current_rms)
            {
                return true;
            }
            if (preCfgWnoiseType.dist_rms != postCfgWnoiseType.dist_rms)
            {
                return true;
            }
            if (preCfgWnoiseType.volt_rms != postCfgWnoiseType.volt_rms)
            {
                return true;
            }
            if (preCfgWnoiseType.ioff_rms != postCfgWnoiseType.ioff_rms)
            {
                return true;
            }
            if (IsFloatArrayChanged(preCfgWnoiseType.res_rms, postCfgWnoiseType.res_rms, 4))
                return true;
            return false;
        }
        /// <summary>
        /// Compares only k_4_2 and use_override_value.
        /// </summary>
        private bool IsCfgEstimOverrideTypeChanged(CONFIG_ESTIM_OVERRIDE preCfgEstimOverrideType, CONFIG_ESTIM_OVERRIDE postCfgEstimOverrideType)
        {
            if (preCfgEstimOverrideType.k_4_2 != postCfgEstimOverrideType.k_4_2)
            {
                return true;
            }
            if (preCfgEstimOverrideType.use_override_value != postCfgEstimOverrideType.use_override_value)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Compares the four count and revision fields first, then the fit entries, then adjust and
        /// check. Because adjust and check go through IsCfgSysTypeChanged, their resonances are
        /// compared on pole, zero and q only, even though the clone copies whole resonance
        /// elements.
        /// </summary>
        private bool IsCfgAutotuneTypeChanged(CONFIG_AUTOTUNE_TYPE preCfgAutotuneType, CONFIG_AUTOTUNE_TYPE postCfgAutotuneType)
        {
            if (preCfgAutotuneType.autotune_type_size != postCfgAutotuneType.autotune_type_size)
            {
                return true;
            }
            if (preCfgAutotuneType.autotune_type_rev != postCfgAutotuneType.autotune_type_rev)
            {
                return true;
            }
            if (preCfgAutotuneType.passes != postCfgAutotuneType.passes)
            {
                return true;
            }
            if (preCfgAutotuneType.fits != postCfgAutotuneType.fits)
            {
                return true;
            }
            // passes and fits are compared before the fit entries, so a change in either count
            // returns true before any fit entry is read.
            if (IsCfgPassTypeChanged(preCfgAutotuneType.fit, postCfgAutotuneType.fit))
                return true;
            if (IsCfgSysTypeChanged(preCfgAutotuneType.adjust, postCfgAutotuneType.adjust))
                return true;
            if (IsCfgSysTypeChanged(preCfgAutotuneType.check, postCfgAutotuneType.check))
                return true;
            return false;
        }
    }
}
