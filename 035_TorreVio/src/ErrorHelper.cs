using System;
using System.Runtime.InteropServices;

namespace TorreVio
{
    /// <summary>
    /// The sign carries the meaning: any negative AvgError is an error; zero and positive values
    /// are success, including possible non-zero warnings.
    /// </summary>
    public class ErrorHelper
    {
        /// <summary>
        /// Helper method to determine if an AvgError return value is considered success or error
        /// <returns bool="true">AvgError value represents success</returns>
        /// <returns bool="false">AvgError value represents error</returns>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSuccess(AvgError error)
        {
            // Example: -1 is an error, while 0 and 1 are both treated as success.
            return (Int32)error < 0 ? false : true;
        }

        /// <summary>
        /// Helper method to determine if an AvgError return value is considered error or success
        /// <returns bool="true">AvgError value represents error</returns>
        /// <returns bool="false">AvgError value represents success</returns>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsError(AvgError error)
        {
            return (Int32)error < 0 ? true : false;
        }

        // Prevent instantiation of the ErrorHelper class
        private ErrorHelper()
        {
        }
    }
}
