/*
 * Loads the settings object from an XML file, shows its fields in the form's editors, and on
 * Update copies the editors back, rewrites the same file, then stops and starts the Windows
 * service named "Service1". The constructor sets path and configFile and fills config, so every
 * later handler depends on it having succeeded. The lock button enables or disables all editing.
 * Two selection rules decide which editors are usable: the transmission type switches between the
 * serial and IP fields, and the output format decides whether account length can be chosen. The
 * SMTP test sends one message built from the current e-mail fields.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.ServiceProcess;
using ConfigurationObject;
using System.Globalization;
using DevExpress.XtraEditors.Controls;

namespace TORBENIAAdmin
{
    public partial class frmTORBENIAAdmin : XtraForm
    {
        /// <summary>
        /// Folder of the settings file; set only in the constructor.
        /// </summary>
        string path;
        /// <summary>
        /// Full path of the XML file; the constructor reads or creates it and btnUpdate_Click
        /// overwrites it.
        /// </summary>
        string configFile;
        /// <summary>
        /// Starts with the ConfigObject defaults. These defaults are what gets written when no file
        /// exists; otherwise the deserialized object replaces them. btnUpdate_Click edits this same
        /// instance field by field.
        /// </summary>
        ConfigurationObject.ConfigObject config = new ConfigurationObject.ConfigObject();

        public frmTORBENIAAdmin()
        {
            InitializeComponent();
            // Runs before any settings are loaded, so the serial/IP editors first follow the radio
            // group's designer selection. Setting SelectedIndex at 2097 can raise
            // SelectedIndexChanged, which reapplies the rule for the loaded value.
            ManageTransmissionOptions();
            // Hides the Exit button's layout item, so that button is not shown on the form.
            layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Any failure in folder creation, file I/O, deserialization or filling the editors
            // shows the exception text, then closes the form.
            try
            {
                // load config file
                path = programDataFolder + "/Elnenix/Elnenix/TORBENIA";
                configFile = path + "/configTORBENIA.xml";

                // The settings live under the machine-wide application data folder, so every user
                // and the service share one configTORBENIA.xml.
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // On first run the default object is serialized and written, so a later save
                // overwrites an existing file. A null from the serializer counts as failure.
                if (!File.Exists(configFile))
                {
                    string serialized = Serializer.Serializer.Serialize(config);
                    if (serialized != null)
                        File.WriteAllText(configFile, serialized);
                    else
                        throw new Exception("Configuration file missing and failed to create default one.");
                }
                else
                {
                    string readStr = File.ReadAllText(configFile);
                    if (readStr != null)
                        config = Serializer.Serializer.Deserialize(readStr);
                    else
                        throw new Exception("Failed to retrieve data from configuation file.");
                }

                // Only ports present right now are listed. A saved name for a missing port still
                // appears, because 2070 assigns Text directly instead of picking a list item.
                string[] portNames = SerialPort.GetPortNames();

                foreach (string s in portNames)
                {
                    cmbCOMPort.Properties.Items.Add(s);
                }

                // Items are enum values, so their ToString names ("Even", "None", ...) are what
                // btnUpdate_Click compares the combo text against.
                cmbParity.Properties.Items.Add(Parity.Even);
                cmbParity.Properties.Items.Add(Parity.Mark);
                cmbParity.Properties.Items.Add(Parity.None);
                cmbParity.Properties.Items.Add(Parity.Odd);
                cmbParity.Properties.Items.Add(Parity.Space);
                // StopBits.None is not offered here, although btnUpdate_Click can map that name.
                cmbStopBits.Properties.Items.Add(StopBits.One);
                cmbStopBits.Properties.Items.Add(StopBits.OnePointFive);
                cmbStopBits.Properties.Items.Add(StopBits.Two);

                txtID.Text = this.config.FSGid.ToString();
                txtScanInterval.Text = this.config.dbScanInterval.ToString();
                txtStartDelay.Text = this.config.delayOnStart.ToString();
                cmbCOMPort.Text = this.config.serialPortName;
                txtBaudRate.Text = this.config.baudRate.ToString();
                txtDataBit.Text = this.config.dataBits.ToString();
                cmbParity.Text = this.config.parity.ToString();
                cmbStopBits.Text = this.config.stopBits.ToString();
                // Shows the acknowledge character as two lowercase hex digits. For example, char 6
                // gives "06" and char 27 gives "1b"; btnUpdate_Click parses this back as hex.
                txtAckChar.Text = string.Format("{0:x2}", (short)(config.ack));
                txtAckDelay.Text = this.config.ackResend.ToString();
                txtHeartBeat.Text = this.config.heartbeat.ToString();
                // The stored value is an index into the three resource items of cmbAccountLength,
                // not a length.
                cmbAccountLength.SelectedIndex = this.config.accoutLength;
                chkSMTPAuth.Checked = this.config.smtpAuth;
                chkSSL.Checked = this.config.smtpSSL;
                txtSMTPServer.Text = this.config.smtpServer;
                txtReplyAddress.Text = this.config.smtpReply;
                txtSMTPPort.Text = this.config.smtpPort.ToString();
                chkEmailEnable.Checked = this.config.smtpEnable;
                txtEmailUser.Text = this.config.smtpUser;
                txtEmailPassword.Text = this.config.smtpPassword;
                txtToAddress.Text = this.config.recipientEmail;
                chkSendParsingError.Checked = this.config.sendParsingError;
                chkSendSystemError.Checked = this.config.sendSystemError;
                chkSendFilterError.Checked = this.config.sendFilterError;
                chkStart.Checked = this.config.sendServiceStart;
                chkStopped.Checked = this.config.sendServiceStopped;
                txtAccountFilters.Text = this.config.accountFilter;
                txtAlarmListFilters.Text = this.config.alarmFilter;
                // Assigned after account length on purpose. If this raises SelectedIndexChanged
                // with an index other than 0, the handler resets account length to index 0,
                // overriding the value loaded at 2078.
                this.cmbOutputFormat.SelectedIndex =
                    this.config.outputFormat;
                this.rdoTransmissionType.SelectedIndex =
                    this.config.transmissionType;
                this.txtIP.Text = this.config.ipIp;
                this.spPort.Text = this.config.ipPort.ToString();
                this.cmbIPConnType.SelectedIndex =
                    this.config.ipConnType;
                this.txtDBIP.Text = this.config.DBIp.ToString();
                // Value is a decimal, so the int converts implicitly. The designer limits this
                // spin edit to 1–65535.
                this.spDBPort.Value =
                    this.config.DBPort;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this.Close();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The wait form stays up through saving and the service restart. The catch block and
            // the final line each close it once.
            splashScreenManager1.ShowWaitForm();

            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text. The outer catch then shows
                // the message. Fields assigned before the failing one stay changed in memory, but
                // the file is not written.
                config.FSGid = Convert.ToInt32(txtID.Text);
                config.dbScanInterval = Convert.ToInt32(txtScanInterval.Text);
                config.delayOnStart = Convert.ToInt32(txtStartDelay.Text);
                config.serialPortName = cmbCOMPort.Text;
                config.baudRate = Convert.ToInt32(txtBaudRate.Text);
                config.dataBits = Convert.ToInt32(txtDataBit.Text);

                // Falls back to Odd when the text matches none of the five enum names. The chain
                // below maps each name back to its value.
                config.parity = Parity.Odd;
                if (cmbParity.Text == Parity.Even.ToString())
                    config.parity = Parity.Even;
                else if (cmbParity.Text == Parity.Mark.ToString())
                    config.parity = Parity.Mark;
                else if (cmbParity.Text == Parity.None.ToString())
                    config.parity = Parity.None;
                else if (cmbParity.Text == Parity.Odd.ToString())
                    config.parity = Parity.Odd;
                else if (cmbParity.Text == Parity.Space.ToString())
                    config.parity = Parity.Space;

                // Falls back to One; the None branch is reached only if "None" is typed, since the
                // list does not contain it.
                config.stopBits = StopBits.One;
                if (cmbStopBits.Text == StopBits.None.ToString())
                    config.stopBits = StopBits.None;
                else if (cmbStopBits.Text == StopBits.One.ToString())
                    config.stopBits = StopBits.One;
                else if (cmbStopBits.Text == StopBits.OnePointFive.ToString())
                    config.stopBits = StopBits.OnePointFive;
                else if (cmbStopBits.Text == StopBits.Two.ToString())
                    config.stopBits = StopBits.Two;

                // Parses the hex text, for example "1b" becomes 27, and casts it to a char.
                // Non-hex or empty text throws. The editor's MaxLength of 2 keeps the value within
                // 0–255.
                config.ack = (char)short.Parse(txtAckChar.Text,
                    NumberStyles.HexNumber);
                config.ackResend = Convert.ToInt32(txtAckDelay.Text);
                config.heartbeat = Convert.ToInt32(txtHeartBeat.Text);
                // Saved as the selected index, matching how the constructor restores it.
                config.accoutLength = cmbAccountLength.SelectedIndex;
                config.smtpAuth = chkSMTPAuth.Checked;
                config.smtpSSL = chkSSL.Checked;
                config.smtpServer = txtSMTPServer.Text;
                config.smtpReply = txtReplyAddress.Text;
                config.smtpPort = Convert.ToInt32(txtSMTPPort.Text);
                config.smtpEnable = chkEmailEnable.Checked;
                config.smtpUser = txtEmailUser.Text;
                config.smtpPassword = txtEmailPassword.Text;
                config.recipientEmail = txtToAddress.Text;
                config.sendParsingError = chkSendParsingError.Checked;
                config.sendSystemError = chkSendSystemError.Checked;
                config.sendFilterError = chkSendFilterError.Checked;
                config.sendServiceStart = chkStart.Checked;
                config.sendServiceStopped = chkStopped.Checked;
                config.accountFilter = txtAccountFilters.Text;
                config.alarmFilter = txtAlarmListFilters.Text;
                config.outputFormat =
                    this.cmbOutputFormat.SelectedIndex;
                config.transmissionType =
                    this.rdoTransmissionType.SelectedIndex;
                config.ipIp = this.txtIP.Text;
                config.ipConnType =
                    this.cmbIPConnType.SelectedIndex;
                config.ipPort =
                    Convert.ToInt32(this.spPort.Text);
                config.DBIp = this.txtDBIP.Text;
                // Spin values are bounded 1–65535, so the decimal-to-int cast cannot overflow.
                config.DBPort =
                    (int)this.spDBPort.Value;

                // When Serialize returns null, only a message is shown. The service is still
                // stopped and started below, against the file as it was.
                string serialized = Serializer.Serializer.Serialize(config);
                if (serialized != null)
                {
                    File.WriteAllText(configFile, serialized);
                }
                else
                {
                    XtraMessageBox.Show(TORBENIAAdmin.Properties.Resources.messagefailfile);
                }

                // Restart service so that new configuration would be loaded
                ServiceController ctl = new ServiceController("Service1");
                // The stop phase waits at most 60000 ms (60 s) for Stopped. Any error, whether the
                // service is missing, the stop is refused or the wait times out, becomes a
                // resource message rethrown to the outer catch, and the start phase is skipped.
                try
                {
                    TimeSpan timeout1 = TimeSpan.FromMilliseconds(60000);

                    if (ctl.Status != ServiceControllerStatus.Stopped)
                    {
                        // Send a stop command to the service
                        ctl.Stop();
                        // (A service may ignore the stop command or may 
                        // be marked as not stoppable, so make sure you use 
                        // a WaitForStatus with a Timeout.)
                        ctl.WaitForStatus(ServiceControllerStatus.Stopped,
                            timeout1);
                    }
                }
                catch
                {
                    throw new Exception(TORBENIAAdmin.Properties.Resources.failservicestop);
                }

                // Adds a fixed 2 s pause after the service reports Stopped, before asking it to
                // start.
                Thread.Sleep(2000);

                // Start the service if the current status is stopped.
                try
                {
                    TimeSpan timeout2 = TimeSpan.FromMilliseconds(60000);

                    // Start is requested only when the service is not already Running, and the
                    // code waits up to 60 s for it. Failures are rethrown the same way as in the
                    // stop phase.
                    if (ctl.Status != ServiceControllerStatus.Running)
                    {
                        // Restart the service
                        ctl.Start();
                        // (A service may be marked as not startable, 
                        // so make sure you use a WaitForStatus with a 
                        // Timeout.
                        ctl.WaitForStatus(ServiceControllerStatus.Running,
                            timeout2);
                    }
                }
                catch
                {
                    throw new Exception(TORBENIAAdmin.Properties.Resources.failservicestart);
                }
            }
            catch (Exception ex)
            {
                // Closes the wait form before showing the error; the return skips the close at
                // 2245, so it runs only once.
                splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(ex.Message);
                return;
            }

            splashScreenManager1.CloseWaitForm();
        }

        private void btnEmailTest_Click(object sender, EventArgs e)
        {
            // The whole form stays disabled until the delegate in SmtpTest sets Enabled back. That
            // happens at 2313 after both success and failure.
            this.Enabled = false;
            // SmtpTest is started only here, on a worker thread, so its InvokeRequired check is
            // true and all its work is marshalled back to the UI thread. The UI therefore stays
            // unresponsive while the message is sent.
            Thread t = new Thread(new ThreadStart(SmtpTest));
            t.Start();
        }

        private void SmtpTest()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(
                    () =>
                    {
                        string server = txtSMTPServer.Text;
                        string strTo = txtReplyAddress.Text;
                        string emailUser = txtEmailUser.Text;
                        string emailPassword = txtEmailPassword.Text;

                        try
                        {
                            lblSMTPTest.Text = TORBENIAAdmin.Properties.Resources.smtpteststart + Environment.NewLine;
                            int port = Convert.ToInt32(txtSMTPPort.Text.Trim());

                            string[] emailTo = strTo.Trim(new char[] { ',', ';' }).Split(new char[] { ',', ';' });
                            var message = new MailMessage();
                            message.From = new MailAddress(emailTo[0]);
                            message.Subject = TORBENIAAdmin.Properties.Resources.smtptest;
                            message.Body = TORBENIAAdmin.Properties.Resources.smtptestpassed;
                            foreach (string recipient in emailTo)
                            {
                                message.To.Add(recipient);
                            }

                            // The two branches differ only in setting EnableSsl. Credentials are
                            // attached only when SMTP authentication is checked.
                            if (chkSSL.Checked == false)
                            {
                                using (SmtpClient smtpClient = new SmtpClient(server, port))
                                {
                                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                                    if (chkSMTPAuth.Checked == true)
                                        smtpClient.Credentials = new NetworkCredential(emailUser, emailPassword);
                                    smtpClient.Send(message);
                                }
                            }
                            else
                            {
                                using (SmtpClient smtpClient = new SmtpClient(server, port))
                                {
                                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                                    if (chkSMTPAuth.Checked == true)
                                        smtpClient.Credentials = new NetworkCredential(emailUser, emailPassword);
                                    smtpClient.EnableSsl = true;
                                    smtpClient.Send(message);
                                }
                            }

                            // strTo fills the {0} placeholder of the combined passed-and-verify
                            // resource text.
                            lblSMTPTest.Text += string.Format(TORBENIAAdmin.Properties.Resources.smtptestpassed + "\r\n" +
                                TORBENIAAdmin.Properties.Resources.verifyemail, strTo);
                        }
                        catch (Exception ex)
                        {
                            // Any failure, including a bad port number or address, appends the
                            // failure text and shows the exception message.
                            lblSMTPTest.Text += TORBENIAAdmin.Properties.Resources.smtptestfail;
                            MessageBox.Show(ex.Message);
                        }

                        this.Enabled = true;
                    }));
            }
        }

        /// <summary>
        /// Unchecked means locked: the tab control and the Update, Start and Stop buttons are
        /// disabled. Unlocking re-enables them, then reapplies the account-length and serial/IP
        /// rules so the dependent editors match the current selections.
        /// </summary>
        private void chkBtnLock_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkBtnLock.Checked)
            {
                tbCtrMain.Enabled = false;
                btnUpdate.Enabled = false;
                btnStartService.Enabled = false;
                btnStopService.Enabled = false;
                chkBtnLock.Image = TORBENIAAdmin.Properties.Resources._lock;
            }
            else
            {
                tbCtrMain.Enabled = true;
                btnUpdate.Enabled = true;
                btnStartService.Enabled = true;
                btnStopService.Enabled = true;
                chkBtnLock.Image = TORBENIAAdmin.Properties.Resources.unlock;
                if (this.cmbOutputFormat.SelectedIndex == 0)
                    this.cmbAccountLength.Enabled = true;
                else
                    this.cmbAccountLength.Enabled = false;
                ManageTransmissionOptions();
            }
        }

        /// <summary>
        /// Requests a stop only when the service is not already Stopped, and waits up to 60 s. Any
        /// failure closes the wait form and shows a fixed message.
        /// </summary>
        private void btnStopService_Click(object sender, EventArgs e)
        {
            splashScreenManager1.ShowWaitForm();

            ServiceController ctl = new ServiceController("Service1");
            try
            {
                TimeSpan timeout = TimeSpan.FromMilliseconds(60000);

                if (ctl.Status != ServiceControllerStatus.Stopped)
                {
                    // Send a stop command to the service
                    ctl.Stop();
                    // (A service may ignore the stop command or may 
                    // be marked as not stoppable, so make sure you use 
                    // a WaitForStatus with a Timeout.)
                    ctl.WaitForStatus(ServiceControllerStatus.Stopped,
                        timeout);
                }
            }
            catch
            {
                splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show("Failed to stop TORBENIA service.");
                return;
            }

            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Requests a start only when the service is not Running, and waits up to 60 s. Any failure
        /// closes the wait form and shows a fixed message.
        /// </summary>
        private void btnStartService_Click(object sender, EventArgs e)
        {
            splashScreenManager1.ShowWaitForm();

            ServiceController ctl = new ServiceController("Service1");
            try
            {
                TimeSpan timeout = TimeSpan.FromMilliseconds(60000);

                if (ctl.Status != ServiceControllerStatus.Running)
                {
                    // Restart the service
                    ctl.Start();
                    // (A service may be marked as not startable, 
                    // so make sure you use a WaitForStatus with a 
                    // Timeout.
                    ctl.WaitForStatus(ServiceControllerStatus.Running,
                        timeout);
                }
            }
            catch
            {
                splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show("Failed to start TORBENIA service.");
                return;
            }

            splashScreenManager1.CloseWaitForm();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Only format index 0 allows choosing an account length. Any other format forces index 0,
        /// so that is what gets saved.
        /// </summary>
        private void cmbOutputFormat_SelectedIndexChanged(object
            sender, EventArgs e)
        {
            if (this.cmbOutputFormat.SelectedIndex == 0)
                this.cmbAccountLength.Enabled = true;
            else
            {
                this.cmbAccountLength.Enabled = false;
                this.cmbAccountLength.SelectedIndex = 0;
            }
        }

        private void rdoTransmissionType_SelectedIndexChanged(object
            sender, EventArgs e)
        {
            this.ManageTransmissionOptions();
        }

        /// <summary>
        /// Index 0 enables the serial editors and disables the IP address and port. Any other
        /// index, including -1 when nothing is selected, does the reverse.
        /// </summary>
        private void ManageTransmissionOptions()
        {
            if (this.rdoTransmissionType.SelectedIndex == 0)
            {
                this.cmbCOMPort.Enabled = true;
                this.txtBaudRate.Enabled = true;
                this.txtDataBit.Enabled = true;
                this.cmbParity.Enabled = true;
                this.cmbStopBits.Enabled = true;
                this.txtIP.Enabled = false;
                this.spPort.Enabled = false;
            }
            else
            {
                this.cmbCOMPort.Enabled = false;
                this.txtBaudRate.Enabled = false;
                this.txtDataBit.Enabled = false;
                this.cmbParity.Enabled = false;
                this.cmbStopBits.Enabled = false;
                this.txtIP.Enabled = true;
                this.spPort.Enabled = true;
            }
        }

        private void frmTORBENIAAdmin_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Cancel the event 
            e.Cancel = true;

            // The event is cancelled first so the caption help button opens the About dialog
            // modally instead of entering help mode.
            frmAbout f = new frmAbout();
            f.ShowDialog();
            
        }
    }
}
