// Stand-in for an ONVIF network camera: starts Camera on 127.0.0.1; prints each call and each change of its state.
using System;
using System.Threading;

namespace OnvifCamera
{
    static class Program
    {
        /// <summary>OnvifCamera.exe [port] [user] [password]: defaults 8081, admin, admin.</summary>
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8081;
            Camera camera = new Camera(args.Length > 1 ? args[1] : "admin", args.Length > 2 ? args[2] : "admin");
            camera.Start(port);
            Console.WriteLine("ONVIF camera on http://127.0.0.1:" + camera.Port + "/onvif/device_service");
            string last = null;
            while (true)
            {
                string state = string.Format("pan {0} tilt {1} zoom {2} moving {3} stops {4} focus {5} iris {6} ({7}) refused {8}",
                    camera.PanVelocity, camera.TiltVelocity, camera.ZoomVelocity, camera.Moving, camera.StopCount,
                    camera.FocusPosition, camera.Iris, camera.ExposureMode, camera.RefusedCount);
                if (state != last)
                    Console.WriteLine(state);
                last = state;
                Thread.Sleep(200);
            }
        }
    }
}
