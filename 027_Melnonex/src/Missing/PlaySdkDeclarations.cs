/*
 * Declarations of the play SDK (dhplay.dll) that the camera driver's local-file playback calls and
 * that the play SDK's files of the first commit (PlaySDK, enumerations only) do not hold: a player
 * port opens a recording file, plays it into a window, pauses, stops and closes it, reports and
 * moves its position, and saves its picture. Written from the driver's calls.
 */
using System;
using System.Runtime.InteropServices;

namespace PlaySDK
{
    public static class Player
    {
        [DllImport("dhplay.dll", EntryPoint = "PLAY_OpenFile")]
        private static extern int PLAY_OpenFile(int port, string fileName);

        [DllImport("dhplay.dll", EntryPoint = "PLAY_Play")]
        private static extern int PLAY_Play(int port, IntPtr hWnd);

        [DllImport("dhplay.dll", EntryPoint = "PLAY_Pause")]
        private static extern int PLAY_Pause(int port, int pause);

        [DllImport("dhplay.dll", EntryPoint = "PLAY_Stop")]
        private static extern int PLAY_Stop(int port);

        [DllImport("dhplay.dll", EntryPoint = "PLAY_CloseFile")]
        private static extern int PLAY_CloseFile(int port);

        [DllImport("dhplay.dll", EntryPoint = "PLAY_GetPlayPos")]
        private static extern float PLAY_GetPlayPos(int port);

        [DllImport("dhplay.dll", EntryPoint = "PLAY_SetPlayPos")]
        private static extern int PLAY_SetPlayPos(int port, float part);

        [DllImport("dhplay.dll", EntryPoint = "PLAY_CatchPic")]
        private static extern int PLAY_CatchPic(int port, string fileName);

        /// <summary>Saves the picture the port shows as a BMP file.</summary>
        public static bool CatchPic(int port, string fileName) { return PLAY_CatchPic(port, fileName) != 0; }

        public static bool OpenFile(int port, string fileName) { return PLAY_OpenFile(port, fileName) != 0; }

        public static bool Play(int port, IntPtr hWnd) { return PLAY_Play(port, hWnd) != 0; }

        /// <summary>Pauses (true) or resumes (false) the port.</summary>
        public static bool Pause(int port, bool pause) { return PLAY_Pause(port, pause ? 1 : 0) != 0; }

        public static bool Stop(int port) { return PLAY_Stop(port) != 0; }

        public static bool CloseFile(int port) { return PLAY_CloseFile(port) != 0; }

        /// <summary>The position as a part of the file (0 to 1).</summary>
        public static float GetPlayPos(int port) { return PLAY_GetPlayPos(port); }

        public static bool SetPlayPos(int port, float part) { return PLAY_SetPlayPos(port, part) != 0; }
    }
}
