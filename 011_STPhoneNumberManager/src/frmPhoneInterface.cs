/*
 * Lets the user dial one number three ways: through a Skype call object, a SIP phone object or a
 * modem PhoneDialer, each with its own prefix and number boxes that the constructor pre-fills from
 * one phone string. Each Call button toggles: with no call active it starts the dial on a new
 * thread, and with one active it hangs up and restores the button's text and icon. The static
 * calling flag, shared by every open instance, and the onCall flag drive these toggles. They also
 * drive the one-second timer, which writes elapsed-second text into the modem alert. Alert pop-ups
 * show call status, and closing or clicking them hangs up; closing the SIP one also unregisters
 * and disposes the SIP phone.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using STPhoneNumberManager.SIP;
using STPhoneNumberManager.Resources;

using QuariNex;

namespace STPhoneNumberManager
{
	public class frmPhoneInterface : XtraForm
	{
		private string phoneNumber;
		/// <summary>
		/// Cleared when the Skype call thread starts and set once skype.Call returns.
		/// </summary>
		private bool callFinished = false;
		/// <summary>
		/// Static, so one flag is shared by every open instance of this form; all three call paths
		/// set it, and the Skype toggle and the timer read it.
		/// </summary>
		static bool calling = false;
		SkypeCall skype = new SkypeCall();
		VirtualSIPPhone sipPhone;
		PhoneDialer modemPhone;
		/// <summary>
		/// The SIP and modem buttons use it to choose between dialing and hanging up, and the timer
		/// uses it to show the connected text.
		/// </summary>
		bool onCall = false;
		/// <summary>
		/// Counts timer ticks upward from zero; the timer shows the count beside the status text.
		/// </summary>
		int dialingCountdown = 0;
		System.Windows.Forms.Timer oneSecond = new System.Windows.Forms.Timer();
		private DevExpress.XtraEditors.SimpleButton closeButton;
		private DevExpress.XtraEditors.CheckEdit bRecordCall;
		private DevExpress.XtraEditors.TextEdit sipPrefix;
		private DevExpress.XtraEditors.TextEdit sipPhoneNumber;
		private DevExpress.XtraEditors.TextEdit operatorExt;
		private DevExpress.XtraEditors.ButtonEdit recordFolder;
		private FolderBrowserDialog folderBrowserDialog1;
		private SimpleButton sipCall;
		private AlertControl sipAlertControl;
		private TextEdit skypePrefix;
		private SimpleButton simpleButton1;
		private TextEdit skypePhoneNumber;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private AlertControl modemAlertControl;	
		private TextEdit modemPhoneNumber;
		private TextEdit modemExtension;
		private SimpleButton modemCallBtn;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup lcgSkype;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlGroup lcgSIP;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlGroup lcgModem;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent must run first, because setPhoneNumber and the PhoneDialer both read
        /// the text boxes it creates. A null or empty phone leaves the boxes as the designer set
        /// them.
        /// </summary>
        public frmPhoneInterface(string phone)
        {
            this.InitializeComponent();
            if (phone != null && phone.Length > 0) setPhoneNumber(phone);
            // 1000 ms, so the tick counter advances once per second.
            oneSecond.Interval = 1000;

            oneSecond.Tick += new EventHandler(oneSecond_Tick);
            // The dialer takes the modem number and extension text as they are now into readonly
            // fields; the modem Call button makes a new one from the boxes as they are then.
            modemPhone = new PhoneDialer(modemPhoneNumber.Text, modemExtension.Text);

            this.modemPhone.CallStatus += new CallStatusEventHandler(dialer_CallStatus);

        }
		private void setPhoneNumber(string phone)
		{
			sipPhoneNumber.Text = phone;
			modemPhoneNumber.Text = phone;
			skypePhoneNumber.Text = phone;
		}



		private void alertControl1_FormLoad(object sender, AlertFormLoadEventArgs e)
        {
        }

        /// <summary>
        /// Needs at least one SIP alert to be open, since it indexes AlertFormList[0].
        /// </summary>
        private void phone_OnEstablishedCall(string Msg, int LineId)
        {
			sipAlertControl.AlertFormList[0].AlertForm.Text = Msg;
        }

        /// <summary>
        /// Closes the first SIP alert, queues the button and Close reset onto the UI thread through
        /// BeginInvoke, clears onCall and calling and shows the SIP message in an InfoBox.
        /// </summary>
        private void phone_OnClearedCall(string Msg, int status, int LineId)
        {
            sipAlertControl.AlertFormList[0].AlertForm.Close();
            this.BeginInvoke((MethodInvoker)(() =>
            {
				sipCall.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.folder_16x16;
				sipCall.Text = Dictionaries.PhoneInterface[SIPStrings.Dialing_Calling];
				closeButton.Enabled = true;
			}));


			onCall = false;
			calling = false;
            InfoBox.Show(Msg, "SIP Info", Icon);
        }

        private void phone_OnRegistered(string Msg)
        {
        }

        private void phone_OnInitialized(string Msg)
        {
        }

        /// <summary>
        /// Order matters: hang up, then unregister, then Dispose last, because the phone object is
        /// not used after disposal. The UI then returns to the idle Call state.
        /// </summary>
        private void alertControl1_FormClosing(object sender, AlertFormClosingEventArgs e)
        {
            sipPhone.Hangup();
            sipPhone.Unregister();
            sipPhone.Dispose();
			sipCall.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.folder_16x16;
			sipCall.Text = Dictionaries.PhoneInterface[SIPStrings.Dialing_Calling];
			closeButton.Enabled = true;
            onCall = false;
		}



        /// <summary>
        /// The alert's button only hangs up; unregistering and disposal happen when the alert
        /// closes.
        /// </summary>
        private void alertControl1_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {
			sipPhone.Hangup();
        }
		   
   
        private void modemAlertControl_FormLoad(object sender, AlertFormLoadEventArgs e)
        {
        }

        private void modemAlertControl_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {
            modemPhone.HangUp();
        }

        private void modemAlertControl_FormClosing(object sender, AlertFormClosingEventArgs e)
        {
            oneSecond.Stop();
            modemPhone.HangUp();
        }
        /// <summary>
        /// Copies each dialer status text into the first modem alert's caption, so an open modem
        /// alert is required.
        /// </summary>
        private void dialer_CallStatus(string status)
        {
			modemAlertControl.AlertFormList[0].AlertForm.Text = status;

		}

		/// <summary>
		/// While calling it shows the calling text with the counter, otherwise while onCall the
		/// connected text. For example, the fourth tick during dialing shows "(3)" and leaves the
		/// counter at 4. The counter grows on every tick, even when neither flag is set.
		/// </summary>
		private void oneSecond_Tick(object sender, EventArgs e)
        {
			this.BeginInvoke((MethodInvoker)(() =>
			{
				if (calling)
				{					
					modemAlertControl.AlertFormList[0].AlertForm.Text = Dictionaries.PhoneInterface[SIPStrings.Dialing_Calling] + " (" + dialingCountdown.ToString() +")";
				} else if (onCall)
				{
					// Spent time:
					modemAlertControl.AlertFormList[0].AlertForm.Text = Dictionaries.PhoneInterface[SIPStrings.SIPConnected] + " (" + dialingCountdown.ToString() + ")";
				}				

				dialingCountdown++;
			}));
		}

        /// <summary>
        /// Only a confirmed choice replaces the path; the folder is read when a Skype call starts.
        /// </summary>
        private void recordFolder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
				recordFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Close alone does not dispose a form shown with ShowDialog, which is how the phone
        /// editors open it, so Dispose is called explicitly.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();

        }

        /// <summary>
        /// The static calling flag picks the branch, so a call started in another open instance
        /// also turns this click into a finish.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (calling)
            {
                skype.Finish();
                calling = false;
                simpleButton1.Text = Dictionaries.PhoneInterface[SIPStrings.Dialing_Calling];
				simpleButton1.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.folder_16x16;
			} else
            {
                // Prefix logic:
                //  If the prefix has been removed in the text the prefixes are totally ignored and only the
                //  prefix on the configuration is used. If there is a prefix entered it will be used instead,
                //  thus ignoring the prefix on the configuration file.


                Thread callThread = new Thread(delegate ()
                {
                    callFinished = false;
                    calling = true;

                    // Setting prefix:
                    string prefix = Dictionaries.Phone[Constants.SkypePrefix];
                    // An empty box keeps the configured Skype prefix; any typed text, even a
                    // single space, replaces it.
                    if (skypePrefix.Text == "") {
                        prefix = Dictionaries.Phone[Constants.SkypePrefix];
                    } else
                    {
                        prefix = skypePrefix.Text;
                    }


                    skype.bRecordCall = bRecordCall.Checked;
                    skype.OperatorExt = operatorExt.Text;
                    skype.oDestPhoneNumber = skypePhoneNumber.Text;
                    skype.oDestPrefix = prefix;
                    skype.oPhoneFolder = recordFolder.Text;
                    skype.Call();

                    // After Call returns, the button reset goes through BeginInvoke because
                    // controls must be changed from the thread that created them.
                    calling = false;
                    callFinished = true;					
					this.BeginInvoke((MethodInvoker)(() =>
					{
						simpleButton1.Text = Dictionaries.PhoneInterface[SIPStrings.Dialing_Calling];
						simpleButton1.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.folder_16x16;
					}));
				});

				callThread.Start();
				// The button shows the hang-up text at once, and calling is set here too so a
				// second click before the thread runs takes the finish branch.
				simpleButton1.Text = Dictionaries.PhoneInterface[SIPStrings.Dialing_HangingUp];
				simpleButton1.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.close_16x16;
				calling = true;
			}
        }

		private void modemCallBtn_Click(object sender, EventArgs e)
		{
			if (onCall)
			{
				modemPhone.HangUp();
				oneSecond.Stop();
				modemCallBtn.Text = Dictionaries.PhoneInterface[SIPStrings.Dialing_Calling];
				modemCallBtn.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.folder_16x16;
				closeButton.Enabled = true;
				onCall = false;
				calling = false;
			}
			else
			{
				// The length check is the only gate; the last call's dialer still holds the port
				// open, so it is released before a new one takes the number and extension shown now.
				if (modemPhoneNumber.Text.Length > 0)
				{
					modemPhone.Dispose();
					modemPhone = new PhoneDialer(modemPhoneNumber.Text, modemExtension.Text);
					modemPhone.CallStatus += new CallStatusEventHandler(dialer_CallStatus);
					modemAlertControl.Show(this, "Modem", modemPhoneNumber.Text);
					modemCallBtn.Text = Dictionaries.PhoneInterface[SIPStrings.Dialing_HangingUp];
					modemCallBtn.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.close_16x16;
					closeButton.Enabled = false;
					dialingCountdown = 0;
					oneSecond.Start();
					Thread callThread = new Thread(delegate ()
					{
						calling = true;
						// MakeCall only starts the dialer's background worker and returns, so
						// onCall turns true when dialing starts, not when the line connects.
						modemPhone.HangUp();
						modemPhone.MakeCall();
						onCall = true;
					});
					callThread.Start();
				}
			}
		}
		private void sipCall_Click(object sender, EventArgs e)
		{

			// Prefix logic:
			//  If the prefix has been removed in the text the prefixes are totally ignored and only the
			//  prefix on the configuration is used. If there is a prefix entered it will be used instead,
			//  thus ignoring the prefix on the configuration file.

			if (sipPhoneNumber.Text.Length > 0)
			{
				if (onCall == true)
				{
					sipPhone.Hangup();
					closeButton.Enabled = true;
					sipCall.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.folder_16x16;
					sipCall.Text = Dictionaries.PhoneInterface[SIPStrings.Dialing_Calling];
					onCall = false;
				}
				else
				{
					sipPhone = VirtualSIPPhone.Instance;
					SIPVoipSDK.CRalvotraPhone phone = VirtualSIPPhone.RalvotraPhone;
					phone.OnInitialized -= phone_OnInitialized;
					phone.OnInitialized += phone_OnInitialized;
					phone.OnRegistered -= phone_OnRegistered;
					phone.OnRegistered += phone_OnRegistered;
					phone.OnEstablishedCall -= phone_OnEstablishedCall;
					phone.OnEstablishedCall += phone_OnEstablishedCall;
					phone.OnClearedCall -= phone_OnClearedCall;
					phone.OnClearedCall += phone_OnClearedCall;
					sipAlertControl.Show(this, "SIP", Dictionaries.PhoneInterface[SIPStrings.SIPCalling]);
					Thread callThread = new Thread(delegate ()
					{
						calling = true;
						// The dial string is prefix, one space, then number. With configured
						// prefix "0", an empty box and number "5551234" it sends "0 5551234".
						// Typing "9" sends "9 5551234", and with both prefixes empty no space is
						// added.
						string prefix = Dictionaries.Phone[Constants.Prefix];
						if (prefix.Length > 0)
						{
							prefix += " ";
						}
						if (sipPrefix.Text != "")
						{
							prefix = sipPrefix.Text + " ";
						}

						// On success Close is disabled until the call ends; on failure only
						// calling is cleared and the button stays idle.
						if (sipPhone.MakeCall(prefix + sipPhoneNumber.Text, operatorExt.Text))
						{

							InfoBox.Show("calling");

							this.BeginInvoke((MethodInvoker)(() =>
							{
								sipCall.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.close_16x16;
								sipCall.Text = Dictionaries.PhoneInterface[SIPStrings.Dialing_HangingUp];
								closeButton.Enabled = false;
							}));
							onCall = true;
						}
						else
						{
							calling = false;
						}
					});
					callThread.Start();
				}
			}
		}

		/// <summary>
		/// The alert controls and image collection were created with the components container, so
		/// they are released with it here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both alerts get a close-icon button that raises their ButtonClick handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.closeButton = new DevExpress.XtraEditors.SimpleButton();
			this.bRecordCall = new DevExpress.XtraEditors.CheckEdit();
			this.sipPrefix = new DevExpress.XtraEditors.TextEdit();
			this.sipPhoneNumber = new DevExpress.XtraEditors.TextEdit();
			this.operatorExt = new DevExpress.XtraEditors.TextEdit();
			this.recordFolder = new DevExpress.XtraEditors.ButtonEdit();
			this.sipCall = new DevExpress.XtraEditors.SimpleButton();
			this.skypePrefix = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.skypePhoneNumber = new DevExpress.XtraEditors.TextEdit();
			this.modemPhoneNumber = new DevExpress.XtraEditors.TextEdit();
			this.modemExtension = new DevExpress.XtraEditors.TextEdit();
			this.modemCallBtn = new DevExpress.XtraEditors.SimpleButton();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.sipAlertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
			this.modemAlertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lcgSkype = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcgSIP = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcgModem = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.skypePrefix);
			this.layoutControl1.Controls.Add(this.skypePhoneNumber);
			this.layoutControl1.Controls.Add(this.simpleButton1);
			this.layoutControl1.Controls.Add(this.sipPrefix);
			this.layoutControl1.Controls.Add(this.sipPhoneNumber);
			this.layoutControl1.Controls.Add(this.operatorExt);
			this.layoutControl1.Controls.Add(this.sipCall);
			this.layoutControl1.Controls.Add(this.modemPhoneNumber);
			this.layoutControl1.Controls.Add(this.modemExtension);
			this.layoutControl1.Controls.Add(this.modemCallBtn);
			this.layoutControl1.Controls.Add(this.bRecordCall);
			this.layoutControl1.Controls.Add(this.recordFolder);
			this.layoutControl1.Controls.Add(this.closeButton);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(420, 460);
			this.layoutControl1.TabIndex = 0;
			// 
			// skypePrefix
			// 
			this.skypePrefix.Name = "skypePrefix";
			this.skypePrefix.StyleController = this.layoutControl1;
			// 
			// skypePhoneNumber
			// 
			this.skypePhoneNumber.Name = "skypePhoneNumber";
			this.skypePhoneNumber.StyleController = this.layoutControl1;
			// 
			// simpleButton1
			// 
			this.simpleButton1.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.folder_16x16;
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.StyleController = this.layoutControl1;
			this.simpleButton1.Text = "Call";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// sipPrefix
			// 
			this.sipPrefix.Name = "sipPrefix";
			this.sipPrefix.StyleController = this.layoutControl1;
			// 
			// sipPhoneNumber
			// 
			this.sipPhoneNumber.Name = "sipPhoneNumber";
			this.sipPhoneNumber.StyleController = this.layoutControl1;
			// 
			// operatorExt
			// 
			this.operatorExt.Name = "operatorExt";
			this.operatorExt.StyleController = this.layoutControl1;
			// 
			// sipCall
			// 
			this.sipCall.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.folder_16x16;
			this.sipCall.Name = "sipCall";
			this.sipCall.StyleController = this.layoutControl1;
			this.sipCall.Text = "Call";
			this.sipCall.Click += new System.EventHandler(this.sipCall_Click);
			// 
			// modemPhoneNumber
			// 
			this.modemPhoneNumber.Name = "modemPhoneNumber";
			this.modemPhoneNumber.StyleController = this.layoutControl1;
			// 
			// modemExtension
			// 
			this.modemExtension.Name = "modemExtension";
			this.modemExtension.StyleController = this.layoutControl1;
			// 
			// modemCallBtn
			// 
			this.modemCallBtn.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.folder_16x16;
			this.modemCallBtn.Name = "modemCallBtn";
			this.modemCallBtn.StyleController = this.layoutControl1;
			this.modemCallBtn.Text = "Call";
			this.modemCallBtn.Click += new System.EventHandler(this.modemCallBtn_Click);
			// 
			// bRecordCall
			// 
			this.bRecordCall.Name = "bRecordCall";
			this.bRecordCall.Properties.Caption = "Record call";
			this.bRecordCall.StyleController = this.layoutControl1;
			// 
			// recordFolder
			// 
			this.recordFolder.Name = "recordFolder";
			this.recordFolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.recordFolder.StyleController = this.layoutControl1;
			this.recordFolder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.recordFolder_ButtonClick);
			// 
			// closeButton
			// 
			this.closeButton.ImageOptions.Image = STPhoneNumberManager.Properties.Resources.close_16x16;
			this.closeButton.Name = "closeButton";
			this.closeButton.StyleController = this.layoutControl1;
			this.closeButton.Text = "Close";
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// sipAlertControl
			// 
			this.sipAlertControl.Buttons.Add(new DevExpress.XtraBars.Alerter.AlertButton(STPhoneNumberManager.Properties.Resources.close_16x16));
			this.sipAlertControl.ButtonClick += new DevExpress.XtraBars.Alerter.AlertButtonClickEventHandler(this.alertControl1_ButtonClick);
			this.sipAlertControl.FormLoad += new DevExpress.XtraBars.Alerter.AlertFormLoadEventHandler(this.alertControl1_FormLoad);
			this.sipAlertControl.FormClosing += new DevExpress.XtraBars.Alerter.AlertFormClosingEventHandler(this.alertControl1_FormClosing);
			// 
			// modemAlertControl
			// 
			this.modemAlertControl.Buttons.Add(new DevExpress.XtraBars.Alerter.AlertButton(STPhoneNumberManager.Properties.Resources.close_16x16));
			this.modemAlertControl.ButtonClick += new DevExpress.XtraBars.Alerter.AlertButtonClickEventHandler(this.modemAlertControl_ButtonClick);
			this.modemAlertControl.FormLoad += new DevExpress.XtraBars.Alerter.AlertFormLoadEventHandler(this.modemAlertControl_FormLoad);
			this.modemAlertControl.FormClosing += new DevExpress.XtraBars.Alerter.AlertFormClosingEventHandler(this.modemAlertControl_FormClosing);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.lcgSkype,
				this.lcgSIP,
				this.lcgModem,
				this.layoutControlItem10,
				this.layoutControlItem11,
				this.emptySpaceItem1,
				this.layoutControlItem13});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// lcgSkype
			// 
			this.lcgSkype.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem1,
				this.layoutControlItem2,
				this.layoutControlItem3});
			this.lcgSkype.Name = "lcgSkype";
			this.lcgSkype.Text = "Skype";
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.skypePrefix;
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Text = "Prefix";
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.skypePhoneNumber;
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Text = "Phone number";
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.simpleButton1;
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.TextVisible = false;
			// 
			// lcgSIP
			// 
			this.lcgSIP.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem4,
				this.layoutControlItem5,
				this.layoutControlItem6,
				this.layoutControlItem7});
			this.lcgSIP.Name = "lcgSIP";
			this.lcgSIP.Text = "SIP";
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.sipPrefix;
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Text = "Prefix";
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.sipPhoneNumber;
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Text = "Phone number";
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.operatorExt;
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Text = "Operator extension";
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.sipCall;
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.TextVisible = false;
			// 
			// lcgModem
			// 
			this.lcgModem.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem8,
				this.layoutControlItem12,
				this.layoutControlItem9,
				this.emptySpaceItem2});
			this.lcgModem.Name = "lcgModem";
			this.lcgModem.Text = "Modem";
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.modemPhoneNumber;
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Text = "Phone number";
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.modemExtension;
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Text = "Extension";
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.modemCallBtn;
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.bRecordCall;
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.TextVisible = false;
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.recordFolder;
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Text = "Record folder";
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.closeButton;
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.TextVisible = false;
			// 
			// frmPhoneInterface
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(420, 460);
			this.Controls.Add(this.layoutControl1);
			this.Name = "frmPhoneInterface";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Phone";
			this.layoutControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}
}
