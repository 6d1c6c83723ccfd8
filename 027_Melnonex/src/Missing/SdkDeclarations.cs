/*
 * Declarations of the camera SDK wrapper that its files use and that no file of the first commit
 * holds: the callback delegates, the record file description, the playback and PTZ command kinds
 * (DHNetSDK.CS, beside Client), the sound calls a driver makes through Client, and the configuration types that DHNetSDK's structures name.
 * Written from their callers.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DHNetSDK.CS
{
    public partial class Client
    {
        /// <summary>Called when the device connection drops.</summary>
        public delegate void fDisConnect(int lLoginID, StringBuilder pchDVRIP, int nDVRPort, IntPtr dwUser);

        /// <summary>Sound of a live play handle on.</summary>
        public bool OpenSound(int realPlayHandle) { return NET_CLIENT_OpenSound(realPlayHandle) != 0; }

        /// <summary>Sound off.</summary>
        public bool CloseSound() { return NET_CLIENT_CloseSound() != 0; }

        /// <summary>Volume (0 to 0xffff) of a live play handle.</summary>
        public bool SetVolume(int realPlayHandle, int volume) { return NET_CLIENT_SetVolume(realPlayHandle, volume) != 0; }

        /// <summary>Downloads the recordings of a channel's time range into the file; the
        /// download handle, 0 when it failed.</summary>
        public int DownloadByTime(int nChannelID, DateTime tmStart, DateTime tmEnd, string sSavedFileName, fTimeDownLoadPosCallBack cbTimeDownLoadPos)
        {
            NET_TIME netTimeStart = AddDateTime(tmStart);
            NET_TIME netTimeEnd = AddDateTime(tmEnd);
            return NET_CLIENT_DownloadByTime(CurrentClientInfo.ID, nChannelID, 0, ref netTimeStart, ref netTimeEnd, sSavedFileName, cbTimeDownLoadPos, IntPtr.Zero);
        }

        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_CapturePicture")]
        private static extern int NET_CLIENT_CapturePicture(int lPlayHandle, string pchPicFileName);

        /// <summary>Saves the current picture of a live or playback handle as a BMP file.</summary>
        public bool CapturePicture(int playHandle, string fileName) { return NET_CLIENT_CapturePicture(playHandle, fileName) != 0; }

        /// <summary>Stops a download.</summary>
        public bool StopDownload(int downloadHandle) { return NET_CLIENT_StopDownload(downloadHandle) != 0; }

        /// <summary>The handle of the last playback by time (0 when it failed).</summary>
        public int PlayBackHandle { get; private set; }

        /// <summary>Pauses (true) or resumes (false) a playback handle.</summary>
        public bool PausePlayBack(int playBackHandle, bool pause) { return NET_CLIENT_PausePlayBack(playBackHandle, pause ? 1 : 0); }

        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_RealPlayEx")]
        private static extern int NET_CLIENT_RealPlayEx(int lLoginID, int nChannelID, System.IntPtr hWnd, int rType);

        /// <summary>Live play of a channel's stream (a NetSDK.REALPLAY_TYPE) into the window; the play handle.</summary>
        public int RealPlayEx(int intChannelID, IntPtr hWnd, NetSDK.REALPLAY_TYPE rType) { return NET_CLIENT_RealPlayEx(CurrentClientInfo.ID, intChannelID, hWnd, (int)rType); }

        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_GetVolume")]
        private static extern int NET_CLIENT_GetVolume(int lPlayHandle);

        /// <summary>The volume of a live play handle.</summary>
        public uint GetVolume(int realPlayHandle) { return (uint)NET_CLIENT_GetVolume(realPlayHandle); }

        /// <summary>The SDK's code of the last failed call.</summary>
        public uint GetLastError() { return (uint)NET_CLIENT_GetLastError(); }

        /// <summary>The text of an SDK error code.</summary>
        internal static string ErrorMessage(uint errorCode) { return GetErrorMessage(errorCode); }

        /// <summary>Talk audio captured by the device: a buffer of dwBufSize bytes.</summary>
        public delegate void fTalkDataCallBack(int lTalkHandle, IntPtr pDataBuf, uint dwBufSize, byte byAudioFlag, IntPtr dwUser);

        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_StartTalkEx")]
        private static extern int NET_CLIENT_StartTalkEx(int lLoginID, fTalkDataCallBack pfcb, IntPtr dwUser, int encodeType, int sampleBit, int sampleRate);

        /// <summary>Starts a talk with the device in the given audio encoding; the talk handle, 0 when it failed.</summary>
        public int StartTalkEx(int loginID, fTalkDataCallBack callback, int encodeType, int sampleBit, int sampleRate)
        {
            return NET_CLIENT_StartTalkEx(loginID, callback, IntPtr.Zero, encodeType, sampleBit, sampleRate);
        }

        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_SetTalkMode")]
        private static extern int NET_CLIENT_SetTalkMode(int mode);

        /// <summary>Where the talk audio is encoded.</summary>
        public bool SetTalkMode(int mode) { return NET_CLIENT_SetTalkMode(mode) != 0; }

        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_TalkSendData")]
        private static extern int NET_CLIENT_TalkSendData(int lTalkHandle, byte[] pSendBuf, uint dwBufSize);

        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_StopTalkEx")]
        private static extern int NET_CLIENT_StopTalkEx(int lTalkHandle);

        /// <summary>Ends a talk.</summary>
        public bool StopTalkEx(int talkHandle) { return NET_CLIENT_StopTalkEx(talkHandle) != 0; }

        /// <summary>Sends talk audio to the device; the bytes sent, -1 when it failed.</summary>
        public int TalkSendData(int talkHandle, byte[] data, uint size) { return NET_CLIENT_TalkSendData(talkHandle, data, size); }
    }

    /// <summary>Download or playback progress (total and done, in KB).</summary>
    public delegate void fDownLoadPosCallBack(int lPlayHandle, uint dwTotalSize, uint dwDownLoadSize, IntPtr dwUser);

    /// <summary>Progress of a download by time, with the record file being downloaded.</summary>
    public delegate void fTimeDownLoadPosCallBack(int lPlayHandle, int dwTotalSize, int dwDownLoadSize, int index,
        NET_RECORDFILE_INFO recordfileinfo, IntPtr dwUser);

    /// <summary>Stream data of a playback.</summary>
    public delegate int fDataCallBack(int lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, IntPtr dwUser);

    /// <summary>Audio data of a talk.</summary>
    public delegate void fAudioDataCallBack(int lTalkHandle, byte[] pDataBuf, int dwBufSize, byte byAudioFlag, IntPtr dwUser);

    /// <summary>One record file on the device.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_RECORDFILE_INFO
    {
        public uint ch;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string filename;
        public uint size;
        public NET_TIME starttime;
        public NET_TIME endtime;
    }

    /// <summary>The talk's audio encoding.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DHDEV_TALKDECODE_INFO
    {
        public int encodeType;
        public int nAudioBit;
        public uint dwSampleRate;
    }

    public enum PlayCon
    {
        StopPlayBack,
        FastPlayBack,
        SlowPlayBack,
    }

    public enum PTZControlType
    {
        PTZ_UP_CONTROL,
        PTZ_DOWN_CONTROL,
        PTZ_LEFT_CONTROL,
        PTZ_RIGHT_CONTROL,
        PTZ_ZOOM_ADD_CONTROL,
        PTZ_ZOOM_DEC_CONTROL,
        PTZ_FOCUS_ADD_CONTROL,
        PTZ_FOCUS_DEC_CONTROL,
        PTZ_APERTURE_ADD_CONTROL,
        PTZ_APERTURE_DEC_CONTROL,
    }
}

namespace DHNetSDK
{
    public enum AV_CFG_LanguageType
    {
        AV_CFG_Language_English,
    }

    public enum CFG_EM_STREAM_TYPE
    {
        CFG_EM_STREAM_MAIN,
        CFG_EM_STREAM_EXTRA_1,
    }

    public enum CFG_TRAFFIC_SNAP_MODE
    {
        TRAFFIC_SNAP_MODE_AUTO,
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CFG_TIME_SECTION
    {
        public uint dwRecordMask;
        public int nBeginHour, nBeginMin, nBeginSec;
        public int nEndHour, nEndMin, nEndSec;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct AV_CFG_TimeSection
    {
        public int nStructSize;
        public int nMask;
        public int nBeginHour, nBeginMinute, nBeginSecond;
        public int nEndHour, nEndMinute, nEndSecond;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CFG_TRAFFICSNAPSHOT_INFO
    {
        public int nChannel;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DH_QUERY_SNAP_INFO
    {
        public int nChannel;
        public int nSnapCount;
    }
}

namespace Melnonex
{
    /// <summary>Pan and tilt directions of the PTZ start and stop calls.</summary>
    public enum PTZMove
    {
        UP,
        DOWN,
        LEFT,
        RIGHT,
        UPDOWN,
        LEFTRIGHT,
    }
}

namespace Melnonex.Data
{
    internal static class NamespaceMarker { }
}

namespace Melnonex.StreamParser
{
    internal static class NamespaceMarker { }
}

namespace ONVIF.PTZ
{
    internal static class NamespaceMarker { }
}
