using System;
using System.Windows.Forms;

namespace Examples
{
    /// <summary>
    /// Opens the form or control of one library, named on the command line.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            string name = args.Length > 0 ? args[0] : "";
            switch (name)
            {
                case "PortTester":
                    Application.Run(new GarteRa.frmPortTester());
                    return 0;

                case "ImagePanelToolbar":
                    var form = new Form { Text = "ImagePanelToolbar", Width = 560 };
                    form.Controls.Add(new GarteRa.ImagePanelToolbar());
                    Application.Run(form);
                    return 0;

                case "PhoneDialog":
                    Application.Run(new STPhoneNumberManager.frmPhoneInterface(args.Length > 1 ? args[1] : ""));
                    return 0;

                case "PhoneButtonEdit":
                    var phoneForm = new Form { Text = "PhoneButtonEdit", Width = 300, Height = 80 };
                    phoneForm.Controls.Add(new STPhoneNumberManager.PhoneButtonEdit { Text = args.Length > 1 ? args[1] : "", Dock = DockStyle.Top });
                    Application.Run(phoneForm);
                    return 0;

                case "SIPSettings":
                    var settingsForm = new Form { Text = "SIPSettings", Width = 350, Height = 580 };
                    var settings = new STPhoneNumberManager.SIPSettings { Dock = DockStyle.Fill };
                    var save = new Button { Text = "Save", Dock = DockStyle.Bottom };
                    save.Click += (sender, e) => settings.saveSettings();
                    settingsForm.Controls.Add(settings);
                    settingsForm.Controls.Add(save);
                    Application.Run(settingsForm);
                    return 0;

                case "SIPConferenceCall":
                    // extension, number, record (true/false), record folder
                    Application.Run(new STPhoneNumberManager.SIPConferenceCall(args[1], args[2], bool.Parse(args[3]), args[4]));
                    return 0;

                case "Reports":
                    // The database named in the settings file; its password from PGPASSWORD.
                    QuariNex.ElnenixSettings.RetrieveSettingsFromFile();
                    MailSettings();
                    Reports.DataLayer.Connect(Environment.GetEnvironmentVariable("PGPASSWORD"));
                    Application.Run(new Reports.Views.frmReports());
                    return 0;

                case "ManualAlarm":
                    // The operator program's part: the database, the operator's right to create alarms, the new-event notice.
                    ConnectElnenix();
                    QuariNex.Globals.isCreator = true;
                    QuariNex.EventManager.Start();
                    Application.Run(new AlarmProcessingForm.frmManualAlarm());
                    return 0;

                case "AlarmProcessing":
                    // [operator number]: the processing window takes the most urgent alarm when shown
                    ConnectElnenix();
                    QuariNex.Globals.operatorNumber = args.Length > 1 ? long.Parse(args[1]) : 1;
                    QuariNex.EventManager.Start();
                    var processing = new AlarmProcessingForm.frmAlarmProcessing(false, 0, DevExpress.Xpo.XpoDefault.DataLayer);
                    processing.Shown += (sender, e) => processing.GetNextAlarm(0);
                    Application.Run(processing);
                    return 0;

                case "PendingFollowup":
                    ConnectElnenix();
                    Application.Run(new AlarmProcessingForm.frmPendingFollowup());
                    return 0;

                case "PictureViewer":
                    // image file, account, partition, code
                    Application.Run(new AlarmProcessingForm.frmPictureViewer(args[1], args[2], args[3], args[4]));
                    return 0;

                case "VideoViewer":
                    // video URL, account, partition, code
                    Application.Run(new AlarmProcessingForm.frmVideoViewer(args[1], args[2], args[3], args[4]));
                    return 0;

                case "ScheduledDetections":
                    // The monitoring server's part: the database, its settings, the server up; Enter stops.
                    ConnectElnenix();
                    CyteTix.Managers.SettingsManager.LoadConfigs();
                    QuariNex.Framework.App.MonitoringServer.Initialized = true;
                    var detections = new CyteTix.ScheduledDetections();
                    detections.StartProcessing();
                    Console.ReadLine();
                    detections.StopProcessing();
                    return 0;

                case "Cameras":
                    // Melnonex's live viewer on the database of the settings file (password from PGPASSWORD)
                    ConnectElnenix();
                    Application.Run(new Melnonex.frmCmrShow(new Melnonex.Melnonex(), new DevExpress.Xpo.Session()));
                    return 0;

                case "ImageQuery":
                    // Melnonex's image query form on a requestor of the video SDK (035) engine beside the program
                    var sdkParams = new TorreVio.SdkInitParams(TorreVio.GalrarelSdk.MajorVersion, TorreVio.GalrarelSdk.MinorVersion);
                    sdkParams.SdkPath = AppDomain.CurrentDomain.BaseDirectory;
                    var controlCenter = new TorreVio.GalrarelSdk().CreateInstance(sdkParams);
                    Application.Run(new Melnonex.ImageQueryForm(new TorreVio.RequestParams { DeviceId = "camera 1", Resolution = new System.Drawing.Size(640, 480) }, controlCenter.CreateRequestor()));
                    return 0;

                case "Playback":
                    // channel [save folder]: Melnonex's playback window of a stored channel of the camera SDK
                    var playbackCamera = new Melnonex.cmrControl(new Melnonex.Melnonex(), 0);
                    playbackCamera.protocol.Connect("127.0.0.1", 37777, "admin", "admin", null);
                    Application.Run(new Melnonex.frmFeed(int.Parse(args[1]), playbackCamera.pLoginID, playbackCamera,
                        args.Length > 2 ? args[2] : System.IO.Path.GetTempPath()));
                    return 0;

                case "CameraVideo":
                    // channel id [save folder]: Melnonex's camera window on the channel's camera (the camera SDK), its channels from the database of the settings file
                    ConnectElnenix();
                    var videoChannel = new DevExpress.Xpo.Session().GetObjectByKey<QuariNex.XpoData.Elnenix.xpoCameraChannel>(long.Parse(args[1]));
                    videoChannel.save_folder = args.Length > 2 ? args[2] : null;
                    Application.Run(new Melnonex.frmMelnonexVideo(videoChannel.Camera.location, ushort.Parse(videoChannel.Camera.port), videoChannel.Camera.login,
                        videoChannel.Camera.password, Melnonex.CameraProtocol.MELNONEX, videoChannel));
                    return 0;

                case "ElmoControl":
                    // alarm code id [event id]: the player of the code's camera, as the alarm window shows it.
                    ConnectElnenix();
                    var uow = new DevExpress.Xpo.UnitOfWork();
                    var elmoForm = new Form { Text = "ElmoControl", Width = 640, Height = 480 };
                    elmoForm.Controls.Add(new CyteTix.ElmoControl(uow.GetObjectByKey<QuariNex.XpoData.Elnenix.xpoAlarmCode>(long.Parse(args[1])),
                        args.Length > 2 ? uow.GetObjectByKey<QuariNex.XpoData.Elnenix.xpoEvent>(long.Parse(args[2])) : null) { Dock = DockStyle.Fill });
                    Application.Run(elmoForm);
                    return 0;

                default:
                    Console.Error.WriteLine("Usage: Examples.exe PortTester|ImagePanelToolbar|PhoneDialog [number]|PhoneButtonEdit [number]|SIPSettings|SIPConferenceCall ext number record folder|Reports|ManualAlarm|AlarmProcessing [operator]|PendingFollowup|PictureViewer file account partition code|VideoViewer url account partition code|ScheduledDetections|ImageQuery|Playback channel [folder]|CameraVideo channel [folder]|ElmoControl alarmcode [event]");
                    return 1;
            }
        }

        /// <summary>The host program's part (it loads them from its database): the e-mail settings from App.config.</summary>
        private static void MailSettings()
        {
            var mail = System.Configuration.ConfigurationManager.AppSettings;
            QuariNex.ElnenixSettings.EmailSMTP = mail["EmailSMTP"];
            QuariNex.ElnenixSettings.EmailPort = mail["EmailPort"];
            QuariNex.ElnenixSettings.EmailReplyAddress = mail["EmailReplyAddress"];
        }

        /// <summary>The database named in the settings file, its tables made when missing; its password from PGPASSWORD.</summary>
        private static void ConnectElnenix()
        {
            QuariNex.ElnenixSettings.RetrieveSettingsFromFile();
            QuariNex.XpoData.Elnenix.ConnectionHelper.Connect(DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema, QuariNex.XpoData.Elnenix.ConnectionHelper.ConnectionString
                .Replace("localhost", QuariNex.ElnenixSettings.DbLocation).Replace("dbport", QuariNex.ElnenixSettings.DbPort)
                .Replace("dbuser", QuariNex.ElnenixSettings.DbUser).Replace("dbpassword", Environment.GetEnvironmentVariable("PGPASSWORD"))
                .Replace("dbname", QuariNex.ElnenixSettings.DbName));
        }
    }
}
