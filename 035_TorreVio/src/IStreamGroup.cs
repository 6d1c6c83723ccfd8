/*
 * Controls a group of streams. It covers the Live or Recorded mode, play, pause, single steps,
 * speed and repeat. The current position can be set alone or together with min and max times, and
 * can be read back with its bounds. InfoChanged and TimeChanged are VoidHandler events.
 * FocusedStream can only be set, never read.
 */
using System;
using System.Runtime.InteropServices;

namespace TorreVio
{
    public enum PlaybackMode
    {
        Live            = 0,
        Recorded        = 1,
    }

    public interface IStreamGroup : IDisposable
    {
        event VoidHandler InfoChanged;

        event VoidHandler TimeChanged;
   
        IStream FocusedStream { set; }

        PlaybackMode Mode { get; }

        bool Repeat
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;

            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        void Play();
        
        void Pause();

        bool IsPaused 
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        
        void Step
        (
            [MarshalAs(UnmanagedType.U1)]
            bool bFwd
        );       
        
        double Speed { get; set; }
                
        /// <summary>
        /// Both position setters return an AvgError instead of void, so the caller has to check the
        /// returned value.
        /// </summary>
        AvgError SetCurrentPosition
        (
            DateTime dateTime
        );
        
        AvgError SetCurrentPositionWithBounds
        (
            DateTime minTime,
            DateTime maxTime,
            DateTime currentTime
        );     
        
        void GetCurrentTimeBounds
        (
            out DateTime minTime,
            out DateTime maxTime
        );
        
        DateTime CurrentPosition { get; }     
    }
}
