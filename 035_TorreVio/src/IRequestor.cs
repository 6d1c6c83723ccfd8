/*
 * Declares a disposable requestor. Query is called with a UInt32 requestId and RequestParams.
 * Result frames arrive through ResultFrameReceived, whose handler gets a requestId, an AvgError
 * and an IFrame.
 */
using System;
using System.Runtime.InteropServices;

namespace TorreVio
{
    public interface IRequestor : IDisposable
    {
        event RequestResultFrameHandler ResultFrameReceived;

        bool IsBusy
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        UInt32 OutstandingImageCount
        {
            get;
        }

        void Query
        (
            UInt32 requestId,
            RequestParams @params
        );
    }
}
