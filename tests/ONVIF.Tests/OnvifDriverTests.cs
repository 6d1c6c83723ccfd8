using System;
using System.IO;
using System.Linq;
using Melnonex;
using OnvifCamera;
using Xunit;

namespace ONVIF.Tests
{
    /// <summary>
    /// 027's ONVIF driver through 029's controller, against the camera stand-in on 127.0.0.1:80
    /// (the driver always reaches the camera on port 80).
    /// </summary>
    public class OnvifDriverTests : IDisposable
    {
        readonly Camera camera = new Camera("admin", "secret");
        readonly Onvif driver = new Onvif();
        readonly LoadedHandleInfo info = new LoadedHandleInfo(4);

        public OnvifDriverTests()
        {
            camera.Start(80);
            info.loadedHandle[1] = 1;
            info.selectedFrame = 1;
        }

        public void Dispose()
        {
            camera.Stop();
        }

        [Fact]
        public void Connect_ThenPtzZoomAndSnapshot_GoToTheSelectedFramesChannel()
        {
            Assert.Equal(0, driver.Connect("127.0.0.1", 8000, "admin", "secret", null));

            driver.PTZStartMove(PTZMove.UP, 7, info);
            Assert.Equal((0f, 0.05f), (camera.PanVelocity, camera.TiltVelocity));
            driver.PTZStopMove(PTZMove.UP, 7, info);
            Assert.True(camera.Moving);
            driver.PTZStopMove(PTZMove.UPDOWN, 7, info);
            Assert.False(camera.Moving);

            driver.PTZStartMove(PTZMove.LEFT, 7, info);
            Assert.Equal((-0.05f, 0f), (camera.PanVelocity, camera.TiltVelocity));
            driver.PTZStopMove(PTZMove.LEFTRIGHT, 7, info);
            Assert.False(camera.Moving);

            driver.ZoomOut(3, info);
            Assert.Equal(-0.05f, camera.ZoomVelocity);
            Assert.True(info.isZoomingIn);
            driver.StopZoom(info);
            Assert.False(camera.Moving);
            Assert.False(info.isZoomingIn);

            driver.CloseIris(3, info);
            Assert.Equal(-5.05f, camera.Iris, 3);
            Assert.Equal(-5.05f, driver.GetIrisVal(info), 3);

            string path = Path.Combine(Path.GetTempPath(), "onvif-driver-" + Guid.NewGuid() + ".jpg");
            try
            {
                driver.TakePicture(info, 0, path);
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(path).Take(2).ToArray());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
