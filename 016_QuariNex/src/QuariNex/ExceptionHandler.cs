/*
 * Shows unhandled exceptions to the user in a dialog and can pass them to an event logger.
 * SetupExceptionHandler must run first. It stores the company name, serial number and version used
 * in the dialog text, and it subscribes GenerateError to both the Windows Forms thread-exception
 * event and the app-domain unhandled-exception event.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars.Helpers;

namespace QuariNex
{
    public class ExceptionHandler
    {
        private static string companyName;
        private static string serialNumber;
        private static string stVersion;
        private static bool generatingError = false;

        public static bool Active
        {
            get { return true; }
        }

        public static void SetupExceptionHandler(string cName, string sNumber, string version)
        {
            companyName = cName;
            serialNumber = sNumber;
            stVersion = version;
            // Each call adds another pair of subscriptions, so calling setup twice shows every
            // error twice.
            Application.ThreadException += (sender, e) => GenerateError(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => GenerateError((Exception)e.ExceptionObject);
        }

        static string GetError(Exception exception)
        {
            string exp = "";
            if (!String.IsNullOrEmpty(exception.Source))
                exp += "Source: " + exception.Source + "\r\n";
            if (!String.IsNullOrEmpty(exception.Message))
                exp += "Message: " + exception.Message + "\r\n";
            if (!String.IsNullOrEmpty(exception.StackTrace))
                exp += "Stack Trace: " + exception.StackTrace + "\r\n";
            // The declaring type is added only when the target site and its type are known; unlike
            // the other lines, it has no trailing line break.
            if (exception.TargetSite != null && exception.TargetSite.DeclaringType != null && !String.IsNullOrEmpty(exception.TargetSite.DeclaringType.AssemblyQualifiedName))
                exp += "Declaring IL: " + exception.TargetSite.DeclaringType.AssemblyQualifiedName;
            
            return exp;
        }

        static string GetTitle()
        {
            // Before setup runs, both fields are null and concatenate as empty text.
            return "Exception from " + serialNumber + " (version " + stVersion + ")";
        }

        public static void GenerateError(Exception exception)
        {
            string exp = "You can copy the contents of this box to your paste buffer by clicking the 'Copy Details' button and\r\n" +
                         "pasting it in an e-mail, but please note that Exceptions are reported to " + companyName + "\r\n \r\n" +
                         "Exception Details: \r\n" + GetError(exception);

            string title = GetTitle();
            MessageBoxDispatcher.Exception(exp, title, MessageBoxButtons.OK);

            generatingError = false;
        }

        public static void LogError(Exception exception)
        {
            EventLogger.Log(exception.Source + " " + exception.Message + " " + exception.StackTrace + " " + exception.TargetSite, EventLogEntryType.Error);
        }
    }
}
