using System.Reflection;
using System.Windows.Forms;
using BELVOLIO;
using TM2Base;
using Xunit;

namespace Tests
{
    [Collection("SupportForm")]
    public class SupportFormTests
    {
        private readonly SupportFormFixture app;

        public SupportFormTests(SupportFormFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void StartUpShowsTheStandInsDeviceInItsSyncDomain()
        {
            Assert.Equal(1u, BaseForm.deviceInfo.Devices[0].gsbLocation);
            Assert.Equal("SIM0", app.Ui(() => ((ComboBox)app.Form.Controls.Find("cbSyncDomain", true)[0]).Text));

            // The device's command channel as the stand-in holds it, and its status LED, which the
            // 1-s timer turns green while the bridge answers; the timer also ticks the clock in the
            // status bar.
            uint chan = 99;
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Get_CmdChan(1, ref chan));
            Assert.Equal(chan.ToString(), app.Ui(() => app.Form.Controls.Find("nnCmdChan1", true)[0].Text));
            object green = typeof(BaseForm).GetField("LED_Green", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Form);
            Assert.Same(green, app.Ui(() => ((PictureBox)app.Form.Controls.Find("pbServoStatus1", true)[0]).Image));
            string clock = app.Ui(() => ((StatusStrip)app.Form.Controls.Find("ssBaseForm", true)[0]).Items["tsslDateTime"].Text);
            SupportFormFixture.Wait(1200);
            Assert.NotEqual(clock, app.Ui(() => ((StatusStrip)app.Form.Controls.Find("ssBaseForm", true)[0]).Items["tsslDateTime"].Text));
        }
    }
}
