using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Modem;
using QuariNex;
using STPhoneNumberManager;
using STPhoneNumberManager.SIP;
using Xunit;

namespace Phone.Tests
{
    /// <summary>
    /// The phone library's jobs through its own forms, with the SIP engine, Skype client and modem
    /// stand-ins: the dialog dials by modem, SIP and Skype and hangs up; NO DIALTONE is reported; the
    /// SIP settings page loads, saves and tests its settings; the conference call records; the phone
    /// editor opens the dialog with its number.
    /// </summary>
    public class PhoneTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "phone_test_" + Guid.NewGuid().ToString("N"));
        private readonly Ui ui = new Ui();

        public PhoneTests()
        {
            Directory.CreateDirectory(folder);
            Dictionaries.PhoneSettingsFile = Path.Combine(folder, "phone.ini");
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Dispose();
            VirtualSIPPhone.Instance.Dispose();
            ui.Dispose();
            Directory.Delete(folder, true);
        }

        private static void DialerSetting(string key, string value)
        {
            new IniFile(Dictionaries.PhoneSettingsFile).IniWriteValue(Dictionaries.DialerSection, key, value);
        }

        [Fact]
        public void Modem_DialsTheNumber_ShowsStatusAndElapsedTime_HangsUp()
        {
            using (var modem = new VirtualModem())
            {
                Ui.Settings["PhoneComPort"] = modem.PortName;
                var form = new frmPhoneInterface("5551234");
                form.Show();
                var call = Ui.Field<SimpleButton>(form, "modemCallBtn");
                var alerts = Ui.Field<AlertControl>(form, "modemAlertControl");

                call.PerformClick();
                ui.Until(() => modem.Online);
                ui.Until(() => alerts.AlertFormList[0].AlertForm.Text == "Calling... (2)");
                Assert.Equal(new[] { "AT", "ATH", "ATDT5551234;" }, modem.Commands);
                Assert.Equal("Hanging-up", call.Text);
                Assert.False(Ui.Field<SimpleButton>(form, "closeButton").Enabled);

                call.PerformClick();
                Assert.Equal("Hanging-up", alerts.AlertFormList[0].AlertForm.Text);
                ui.Until(() => !modem.Online);
                Assert.Equal("+++ATH0", modem.Commands.Last(c => c.StartsWith("+++")));
                Assert.Equal("Calling...", call.Text);
                Assert.True(Ui.Field<SimpleButton>(form, "closeButton").Enabled);
                // The call is over: the Skype button dials again rather than finishing a call.
                Assert.False(Ui.Field<bool>(typeof(frmPhoneInterface), "calling"));
            }
        }

        [Fact]
        public void Modem_NoDialTone_IsReported_AndNoCallStarts()
        {
            using (var modem = new VirtualModem { NoDialTone = true })
            {
                Ui.Settings["PhoneComPort"] = modem.PortName;
                var dialer = new PhoneDialer("5551234", "12");
                bool started = false;
                dialer.CallStarted += () => started = true;

                dialer.MakeCall();
                ui.Until(() => ui.Answered.Count > 0);

                Assert.Equal("5551234;12", modem.Dialed);
                Assert.Contains(Constants.appName_asssembly + " - Modem", ui.Answered[0]);
                Assert.Contains("Exception while connecting to modem on port %1", ui.Answered[0]);
                Assert.False(started);
            }
        }

        [Fact]
        public void Modem_HangUpWhileDialing_EndsTheCall()
        {
            using (var modem = new VirtualModem())
            {
                Ui.Settings["PhoneComPort"] = modem.PortName;
                var form = new frmPhoneInterface("5551234");
                form.Show();
                var call = Ui.Field<SimpleButton>(form, "modemCallBtn");
                // The number is edited after the dialog opened: the edited one is dialed.
                Ui.Field<TextEdit>(form, "modemPhoneNumber").Text = "5559876";

                call.PerformClick();
                ui.Until(() => Ui.Field<bool>(form, "onCall"));
                call.PerformClick();
                ui.Until(() => modem.Commands.Contains("+++ATH0"));
                Assert.Equal("5559876;", modem.Dialed);
                Assert.False(modem.Online);
            }
        }

        [Fact]
        public void Sip_DialsWithTheConfiguredPrefix_ShowsTheCall_HangsUp()
        {
            DialerSetting(Constants.Prefix, "0");
            var form = new frmPhoneInterface("5551234");
            form.Show();
            Ui.Field<TextEdit>(form, "operatorExt").Text = "201";
            var call = Ui.Field<SimpleButton>(form, "sipCall");
            var alerts = Ui.Field<AlertControl>(form, "sipAlertControl");
            bool offUiThread = false;
            call.TextChanged += (sender, e) => offUiThread |= call.InvokeRequired;

            call.PerformClick();
            ui.Until(() => call.Text == "Hanging-up");
            Assert.False(offUiThread);
            SIPVoipSDK.CRalvotraPhone phone = VirtualSIPPhone.RalvotraPhone;
            Assert.Equal("0 5551234", phone.ToUri);
            Assert.Equal("201", phone.UserAlias);
            Assert.Equal(1, phone.ActiveCalls);
            Assert.Equal("0 5551234", alerts.AlertFormList[0].AlertForm.Text);
            Assert.Contains("calling", ui.Answered[0]);

            call.PerformClick();
            ui.Until(() => ui.Answered.Count == 2 && call.Text == "Calling...");
            Assert.Equal(0, phone.ActiveCalls);
            Assert.False(phone.IsStarted);
            Assert.Empty(alerts.AlertFormList);
            Assert.Contains("SIP Info", ui.Answered[1]);
            Assert.True(Ui.Field<SimpleButton>(form, "closeButton").Enabled);
            Assert.False(Ui.Field<bool>(typeof(frmPhoneInterface), "calling"));
        }

        [Fact]
        public void Skype_DialsWithTheConfiguredPrefix_RecordsToTheFolder_Finishes()
        {
            // The dialog's calling flag is static, shared with the other calls of this run.
            Ui.SetField(typeof(frmPhoneInterface), "calling", false);
            DialerSetting(Constants.SkypePrefix, "00");
            var form = new frmPhoneInterface("441234");
            form.Show();
            Ui.Field<CheckEdit>(form, "bRecordCall").Checked = true;
            Ui.Field<ButtonEdit>(form, "recordFolder").Text = folder;
            var call = Ui.Field<SimpleButton>(form, "simpleButton1");
            Skype.Call placed = null;
            Action<Skype.Call> onPlaced = c => placed = c;
            Skype.Client.CallPlaced += onPlaced;
            try
            {
                call.PerformClick();
                ui.Until(() => placed != null);
                Assert.Equal("00441234", placed.PartnerHandle);
                Assert.Equal("Hanging-up", call.Text);
                DateTime talk = DateTime.Now.AddMilliseconds(500);
                ui.Until(() => DateTime.Now > talk);

                call.PerformClick();
                ui.Until(() => Directory.GetFiles(folder, "*.wav").Length == 1);
                Assert.Equal(Skype.CallStatus.Finished, placed.Status);
                Assert.Equal("Calling...", call.Text);
            }
            finally
            {
                Skype.Client.CallPlaced -= onPlaced;
            }
        }

        [Fact]
        public void SipSettings_LoadsAndSaves_TestPushesThemIntoTheEngine()
        {
            var settings = Ui.Settings;
            settings["sipExtention"] = "301";
            settings["sipPassword"] = "secret";
            settings["sipServer"] = "127.0.0.1";
            settings["sipServerPort"] = "5060";
            settings["sipWsExt"] = "201";
            settings["sipLocalPort"] = "5062";
            settings["sipRecordfolder"] = folder;
            settings["sipTransport"] = 1;
            settings["sipRegTimeout"] = "90";

            var page = new SIPSettings();
            Assert.Equal("127.0.0.1", Ui.Field<TextEdit>(page, "sipServerAddress").Text);
            Assert.Equal("201", Ui.Field<TextEdit>(page, "sipWsExt").Text);
            Assert.Equal(folder, Ui.Field<ButtonEdit>(page, "recordFolder").Text);
            Assert.False(Ui.Field<CheckEdit>(page, "bTCP").Checked);

            Ui.Field<TextEdit>(page, "sipLocalPort").Text = "5070";
            Ui.Field<CheckEdit>(page, "bTCP").Checked = true;
            page.saveSettings();
            Assert.Equal("5070", settings["sipLocalPort"]);
            Assert.Equal(0, settings["sipTransport"]);

            Ui.Field<SimpleButton>(page, "testButton").PerformClick();
            SIPVoipSDK.CRalvotraPhone phone = VirtualSIPPhone.RalvotraPhone;
            Assert.Equal(5070u, phone.LocalPort);
            Assert.Equal(5060u, phone.ServerPort);
            Assert.Equal("127.0.0.1", phone.ServerAddress);
            Assert.Equal("301", phone.User);
            Assert.Equal("secret", phone.Password);
            Assert.Equal(90u, phone.Expires);
            Assert.Equal("201", phone.UserAlias);
            Assert.Equal(SIPVoipSDK.TransportType.eTransportTCP, phone.Transport);
            Assert.True(phone.IsRegistered);
        }

        [Fact]
        public void ConferenceCall_StartsTheCall_ShowsItsDuration_RecordsIntoTheFolder()
        {
            var window = new SIPConferenceCall("201", "5551234", true, folder);
            SIPVoipSDK.CRalvotraPhone phone = VirtualSIPPhone.RalvotraPhone;
            Assert.True(window.Visible);
            Assert.Equal("5551234", phone.ToUri);
            Assert.Equal("201", phone.UserAlias);
            Assert.Equal(1, phone.ActiveCalls);

            ui.Until(() => window.Controls["callDurationLbl"].Text == "1s");

            Ui.Field<SimpleButton>(window, "cancel").PerformClick();
            Assert.Equal(0, phone.ActiveCalls);
            Assert.Single(Directory.GetFiles(folder, "*.wav"));
        }

        [Fact]
        public void PhoneEditor_OpensTheDialogWithItsNumber()
        {
            var editor = new PhoneButtonEdit { Text = "5551234" };
            string shown = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<frmPhoneInterface>().FirstOrDefault();
                if (dialog == null) return;
                shown = Ui.Field<TextEdit>(dialog, "sipPhoneNumber").Text + "|" + Ui.Field<TextEdit>(dialog, "modemPhoneNumber").Text
                    + "|" + Ui.Field<TextEdit>(dialog, "skypePhoneNumber").Text;
                Ui.Field<SimpleButton>(dialog, "closeButton").PerformClick();
            };
            timer.Start();
            editor.PerformClick(new EditorButton());
            timer.Dispose();

            Assert.Equal("5551234|5551234|5551234", shown);
        }
    }
}
