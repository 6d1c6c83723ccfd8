/*
 * Static error log written under logPath through one StreamWriter shared by every caller.
 * CreateLogFolder prepares the folder. logError records a caught exception, and logUnhandledError
 * takes the event data of the WPF dispatcher's unhandled-exception event.
 */
namespace PatrolManagement.Models.Helpers
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Threading;

    public class ErrorLogger
    {
        private static string logPath;
        private static StreamWriter writer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateLogFolder()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void logError(Exception e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void logUnhandledError(DispatcherUnhandledExceptionEventArgs e)
        {
        }
    }
}
