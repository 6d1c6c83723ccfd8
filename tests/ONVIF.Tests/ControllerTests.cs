using System;
using System.IO;
using System.Linq;
using System.Reflection;
using OnvifCamera;
using Xunit;

// One test at a time: the two classes start camera stand-ins and WCF clients that Mono does not always survive side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ONVIF.Tests
{
    /// <summary>
    /// The viewer's controller against the camera stand-in on 127.0.0.1 (a free port, user admin).
    /// </summary>
    public class ControllerTests : IDisposable
    {
        readonly Camera camera = new Camera("admin", "secret");
        readonly controller ctl = new controller();

        public ControllerTests()
        {
            camera.Start(0);
        }

        public void Dispose()
        {
            camera.Stop();
        }

        void Connect()
        {
            ctl.Connect("127.0.0.1", (ushort)camera.Port, "admin", "secret", null);
        }

        // ChannelObject is internal to the viewer: its public fields are read by name.
        static object Field(object channel, string name)
        {
            return channel.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance).GetValue(channel);
        }

        [Fact]
        public void Connect_ReadsDeviceInformation_AndOneChannelPerProfile_WithItsStreamUri()
        {
            Connect();

            Assert.Equal("Stand-in ONVIF camera, firmware 1.0, serial SN-0001", ctl.DeviceInformation);
            var channels = ctl.Channels.Cast<object>().OrderBy(c => (int)Field(c, "channel")).ToList();
            Assert.Equal(2, channels.Count);
            Assert.Equal("MainStream", ((ONVIFmedia.Profile)Field(channels[0], "profile")).Name);
            Assert.Equal("rtsp://127.0.0.1:554/Profile_1", Field(channels[0], "mainVid"));
            Assert.Equal("rtsp://127.0.0.1:554/Profile_2", Field(channels[0], "secondVid"));
            Assert.Equal("rtsp://127.0.0.1:554/Profile_2", Field(channels[1], "mainVid"));
        }

        [Fact]
        public void WrongPassword_IsRefusedByTheCamera_AndConnectFails()
        {
            Exception error = Assert.ThrowsAny<Exception>(() => ctl.Connect("127.0.0.1", (ushort)camera.Port, "admin", "wrong", null));

            Assert.Contains("not authorized", error.Message);
            Assert.Equal(1, camera.RefusedCount);
            Assert.Null(ctl.DeviceInformation);
            Assert.Empty(ctl.Channels);
        }

        [Fact]
        public void PtzMoves_EachDirectionAndZoom_AtTheChosenSpeed_UntilMouseUp()
        {
            Connect();
            var moves = new (Action<int, ushort> down, float pan, float tilt, float zoom)[]
            {
                (ctl.Right_MouseDown, 0.5f, 0, 0), (ctl.Left_MouseDown, -0.5f, 0, 0),
                (ctl.Top_MouseDown, 0, 0.5f, 0), (ctl.Bottom_MouseDown, 0, -0.5f, 0),
                (ctl.TopRight_MouseDown, 0.5f, 0.5f, 0), (ctl.BottomRight_MouseDown, 0.5f, -0.5f, 0),
                (ctl.BottomLeft_MouseDown, -0.5f, -0.5f, 0), (ctl.TopLeft_MouseDown, -0.5f, 0.5f, 0),
                (ctl.incZoom_MouseDown, 0, 0, 0.5f), (ctl.decZoom_MouseDown, 0, 0, -0.5f),
            };
            foreach (var move in moves)
            {
                move.down(0, 10);
                Assert.True(camera.Moving);
                Assert.Equal((move.pan, move.tilt, move.zoom), (camera.PanVelocity, camera.TiltVelocity, camera.ZoomVelocity));
                ctl.ptz_MouseUp(0);
                Assert.False(camera.Moving);
            }
            Assert.Equal(moves.Length, camera.StopCount);

            ctl.Right_MouseDown(0, 40);
            Assert.Equal(1f, camera.PanVelocity);
        }

        [Fact]
        public void FocusMovesBothWays_AndIrisOpensAndCloses_WithinTheCamerasRange()
        {
            Connect();

            ctl.IncFocus(0, 2);
            Assert.Equal(0.6f, camera.FocusPosition, 3);
            ctl.DecFocus(0, 5);
            Assert.Equal(0.35f, camera.FocusPosition, 3);

            Assert.Equal(-5f, ctl.GetIrisVal(0));
            ctl.CloseIris(0, 10);
            Assert.Equal(-5.5f, camera.Iris);
            Assert.Equal("MANUAL", camera.ExposureMode);
            for (int i = 0; i < 12; i++)
                ctl.OpenIris(0, 10);
            Assert.Equal(Camera.MaxIris, camera.Iris);
            Assert.Equal(Camera.MaxIris, ctl.GetIrisVal(0));
        }

        [Fact]
        public void TakePicture_SavesTheCamerasSnapshot()
        {
            Connect();
            string path = Path.Combine(Path.GetTempPath(), "onvif-" + Guid.NewGuid() + ".jpg");
            try
            {
                ctl.TakePicture(1, path);

                byte[] jpeg = File.ReadAllBytes(path);
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2).ToArray());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
