/*
 * Builds default instances of the tuning configuration structs, with array fields allocated and
 * string fields filled, so nested values are ready to be written into or marshaled. makeTM is the
 * top level: it fills 18 axis entries through makeAxisInfo, which calls makeMotor, makeDriver and
 * makeAutotune, and makeAutotune builds its passes through makePass and makeSystem. No state is
 * shared between calls, and each call returns fresh arrays.
 */
namespace BELVOLIO
{
    public class TMfactory
    {
        /// <summary>
        /// Used: TM file, Autotune
        /// </summary>
        static public CONFIG_SYSTEM_TYPE makeSystem()
        {
            // A new struct leaves its res array null, so it is allocated here with
            // Essc.NUM_RESONANCES entries.
            CONFIG_SYSTEM_TYPE retSysType = new CONFIG_SYSTEM_TYPE();
            retSysType.res = new RESONANCE_TYPE[Essc.NUM_RESONANCES];
            return retSysType;
        }

        /// <summary>
        /// Used: TM file
        /// </summary>
        static public CONFIG_PASS_TYPE makePass()
        {
            CONFIG_PASS_TYPE retConfigPassType = new CONFIG_PASS_TYPE();
            retConfigPassType.probe_scale = new float[Essc.NUM_PROBE_SCALE];
            retConfigPassType.probe_test_point = new uint[Essc.NUM_PROBE_TEST_PT];
            // range comes from makeSystem, so its nested res array is allocated as well.
            retConfigPassType.range = TMfactory.makeSystem();
            retConfigPassType.stim_amplitude = new float[Essc.MAX_STIM_AMP];
            return retConfigPassType;
        }

        /// <summary>
        /// Used: TM file
        /// </summary>
        static public CONFIG_AUTOTUNE_TYPE makeAutotune()
        {
            CONFIG_AUTOTUNE_TYPE retConfigAutotuneType = new CONFIG_AUTOTUNE_TYPE();
            retConfigAutotuneType.adjust = TMfactory.makeSystem();
            retConfigAutotuneType.check = TMfactory.makeSystem();
            retConfigAutotuneType.check.res = new RESONANCE_TYPE[Essc.NUM_RESONANCES];

            retConfigAutotuneType.fit = new CONFIG_PASS_TYPE[Essc.MAX_FITS];
            // Each slot gets its own makePass result; copying one pass into every slot would make
            // all slots share the same arrays, because copying a struct copies array references.
            for (int idx = 0; idx < retConfigAutotuneType.fit.Length; ++idx)
            {
                retConfigAutotuneType.fit[idx] = TMfactory.makePass();
            }
            return retConfigAutotuneType;
        }

        /// <summary>
        /// Used: TM file 
        /// </summary>
        static public DRIVER makeDriver()
        {
            DRIVER driver = new DRIVER();
            // Each string field starts as 80 'X' characters rather than null.
            driver.desc = new string('X', 80);
            driver.firmware_version = new string('X', 80);
            driver.type = new string('X', 80);
            driver.version_control = new string('X', 80);
            driver.Cfg_driver_type = new CONFIG_DRIVER_TYPE();
            // Both arrays get 2 elements, matching the SizeConst = 2 declared for these fields on
            // CONFIG_DRIVER_TYPE.
            driver.Cfg_driver_type.cur_feedback_comp = new float[2];
            driver.Cfg_driver_type.cur_sense_gain_match = new float[2];
            return driver;
        }

        /// <summary>
        /// Used: TM file
        /// </summary>
        static public MOTOR makeMotor()
        {
            MOTOR motor = new MOTOR();
            motor.version_control = new string('X', 80);
            motor.type = new string('X', 80);
            motor.desc = new string('X', 80);
            motor.Cfg_sys_type = new CONFIG_SYSTEM_TYPE();
            // This is the same allocation makeSystem performs, done inline on the motor's system
            // struct.
            motor.Cfg_sys_type.res = new RESONANCE_TYPE[Essc.NUM_RESONANCES];
            return motor;
        }

        /// <summary>
        /// Used: TM file
        /// </summary>
        static public AXIS_INFO makeAxisInfo()
        {
            AXIS_INFO axisInfo = new AXIS_INFO();
            axisInfo.autotune_name = new string('X', 80);
            axisInfo.board_serial_number = new string('X', 80);
            axisInfo.driver_name = new string('X', 80);
            axisInfo.Motor = TMfactory.makeMotor();
            axisInfo.Driver = TMfactory.makeDriver();
            // TargetNames keeps its default value.
            axisInfo.Cfg_autotune_type = TMfactory.makeAutotune();
            axisInfo.type = new string('X', 80);
            axisInfo.gsb_location = new string('X', 80);
            axisInfo.name = new string('X', 80);
            return axisInfo;
        }

        /// <summary>
        /// TUNEMASTER
        /// </summary>
        static public TUNEMASTER makeTM()
        {
            TUNEMASTER retTUNEMASTER = new TUNEMASTER();
            // file_name gets 260 characters; the other strings here get 80.
            retTUNEMASTER.file_name = new string('X', 260);
            retTUNEMASTER.system_name = new string('X', 80);
            retTUNEMASTER.version_control = new string('X', 80);
            // total_axes starts at 0 although Axis holds 18 prepared entries, so the number of
            // axes in use is tracked apart from the array length.
            retTUNEMASTER.total_axes = 0;
            retTUNEMASTER.Axis = new AXIS_INFO[18];
            for (int idx = 0; idx < retTUNEMASTER.Axis.Length; ++idx)
            {
                retTUNEMASTER.Axis[idx] = TMfactory.makeAxisInfo();
            }

            return retTUNEMASTER;
        }
    } // end of class TMfactory
}
