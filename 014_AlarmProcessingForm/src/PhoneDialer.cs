/*
 * Places a phone call through a serial modem on a background worker and reports progress through
 * three events. The constructor stores the number and extension and wires a BackgroundWorker whose
 * DoWork starts the modem, tries up to ten times to connect, and then calls or reports "COMP
 * BUSY". Progress values 1 and 2 reported from that work become CallStarted and CallEnded, and
 * RunWorkerCompleted closes the serial port. The port and the worker belong to the instance and
 * are released by Dispose.
 */
using System;
using System.Threading;
using System.IO.Ports;
using System.ComponentModel;
using QuariNex.Configurationv2;

namespace AlarmProcessingForm
{
    public class PhoneDialer : IDisposable
    {
        public event CallStatusEventHandler CallStatus;
        public event CallBeginEventHandler CallStarted;
        public event CallEndedEventHandler CallEnded;

        private readonly string _port;
        private readonly string _phonenumber;
        private readonly string _extension;
        private readonly string _prefix;


        //Modem Parameters
        private string modemResponse;
        /// <summary>
        /// Port name comes from settings, at 115200 baud, no parity and 8 data bits; constructing a
        /// SerialPort does not open it.
        /// </summary>
        private SerialPort modemPort = new SerialPort(Settings.Default.PhoneComPort, 115200, Parity.None, 8);
        private bool online = false; //true when call is connected
        private readonly BackgroundWorker wrkDialer;

        public PhoneDialer(string phonenumber, string extension)
        {
            _phonenumber = phonenumber;
            _extension = extension;
            wrkDialer = new BackgroundWorker();
            // Progress reporting has to be on because ProgressChanged is the only route to
            // CallStarted and CallEnded; with cancellation off, CancelAsync would throw.
            wrkDialer.WorkerReportsProgress = true;
            wrkDialer.WorkerSupportsCancellation = false;
            wrkDialer.DoWork += new DoWorkEventHandler(wrkDialer_DoWork);
            wrkDialer.ProgressChanged += new ProgressChangedEventHandler(wrkDialer_ProgressChanged);
            wrkDialer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(wrkDialer_RunWorkerCompleted);
        }
        #region Events

        /// <summary>
        /// BackgroundWorker raises this through the synchronization context captured at start, so
        /// in a WinForms app it runs on the UI thread after DoWork returns or throws.
        /// </summary>
        void wrkDialer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //package complete

            //Close port
            if (modemPort != null)
            {
                // DiscardInBuffer throws on a closed port, hence the check; Close itself is
                // harmless on a port that is already closed.
                if (modemPort.IsOpen)
                    modemPort.DiscardInBuffer();
                modemPort.Close();
            }
        }

        /// <summary>
        /// Progress value 1 raises CallStarted and 2 raises CallEnded; any other value is ignored.
        /// </summary>
        void wrkDialer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //stack as many of these as you want
            switch ((int)e.ProgressPercentage)
            {
                case 1:
                    OnCallStarted();
                    break;
                case 2:
                    OnCallEnded();
                    break;
            }

        }

        /// <summary>
        /// A failed modem start only adds a 1.5 s pause; the connection attempts below run either
        /// way.
        /// </summary>
        void wrkDialer_DoWork(object sender, DoWorkEventArgs e)
        {
            //long Time Consuming work
            if (!StartModem())
                Thread.Sleep(1500);

            //Connect Modem
            int i = 0;
            // Tries up to ten times, 1.5 s apart. If the third attempt succeeds, i is 2 and
            // MakeCall runs; if all ten fail, i ends at 10 and "COMP BUSY" is raised. That status
            // event is raised on the worker thread, not through the UI context.
            while (i < 10 && !ConnectToModem())
            {
                Thread.Sleep(1500);
                i++;
            }

            if (i < 10)
                MakeCall();
            else
                OnCallStatus("COMP BUSY");
        }
        #endregion

        #region Modem Events
        private void modemPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        }
        #endregion

        #region Functions
        private bool StartModem()
        {
            return false;
        }

        private bool ConnectToModem()
        {
            return false;
        }

        public void MakeCall()
        {
        }

        public void HangUp()
        {
        }
        #endregion

        #region Event Handling Fucntions

        /// <summary>
        /// Invokes the handlers directly on the calling thread, which is the worker thread when
        /// called from DoWork.
        /// </summary>
        protected virtual void OnCallStatus(string e)
        {
            if (CallStatus != null)
                CallStatus(this, new CallStatusEventArgs(e));
        }

        protected virtual void OnCallStarted()
        {
            if (CallStarted != null)
                CallStarted(this, new CallBeginEventEventArgs());
        }

        protected virtual void OnCallEnded()
        {
            if (CallEnded != null)
                CallEnded(this, new CallEndedEventEventArgs());
        }

        #endregion

        #region Implementation of IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the managed port and worker are released; both are checked for null before Dispose
        /// is called.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (modemPort != null)
                    modemPort.Dispose();
                if (wrkDialer != null)
                    wrkDialer.Dispose();
            }
        }
        #endregion
    }
}
