using System.IO;
using BELVOLIO;
using XMLwrapper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The engine interface's own rule (BELVOLIO Tune.GenerateController): a target's k(4,2)
    /// override replaces that gain of the controller the engine generated. Every tune send goes
    /// through it, but the shipped tune file has no override, so no job test reaches it.
    /// </summary>
    public class EngineTests
    {
        [Fact]
        public void GeneratedControllerTakesTheTargetsK42Override()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(EI).Assembly.Location), "TM2Sim.tm2");
            TUNEMASTER tm = TMfactory.makeTM();
            Assert.Equal(TM2ENGINE_RC.SUCCESS, XML.ReadXml(ref tm, file, XML_MODE.ALL_STRUCTURES, 0, 0));
            AXIS_INFO axis = tm.Axis[0];
            SERVO_TARGET target = axis.TargetNames.Trg_name[0].Servo_Target;
            CONFIG_ESTIM_OVERRIDE overrideK42 = target.Cfg_estim_override;
            var controller = new CONFIG_CNTRL_TYPE();
            var servoParams = new Servo_params_type();

            Assert.Equal(TM2ENGINE_RC.SUCCESS, Tune.GenerateController(axis.Motor.Cfg_sys_type, axis.Driver.Cfg_driver_type,
                target.Cfg_target_type, target.Cfg_wnoise_type, overrideK42, ref controller, ref servoParams, 0, 0));
            float generated = controller.k[14];

            overrideK42.use_override_value = 1;
            overrideK42.k_4_2 = generated + 0.25f;
            Assert.Equal(TM2ENGINE_RC.SUCCESS, Tune.GenerateController(axis.Motor.Cfg_sys_type, axis.Driver.Cfg_driver_type,
                target.Cfg_target_type, target.Cfg_wnoise_type, overrideK42, ref controller, ref servoParams, 0, 0));
            Assert.Equal(generated + 0.25f, controller.k[14]);
        }
    }
}
