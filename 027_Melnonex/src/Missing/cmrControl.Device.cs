/*
 * The members of cmrControl that the camera window (frmMelnonexVideo) calls and that no file of the
 * first commit holds: the camera's address and login (connected through the protocol), the live play
 * handle of the selected tile, the stream type of new live plays, the stored and local-file playback
 * openers, PTZ commands, the live snapshot and a log of what failed. Written from the window's calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DHNetSDK.CS;
using Melnonex.DevSDK.Dhnetsdk;

namespace Melnonex
{
    public partial class cmrControl
    {
        private readonly string g_location;
        private readonly ushort g_port;
        private readonly string g_login;
        private readonly string g_password;
        private bool connected;

        /// <summary>The live play handle of the selected tile.</summary>
        public int g_lRealHandle;

        /// <summary>What failed (connections).</summary>
        public readonly List<string> log = new List<string>();

        /// <summary>
        /// The camera at the address, logged in with the login and password through the protocol; the
        /// login handle goes to loginHandle (0 when the camera refused).
        /// </summary>
        public cmrControl(string location, ushort port, string login, string password, ref int loginHandle, CameraProtocol _protocol)
            : this(_protocol, 0)
        {
            g_location = location;
            g_port = port;
            g_login = login;
            g_password = password;
            StartConnect();
            loginHandle = g_lLoginHandle;
        }

        /// <summary>The login handle of the camera (0 when not connected).</summary>
        public int g_lLoginHandle
        {
            get { return pLoginID; }
        }

        /// <summary>The stream that new live plays show.</summary>
        public EM_STREAM_TYPE g_streamType
        {
            get { return (EM_STREAM_TYPE)videoStream; }
            set { videoStream = (int)value; }
        }

        /// <summary>The login handle of a protocol's session (the Melnonex driver keeps one).</summary>
        internal int LoginHandleOf(CameraProtocol cameraProtocol)
        {
            Melnonex driver = cameraProtocol as Melnonex;
            return driver != null ? driver.LoginHandle : 0;
        }

        /// <summary>Logs in to the camera unless it is; true when logged in.</summary>
        public bool StartConnect()
        {
            if (connected)
                return true;
            if (protocol.Connect(g_location, g_port, g_login, g_password, null) != 0)
                return false;
            pLoginID = LoginHandleOf(protocol);
            connected = true;
            return true;
        }

        /// <summary>Stops the tiles' plays and logs out; true when done.</summary>
        public bool StopConnect()
        {
            for (int i = 0; i < cmrViewers.Length; i++)
                cmrViewers[i].StopFeed(null);
            if (connected)
                protocol.DisConnect();
            connected = false;
            pLoginID = 0;
            return true;
        }

        /// <summary>The channel whose recordings the playback window plays: the selected tile's.</summary>
        public int PlaybackOpen(bool record)
        {
            return channel;
        }

        /// <summary>Asks for a recording file and opens it on the player port (port 0) of the play SDK;
        /// the file's name, empty when none was opened.</summary>
        public string FileOpen(ref int port)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = protocol.GetFileFilter();
                if (dialog.ShowDialog() != DialogResult.OK)
                    return "";
                port = 0;
                return protocol.OpenFile(port, dialog.FileName) ? dialog.FileName : "";
            }
        }

        /// <summary>The frame (handle and channel) of the viewer that plays the live handle.</summary>
        private LoadedHandleInfo InfoOf(int realHandle)
        {
            foreach (cmrViewerData viewer in cmrViewers)
                if (viewer.info != null && viewer.GetCurrentHandle() == realHandle)
                    return viewer.info;
            return null;
        }

        /// <summary>Starts or stops a PTZ command, at the speed, on the channel of the live handle; a
        /// diagonal move is sent as its two directions.</summary>
        public void MovePTZ(int realHandle, dhptz_command command, uint speed, bool stop)
        {
            Melnonex driver = protocol as Melnonex;
            LoadedHandleInfo info = InfoOf(realHandle);
            if (driver == null || info == null)
                return;
            switch (command)
            {
                case dhptz_command.DH_PTZ_LEFTUP_CONTROL:
                    MovePTZ(realHandle, dhptz_command.DH_PTZ_LEFT_CONTROL, speed, stop);
                    MovePTZ(realHandle, dhptz_command.DH_PTZ_UP_CONTROL, speed, stop);
                    break;
                case dhptz_command.DH_PTZ_RIGHTUP_CONTROL:
                    MovePTZ(realHandle, dhptz_command.DH_PTZ_RIGHT_CONTROL, speed, stop);
                    MovePTZ(realHandle, dhptz_command.DH_PTZ_UP_CONTROL, speed, stop);
                    break;
                case dhptz_command.DH_PTZ_LEFTDOWN_CONTROL:
                    MovePTZ(realHandle, dhptz_command.DH_PTZ_LEFT_CONTROL, speed, stop);
                    MovePTZ(realHandle, dhptz_command.DH_PTZ_DOWN_CONTROL, speed, stop);
                    break;
                case dhptz_command.DH_PTZ_RIGHTDOWN_CONTROL:
                    MovePTZ(realHandle, dhptz_command.DH_PTZ_RIGHT_CONTROL, speed, stop);
                    MovePTZ(realHandle, dhptz_command.DH_PTZ_DOWN_CONTROL, speed, stop);
                    break;
                default:
                    driver.PTZControl((PTZControlType)command, (ushort)speed, info, stop);
                    break;
            }
        }

        /// <summary>Saves a picture of the selected tile's live play in the working folder.</summary>
        public void SnapPicture()
        {
            GetCurrentViewer().TakePicture(Environment.CurrentDirectory);
        }
    }
}
