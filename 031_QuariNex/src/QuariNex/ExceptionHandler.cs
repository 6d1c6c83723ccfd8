/*
 * Static error-handling entry points that share the appName, appSiteNo, appVersion and
 * registrySaved fields. SetupExceptionHandler takes a connection string, site number and version,
 * and GenerateError and LogError each take an exception. All three have empty bodies, so nothing
 * is recorded or raised and the static fields keep their defaults. The private helpers
 * serialiseException and checkRegister return null.
 */
using System;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace QuariNex
{
    public class ExceptionHandler
    {
        /// <summary>
        /// Reads true every time, whether or not SetupExceptionHandler has been called.
        /// </summary>
        public static bool Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

        // Application name
        private static string appName;
        // Site number
        private static string appSiteNo;
        // Application Version
        private static string appVersion;
        // If the registry must be saved or not    
        private static bool registrySaved = false;

        /// <summary>
        /// Setup the exception handling
        /// </summary>
        /// <param name="cName">Connection string that contains the SQL Load balancing</param>
        /// <param name="sNumber">Site number</param>
        /// <param name="version">Application version</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetupExceptionHandler(string cName, string sNumber, string version)
        {
        }

        /// <summary>
        /// Serializes Exception information into a string and returns that to the calling function
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string serialiseException(Exception c)
        {
            // Returns null for any exception, including a null one. Since C# string concatenation
            // treats null as empty, joining this result into a log line adds nothing.
            return null;
        }

        /// <summary>
        /// Senses the registry for anomalies
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string checkRegister()
        {
            // Returns null, so a caller receives no text describing the registry.
            return null;
        }

        /// <summary>
        /// Generates an exception according to the parameter received
        /// </summary>
        /// <param name="exception">The exception to be generated</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GenerateError(Exception exception)
        {
        }

        /// <summary>
        /// Logs the Exception out to text files
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogError(Exception exception)
        {
        }

        /// <summary>
        /// Every member is static, so an instance created here holds no handler state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExceptionHandler()
        {
        }
    }
}
