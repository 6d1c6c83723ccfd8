/*
 * User control for SIP settings. The constructor fills the fields from the saved application
 * settings, saveSettings writes them back and saves, and the Test button copies them into the
 * shared VirtualSIPPhone, adds the license and starts the phone. The transport is stored as a
 * number, 0 for TCP and 1 for anything else, and both directions use that mapping. Port and
 * timeout fields are kept as text in the settings and are only turned into numbers when testing.
 */
using STPhoneNumberManager.SIP;
using System;
using System.Windows.Forms;

namespace STPhoneNumberManager
{
    public partial class SIPSettings : UserControl
    {

        private static VirtualSIPPhone phone;

        public SIPSettings()
        {
            InitializeComponent();

                sipExt.Text = Properties.Settings.Default.sipExtention;
                sipPassword.Text = Properties.Settings.Default.sipPassword;
                sipServerAddress.Text = Properties.Settings.Default.sipServer;
                sipServerPort.Text = Properties.Settings.Default.sipServerPort;
                sipWsExt.Text = Properties.Settings.Default.sipWsExt;
                sipLocalPort.Text = Properties.Settings.Default.sipLocalPort;
                recordFolder.Text = Properties.Settings.Default.sipRecordfolder;
                // 0 checks the TCP box; any other stored value leaves it unchecked.
                if (Properties.Settings.Default.sipTransport == 0)
                    bTCP.Checked = true;
                else
                    bTCP.Checked = false;
                sipRegTimeout.Text = Properties.Settings.Default.sipRegTimeout;
        }



        private void recordFolder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            using (folderBrowserDialog1)
            {
                DialogResult result = folderBrowserDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string folder = folderBrowserDialog1.SelectedPath;
                    // An empty selection leaves the current folder text unchanged.
                    if (false == String.IsNullOrEmpty(folder))
                    {

                        recordFolder.Text = folder;
                    }
                }

            }
        }



        private void testButton_Click(object sender, EventArgs e)
        {
            // Runs only when every text field is filled; the registration timeout field sets the
            // registration expiry.
            if (sipExt.Text != string.Empty && sipPassword.Text != string.Empty && sipServerAddress.Text != string.Empty && sipServerPort.Text != string.Empty && sipWsExt.Text != string.Empty && sipRegTimeout.Text != string.Empty && sipLocalPort.Text != string.Empty)
            {
                int currentPort = VirtualSIPPhone.Instance.listenInPort;
                int server = VirtualSIPPhone.Instance.serverPort;

                // Non-numeric port text stops the test here, since only emptiness is checked above.
                int localPortValue, serverPortValue;
                if (!Int32.TryParse(sipLocalPort.Text, out localPortValue) || !Int32.TryParse(sipServerPort.Text, out serverPortValue))
                    return;

                // The WS name field becomes the phone's user alias, while the Username field
                // (sipExt) becomes the SIP user.
                VirtualSIPPhone.Instance.userExtention = sipWsExt.Text;
                VirtualSIPPhone.Instance.listenInPort = localPortValue;
                VirtualSIPPhone.Instance.serverPort = serverPortValue;
                VirtualSIPPhone.Instance.serverAddress = sipServerAddress.Text;
                VirtualSIPPhone.Instance.user = sipExt.Text;
                VirtualSIPPhone.Instance.password = sipPassword.Text;
                // Registration expiry is taken from the timeout field, or 60 if it is not numeric.
                int regTimeoutValue;
                VirtualSIPPhone.Instance.expiration = Int32.TryParse(sipRegTimeout.Text, out regTimeoutValue) ? regTimeoutValue : 60;
                // Recording is always switched on for the test, into whatever folder is entered.
                VirtualSIPPhone.Instance.bRecordCall = true;
                VirtualSIPPhone.Instance.recordPath = recordFolder.Text;
                VirtualSIPPhone.Instance.bTcp = bTCP.Checked;

                // The license is added before ConfigurePhone starts the phone.
                VirtualSIPPhone.Instance.applyLicence();

                VirtualSIPPhone.Instance.ConfigurePhone();
            }

        }


        private void phone_OnRegistered(string Msg)
        {
        }

        #region Public methods

        /// <summary>
        /// Saves settings
        /// </summary>
        public void saveSettings()
        {
            Properties.Settings.Default.sipExtention = sipExt.Text;
            Properties.Settings.Default.sipPassword = sipPassword.Text;
            Properties.Settings.Default.sipServer = sipServerAddress.Text;
            Properties.Settings.Default.sipServerPort = sipServerPort.Text;
            Properties.Settings.Default.sipWsExt = sipWsExt.Text;
            Properties.Settings.Default.sipLocalPort = sipLocalPort.Text;
            Properties.Settings.Default.sipRecordfolder = recordFolder.Text;
            // Stores 0 for TCP and 1 otherwise, the same mapping the constructor reads.
            if (bTCP.Checked)
                Properties.Settings.Default.sipTransport = 0;
            else
                Properties.Settings.Default.sipTransport = 1;
            Properties.Settings.Default.sipRegTimeout = sipRegTimeout.Text;
            Properties.Settings.Default.Save();
        }

        #endregion



    }


}
