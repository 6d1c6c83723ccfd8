/*
 * Extends IStream for callers that pull frames themselves. The caller sets the output coding,
 * size, aspect correction and encode quality. It then fetches an IFrame either by blocking with a
 * timeout or through the Begin/End async pattern, which can also be cancelled.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace TorreVio
{
    /// <summary>
    /// These are fixed numbers, not flags: Unknown is 0 and the default, while Raw is 0x100 and
    /// Jpeg is 0x103.
    /// </summary>
    public enum MediaCoding
    {
        Unknown = 0x00,
        Raw     = 0x100,
        Jpeg    = 0x103,
    };
    
    public interface IStreamCallback : IStream 
    { 
        bool QueueingEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;

            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }
 
        MediaCoding StreamFrameType { get; set; }
  
        Size OutputSize { get; set; }   
       
        bool AspectRatioCorrectionEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;

            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        float EncodeQuality {get ; set; }

        IFrame GetFrame
        (
            TimeSpan timeout
        );
 
        /// <summary>
        /// The IAsyncResult returned here is the value to pass to EndGetFrame to obtain the frame,
        /// or to CancelGetFrame, which returns a bool.
        /// </summary>
        IAsyncResult BeginGetFrame
        (
            TimeSpan timeout,
            AsyncCallback asyncCallback,
            object asyncState
        );
 
        IFrame EndGetFrame
        (
            IAsyncResult asyncResult
        );
 
        [return: MarshalAs(UnmanagedType.U1)]
        bool CancelGetFrame
        (
            IAsyncResult asyncResult
        );
    }

}
