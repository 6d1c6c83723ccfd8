/*
 * Places a phone call through Skype. If no process named Skype is running, it starts the program
 * from the path stored in the current user's registry, then dials the number, adding the prefix
 * unless the number already begins with it. Call can also record the call into a time-stamped .wav
 * file in the given folder and then blocks until CallManager reports that the call has ended.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;

namespace STPhoneNumberManager
{
    class SkypeCall
    {
        public bool bRecordCall;
        public string OperatorExt;
        public string oDestPhoneNumber;
        public string oDestPrefix;
        public string oPhoneFolder;

        /// <summary>
        /// Dials the number with the prefix, records into the folder when asked, and returns when
        /// the call has ended.
        /// </summary>
        public void Call()
        {
            startCall(oDestPhoneNumber, oDestPrefix);
            if (bRecordCall && !String.IsNullOrEmpty(oPhoneFolder))
                CallManager.SkypeRecordCall(Path.Combine(oPhoneFolder, DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".wav"));
            // Blocks until the call has ended.
            CallManager.SkypeWaitCallEnd();
        }

        public void Finish()
        {
            CallManager.SkypeFinishCall();
        }

        public void startCall(string phone, string prefix)
        {
            Process[] skype = Process.GetProcessesByName("Skype");
            if (skype.Length == 0)
            {
                try
                {
                    // Any failure here, including a missing key or value, is swallowed by the
                    // empty catch, and dialling goes ahead anyway.
                    RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Skype\\Phone", true);

                    // Disposing the Process object here does not end the started program.
                    using (Process myProcess = new Process())
                    {
                        myProcess.StartInfo.FileName = rk.GetValue("SkypePath").ToString();
                        myProcess.Start();
                    }
                }
                catch { }
           
            }
            // The prefix is added only when it is missing: with prefix 00, 4412 is dialled as
            // 004412, while 004412 is dialled as it is.
            if (!String.IsNullOrEmpty(prefix))
            {
                if (!phone.StartsWith(prefix))
                {
                    CallManager.SkypeMakeCall(prefix + phone);
                }
                else
                {
                    CallManager.SkypeMakeCall(phone);
                }
            }
            else
            {
                CallManager.SkypeMakeCall(phone);
            }
            
        }

    }
}
