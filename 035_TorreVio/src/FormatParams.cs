using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TorreVio
{
    /// <summary>
    /// Params specific to sending audio on user/user queries
    /// </summary>
    public class FormatParams : IDisposable
    {
        /// <summary>
        /// Nothing checks these values against the supported lists below.
        /// </summary>
        private AudioFrequency m_freq;
        private AudioFormat m_format;

        public FormatParams(AudioFrequency frequency, AudioFormat format)
        {
            m_freq = frequency;
            m_format = format;
        }

        /// <summary>
        /// Frequency of the audio to send
        /// </summary>
        public AudioFrequency FrequencyHz { get { return m_freq; } set { m_freq = value; } }

        /// <summary>
        /// Format of the audio to send
        /// </summary>
        public AudioFormat Format { get { return m_format; } set { m_format = value; } }

        /// <summary>
        /// Get suppported audio recording formats for the system. Pass these to SetFormat
        /// </summary>
        /// <returns>A collection of audio formats.</returns>
        public static List<AudioFormat> GetSupportedFormats()
        {
            // A new list is built on every call, so callers may modify the list they receive.
            List<AudioFormat> formats = new List<AudioFormat>();
            formats.Add(AudioFormat.G711ULaw);
            formats.Add(AudioFormat.Signed16BitPcm);
            return formats;
        }

        /// <summary>
        /// Get supported audio recording frequencies, (samples per second). Pass these to SetFormat
        /// </summary>
        /// <returns>A collection of audio frequencies.</returns>
        public static List<AudioFrequency> GetSupportedFrequenciesHz()
        {
            List<AudioFrequency> frequencies = new List<AudioFrequency>();
            // Eight kilohertz is the only sample rate supported.
            frequencies.Add(AudioFrequency.EightKhz);
            return frequencies;
        }


        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                DisposeUnmanaged();
            }
        }

        /// <summary>
        /// Dispose the unmanaged resources
        /// </summary>
        void DisposeUnmanaged()
        {
        }

        /// <summary>
        /// Dispose the managed resources
        /// </summary>
        void DisposeManaged()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
