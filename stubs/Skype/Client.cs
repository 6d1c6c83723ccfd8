// Stand-in for the Skype client, written for this project: a call placed to a number stays in
// progress until it is finished; a recorded call is written as a WAV file holding the call's length
// of silence. No audio or network.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace Skype
{
    public enum CallStatus { InProgress, Finished }

    public class Call
    {
        private readonly ManualResetEvent finished = new ManualResetEvent(false);
        private readonly DateTime started = DateTime.Now;
        private string recordFile;

        internal Call(string partner)
        {
            PartnerHandle = partner;
        }

        public string PartnerHandle { get; private set; }
        public CallStatus Status { get; private set; }

        /// <summary>Records the call into the file, written when the call finishes.</summary>
        public void RecordTo(string file)
        {
            recordFile = file;
        }

        public void Finish()
        {
            if (Status == CallStatus.Finished) return;
            Status = CallStatus.Finished;
            if (recordFile != null)
            {
                const int rate = 8000;
                int samples = (int)((DateTime.Now - started).TotalSeconds * rate);
                using (var w = new BinaryWriter(File.Create(recordFile)))
                {
                    w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + samples * 2);
                    w.Write(Encoding.ASCII.GetBytes("WAVEfmt ")); w.Write(16); w.Write((short)1); w.Write((short)1);
                    w.Write(rate); w.Write(rate * 2); w.Write((short)2); w.Write((short)16);
                    w.Write(Encoding.ASCII.GetBytes("data")); w.Write(samples * 2);
                    w.Write(new byte[samples * 2]);
                }
            }
            finished.Set();
        }

        public void WaitForFinish()
        {
            finished.WaitOne();
        }
    }

    public static class Client
    {
        /// <summary>Raised with each call placed.</summary>
        public static event Action<Call> CallPlaced;

        public static Call PlaceCall(string target)
        {
            var call = new Call(target);
            var placed = CallPlaced;
            if (placed != null) placed(call);
            return call;
        }
    }
}
