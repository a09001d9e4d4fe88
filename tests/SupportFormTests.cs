using System.Windows.Forms;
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
        }
    }
}
