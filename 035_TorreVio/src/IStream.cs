/*
 * Declares the core video stream contract and two shared types. IStream is disposable and exposes
 * enable and audio switches, the source image dimensions and the displayed part of them, rotation,
 * and overlay flags. Move, ZoomIn and ZoomOut each take a relative point. The playback time
 * adjusters report success as a bool and hand back the adjusted time through an out value.
 * VoidHandler, the parameterless event delegate, is declared here and reused by stream groups,
 * saved views and text sources.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace TorreVio
{
    /// <summary>
    /// Bits combine, so DeviceName | ImageTime is 0x05. None is 0, so HasFlag(None) is true for any
    /// value.
    /// </summary>
    [Flags]
    public enum Overlay
    {
        None           = 0x00,
        DeviceName     = 0x01,
        CameraLocation = 0x02,
        ImageTime      = 0x04,
        RecordingSymbol= 0x08,
        Motion         = 0x10,
        LicensePlate   = 0x20,
        Analytics      = 0x40,
    }

    public delegate void VoidHandler();
    
    public interface IStream : IDisposable
    {
        event VoidHandler ImageBoundChanged;

        event VoidHandler AudioAvailable;

        event VoidHandler AudioOutAvailable;

        /// <summary>
        /// The bool members carry MarshalAs U1, so across interop they pass as one byte instead of
        /// the default wider bool.
        /// </summary>
        bool Enable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        Rectangle SourceImageDimensions { get; }

        Rectangle DisplayedSourceRect  { get; set; }

        RectangleF DisplayedSourceRectF { get; set; } 
 
        ImageRotation RotationOfImage { get; }  
 
        Overlay Overlays { get; set; }

        bool AudioPresent
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        bool EnableAudio
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;

            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        bool AudioOutPresent
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        bool EnableAudioOut
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;

            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        void Move
        (
            PointF relativePoint
        );

        void ZoomIn
        (
            PointF relativePoint,
            float delta
        );

        void ZoomOut
        (
            PointF relativePoint,
            float delta
        );

        [return: MarshalAs(UnmanagedType.U1)]
        bool AdjustPlaybackStartTime
        (
            DateTime startTime,
            out DateTime adjustedStartTime
        );

        [return: MarshalAs(UnmanagedType.U1)]
        bool AdjustPlaybackEndTime
        (
            DateTime endTime,
            out DateTime adjustedEndTime
        );
    }
}
