/*
 * The names that the playback window (frmFeed) uses and that no file of the first commit holds:
 * the Galrarel recording extension, the playback modes, the string conversion with a default and
 * the error log; and for the camera window (frmMelnonexVideo) the program's talk slots. Written from
 * their callers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Melnonex.DevSDK.Dhnetsdk;

namespace Melnonex
{
    public partial class Global
    {
        /// <summary>The extension of a Galrarel recording (lowercase).</summary>
        public const string aven = ".aven";

        private static readonly Global instance = new Global();

        /// <summary>The talk slots of the program.</summary>
        private readonly DHTalker[] talkers = { new DHTalker(), new DHTalker(), new DHTalker(), new DHTalker() };

        private int curTalkingHandle;

        /// <summary>The program's one instance.</summary>
        public static Global GetGlobalInstance() { return instance; }

        /// <summary>The index of a free talk slot; -1 when all are in use.</summary>
        public int PickUpTalker()
        {
            return Array.FindIndex(talkers, talker => !talker.inUse);
        }

        public DHTalker PickUpInstanceTalker(int index) { return talkers[index]; }

        /// <summary>0: the talk's audio comes through the data callback.</summary>
        public int GetTalkMode() { return 0; }

        public int GetCurTalkingHandle() { return curTalkingHandle; }

        public void SetCurTalkingHandle(int talkHandle) { curTalkingHandle = talkHandle; }

        public bool GetTalkingFlag(int index) { return talkers[index].talking; }

        public void SetTalking(int index, bool talking) { talkers[index].talking = talking; }

        public void SetTalkerInUsed(int index, bool inUse) { talkers[index].inUse = inUse; }

        public void SetTalkerName(int index, string name) { talkers[index].name = name; }
    }

    /// <summary>Playback modes handed to cmrControl.PlaybackControl.</summary>
    public enum DH_PLAYMODE
    {
        PLAY,
        PAUSE,
        STOP
    }

    public static class StringConversion
    {
        /// <summary>The text converted to T; the default when it cannot be converted.</summary>
        public static T To_<T>(this string text, T defaultValue)
        {
            try
            {
                return text == null ? defaultValue : (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(text);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }

    /// <summary>The error log: writes to the trace listeners.</summary>
    internal static class log
    {
        public static void AddError(string source, string format, params object[] args)
        {
            Trace.TraceError(source + ": " + format, args);
        }
    }
}
