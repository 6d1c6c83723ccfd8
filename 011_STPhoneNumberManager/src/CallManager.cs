using System;

namespace STPhoneNumberManager
{
    /// <summary>
    /// Places and ends the Skype call of the phone dialog through the Skype client.
    /// </summary>
    static class CallManager
    {
        private static Skype.Call current;

        public static void SkypeMakeCall(string number)
        {
            current = Skype.Client.PlaceCall(number);
        }

        public static void SkypeRecordCall(string file)
        {
            if (current != null) current.RecordTo(file);
        }

        /// <summary>Returns when the current call has finished.</summary>
        public static void SkypeWaitCallEnd()
        {
            if (current != null) current.WaitForFinish();
        }

        public static void SkypeFinishCall()
        {
            if (current != null) current.Finish();
        }
    }
}
