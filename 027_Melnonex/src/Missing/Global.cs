/*
 * The names that the playback window (frmFeed) uses and that no file of the first commit holds:
 * the Galrarel recording extension, the playback modes, the string conversion with a default and
 * the error log. Written from their callers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Melnonex
{
    public partial class Global
    {
        /// <summary>The extension of a Galrarel recording (lowercase).</summary>
        public const string aven = ".aven";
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
