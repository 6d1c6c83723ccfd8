/*
 * Window that shows itself, copies the extension, number, recording flag and folder into the
 * shared VirtualSIPPhone, and starts the conference call. A one-second timer then shows the time
 * since the call began, and closing the window stops the timer and drops the current calls.
 */
using STPhoneNumberManager.SIP;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace STPhoneNumberManager
{
    public partial class SIPConferenceCall : Form
    {
        public SIPConferenceCall(string extention, string phonenumber, bool record, string record_folder)
        {
            InitializeComponent();

            // Shown before the call starts, so the window is already visible while
            // startConferenceCall runs.
            this.Show();
            
            VirtualSIPPhone.Instance.userExtention = extention;
            VirtualSIPPhone.Instance.toCall = phonenumber;
            VirtualSIPPhone.Instance.bRecordCall = record;
            VirtualSIPPhone.Instance.recordPath = record_folder;


            VirtualSIPPhone.Instance.startConferenceCall();

            // The window shows the call's duration; Cancel closes it (its DialogResult closes only a
            // modal window) and closing it ends the call.
            cancel.Click += (sender, e) => Close();
            System.DateTime callStart = System.DateTime.Now;
            Timer duration = new Timer { Interval = 1000 };
            // Whole seconds, truncated: after 65.9 seconds the label reads 65s.
            duration.Tick += (sender, e) => callDurationLbl.Text = (int)(System.DateTime.Now - callStart).TotalSeconds + "s";
            duration.Start();
            FormClosed += (sender, e) =>
            {
                duration.Dispose();
                VirtualSIPPhone.Instance.stopCurrentCalls();
            };



            
        }
    }
}
