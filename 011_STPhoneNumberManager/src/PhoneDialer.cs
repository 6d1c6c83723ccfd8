/*
 * Dials a number through a modem on the serial port the settings name, using AT commands, on a
 * BackgroundWorker so the caller does not block. MakeCall raises a status event and starts the worker. The worker
 * opens the port, resets the modem and sends the dial string, then checks the last text the port
 * delivered; it raises CallStarted unless that text, trimmed, is NO DIALTONE, or hangs up when
 * a hang-up was asked for while dialing. The port's
 * DataReceived handler and the worker share modemResponse, and each receive overwrites it. HangUp
 * either sends an escape-and-hang-up string or requests cancellation, depending on online, and
 * Dispose hangs up and releases the port.
 */
using System;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using STPhoneNumberManager.Resources;

using QuariNex;

namespace STPhoneNumberManager
{
    /// <summary>
    /// The PhoneDialer implements dialing and call handling of a simple modem.
    /// Call status information are received via events:CallStatus, CallStarted and CallEnded
    /// To dial a number MakeCall() is used. To close an existing 
    /// connection or stop dialing HangUp() is used. An instance of the PhoneDialer class
    /// must not be used after Dispose() was called.
    /// </summary>
    public class PhoneDialer : IDisposable
    {
        private readonly String _port;
        private readonly String _phonenumber;
        private readonly String _extension;
        private readonly String _prefix;
        private String modemResponse = "";

        private SerialPort modemPort;
        private bool online = false;

        public event CallStatusEventHandler CallStatus;
        public event CallBeginEventHandler CallStarted;
        public event CallEndedEventHandler CallEnded;

        private readonly BackgroundWorker wrkDialer = new BackgroundWorker();


        /// <summary>
        /// The port comes from the settings (PhoneComPort) and the prefix is empty, so the dial line
        /// begins with ATDT.
        /// </summary>
        public PhoneDialer(String phonenumber, String extension)
        {
            this._port = Properties.Settings.Default.PhoneComPort;
            this._phonenumber = phonenumber;
            this._extension = extension;
            this._prefix = "";

            wrkDialer.ProgressChanged += wrkDialer_ProgressChanged;
            wrkDialer.DoWork += wrkDialer_DoWork;
            wrkDialer.RunWorkerCompleted += wrkDialer_RunWorkerCompleted;
            wrkDialer.WorkerReportsProgress = true;
            wrkDialer.WorkerSupportsCancellation = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When the port is open it sends AT and then ATH with half-second pauses, detaches the
        /// handler and disposes the port. Any exception here is caught and discarded.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (modemPort.IsOpen)
                    {
                        modemPort.WriteLine("AT");
                        Thread.Sleep(500);
                        modemPort.WriteLine("ATH");
                        Thread.Sleep(500);
                        modemPort.DataReceived -= modemPort_DataReceived;
                        modemPort.Dispose();
                    }
                }
                catch (Exception e)
                {
                }
            }
        }
        void wrkDialer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        void wrkDialer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            String message = (string)e.UserState;
            OnCallStatus(message);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so CallStarted subscribers are called off the UI thread.
        /// The switch compares the stored response without its surrounding line ends: only NO
        /// DIALTONE shows the error, and anything else, empty included, raises CallStarted.
        /// </summary>
        void wrkDialer_DoWork(object sender, DoWorkEventArgs e)
        {
            wrkDialer.ReportProgress(0, Dictionaries.PhoneInterface[SIPStrings.Dialing_Attempt]);
            if (StartModem())
            {
                switch (modemResponse.Trim())
                {
                    case "NO DIALTONE":
                        MessageBox.Show(Dictionaries.PhoneInterface[SIPStrings.Dialing_NoDialTone],
                                    Constants.appName_asssembly + " - Modem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        // A hang-up asked for while dialing ends the call the dial started.
                        if (wrkDialer.CancellationPending)
                        {
                            modemPort.WriteLine("+++ATH0\r\n");
                            e.Cancel = true;
                            break;
                        }
                        wrkDialer.ReportProgress(0, Dictionaries.PhoneInterface[SIPStrings.Dialing_Calling]);
                        online = true;
                        {   OnCallStarted(); }
                        break;
                }
            }
        }

        //
        //  Modem events
        // ******************************

        private void modemPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a secondary thread. The 10 ms pause lets more
            // bytes arrive, and ReadExisting replaces the field rather than appending, so only the
            // latest chunk is kept.
            System.Threading.Thread.Sleep(10);

            // received data
            modemResponse = modemPort.ReadExisting();
        }

        //
        //  Private methods
        // ******************************
        private bool StartModem()
        {
            // Returns false on any failure after a message box; ConnectToModem reports its own
            // exceptions, so this catch covers only what escapes it.
            bool connect = false; 
            try
            {
                // Connecting to the COM port
                connect = ConnectToModem();
            }
            catch (Exception e)
            {
                string answer = string.Format("Exception while connecting to port {0}:\n\n{1}", _port, e.Message);
                MessageBox.Show(answer, Constants.appName_asssembly + " - Modem", MessageBoxButtons.OK, MessageBoxIcon.Error);

                connect = false;
            }
            return connect;
        }

        private bool ConnectToModem()
        {
            bool conn = false;
            try
            {
                // Open connection to the selected COM port
                if (modemPort != null)
                {
                    modemPort.DataReceived -= modemPort_DataReceived;
                    modemPort.Dispose();
                }
                online = false;
                modemPort = new SerialPort(_port, 19200, Parity.None, 8, StopBits.One);
                // The handler is attached before Open so no reply is missed, and modemResponse is
                // cleared after Open so the check sees only text received from here on.
                modemPort.DataReceived += modemPort_DataReceived;
                modemPort.Open();
                modemResponse = "";

                //  Reset and dialing the phone number by the specified prefix
                modemPort.WriteLine("AT");
                // Each reset command gets 500 ms for the modem to reply before the next one is
                // written.
                Thread.Sleep(500);
                modemPort.WriteLine("ATH");
                Thread.Sleep(500);
                // With the empty prefix, number 5551234 and extension 12 this writes
                // ATDT5551234;12. The dial's reply gets its 500 ms too, and is read here where no
                // DataReceived is raised (Mono). Returning true means the commands were written, not
                // that a call connected.
                modemPort.DiscardInBuffer();
                modemPort.WriteLine(_prefix +
                                string.Format("ATDT{0};{1}", _phonenumber, _extension));
                Thread.Sleep(500);
                if (modemPort.BytesToRead > 0)
                    modemResponse = modemPort.ReadExisting();
                conn = true;
            }
            catch (Exception e)
            {
                string answer = string.Format("Exception while connecting to modem on port {0}:\n\n{1}", _port, e.Message);
                MessageBox.Show(answer, Constants.appName_asssembly + " - Modem", MessageBoxButtons.OK, MessageBoxIcon.Error);

                conn = false;
            }
            return conn;
        }

        //
        //  Public methods
        // ******************************
        public void MakeCall()
        {
            // RunWorkerAsync throws while the worker is still busy, so a new call needs the
            // previous DoWork to have finished.
            OnCallStatus(Dictionaries.PhoneInterface[SIPStrings.Dialing_Attempt]);
            wrkDialer.RunWorkerAsync();
        }

        public void HangUp()
        {
            OnCallStatus(Dictionaries.PhoneInterface[SIPStrings.Dialing_HangingUp]);
            // With online set, +++ switches the modem to command mode and ATH0 hangs up; otherwise
            // only a cancellation request goes to the worker.
            if (online)
            {
                modemPort.WriteLine("+++ATH0\r\n");
                online = false;
            }
            else
                wrkDialer.CancelAsync();
        }
        // 
        // Event handlers
        // ********************************

        /// <summary>
        /// Triggers the StatusEvent
        /// </summary>
        /// <param name="e">Modem Status</param>
        protected virtual void OnCallStatus(String e)
        {
            // Copying the delegate first means a subscriber removed between the null check and the
            // call cannot cause a null invocation.
            var handler = CallStatus;
            if (handler != null)
                handler(e);
        }

        /// <summary>
        /// Triggers the CallStarted event
        /// </summary>
        protected virtual void OnCallStarted()
        {
            var handler = CallStarted;
            if (handler != null)
                handler();
        }

        /// <summary>
        /// Triggers the CallEnded event
        /// </summary>
        protected virtual void OnCallEnded()
        {
            var handler = CallEnded;
            if (handler != null)
                handler();
        }
    }
}
