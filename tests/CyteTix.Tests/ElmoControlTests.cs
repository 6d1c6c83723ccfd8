using System.Linq;
using System.Windows.Forms;
using AxSmartVideoPlayerDualLib;
using DevExpress.Xpo;
using QuariNex.Framework;
using QuariNex.XpoData.Elnenix;
using Xunit;

namespace CyteTix.Tests
{
    [Collection("CyteTix")]
    public class ElmoControlTests
    {
        public ElmoControlTests(CyteTixDatabase db)
        {
        }

        [Fact]
        public void ShowsTheLivePictureOfTheAlarmCodesCamera()
        {
            long codeId;
            using (var uow = XpoContext.GetGlobalDataWorkspace())
            {
                var camera = (xpoCamera)uow.GetClassInfo<xpoCamera>().CreateNewObject(uow);
                camera.location = "127.0.0.1";
                camera.port = "8000";
                camera.login = "admin";
                camera.password = "secret";
                var channel = (xpoCameraChannel)uow.GetClassInfo<xpoCameraChannel>().CreateNewObject(uow);
                channel.Camera = camera;
                channel.channelid = 3;
                var code = new xpoAlarmCode(uow) { code = "E140", Channel = channel };
                uow.CommitChanges();
                codeId = code.alarmcodeid;
            }

            using (var uow = XpoContext.GetGlobalDataWorkspace())
            using (var form = new Form())
            {
                var control = new ElmoControl(uow.GetObjectByKey<xpoAlarmCode>(codeId), null) { Dock = DockStyle.Fill };
                form.Controls.Add(control);
                form.Show();
                Application.DoEvents();

                var player = control.Controls.OfType<AxSmartVideoPlayerDual>().Single();
                Assert.Equal("127.0.0.1", player.Address);
                Assert.Equal(8000, player.Port);
                Assert.Equal("admin", player.Username);
                Assert.Equal("secret", player.Password);
                Assert.Equal(3, player.CurrentChannel);
                Assert.True(player.IsPlaying);
            }
        }
    }
}
