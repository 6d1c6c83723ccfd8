/*
 * Wraps one shared SIPVoipSDK.CRalvotraPhone object behind a lazily created instance. The setting
 * properties read and write that phone object directly, while the started, initialized and
 * callStarted flags and the two call ids track what this class has asked the phone to do. The
 * usual order is to set the properties, then call applyLicence and ConfigurePhone, which picks the
 * transport, hooks OnInitialized and starts the phone. MakeCall and startConferenceCall start the
 * phone themselves if it is not running, place the call through makeCall and start recording when
 * asked. Hangup and stopCurrentCalls drop the stored call ids; Unregister terminates the phone but
 * keeps the object, while Dispose terminates it and clears both static references.
 */
using System;
using System.Linq;
using System.Collections;
using QuariNex;
using System.Threading;


namespace STPhoneNumberManager.SIP
{
    /// <summary>
    /// Singleton instance that holds SIP phone object and virtual phone states. It provides API that 
    /// enables to initialize sip phone from sip stack. This class is thraed safe and can be accessed from different threads. 
    /// </summary>
    public class VirtualSIPPhone
    {

        /// <summary>
        /// The code passed to handlers is the registration message parsed as an integer.
        /// </summary>
        public delegate void OnSIPPhoneRegisteredHandler(int code);
        /// <summary>
        /// Raised from RalvotraPhone_OnRegistered.
        /// </summary>
        public event OnSIPPhoneRegisteredHandler OnSIPPhoneRegistered;

        /// <summary>
        /// Line ids are 1-based, so the two LineInfo entries added by the constructor are reached
        /// by ids 1 and 2.
        /// </summary>
        public const int LineCount = 2;

        #region Thread safe singleton virtual sip phone object init
        /// <summary>
        /// Created on first read of Instance; Dispose sets it back to null, so the next read builds
        /// a new object.
        /// </summary>
        private static VirtualSIPPhone instance = null;

        public static VirtualSIPPhone Instance
        {
            get
            {
                if (instance == null)
                    instance = new VirtualSIPPhone();
                return instance;
            }
        }


        /// <summary>
        /// Static access to the shared phone object; once it is null, as after Dispose, the next
        /// constructor creates a fresh one.
        /// </summary>
        public static SIPVoipSDK.CRalvotraPhone RalvotraPhone
        {
            get
            {
                return ralvotraPhone;
            }
            set
            {
                ralvotraPhone = value;
            }
        }

        #endregion

        /// <summary>
        /// list of sip phone lines
        /// </summary>
        private ArrayList m_lineConnections;


        /// <summary>
        /// Static, so it outlives any one instance; the constructor only creates it when it is
        /// null.
        /// </summary>
        private static SIPVoipSDK.CRalvotraPhone ralvotraPhone;

        /// <summary>
        /// 1-based id; GetCurLine subtracts 1 to get the list index.
        /// </summary>
        private int m_curLineId = 1;


        /// <summary>
        /// Call ids returned by makeCall; -1 means no call, and stopCurrentCalls drops only ids
        /// that are 0 or more.
        /// </summary>
        private int call2id = -1;
        private int call1id = -1;
        /// <summary>
        /// Set only by RalvotraPhone_OnInitialized and cleared by Unregister; while false,
        /// startConferenceCall calls Start again.
        /// </summary>
        private bool initialized = false;
        private bool callStarted = false;
        /// <summary>
        /// Guards Start: MakeCall and startConferenceCall start the phone only while this is false.
        /// </summary>
        private bool started = false;

        /// <summary>
        /// Default private constructor that hides instantiation on outside and performs initialization
        /// </summary>
        private VirtualSIPPhone()
        {
            // Capacity LineCount, then two entries are added so that list indexes 0 and 1 both
            // exist for GetLine.
            m_lineConnections = new ArrayList(LineCount);
            m_lineConnections.Add(new LineInfo());
            m_lineConnections.Add(new LineInfo());
            // TCP is the default until ConfigurePhone reads bTcp.
            bTcp = true;
            // Reuses the shared phone if an earlier instance already created it.
            if (ralvotraPhone == null)
                ralvotraPhone = new SIPVoipSDK.CRalvotraPhone();
        }

        /// <summary>
        /// Does nothing once the phone is null, so a second call has no effect; otherwise a new
        /// instance and phone are built on the next use of Instance.
        /// </summary>
        public void Dispose()
        {
            if (ralvotraPhone != null)
            {
                ralvotraPhone.Terminate();
                started = false;
                RalvotraPhone = null;
                instance = null;
            }
        }

        /// <summary>
        /// Gets current line data 
        /// </summary>
        private LineInfo GetCurLine()
        {
            // Maps the id to an index, e.g. id 1 to index 0; ids 0 or 3 fall outside the two
            // entries and give null.
            int curLine = m_curLineId - 1;

            if (curLine >= m_lineConnections.Count || curLine < 0)
                return null;

            return (LineInfo)m_lineConnections[curLine];
        }


        /// <summary>
        /// Gets line data by line id 
        /// </summary>
        private LineInfo GetLine(int lineId)
        {
            // Same mapping for a given id, e.g. 2 gives index 1; anything outside 1..2 gives null.
            int curLine = lineId - 1;

            if (curLine >= m_lineConnections.Count || curLine < 0)
                return null;

            return (LineInfo)m_lineConnections[curLine];
        }

        /// <summary>
        /// apply license to the SIP Phone
        /// </summary>
        public void applyLicence()
        {
            string licenceNumber = "YOUR-SIP-SDK-LICENSE-KEY";
            // The license is added only when a phone object exists.
            if (ralvotraPhone != null)
                ralvotraPhone.AddLicense(licenceNumber);
        }

        #region SIP phone setting

        /// <summary>
        /// The setting properties below pass straight through to the phone object with no local
        /// copy; the int ones cast to and from the phone's uint fields.
        /// </summary>
        public int listenInPort
        {
            get
            {
                return (Int32)ralvotraPhone.LocalPort;
            }
            set
            {
                ralvotraPhone.LocalPort = (uint)value;
            }
        }

        public string listenInId
        {
            get
            {
                return ralvotraPhone.LocalSipUri;
            }
            set
            {
                ralvotraPhone.LocalSipUri = value;
            }
        }


        public int serverPort
        {
            get
            {
                return (Int32)ralvotraPhone.ServerPort;
            }
            set
            {
                ralvotraPhone.ServerPort = (uint)value;
            }
        }

        public string serverAddress
        {
            get
            {
                return ralvotraPhone.ServerAddress;
            }
            set
            {
                ralvotraPhone.ServerAddress = value;
            }
        }

        public string user
        {
            get
            {
                return ralvotraPhone.User;
            }
            set
            {
                ralvotraPhone.User = value;
            }
        }

        public string password
        {
            get
            {
                return ralvotraPhone.Password;
            }
            set
            {
                ralvotraPhone.Password = value;
            }
        }

        public int expiration
        {
            get
            {
                return (Int32)ralvotraPhone.Expires;
            }
            set
            {
                ralvotraPhone.Expires = (uint)value;
            }
        }

        public string toCall
        {
            get
            {
                return ralvotraPhone.ToUri;
            }
            set
            {
                ralvotraPhone.ToUri = value;
            }
        }


        private int listenPortValue = 0;

        /// <summary>
        /// extention information 
        /// </summary>
        public string userExtention
        {
            get
            {
                return ralvotraPhone.UserAlias;
            }
            set
            {
                ralvotraPhone.UserAlias = value;
            }
        }

        /// <summary>
        /// Read only by ConfigurePhone to choose the transport.
        /// </summary>
        public bool bTcp { get; set; }

        private int serverPortValue = 0;

        private string serverAddressValue = string.Empty;

        private string userValue = string.Empty;

        private string passwordValue = string.Empty;

        /// <summary>
        /// Recording starts only when this is true and recordPath is not empty.
        /// </summary>
        public bool bRecordCall { get; set; }


        public string recordPath
        {
            get;
            set;
        }

        private int expirationValue = 2;

        private string toCallValue = "STCommunicator";

        private string userExtentionValue = "STCommunicator";

        /// <summary>
        /// sip configuration
        /// </summary>
        public bool ConfigurePhone()
        {
            // Removing before adding keeps a single subscription however often ConfigurePhone
            // runs.
            ralvotraPhone.OnInitialized -= RalvotraPhone_OnInitialized;
            ralvotraPhone.OnInitialized += RalvotraPhone_OnInitialized;
            // The transport is set before Start.
            ralvotraPhone.Transport = bTcp ? SIPVoipSDK.TransportType.eTransportTCP : SIPVoipSDK.TransportType.eTransportUDP;
            ralvotraPhone.Start();
            started = true;

            // Returns true whatever the phone did.
            return true;
        }

        /// <summary>
        /// Calls the number from the extension; true when the call was placed.
        /// </summary>
        public bool MakeCall(string number, string extention)
        {
            // The phone is started lazily, with the given extension as its user alias.
            if (started == false)
            {
                ralvotraPhone.UserAlias = extention;
                ralvotraPhone.Start();
                started = true;
            }
            ralvotraPhone.ToUri = number;
            // Line -1 makes makeCall use the overload without a line number.
            call1id = makeCall(number, -1);
            // Only an id above 0 counts as placed, so both 0 and -1 return false.
            callStarted = call1id > 0;
            if (callStarted)
                startRecording();
            return callStarted;
        }

        public void Hangup()
        {
            // Drops both calls first; resetting the ids afterwards stops a later Hangup from
            // dropping them again.
            stopCurrentCalls();
            call1id = -1;
            call2id = -1;
            callStarted = false;
        }

        public void Unregister()
        {
            // Terminates only a started phone; clearing initialized makes startConferenceCall call
            // Start again next time.
            if (started)
            {
                ralvotraPhone.Terminate();
                started = false;
                initialized = false;
            }
        }

        private void startRecording()
        {
            // Needs both the flag and a non-empty path; the file name comes from getFileName.
            if (bRecordCall && !String.IsNullOrEmpty(recordPath))
                ralvotraPhone.StartRecording(getFileName());
        }

        protected void setSIPPArameters()
        {
        }


        private void RalvotraPhone_OnInitialized(string Msg)
        {
            // The only place initialized becomes true.
            initialized = true;
        }

        private void RalvotraPhone_OnLineSwiched(int lineId)
        {
        }

        private void RalvotraPhone_OnEstablishedCall(string adress, int lineId)
        {
        }

        private void RalvotraPhone_OnIncomingCall(string adress, int lineId)
        {
        }

        private void RalvotraPhone_OnClearedCall(string Msg, int status, int lineId)
        {
        }

        private void RalvotraPhone_OnToneReceived(int tone, int connectionId, int lineId)
        {
        }

        private void RalvotraPhone_OnVolumeUpdated(int IsMicrophone, int level)
        {
        }

        private void RalvotraPhone_OnRegistered(string Msg)
        {
            // Int32.Parse throws FormatException if the message is not a number.
            OnSIPPhoneRegistered(Int32.Parse(Msg));
        }

        private void RalvotraPhone_OnUnRegistered(string Msg)
        {
        }

        private void RalvotraPhone_OnPlayFinished(string Msg)
        {
        }

        private void RalvotraPhone_OnEstablishedConnection(string addrFrom, string addrTo, int connectionId, int lineId)
        {
        }

        private void RalvotraPhone_OnClearedConnection(int connectionId, int lineId)
        {
        }

        private void RalvotraPhone_OnTextMessageReceived(string from, string message)
        {
        }

        private void RalvotraPhone_OnTextMessageSentStatus(string address, string reason, int bSuccess)
        {
        }

        private void RalvotraPhone_OnPhoneNotify(string message)
        {
        }

        private void RalvotraPhone_OnRemoteAlerting(int connectionId, int responseCode, string reasonMsg)
        {
        }


        /// <summary>
        /// Starts a SIP phone conference call
        /// </summary>
        /// <returns>true if operation succeeded</returns>
        public bool startConferenceCall()
        {
            if (started == false)
            {
                // userExtention reads the phone's own UserAlias, so this writes back the alias it
                // already has.
                ralvotraPhone.UserAlias = userExtention;
                ralvotraPhone.Start();
                started = true;
            }


            // toCall reads the phone's ToUri, so this keeps the value set through toCall.
            ralvotraPhone.ToUri = toCall;
            call1id = makeCall(ralvotraPhone.ToUri, 0);
            if (call1id > 0)
            {
                callStarted = true;
                startRecording();
            }
            //start because phone is cached
            if (initialized == false)
                ralvotraPhone.Start();
            // Returns true even when no call id above 0 was returned.
            return true;
        }

        /// <summary>
        /// With a line of 0 or more, a COMException leaves the result at -1; with a negative line,
        /// a SystemException restarts the phone and retries once, and a failure in that retry is
        /// not caught here.
        /// </summary>
        private int makeCall(string callee, int line)
        {
            int res = -1;

            if (line >= 0)
            {
                try
                {
                    res = ralvotraPhone.MakeCall(callee, line);
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    string message = SIPVoipSDK.CRalvotraPhone.TranslateErrorMessage((uint)e.ErrorCode);
                }

            }
            else
            {
                try
                {
                    res = ralvotraPhone.MakeCall(callee);

                }
                catch (SystemException e)
                {
                    ralvotraPhone.Start();
                    res = ralvotraPhone.MakeCall(callee);
                }
                return res;
            }
            return res;

        }


        /// <summary>
        /// stops the current sip phone calls. 
        /// </summary>
        /// <returns>true if operation succeeded</returns>
        public bool stopCurrentCalls()
        {
            // The stored int ids are cast to uint for DropCall; -1 is skipped.
            if (call1id >= 0)
                ralvotraPhone.DropCall((uint)call1id);

            if (call2id >= 0)
                ralvotraPhone.DropCall((uint)call2id);

            // Returns true in every case.
            return true;

        }

        /// <summary>
        /// makes a filename to store recorded calls.
        /// </summary>
        /// <returns>returns path to the new file</returns>
        private string getFileName()
        {
            // Names the file after the current time as yyyyMMdd_HHmmss.wav, so two recordings
            // started in the same second get the same name.
            return System.IO.Path.Combine(recordPath, DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".wav");
        }

        #endregion
    }
}
