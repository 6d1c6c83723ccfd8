// Stand-in for the SIP softphone engine (the COM phone object that 017's interop types wrap), written
// for this project because Mono has no COM. It keeps the configuration it is given, "registers" when
// started (OnRegistered with 200 when a server and user are set, else 403), places calls (one
// connection id per call, OnEstablishedCall with the dialed address), drops them (OnClearedCall),
// and records a call into a WAV file holding the call's length of silence. No audio or network.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace SIPVoipSDK
{
    public class CRalvotraPhone
    {
        /// <summary>Error code of a call placed before Start.</summary>
        public const uint ErrorNotStarted = 0x80040001;

        private readonly Dictionary<uint, int> calls = new Dictionary<uint, int>();
        private uint lastCallId;
        private bool started;
        private string recordFile;
        private DateTime recordStart;

        public event _IRalvotraPhoneEvents_OnInitializedEventHandler OnInitialized;
        public event _IRalvotraPhoneEvents_OnRegisteredEventHandler OnRegistered;
        public event _IRalvotraPhoneEvents_OnUnRegisteredEventHandler OnUnRegistered;
        public event _IRalvotraPhoneEvents_OnEstablishedCallEventHandler OnEstablishedCall;
        public event _IRalvotraPhoneEvents_OnClearedCallEventHandler OnClearedCall;

        private string license;
        public uint LocalPort { get; set; }
        public string LocalSipUri { get; set; }
        public uint ServerPort { get; set; }
        public string ServerAddress { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public uint Expires { get; set; }
        public string ToUri { get; set; }
        public string UserAlias { get; set; }
        public TransportType Transport { get; set; }

        public bool IsStarted { get { return started; } }
        public bool IsRegistered { get; private set; }

        public void AddLicense(string license)
        {
            this.license = license;
        }

        /// <summary>Starts the phone with the configuration and registers at the server.</summary>
        public void Start()
        {
            started = true;
            var initialized = OnInitialized;
            if (initialized != null) initialized("Initialized");
            if (String.IsNullOrEmpty(ServerAddress)) return;
            IsRegistered = !String.IsNullOrEmpty(User);
            var registered = OnRegistered;
            if (registered != null) registered(IsRegistered ? "200" : "403");
        }

        public int MakeCall(string destination)
        {
            return MakeCall(destination, 1);
        }

        public int MakeCall(string destination, int lineId)
        {
            if (!started)
                throw new COMException(TranslateErrorMessage(ErrorNotStarted), unchecked((int)ErrorNotStarted));
            uint id;
            lock (calls)
            {
                id = ++lastCallId;
                calls[id] = lineId;
            }
            var established = OnEstablishedCall;
            if (established != null) established(destination, lineId);
            return (int)id;
        }

        public void DropCall(uint callId)
        {
            int lineId;
            lock (calls)
            {
                if (!calls.TryGetValue(callId, out lineId)) return;
                calls.Remove(callId);
            }
            if (calls.Count == 0) StopRecording();
            var cleared = OnClearedCall;
            if (cleared != null) cleared("Call cleared", 0, lineId);
        }

        public int ActiveCalls
        {
            get { lock (calls) return calls.Count; }
        }

        /// <summary>Records the calls into the file; the file is written when recording stops.</summary>
        public void StartRecording(string filePath)
        {
            recordFile = filePath;
            recordStart = DateTime.Now;
        }

        public void StopRecording()
        {
            if (recordFile == null) return;
            const int rate = 8000;
            int samples = (int)((DateTime.Now - recordStart).TotalSeconds * rate);
            using (var w = new BinaryWriter(File.Create(recordFile)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + samples * 2);
                w.Write(Encoding.ASCII.GetBytes("WAVEfmt ")); w.Write(16); w.Write((short)1); w.Write((short)1);
                w.Write(rate); w.Write(rate * 2); w.Write((short)2); w.Write((short)16);
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(samples * 2);
                w.Write(new byte[samples * 2]);
            }
            recordFile = null;
        }

        /// <summary>Drops every call, unregisters and stops the phone.</summary>
        public void Terminate()
        {
            uint[] ids;
            lock (calls) ids = new List<uint>(calls.Keys).ToArray();
            foreach (uint id in ids) DropCall(id);
            if (IsRegistered)
            {
                IsRegistered = false;
                var unregistered = OnUnRegistered;
                if (unregistered != null) unregistered("Unregistered");
            }
            started = false;
        }

        public static string TranslateErrorMessage(uint errorCode)
        {
            if (errorCode == ErrorNotStarted) return "The phone is not started.";
            return String.Format("SIP phone error 0x{0:X8}.", errorCode);
        }
    }
}
