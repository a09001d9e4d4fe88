/*
 * Maps each TEST_POINT value to the AxisUnits its data is expressed in. A private static
 * dictionary starts empty and is filled by DictInitializer the first time GetUnit finds it empty;
 * later calls only look up the key. One dictionary is shared by every caller for the life of the
 * process, and a TEST_POINT with no entry makes GetUnit throw instead of returning a default unit.
 */
using System;
using System.Collections.Generic;

namespace BELVOLIO
{
    public static class ProbeUnits
    {
        /// <summary>
        /// Returns the unit for a probe, filling the table on first use. Example: the first
        /// GetUnit(TEST_POINT.MOTOR_VELOCITY) sees Count 0, runs DictInitializer, then returns
        /// RadPerSec; a second call skips the fill and goes straight to the lookup.
        /// </summary>
        public static AxisUnits GetUnit(TEST_POINT probe)
        {
            // An empty table is the only signal for filling it; since DictInitializer adds every
            // entry with Dictionary.Add, running it on a table that already holds entries would
            // throw ArgumentException on the first duplicate key.
            if (Units.Count == 0) DictInitializer();
            // A TEST_POINT value not added below throws a plain Exception whose message includes
            // the enum name, so callers cannot catch this case by a narrower exception type.
            if (Units.ContainsKey(probe))
                return Units[probe];
            else
                throw new Exception("Probe " + probe + "  is not avaiable in the list");
        }


        /// <summary>
        /// Adds one entry for each mapped test point. It is public but must only run while Units is
        /// empty, because Add rejects a key that is already present; GetUnit keeps that order by
        /// checking Count first.
        /// </summary>
        public static void DictInitializer()
        {
            // Test points with no physical unit map to AxisUnits.None, so a None result still
            // means the key was found.
            Units.Add(TEST_POINT.NULL_TEST_POINT, AxisUnits.None);
            Units.Add(TEST_POINT.CMD_PRE_FILT, AxisUnits.Rad);
            Units.Add(TEST_POINT.CMD_PRE_FILT_VELOCITY, AxisUnits.RadPerSec);
            Units.Add(TEST_POINT.CMD_PRE_FILT_ACCEL, AxisUnits.RadPerSecSquared);
            Units.Add(TEST_POINT.CMD_POST_FILT, AxisUnits.Rad);
            Units.Add(TEST_POINT.CMD_POST_FILT_VELOCITY, AxisUnits.Rad);
            Units.Add(TEST_POINT.CMD_POST_FILT_ACCEL, AxisUnits.RadPerSecSquared);
            Units.Add(TEST_POINT.MOTOR_CURRENT, AxisUnits.A);
            Units.Add(TEST_POINT.MOTOR_POSITION, AxisUnits.Rad);
            Units.Add(TEST_POINT.MOTOR_VELOCITY, AxisUnits.RadPerSec);
            // The four resonance positions and, below, the four resonance velocities match
            // Essc.NUM_RESONANCES, which is 4.
            Units.Add(TEST_POINT.MOTOR_RES1_POSITION, AxisUnits.Rad);
            Units.Add(TEST_POINT.MOTOR_RES2_POSITION, AxisUnits.Rad);
            Units.Add(TEST_POINT.MOTOR_RES3_POSITION, AxisUnits.Rad);
            Units.Add(TEST_POINT.MOTOR_RES4_POSITION, AxisUnits.Rad);
            Units.Add(TEST_POINT.MOTOR_RES1_VELOCITY, AxisUnits.RadPerSec);
            Units.Add(TEST_POINT.MOTOR_RES2_VELOCITY, AxisUnits.RadPerSec);
            Units.Add(TEST_POINT.MOTOR_RES3_VELOCITY, AxisUnits.RadPerSec);
            Units.Add(TEST_POINT.MOTOR_RES4_VELOCITY, AxisUnits.RadPerSec);
            Units.Add(TEST_POINT.MOTOR_POSITION_INTEG_ERROR, AxisUnits.Rad);
            Units.Add(TEST_POINT.MOTOR_DISTURBANCE, AxisUnits.Nm);
            Units.Add(TEST_POINT.MOTOR_EDDY_CURRENT, AxisUnits.A);
            Units.Add(TEST_POINT.MOTOR_CURRENT_OFFSET, AxisUnits.A);
            Units.Add(TEST_POINT.MOTOR_LOAD, AxisUnits.Rad);
            Units.Add(TEST_POINT.MOTOR_POSITION_ERROR, AxisUnits.Rad);
            Units.Add(TEST_POINT.MOTOR_VELOCITY_ERROR, AxisUnits.RadPerSec);
            Units.Add(TEST_POINT.MOTOR_CURRENT_OFFSET_P, AxisUnits.A);
            Units.Add(TEST_POINT.MOTOR_CURRENT_OFFSET_N, AxisUnits.A);
            Units.Add(TEST_POINT.VOLTAGE_OUT, AxisUnits.V);
            Units.Add(TEST_POINT.FEEDBACK_POSITION, AxisUnits.Rad);
            Units.Add(TEST_POINT.FEEDBACK_VELOCITY, AxisUnits.RadPerSec);
            Units.Add(TEST_POINT.FEEDBACK_CURRENT, AxisUnits.Rad);
            Units.Add(TEST_POINT.FEEDBACK_CURRENT_P, AxisUnits.Rad);
            Units.Add(TEST_POINT.FEEDBACK_CURRENT_N, AxisUnits.Rad);
            Units.Add(TEST_POINT.EXPECTED_FEEDBACK_POSITION, AxisUnits.Rad);
            Units.Add(TEST_POINT.EXPECTED_FEEDBACK_VELOCITY, AxisUnits.RadPerSec);
            Units.Add(TEST_POINT.EXPECTED_FEEDBACK_CURRENT, AxisUnits.A);
            Units.Add(TEST_POINT.DRIVER_TEMP, AxisUnits.Degrees);
            Units.Add(TEST_POINT.BUS_VOLTAGE, AxisUnits.V);
            // Encoder-side readings use RadEnc, a unit kept separate from the Rad used for motor
            // and command positions.
            Units.Add(TEST_POINT.ENCODER_POSITION_ZERO, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.ENCODER_POSITION_ONE, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.ENCODER_DELTA_ZERO, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.ENCODER_DELTA_ONE, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.ENCODER_PHA_EXPECTED_ZERO, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.ENCODER_PHA_EXPECTED_ONE, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.ENCODER_PHB_EXPECTED_ZERO, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.ENCODER_PHB_EXPECTED_ONE, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.PHASE_A_ZERO, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.PHASE_B_ZERO, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.PHASE_A_ONE, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.PHASE_B_ONE, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.INDEX, AxisUnits.None);
            Units.Add(TEST_POINT.ENCODER_DIFFERENCE, AxisUnits.RadEnc);
            Units.Add(TEST_POINT.COIL_TEMP, AxisUnits.Degrees);
            Units.Add(TEST_POINT.COIL_RESISTANCE, AxisUnits.Ohm);
            Units.Add(TEST_POINT.COIL_INDUCTANCE, AxisUnits.Rad);
            Units.Add(TEST_POINT.COIL_TORQUE_CONSTANT, AxisUnits.Rad);
            Units.Add(TEST_POINT.AMBIENT_TEMP, AxisUnits.Degrees);
            Units.Add(TEST_POINT.MOTOR_POWER_IN, AxisUnits.W);
            Units.Add(TEST_POINT.MOTOR_POWER_OUT, AxisUnits.W);
            Units.Add(TEST_POINT.ROTOR_TEMP, AxisUnits.Degrees);
            Units.Add(TEST_POINT.COIL_TEMP_ESTIM_CURRENT, AxisUnits.A);
            Units.Add(TEST_POINT.SERVO_ACKNOWLEDGE, AxisUnits.None);
            Units.Add(TEST_POINT.CMD_RAW, AxisUnits.Rad);
            Units.Add(TEST_POINT.CMD_RAW_VELOCITY, AxisUnits.RadPerSec);
            Units.Add(TEST_POINT.CMD_PRE_FILT_LIMITED_VEL, AxisUnits.RadPerSec);
            Units.Add(TEST_POINT.CMD_PRE_FILT_LIMITED_ACCLE, AxisUnits.RadPerSecSquared);
            Units.Add(TEST_POINT.CMD_PRE_FILT_LIMITED, AxisUnits.Rad);
            Units.Add(TEST_POINT.DESIRED_ACCEL, AxisUnits.RadPerSecSquared);
            Units.Add(TEST_POINT.PD_AGC_VOLTAGE, AxisUnits.V);
            Units.Add(TEST_POINT.PD_A_CURRENT, AxisUnits.A);
            Units.Add(TEST_POINT.PD_B_CURRENT, AxisUnits.A);
            Units.Add(TEST_POINT.PD_DIFF_CURRENT, AxisUnits.A);
            Units.Add(TEST_POINT.CAL_ENCODER, AxisUnits.None);
            Units.Add(TEST_POINT.AUX_UNIPOLAR, AxisUnits.V);
            Units.Add(TEST_POINT.AUX_BIPOLAR, AxisUnits.V);
            Units.Add(TEST_POINT.ANALOG_IN_X, AxisUnits.V);
            Units.Add(TEST_POINT.ANALOG_IN_Y, AxisUnits.V);
            Units.Add(TEST_POINT.ANALOG_IN_Z, AxisUnits.V);
            Units.Add(TEST_POINT.COMMAND_X, AxisUnits.V);
            Units.Add(TEST_POINT.COMMAND_Y, AxisUnits.V);
            Units.Add(TEST_POINT.COMMAND_Z, AxisUnits.V);
            // The eight command channels COMMAND_0 to COMMAND_7 carry no unit, unlike COMMAND_X,
            // COMMAND_Y and COMMAND_Z above, which map to volts.
            Units.Add(TEST_POINT.COMMAND_0, AxisUnits.None);
            Units.Add(TEST_POINT.COMMAND_1, AxisUnits.None);
            Units.Add(TEST_POINT.COMMAND_2, AxisUnits.None);
            Units.Add(TEST_POINT.COMMAND_3, AxisUnits.None);
            Units.Add(TEST_POINT.COMMAND_4, AxisUnits.None);
            Units.Add(TEST_POINT.COMMAND_5, AxisUnits.None);
            Units.Add(TEST_POINT.COMMAND_6, AxisUnits.None);
            Units.Add(TEST_POINT.COMMAND_7, AxisUnits.None);
            // Humidity entries map to None and temperature entries to Degrees, interleaved for
            // indices 0 to 3.
            Units.Add(TEST_POINT.HUMIDITY_0, AxisUnits.None);
            Units.Add(TEST_POINT.TEMPERATURE_0, AxisUnits.Degrees);
            Units.Add(TEST_POINT.HUMIDITY_1, AxisUnits.None);
            Units.Add(TEST_POINT.TEMPERATURE_1, AxisUnits.Degrees);
            Units.Add(TEST_POINT.HUMIDITY_2, AxisUnits.None);
            Units.Add(TEST_POINT.TEMPERATURE_2, AxisUnits.Degrees);
            Units.Add(TEST_POINT.HUMIDITY_3, AxisUnits.None);
            Units.Add(TEST_POINT.TEMPERATURE_3, AxisUnits.Degrees);
            Units.Add(TEST_POINT.PROCESS_ID, AxisUnits.None);
            Units.Add(TEST_POINT.PROTOCOL_ID, AxisUnits.None);
            Units.Add(TEST_POINT.ASFC_AB, AxisUnits.None);
            Units.Add(TEST_POINT.ASFC_A, AxisUnits.None);
            Units.Add(TEST_POINT.ASFC_B, AxisUnits.None);
            Units.Add(TEST_POINT.ADCA, AxisUnits.V);
            Units.Add(TEST_POINT.ADCB, AxisUnits.V);
            Units.Add(TEST_POINT.TACHOMETER_1, AxisUnits.None);
            Units.Add(TEST_POINT.TACHOMETER_2, AxisUnits.None);
            Units.Add(TEST_POINT.IN0, AxisUnits.None);
            Units.Add(TEST_POINT.IN1, AxisUnits.None);
            Units.Add(TEST_POINT.AQUADB, AxisUnits.None);
            // The eight status words STATUS_0 to STATUS_7 and PROTOCOL_SIZE carry no unit.
            Units.Add(TEST_POINT.STATUS_0, AxisUnits.None);
            Units.Add(TEST_POINT.STATUS_1, AxisUnits.None);
            Units.Add(TEST_POINT.STATUS_2, AxisUnits.None);
            Units.Add(TEST_POINT.STATUS_3, AxisUnits.None);
            Units.Add(TEST_POINT.STATUS_4, AxisUnits.None);
            Units.Add(TEST_POINT.STATUS_5, AxisUnits.None);
            Units.Add(TEST_POINT.STATUS_6, AxisUnits.None);
            Units.Add(TEST_POINT.STATUS_7, AxisUnits.None);
            Units.Add(TEST_POINT.PROTOCOL_SIZE, AxisUnits.None);
        }

        /// <summary>
        /// Created empty when the class is first used and filled only once by DictInitializer;
        /// every lookup from anywhere in the process shares this one instance.
        /// </summary>
        private static Dictionary<TEST_POINT, AxisUnits> Units = new Dictionary<TEST_POINT, AxisUnits>();
    }
}
