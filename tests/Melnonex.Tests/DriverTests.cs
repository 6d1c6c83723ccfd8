using System;
using System.IO;
using Xunit;

namespace Melnonex.Tests
{
    /// <summary>The Melnonex camera driver's calls as they reach the camera SDK (the stand-in logs them).</summary>
    public class DriverTests : IDisposable
    {
        private readonly string log = Path.Combine(Path.GetTempPath(), "dhnetsdk-" + Guid.NewGuid().ToString("N") + ".log");

        public DriverTests()
        {
            Environment.SetEnvironmentVariable("DHNETSDK_LOG", log);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DHNETSDK_LOG", null);
            if (File.Exists(log)) File.Delete(log);
        }

        private string[] Calls() { return File.Exists(log) ? File.ReadAllLines(log) : new string[0]; }

        /// <summary>A PTZ button press and release send the direction's start and stop commands with
        /// the chosen speed for the selected frame's channel.</summary>
        [Fact]
        public void PtzStartAndStopCarryDirectionSpeedAndChannel()
        {
            var driver = new global::Melnonex.Melnonex();
            Assert.Equal(0, driver.Connect("127.0.0.1", 37777, "admin", "admin", null));
            var info = new LoadedHandleInfo(2) { selectedFrame = 1 };
            info.loadedChannel[1] = 3;

            driver.PTZStartMove(PTZMove.RIGHT, 5, info);
            driver.PTZStopMove(PTZMove.RIGHT, 5, info);
            driver.ZoomIn(7, info);

            // login 1, channel 3, command, param1, speed, param3, stop
            Assert.Equal(new[]
            {
                "CLIENT_DHPTZControl 1 3 3 0 5 0 0",
                "CLIENT_DHPTZControl 1 3 3 0 5 0 1",
                "CLIENT_DHPTZControl 1 3 4 0 7 0 0",
            }, Calls());
        }

        /// <summary>A live feed is played on the channel and its handle then carries sound and volume.</summary>
        [Fact]
        public void LiveFeedHandleCarriesSoundAndVolume()
        {
            var driver = new global::Melnonex.Melnonex();
            driver.Connect("127.0.0.1", 37777, "admin", "admin", null);
            int handle = driver.PlayFeed(0, IntPtr.Zero, 2, 0);
            Assert.True(handle > 0);
            var info = new LoadedHandleInfo(1);
            info.loadedHandle[0] = handle;

            driver.OpenSound(info);
            driver.SetVolume(80, info);
            driver.CloseSound(info);
            driver.StopFeed(handle);

            Assert.Equal(new[]
            {
                "CLIENT_RealPlay 1 2",
                "CLIENT_OpenSound " + handle,
                "CLIENT_SetVolume " + handle + " 80",
                "CLIENT_CloseSound",
                "CLIENT_StopRealPlay " + handle,
            }, Calls());
        }
    }
}
