/*
 * The device SDK layer that the camera window (frmMelnonexVideo) calls and that no file of the first
 * commit holds: DHClient (volume, sound, talk, last error), the stream and PTZ command kinds, the talk
 * encoding and modes, the error table. Written from the window's calls; every call goes through the
 * SDK wrapper DHNetSDK.CS.Client to the camera SDK.
 */
using System;
using DHNetSDK.CS;
using Melnonex.DevSDK.ASMTalk;

namespace Melnonex.DevSDK.Dhnetsdk
{
    /// <summary>The stream of a channel that live plays show (cmrControl.g_streamType).</summary>
    public enum EM_STREAM_TYPE
    {
        MAIN,
        EXTRA1,
        EXTRA2,
        EXTRA3,
    }

    /// <summary>PTZ commands of cmrControl.MovePTZ: the SDK's PTZ commands (PTZControlType) and the
    /// diagonal moves, which are sent as their two directions.</summary>
    public enum dhptz_command
    {
        DH_PTZ_UP_CONTROL = PTZControlType.PTZ_UP_CONTROL,
        DH_PTZ_DOWN_CONTROL = PTZControlType.PTZ_DOWN_CONTROL,
        DH_PTZ_LEFT_CONTROL = PTZControlType.PTZ_LEFT_CONTROL,
        DH_PTZ_RIGHT_CONTROL = PTZControlType.PTZ_RIGHT_CONTROL,
        DH_PTZ_ZOOM_ADD_CONTROL = PTZControlType.PTZ_ZOOM_ADD_CONTROL,
        DH_PTZ_ZOOM_DEC_CONTROL = PTZControlType.PTZ_ZOOM_DEC_CONTROL,
        DH_PTZ_FOCUS_ADD_CONTROL = PTZControlType.PTZ_FOCUS_ADD_CONTROL,
        DH_PTZ_FOCUS_DEC_CONTROL = PTZControlType.PTZ_FOCUS_DEC_CONTROL,
        DH_PTZ_APERTURE_ADD_CONTROL = PTZControlType.PTZ_APERTURE_ADD_CONTROL,
        DH_PTZ_APERTURE_DEC_CONTROL = PTZControlType.PTZ_APERTURE_DEC_CONTROL,
        DH_PTZ_LEFTUP_CONTROL = 0x20,
        DH_PTZ_RIGHTUP_CONTROL,
        DH_PTZ_LEFTDOWN_CONTROL,
        DH_PTZ_RIGHTDOWN_CONTROL,
    }

    /// <summary>Where the talk audio is encoded.</summary>
    public enum TalkMode
    {
        TALK_ENCODE_CLIENT,
        TALK_ENCODE_SERVER,
    }

    public enum AudioEncodeType
    {
        AUDIO_FORMAT_PCM,
    }

    /// <summary>The audio encoding of a talk.</summary>
    public struct EncodeFormat
    {
        public AudioEncodeType encodeType;
        public int sampleBit;
        public int sampleRate;
        public int defLevel;
    }

    /// <summary>A talk slot: its talk handle.</summary>
    public class DHTalker
    {
        public int thTalk;
        public bool inUse;
        public bool talking;
        public string name;
    }

    /// <summary>The text of an SDK error code.</summary>
    public static class ErrMesTable
    {
        public static string GetErrMes(uint errorCode)
        {
            return Client.ErrorMessage(errorCode);
        }
    }

    /// <summary>The SDK calls of the camera window, through one SDK session.</summary>
    public static class DHClient
    {
        private static readonly Client client = new Client();

        /// <summary>The talk's data callback, kept while the SDK may call it.</summary>
        private static talkCallbackInfo currentTalk;
        private static Client.fTalkDataCallBack talkData;

        public delegate void fTalkDataCallBack(int lTalkHandle, ASMMethod method, IntPtr pDataBuf, uint dwBufSize, byte byAudioFlag, int dwUser);

        /// <summary>A talk's data callback and its user value.</summary>
        public class talkCallbackInfo
        {
            public readonly fTalkDataCallBack callback;
            public readonly int user;

            public talkCallbackInfo(fTalkDataCallBack callback, int user)
            {
                this.callback = callback;
                this.user = user;
            }
        }

        public static uint GetVolume(int realHandle) { return client.GetVolume(realHandle); }

        public static bool SetVolume(int realHandle, uint volume) { return client.SetVolume(realHandle, (int)volume); }

        public static bool OpenSound(int realHandle) { return client.OpenSound(realHandle); }

        public static bool CloseSound() { return client.CloseSound(); }

        public static uint GetLastError() { return client.GetLastError(); }

        /// <summary>Starts a talk of the login in the given encoding; the device's audio is handed to the
        /// callback (when given) as transmitted data. The talk handle goes to talkHandle.</summary>
        public static bool StartTalkEx(int loginHandle, talkCallbackInfo callbackInfo, IntPtr user, ref EncodeFormat format, ref int talkHandle)
        {
            currentTalk = callbackInfo;
            talkData = callbackInfo == null ? null : new Client.fTalkDataCallBack((handle, buffer, size, flag, dwUser) =>
                callbackInfo.callback(handle, ASMMethod.ASM_METHOD_TRANSDATA, buffer, size, flag, callbackInfo.user));
            talkHandle = client.StartTalkEx(loginHandle, talkData, (int)format.encodeType, format.sampleBit, format.sampleRate);
            return talkHandle != 0;
        }

        public static bool SetTalkMode(TalkMode mode) { return client.SetTalkMode((int)mode); }

        /// <summary>Ends the talk.</summary>
        public static bool StopTalkEx(int talkHandle) { return client.StopTalkEx(talkHandle); }

        /// <summary>Sends talk audio to the device; the bytes sent.</summary>
        public static int ASMSendAudioData(int talkHandle, ASMMethod method, byte[] data, uint size)
        {
            return client.TalkSendData(talkHandle, data, size);
        }
    }
}

namespace Melnonex.DevSDK.ASMTalk
{
    /// <summary>The kind of a talk callback: transmitted audio data or the talk's end.</summary>
    public enum ASMMethod
    {
        ASM_METHOD_TRANSDATA,
        ASM_METHOD_CLOSE,
    }
}

namespace Melnonex.DevSDK.Alarm
{
    internal static class NamespaceMarker { }
}
