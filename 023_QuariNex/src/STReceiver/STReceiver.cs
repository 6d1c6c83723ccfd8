/*
 * Main DevExpress ribbon window of the receiver application. The constructor builds the controls
 * and connects the XPO data layer to PostgreSQL, retrying until it succeeds. It then makes sure
 * config.ini exists and holds defaults, copies its values into the static GenSet fields and the
 * Communication instance, starts a 15-second timer that polls the Windows service state, places
 * the event display in the central panel and finally starts Communication. Afterwards the Save
 * button writes edited fields back to the ini file, and the TCP settings item stops Communication,
 * saves the dialog's settings and starts it again. Several public static fields are shared with
 * the rest of the program.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Net;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Diagnostics;
using KeyPressEventArgs = System.Windows.Forms.KeyPressEventArgs;
using Timer = System.Timers.Timer;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Reflection;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using Npgsql;
using System.Net.NetworkInformation;
using System.ComponentModel;
using System.Configuration;

namespace STReceiver
{
    public partial class STReceiver : XtraForm
    {
        #region form components
        private IContainer components;
        private TextEdit txtSenderHostName;
        private LabelControl lblSenderHostname;
        private SimpleButton btnRestartSender;
        private LabelControl lblIPaddress;
        private LabelControl lblAddressHostPort;
        private TextEdit txtSenderHostPort;
        private SimpleButton btnSave;
        private LabelControl lblAckerIP;
        private SimpleButton btnSearchHost;
        private LabelControl lblAckerHostPort;
        private TextEdit txtSenderIPaddress;
        private LabelControl lblSearchHostname;
        private TextEdit txtMCDIsearchHostName;
        private SimpleButton btnRstDCPRcvr;
        private SimpleButton btn;
        private LabelControl labelControl1;
        private RibbonControl ribbon;
        private RibbonPage startPage;
        private BarButtonItem btnRestart;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem btnPortStatus;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnExit;
        private RibbonPage receiverPage;
        private RibbonPageGroup receiverPageGroup;
        private RibbonPage aboutPage;
        private RibbonPageGroup aboutPageGroup;
        private BarButtonItem btnRemove;
        private RibbonGalleryBarItem svcStatusMenu;
        private RibbonPage generalPage;
        private RibbonPageGroup dcpPageGroup;
        private RibbonPageGroup generalPageGroup;
        private BarButtonItem btnAdd;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private SpinEdit txtEventDisplayLines;
        private LabelControl lblEventDisplayLines;
        private SimpleButton btnClear;
        private RibbonPage ixraroSmsPage;
        private RibbonPageGroup ixraroSmsPagegroup;
        private BarEditItem barEditItem12;
        private RepositoryItemToggleSwitch toggleSwitchReceiver1;
        private RepositoryItemToggleSwitch toggleSwitchReceiver2;

        #endregion

        #region Member Fields
        /// <summary>
        /// Created in the constructor and started only after the receiver settings have been copied
        /// into it; btnAdd_ItemClick stops and restarts it.
        /// </summary>
        private readonly Communication coms;

        /// <summary>
        /// Static, so constructing a new form overwrites the value for every reader.
        /// </summary>
        public static bool noACK;
        public static bool editing = false;

        public static bool portError = false;
        public static bool ready = false;

        /// <summary>
        /// Reads and writes the file at settingsPath; the constructor creates this object before it
        /// checks for the file, so the object exists even while the file does not.
        /// </summary>
        private readonly Elnenix.IniFile Ini;

        private static Point location;

        /// <summary>
        /// Ends with a backslash, so settingsPath is datafolder plus config.ini with no separator
        /// added.
        /// </summary>
        public static readonly string datafolder = string.Format(@"{0}\IXRARO\",Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
        public static readonly string settingsPath = datafolder + @"config.ini";
        private static Timer svcTimer = new Timer();
        private static Timer statusTimer = new Timer();
        private readonly Timer commServicesTimer;      //initialized in constructor
        /// <summary>
        /// Zero until the first service-timer tick; SvcTimerOnElapsed uses it so the services menu
        /// is updated only once.
        /// </summary>
        private int svcTimerCount;
        private IDataLayer dLayer;
        /// <summary>
        /// In the fallback connection string uidNamespace fills the Database part and pswNamespace
        /// fills the User Id part.
        /// </summary>
        private static readonly string uidNamespace = "DATABASE_NAME";
        private static readonly string pswNamespace = "DATABASE_USER";
        private static long MACint = 0L;
        /// <summary>
        /// View over a new session on the same data layer, limited to 10000 returned objects.
        /// </summary>
        private XPView xPView;

        /// <summary>
        /// Disposing components also releases the tray icon and the context menu, which
        /// InitializeComponent created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, sets captions and ribbon pages, and wires the Exit, Save and TCP
        /// settings handlers; the ribbon's Exit button and the tray menu's Exit item share one
        /// handler. The panels are added with the Fill panel first because WinForms docks controls
        /// in reverse order of addition, so panel2 fills only the space that panel1 (top) and
        /// panel3 (bottom) leave.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            txtSenderHostName = new TextEdit();
            lblSenderHostname = new LabelControl();
            btnRestartSender = new SimpleButton();
            lblIPaddress = new LabelControl();
            lblAddressHostPort = new LabelControl();
            txtSenderHostPort = new TextEdit();
            btnSave = new SimpleButton();
            lblAckerIP = new LabelControl();
            btnSearchHost = new SimpleButton();
            lblAckerHostPort = new LabelControl();
            txtSenderIPaddress = new TextEdit();
            lblSearchHostname = new LabelControl();
            txtMCDIsearchHostName = new TextEdit();
            btnRstDCPRcvr = new SimpleButton();
            btn = new SimpleButton();
            labelControl1 = new LabelControl();
            ribbon = new RibbonControl();
            startPage = new RibbonPage();
            btnRestart = new BarButtonItem();
            ribbonPageGroup3 = new RibbonPageGroup();
            btnPortStatus = new BarButtonItem();
            ribbonPageGroup2 = new RibbonPageGroup();
            btnExit = new BarButtonItem();
            receiverPage = new RibbonPage();
            receiverPageGroup = new RibbonPageGroup();
            aboutPage = new RibbonPage();
            aboutPageGroup = new RibbonPageGroup();
            btnRemove = new BarButtonItem();
            svcStatusMenu = new RibbonGalleryBarItem();
            generalPage = new RibbonPage();
            dcpPageGroup = new RibbonPageGroup();
            generalPageGroup = new RibbonPageGroup();
            btnAdd = new BarButtonItem();
            notifyIcon = new NotifyIcon(components);
            contextMenuStrip1 = new ContextMenuStrip(components);
            exitToolStripMenuItem = new ToolStripMenuItem();
            panel1 = new Panel();
            panel2 = new Panel();
            panel3 = new Panel();
            txtEventDisplayLines = new SpinEdit();
            lblEventDisplayLines = new LabelControl();
            btnClear = new SimpleButton();
            ixraroSmsPage = new RibbonPage();
            ixraroSmsPagegroup = new RibbonPageGroup();
            barEditItem12 = new BarEditItem();
            toggleSwitchReceiver1 = new RepositoryItemToggleSwitch();
            toggleSwitchReceiver2 = new RepositoryItemToggleSwitch();

            Text = "STReceiver";
            Size = new Size(900, 600);
            ribbon.Height = 100;
            startPage.Text = "Start";
            receiverPage.Text = "Receivers";
            generalPage.Text = "General";
            ixraroSmsPage.Text = "IXRARO SMS";
            aboutPage.Text = "About";
            btnExit.Caption = "Exit";
            btnPortStatus.Caption = "Port status";
            btnRestart.Caption = "Restart";
            barEditItem12.Caption = "Receiver service";
            svcStatusMenu.Caption = "Services";
            startPage.Groups.AddRange(new[] { ribbonPageGroup3, ribbonPageGroup2 });
            ribbonPageGroup3.ItemLinks.Add(btnRestart);
            ribbonPageGroup3.ItemLinks.Add(barEditItem12);
            ribbonPageGroup2.ItemLinks.Add(btnExit);
            receiverPage.Groups.Add(receiverPageGroup);
            generalPage.Groups.AddRange(new[] { generalPageGroup, dcpPageGroup });
            generalPageGroup.ItemLinks.Add(svcStatusMenu);
            btnExit.ItemClick += (sender, e) => exitToolStripMenuItem_Click(sender, e);
            btnAdd.Caption = "TCP receiver settings";
            btnAdd.ItemClick += btnAdd_ItemClick;
            receiverPageGroup.ItemLinks.Add(btnAdd);

            lblSenderHostname.Text = "Sender host name";
            lblSenderHostname.Location = new Point(10, 12);
            txtSenderHostName.Text = "localhost";
            txtSenderHostName.SetBounds(150, 10, 150, 20);
            lblAddressHostPort.Text = "Sender host port";
            lblAddressHostPort.Location = new Point(10, 42);
            txtSenderHostPort.Text = "0";
            txtSenderHostPort.SetBounds(150, 40, 150, 20);
            lblIPaddress.Text = "Sender IP address";
            lblIPaddress.Location = new Point(320, 12);
            txtSenderIPaddress.SetBounds(450, 10, 150, 20);
            lblSearchHostname.Text = "Search host name";
            lblSearchHostname.Location = new Point(320, 42);
            txtMCDIsearchHostName.SetBounds(450, 40, 150, 20);
            lblEventDisplayLines.Text = "Event display lines";
            lblEventDisplayLines.Location = new Point(10, 72);
            txtEventDisplayLines.SetBounds(150, 70, 80, 20);
            btnSave.Text = "Save";
            btnSave.SetBounds(450, 68, 80, 25);
            btnSave.Click += btnSave_Click;
            panel1.Controls.AddRange(new Control[] { lblSenderHostname, txtSenderHostName, lblAddressHostPort, txtSenderHostPort,
                lblIPaddress, txtSenderIPaddress, lblSearchHostname, txtMCDIsearchHostName, lblEventDisplayLines, txtEventDisplayLines, btnSave });
            panel1.Dock = DockStyle.Top;
            panel1.Height = 100;
            panel2.Dock = DockStyle.Fill;
            panel3.Dock = DockStyle.Bottom;
            panel3.Height = 0;

            ribbon.Items.AddRange(new BarItem[] { btnRestart, btnPortStatus, btnExit, btnRemove, svcStatusMenu, btnAdd, barEditItem12 });
            ribbon.RepositoryItems.AddRange(new RepositoryItem[] { toggleSwitchReceiver1, toggleSwitchReceiver2 });
            ribbon.Pages.AddRange(new RibbonPage[] { startPage, receiverPage, generalPage, ixraroSmsPage, aboutPage });
            barEditItem12.Edit = toggleSwitchReceiver1;

            contextMenuStrip1.Items.Add(exitToolStripMenuItem);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
            notifyIcon.Visible = true;

            Controls.Add(panel2);
            Controls.Add(panel3);
            Controls.Add(panel1);
            Controls.Add(ribbon);
        }

        #endregion
        #region Init Form

        public static int getReceiverXCoordinate
        {
            get
            {
                return location.X;
            }
        }

        public static int getReceiverYCoordinate
        {
            get
            {
                return location.Y;
            }
        }

        /// <summary>
        /// Order matters here: the controls must exist before settings are copied into them, and
        /// Communication must exist before its receiverEnabled flags are set. ResetControl must
        /// also run before coms.Start, so any DisplayEvent call after Start finds the event label.
        /// </summary>
        public STReceiver(bool skipACK)
        {
            InitializeComponent();
            coms = new Communication();
            noACK = skipACK;
            // Registers the Npgsql-based provider with XPO, so a connection string with
            // XpoProvider=Postgres can be resolved.
            PostgreSqlConnectionProvider.Register();

            // Blocks the thread constructing the form for five seconds before the first connection
            // attempt.
            Thread.Sleep(5000);

            try
            {
                // Counts consecutive NpgsqlException failures; every third one triggers a pause,
                // so attempts come in bursts of three with a 3-second wait between bursts. The
                // loop has no attempt limit: it ends only on success or on a non-Npgsql exception.
                uint counter = 0;
                while(true)
                {
                    try
                    {
                        // Uses the ConnectionString app setting if present, otherwise localhost
                        // port 5432 with an empty password; DatabaseAndSchema lets XPO create the
                        // database and schema when they are missing.
                        dLayer = XpoDefault.GetDataLayer(ConfigurationManager.AppSettings["ConnectionString"] ?? string.Format($"XpoProvider=Postgres;Server=localhost;Port=5432;User Id={pswNamespace};Password=;Database={uidNamespace};"),DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                        XpoDefault.DataLayer = dLayer;
                        break;
                    }
                    catch(NpgsqlException)
                    {
                        counter++;

                        switch(counter)
                        {
                            case 3:
                                Thread.Sleep(3000);
                                counter = 0;
                                break;
                        }
                    }
                    catch(Exception e)
                    {
                        // Any other exception leaves the retry loop and reaches the outer catch
                        // through the rethrow.
                        Console.WriteLine("exception: " + e.Message);
                        throw;
                    }
                }

                xPView = new XPView { Session = new Session(dLayer), TopReturnedObjects = 10000 };
                Console.WriteLine("----------> already exists");
            }
            catch(Exception e)
            {
                // An ExceptionCollection is unpacked so that each inner error message is printed,
                // not just the wrapper's.
                if(e is ExceptionCollection)
                    foreach(Exception ex in (e as ExceptionCollection).Errors)
                        Console.WriteLine(ex.Message);
                else
                    Console.WriteLine(e.Message);

                // Exit only asks the message loops to close; the rethrow then makes the
                // constructor itself fail, so no half-built form is returned.
                Application.Exit();
                throw;
            }

            Console.WriteLine("Xpo DataLayer:  OK");

            commServicesTimer = new Timer();

            Ini = new Elnenix.IniFile(settingsPath);

            #region Check for Settings Ini

            // Both branches leave the folder and config.ini in place, with the file created empty.
            if(Directory.Exists(datafolder))
            {
                if(!File.Exists(settingsPath))
                    using(FileStream fileStream = File.Create(datafolder + @"config.ini"))
                    {
                        /* create an empty file*/
                    }
            }
            else
            {
                Directory.CreateDirectory(datafolder);

                using(FileStream fileStream = File.Create(datafolder + @"config.ini"))
                {
                    /* create an empty file*/
                }
            }
            #endregion

            // An empty config.ini, whether just created or found empty, is filled with defaults by
            // ConfigFile.
            if(new FileInfo(settingsPath).Length == 0)
                ConfigFile();

            // Only exactly 24 or 12 change GenSet.timeformat24; any other value, including an
            // empty one, leaves it as it was. The dst setting follows the same rule with on and
            // off.
            var timeformat = Ini.ReadValue("config","timeformat");
            if(timeformat == "24") GenSet.timeformat24 = true;
            if(timeformat == "12") GenSet.timeformat24 = false;

            var dst = Ini.ReadValue("config","dst");
            if(dst == "on") GenSet.dst = true;
            if(dst == "off") GenSet.dst = false;

            txtSenderHostPort.Text = Ini.ReadValue("Sender","hostport");
            txtSenderHostName.Text = Ini.ReadValue("Sender","hostname");
            GenSet.IXRAROHostName = txtSenderHostName.Text;
            // Resolves the host name from the ini file and shows the first address returned, which
            // may be IPv4 or IPv6; Dns.GetHostEntry throws if the name cannot be resolved, and
            // that exception escapes the constructor.
            txtSenderIPaddress.Text = Dns.GetHostEntry(txtSenderHostName.Text).AddressList[0].ToString();
            // A non-numeric port, such as an empty string, leaves GenSet.IXRAROHostPort unchanged.
            if(int.TryParse(txtSenderHostPort.Text,out int hostPort))
                GenSet.IXRAROHostPort= hostPort;

            if(Ini.ReadValue("SearchHost","hostname") != "")
                txtMCDIsearchHostName.Text = Ini.ReadValue("SearchHost","hostname");
            else
                txtMCDIsearchHostName.Text = "127.0.0.1";

            GenSet.MCDIsearchPath = txtMCDIsearchHostName.Text;

            // Only the exact value off disables receiver 1; an empty or unknown value enables it.
            var receiver1 = Ini.ReadValue("Rcvr 1","receiver");
            if(receiver1 == "off")
            {
                coms.receiverEnabled1 = false;
            }
            else
            {
                coms.receiverEnabled1 = true;
            }
            // Receiver 1 settings
            var port = Ini.ReadValue("Rcvr 1","comport");
            // rcv off is the value ConfigFile writes for an unset port, and it becomes an empty
            // port name here.
            if(port == "rcv off") port = "";
            GenSet.comPort1 = port;

            var baud = Ini.ReadValue("Rcvr 1","baud");
            // Only 300, 1200, 2400, 4800 and 9600 are accepted; a value such as 19200 leaves
            // GenSet.comBaudRate1 at its previous value. Data bits, parity, stop bits and
            // handshake below follow the same rule.
            if(baud == "300") { GenSet.comBaudRate1 = 300; }
            if(baud == "1200") { GenSet.comBaudRate1 = 1200; }
            if(baud == "2400") { GenSet.comBaudRate1 = 2400; }
            if(baud == "4800") { GenSet.comBaudRate1 = 4800; }
            if(baud == "9600") { GenSet.comBaudRate1 = 9600; }

            var data = Ini.ReadValue("Rcvr 1","data");
            if(data == "7") { GenSet.dataSize1 = 7; }
            if(data == "8") {GenSet.dataSize1 = 8; }
            

            var parity = Ini.ReadValue("Rcvr 1","parity");
            // The numbers for none, odd and even match the System.IO.Ports.Parity values 0, 1 and
            // 2.
            if(parity == "none") { GenSet.comParity1 = 0; }
            if(parity == "even") { GenSet.comParity1 = 2; }
            if(parity == "odd") { GenSet.comParity1 = 1; }

            var stop = Ini.ReadValue("Rcvr 1","stop");
            Console.WriteLine("STOP BITS: {0}", stop);
            // 1 and 2 match System.IO.Ports.StopBits.One and Two.
            if(stop == "1") { GenSet.comStopBits1 = 1; }
            if(stop == "2") { GenSet.comStopBits1 = 2; }

            var handshake = Ini.ReadValue("Rcvr 1","handshake");
            // none, xonxoff and rhwvd map to 0, 1 and 2, the values of System.IO.Ports.Handshake
            // None, XOnXOff and RequestToSend.
            if(handshake == "none") { GenSet.comHandshake1 = 0; }
            if(handshake == "rhwvd") { GenSet.comHandshake1 = 2; }
            if(handshake == "xonxoff") {GenSet.comHandshake1 = 1; }



            
            // Receiver 2 is read with the same rules as receiver 1; the Rcvr 0, 3 and 4 sections
            // that ConfigFile writes are not read here.
            var receiver2 = Ini.ReadValue("Rcvr 2","receiver");
            if(receiver2 == "off")
            {
                coms.receiverEnabled2 = false;
            }
            else
            {
                coms.receiverEnabled2 = true;
            }
            // Receiver 2 settings
            port = Ini.ReadValue("Rcvr 2","comport");
            if(port == "rcv off") port = "";
            GenSet.comPort2 = port;

            baud = Ini.ReadValue("Rcvr 2","baud");
            if(baud == "300") { GenSet.comBaudRate2 = 300; }
            if(baud == "1200") { GenSet.comBaudRate2 = 1200; }
            if(baud == "2400") { GenSet.comBaudRate2 = 2400; }
            if(baud == "4800") { GenSet.comBaudRate2 = 4800; }
            if(baud == "9600") { GenSet.comBaudRate2 = 9600; }

            data = Ini.ReadValue("Rcvr 2","data");
            if(data == "7") { GenSet.dataSize2 = 7; }
            if(data == "8") { GenSet.dataSize2 = 8; }

            parity = Ini.ReadValue("Rcvr 2","parity");
            if(parity == "none") { GenSet.comParity2 = 0; }
            if(parity == "even") { GenSet.comParity2 = 2; }
            if(parity == "odd") { GenSet.comParity2 = 1; }

            stop = Ini.ReadValue("Rcvr 2","stop");
            if(stop == "1") { GenSet.comStopBits2 = 1; }
            if(stop == "2") { GenSet.comStopBits2 = 2; }

            handshake = Ini.ReadValue("Rcvr 2","handshake");
            if(handshake == "none") { GenSet.comHandshake2 = 0; }
            if(handshake == "rhwvd") { GenSet.comHandshake2 = 2; }
            if(handshake == "xonxoff") { GenSet.comHandshake2 = 1; }

            svcStatusMenu.Gallery.ImageSize = new Size(22,22);

            // An empty displaylines value keeps the spin editor's default.
            if(Ini.ReadValue("EventDisplay","displaylines") != "")
                txtEventDisplayLines.Text = Ini.ReadValue("EventDisplay","displaylines");


            // Initialize the timer that checks on the status of the receiver service
            svcTimer = new Timer
            {
                Interval = 15000    // one check every 15 seconds is probably enough
            };
            // Runs on a thread-pool thread, so the service check happens off the UI thread. The
            // toggle is then set through Invoke, which moves the assignment onto the form's thread
            // after a 200 ms delay.
            svcTimer.Elapsed += (sender, args) =>
            {
                // Check the receiver service status
                bool svcStatus = CheckSTReceiverServiceStatus();
                Task.Delay(200).ContinueWith(_ => this.Invoke(new Action(() =>
                {
                    barEditItem12.EditValue = svcStatus;
                })));


            };
            // A second subscriber on the same timer; both run on every tick.
            svcTimer.Elapsed += SvcTimerOnElapsed;
            // The first tick, and so the first status update, comes 15 seconds after construction.
            svcTimer.Enabled = true;

            // Uses panel2's client size at this point; the Dock setting that follows then keeps
            // the list sized with the panel.
            EventsDisplay.ResetControl(panel2.ClientSize, panel2.Controls);
            EventsDisplay.EventListBox.Dock = DockStyle.Fill;
            coms.Start(Ini, receiverPageGroup);

            notifyIcon.ContextMenuStrip = contextMenuStrip1;
            // Shows the tray menu 100 pixels to the left of the cursor.
            notifyIcon.MouseClick += delegate
            {
                contextMenuStrip1.Show(new Point(Cursor.Position.X - 100,Cursor.Position.Y));
            };
        }

        /// <summary>
        /// Returns true only when a service with exactly this name exists and is Running; a missing
        /// or stopped service, or a failure to list services, gives false. The loop stops at the
        /// first name match, and the finally block disposes every ServiceController that
        /// GetServices returned, whichever way the loop exits.
        /// </summary>
        public static bool CheckSTReceiverServiceStatus(string serviceName = "STReceiver")
        {
            ServiceController[] scServices;
            try
            {
                scServices = ServiceController.GetServices();
            }
            catch(Exception)
            {
                return false;   // no service control manager (Mono)
            }

            try
            {
                foreach(ServiceController scTemp in scServices)
                {
                    if(scTemp.ServiceName == serviceName)
                    {
                        if(scTemp.Status == ServiceControllerStatus.Running)
                        {
                            return true;
                        }
                        break;
                    }
                }
            }
            finally
            {
                foreach(ServiceController sc in scServices)
                    sc.Dispose();
            }

            return false;
        }


        #endregion

        #region Timer updates

        /// <summary>
        /// svcTimerCount moves from 0 to 1 on the first tick, so UpdateMCDIservicesMenu runs once;
        /// later ticks only reach the lambda subscriber.
        /// </summary>
        void SvcTimerOnElapsed(object sender,ElapsedEventArgs e)
        {
            // Tell the user about the service status at startup
            // (to account for any potential delays in service startup & time of first check)
            // and then only when the service status changed to avoid clutter
            if(svcTimerCount == 0)
            {
                this.Invoke(new MethodInvoker(UpdateMCDIservicesMenu)); // ensure this is executed back on the main Thread
                svcTimerCount++;
            }
        }

        // UpdateMCDIservicesMenu - shows the receiver service's status
        void UpdateMCDIservicesMenu()
        {
            // Runs on the UI thread through Invoke, so it can set the caption and the toggle
            // directly.
            bool running = CheckSTReceiverServiceStatus();
            svcStatusMenu.Caption = "STReceiver service: " + (running ? "running" : "stopped");
            barEditItem12.EditValue = running;
        }

        /// <summary>
        /// Returns the first IPv4 address of this machine's host entry, and throws when there is
        /// none, for example on an IPv6-only host.
        /// </summary>
        static String GetLocalIPAddress()
        {
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach(var ip in host.AddressList)
            {
                if(ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    Console.WriteLine("1 LOCAL IP: {0}", ip.ToString());
                    return ip.ToString();
                }
            }
            throw new Exception("Local IP Address Not Found!");
        }

        /// <summary>
        /// File.Create truncates any existing config.ini before the defaults are written. The
        /// Sender and SearchHost values come from the text boxes, so at first start they hold
        /// InitializeComponent's defaults: localhost, port 0 and an empty search host.
        /// </summary>
        void ConfigFile()
        {
            using(FileStream ini = File.Create(datafolder + @"config.ini")) { }
            Elnenix.IniFile iniwriter = new Elnenix.IniFile(datafolder + @"config.ini");
            iniwriter.WriteValue("config","timeformat","24");
            iniwriter.WriteValue("config","gmtoffset","10");
            iniwriter.WriteValue("config","dst","off");
            iniwriter.WriteValue("Sender","hostname",txtSenderHostName.Text);
            iniwriter.WriteValue("Sender","hostport",txtSenderHostPort.Text);
            iniwriter.WriteValue("SearchHost","hostname",txtMCDIsearchHostName.Text);
            iniwriter.WriteValue("Acker","acckerhost","SR Acker");
            
            iniwriter.WriteValue("Rcvr 0","receiver","off");
            iniwriter.WriteValue("Rcvr 0","comport","rcv off");

            iniwriter.WriteValue("Rcvr 0","baud","9600");
            iniwriter.WriteValue("Rcvr 0","data","8");
            iniwriter.WriteValue("Rcvr 0","parity","none");
            iniwriter.WriteValue("Rcvr 0","stop","1");
            iniwriter.WriteValue("Rcvr 0","handshake","none");
            iniwriter.WriteValue("Rcvr 0","flow rhwvd","off");


            iniwriter.WriteValue("Rcvr 1","receiver","off");
            iniwriter.WriteValue("Rcvr 1","comport","rcv off");

            iniwriter.WriteValue("Rcvr 1","baud","9600");
            iniwriter.WriteValue("Rcvr 1","data","8");
            iniwriter.WriteValue("Rcvr 1","parity","none");
            iniwriter.WriteValue("Rcvr 1","stop","1");
            iniwriter.WriteValue("Rcvr 1","handshake","none");
            iniwriter.WriteValue("Rcvr 1","flow rhwvd","off");

            iniwriter.WriteValue("Rcvr 2","receiver","off");
            iniwriter.WriteValue("Rcvr 2","comport","rcv off");

            iniwriter.WriteValue("Rcvr 2","baud","9600");
            iniwriter.WriteValue("Rcvr 2","data","8");
            iniwriter.WriteValue("Rcvr 2","parity","none");
            iniwriter.WriteValue("Rcvr 2","stop","1");
            iniwriter.WriteValue("Rcvr 2","handshake","none");
            iniwriter.WriteValue("Rcvr 2","flow rhwvd","off");

            iniwriter.WriteValue("Rcvr 3","receiver","off");
            iniwriter.WriteValue("Rcvr 3","comport","rcv off");
            iniwriter.WriteValue("Rcvr 3","baud","9600");
            iniwriter.WriteValue("Rcvr 3","data","8");
            iniwriter.WriteValue("Rcvr 3","parity","none");
            iniwriter.WriteValue("Rcvr 3","stop","1");
            iniwriter.WriteValue("Rcvr 3","handshake","none");
            iniwriter.WriteValue("Rcvr 3","flow rhwvd","off");

            iniwriter.WriteValue("Rcvr 4","receiver","off");
            iniwriter.WriteValue("Rcvr 4","comport","rcv off");

            iniwriter.WriteValue("Rcvr 4","baud","9600");
            iniwriter.WriteValue("Rcvr 4","data","8");
            iniwriter.WriteValue("Rcvr 4","parity","none");
            iniwriter.WriteValue("Rcvr 4","stop","1");
            iniwriter.WriteValue("Rcvr 4","handshake","none");
            iniwriter.WriteValue("Rcvr 4","flow rhwvd","off");

            iniwriter.WriteValue("EventDisplay","displaylines","100");
        }

        #endregion

        #region Button Clicks



        // btnSave_Click - saves the settings shown in the window to config.ini
        void btnSave_Click(object sender,EventArgs e)
        {
            // Only these four keys are written; the GenSet fields read in the constructor are not
            // updated, so the new values take effect when the form is next constructed.
            Ini.WriteValue("Sender","hostname",txtSenderHostName.Text);
            Ini.WriteValue("Sender","hostport",txtSenderHostPort.Text);
            Ini.WriteValue("SearchHost","hostname",txtMCDIsearchHostName.Text);
            Ini.WriteValue("EventDisplay","displaylines",txtEventDisplayLines.Text);
        }

        // btnAdd_ItemClick - edits the TCP receiver's settings in the TCP dialog, saves them and restarts the receiver
        void btnAdd_ItemClick(object sender,ItemClickEventArgs e)
        {
            // The password is captured before the dialog so that a change can be detected
            // afterwards; the dialog takes settings by ref and may replace it. Cancelling returns
            // before Communication is touched.
            TCPSettings settings = Communication.ReadSettings(Ini);
            string password = settings == null ? null : settings.password;
            using(TCP dialog = new TCP(ref settings,""))
            {
                if(dialog.ShowDialog(this) != DialogResult.OK)
                    return;
            }

            // Communication is stopped before the password change and the save, and then started
            // again from the saved ini values; settings must be non-null here after an OK.
            coms.Stop();
            if(settings.password != password)
            {
                EventsManager.ReceiverId = settings.receiverId;
                EventsManager.ChangeReceiverPassword(settings.password);
            }
            Communication.SaveSettings(Ini,settings);
            coms.Start(Ini,receiverPageGroup);
        }

        /// <summary>
        /// The tray icon is disposed first so it does not stay in the notification area;
        /// Environment.Exit then ends the process at once with exit code 1, without the normal
        /// form-closing sequence.
        /// </summary>
        void exitToolStripMenuItem_Click(object sender,EventArgs e)
        {
            notifyIcon.Dispose();
            Environment.Exit(1);
        }

        private void ShowServiceWarning(object sender,EventArgs e)
        {
            MessageBox.Show("Background Service is turned off. Switch on the service for proper functioning of the application.","Report");
        }

        /// <summary>
        /// Changes service start mode
        /// Note: It either starts or stops a service from running according to the supplied start mode parameter
        /// </summary>
        /// <param name="hostname">Hostname of service</param>
        /// <param name="serviceName">Service name</param>
        /// <param name="startMode">Start mode to use: "boot", "system", "disabled", "manual", "auto"</param>
        public void changeServiceStartMode(string hostname,string serviceName,string startMode)
        {
            // The switch is the body of the using statement, so the controller is disposed after
            // it. The boot and system modes throw NotSupportedException, which the catch below
            // shows in a message box like any other failure; an unknown mode does nothing.
            try
            {
                using(ServiceController serviceController = new ServiceController(serviceName,hostname))

                switch(startMode)
                {
                    case "boot":
                        throw new NotSupportedException("This start mode is not currently supported");
                    case "system":
                        throw new NotSupportedException("This start mode is not currently supported");
                    case "disabled":
                        // ensure the service is stopped when the disabled start mode is selected
                        // and there is no possibility that the service will restart until its' back enabled
                        if(serviceController.CanStop)
                            serviceController.Stop();
                        Elnenix.Misc.reg_Service_ChangeStartMode(serviceName,ServiceBootFlag.Disabled);
                        break;
                    case "manual":
                        // ensure the service is stopped when the manual start mode is selected
                        // and there is no possibility that the service will restart unless started manually
                        if(serviceController.CanStop)
                            serviceController.Stop();
                        Elnenix.Misc.reg_Service_ChangeStartMode(serviceName,ServiceBootFlag.DemandStart);
                        break;
                    case "auto":
                        Elnenix.Misc.reg_Service_ChangeStartMode(serviceName,ServiceBootFlag.AutoStart);
                        // ensure the service is running when the auto start mode is selected
                        // (the service would start automatically at next system startup anyways)
                        if(serviceController.Status != ServiceControllerStatus.Running)
                            serviceController.Start();
                        break;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Changing the service with the above start mode failed.\nDetails:\n" + ex.Message,Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        private void cmbSvcMenu_ItemChanging(object sender,DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }
        private static bool deleteNewerDuplicate()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Returns null for every service name.
        /// </summary>
        public static string GetStartupType(string serviceName)
        {
            return null;
        }
    }
}
