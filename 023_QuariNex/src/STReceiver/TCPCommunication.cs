/*
 * Runs one TCP alarm receiver and, when an SMTP port is set, a small SMTP server, and shows its
 * state on a ribbon button. The constructor sets the receiver id and checks and stores the
 * password. StartServer then binds the listener and starts a background thread that accepts
 * connections one by one, plus a one-minute maintenance timer. Each connection reads
 * asynchronously into its StateObject: ReadCallback cuts the bytes into lines, and ProcessPacket
 * parses and stores each one, answers ACK or NAK and shows it in the event list. Mail received by
 * the SMTP server is stored as an event too. The status text drives IsRunning and the button, and
 * Dispose stops everything.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Collections;
using QuariNex.Commands;
using System.Timers;
using Elnenix;
using QuariNex;
using QuariNex.Commands.Maintenance;
using QuariNex.Commands.Sockets;
using Timer = System.Timers.Timer;
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using Encryption = QuariNex.Encryption;
using Thread = System.Threading.Thread;

namespace STReceiver
{
    internal class TCPCommunication : IDisposable
    {           
        private const byte MaxReceiveCount = 20;
        /// <summary>
        /// Data shorter than this is not parsed and stays ParseError. For example, a 3-character
        /// line is answered with NAK and shown as refused.
        /// </summary>
        private const byte MinPacketLength = 6;
        private TCPSettings settings;
        private System.Windows.Forms.Form form;
        private string alias;
        private string port;
        private readonly ManualResetEvent allDone;
        private Thread listenThread;
        private static bool stopping;
        private Socket listener;
        private StateObject state;
        private ArrayList pending;
        private readonly byte[][] keys;
        private readonly byte[] key;
        private string status;
        private RibbonPageGroup ribbonGroup;
        private BarButtonItem statusButton;
        /// <summary>
        /// Holds the bytes after the last line end until the next read completes the line; it
        /// starts empty.
        /// </summary>
        private byte[] receiveBuffer;
        private TcpListener smtpListener;
        private bool disposed;
        /// <summary>
        /// Created only once the listener is up, and fires every 60 000 ms.
        /// </summary>
        private Timer maintenanceTimer;

        public void Dispose()
        {            
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes later calls do nothing. It is set before StopServer, so the
        /// accept loops, which check it, end as well.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {       
            if(disposed) return;
            disposed = true;
            if(disposing)
            {
                StopServer();
                if(ribbonGroup != null) ribbonGroup.ItemLinks.Remove(statusButton);
            }
        }
       
        // The receiver checks its password, then listens on its port (and its SMTP port, when set)
        public TCPCommunication(TCPSettings settings)
        {           
            this.settings = settings;
            alias = settings.alias;
            port = settings.port;
            allDone = new ManualResetEvent(false);
            pending = new ArrayList();
            receiveBuffer = new byte[0];

            // Set first, because the password check and every later status update are keyed on
            // this id.
            EventsManager.ReceiverId = settings.receiverId;
            if(!EventsManager.ValidateReceiverPassword(settings.password))
            {
                SetStatus("Password error", alias);
                // No listener is started, so IsRunning stays false and the button shows the error.
                return;
            }
            // Saves only when the password differs. On a receiver without a stored password, this
            // makes the given one required at the next start.
            EventsManager.ChangeReceiverPassword(settings.password);
            StartServer();
        }
                
        /// <summary>
        /// Until this runs, statusButton is null and ChangeStatus does nothing.
        /// </summary>
        public void ribbonPageGroup(RibbonPageGroup group)
        {           
            ribbonGroup = group;
            statusButton = new BarButtonItem();
            group.ItemLinks.Add(statusButton);
            ChangeStatus();
        }

        public string Address()
        {
            return (string.IsNullOrEmpty(settings.ip) ? "0.0.0.0" : settings.ip) + ":" + port;
        }

        public string Alias
        {
            get { return alias; }
            set { alias = value; ChangeStatus(); }
        }

        public string Port
        {
            get { return port; }
        }

        public Color StatusColor()
        {
            return IsRunning() ? Color.LightGreen : Color.Salmon;
        }

        public void ChangeStatus()
        {            
            if(statusButton == null) return;
            statusButton.Appearance.BackColor = StatusColor();
            statusButton.Caption = alias + " " + Address() + " " + status;
        }

        public void EnqueueQitem()
        {            
        }

        public string RunStatus()
        {
            return status;
        }

        public bool IsRunning()
        {
            // Only the exact text "Listening", set by StartServer, counts as running; a password
            // error, a port error or "Stopped" all count as not running.
            return !stopping && listener != null && status == "Listening";
        }

        public bool SetStatus(string s, string alias)
        {
           return SetStatusIntl(s, alias);
        }

        private bool SetStatusIntl(string s, string alias)
        {
            status = s;
            // Also replaces the alias, so passing another alias renames the receiver on its
            // button.
            this.alias = alias;
            ChangeStatus();
            return true;
        }

        // Every minute: the receiver's last activity, then the SMS queue
        private void MaintenanceTimer_Elapsed(object sender, ElapsedEventArgs e)
        {            
            // Errors from the database or the SMS gateway are only logged, and the next tick tries
            // again.
            try
            {
                EventsManager.UpdateLastActivity();
                EventsManager.SendSMS();
            }
            catch(Exception ex)
            {
                AuditLog.E(ex.Message);
            }
        }

        private void pendingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {         
        }

        private void AcceptCallback()
        {           
            // Blocks on the listen thread. Each socket gets its own StateObject and 1024-byte
            // buffer, and its receive runs asynchronously, so the loop goes straight back to
            // Accept.
            Socket handler = listener.Accept();
            StateObject st = new StateObject { workSocket = handler, buffer = new byte[StateObject.BufferSize] };
            handler.BeginReceive(st.buffer, 0, StateObject.BufferSize, 0, ReceiveCallback, st);
        }
        
        private void TransactionParseCallback(IAsyncResult ar)
        {           
        }

        private void ReceiveCallback(IAsyncResult ar)
        {
            StateObject st = (StateObject)ar.AsyncState;
            Socket handler = st.workSocket;
            int read;
            try
            {
                read = handler.EndReceive(ar);
            }
            catch(Exception)
            {
                // A failed EndReceive is treated like a closed connection: the socket is closed
                // and no new receive is posted.
                read = 0;
            }
            if(read <= 0)
            {
                st.conn_closed = true;
                handler.Close();
                return;
            }

            // Only the bytes read are copied, because the buffer is refilled by the next
            // BeginReceive.
            byte[] arr = new byte[read];
            Array.Copy(st.buffer, arr, read);
            state = st;
            ReadCallback(handler, arr);

            // The next receive is posted only after this chunk is handled, so one connection's
            // lines are processed in order.
            if(!stopping)
                handler.BeginReceive(st.buffer, 0, StateObject.BufferSize, 0, ReceiveCallback, st);
        }

        // ProcessPacket - parses and stores the line, then acknowledges it (ACK) or refuses it (NAK)
        private void ProcessPacket(StateObject state, Socket handler, ASoIPPacket aSoIPPacket)
        {         
            // This trimmed copy is only for display; Parser gets the raw data and trims it itself.
            string line = aSoIPPacket.Data.Trim('\x14', '\r', '\n');
            string eventids = "";
            tParseResult result = tParseResult.ParseError;
            try
            {
                // Counted as activity before parsing, so refused packets also update the status
                // row.
                EventsManager.UpdateLastActivity();
                if(aSoIPPacket.Data.Length >= MinPacketLength)
                    result = Parser.ParseAlarm(aSoIPPacket.Data, settings, GetIP(handler), ref eventids);
            }
            catch(Exception ex)
            {
                AuditLog.E(ex.Message);
                return;     // not stored: no answer, so the sender repeats it
            }

            if(!STReceiver.noACK)
                Send(handler, result == tParseResult.ParseError ? "\x15" : "\x06");

            // Heartbeats are answered but not shown.
            if(result == tParseResult.Heartbeat) return;
            string text = result == tParseResult.Alarm ? line + "  (event " + eventids + ")" : "refused: " + line;
            Action display = () => EventsDisplay.DisplayEvent(text, result == tParseResult.Alarm ? Color.Blue : Color.Red, alias, Color.Black);
            // This runs on a socket thread, so the display call is marshalled to the list box's UI
            // thread. Before the list box's handle exists, the call is made directly, and only if
            // the list already holds controls.
            if(EventsDisplay.EventListBox.IsHandleCreated)
                EventsDisplay.EventListBox.BeginInvoke(display);
            else if(EventsDisplay.EventListBox.Controls.Count > 0)
                display();
        }

        private void Send(Socket handler, String data)
        {            
            byte[] bytes = Encoding.ASCII.GetBytes(data);
            handler.BeginSend(bytes, 0, bytes.Length, 0, SendCallback, handler);
        }

        private void AcknowledgeCallback(IAsyncResult ar)
        {
        }

        private void ConnectionCloseCallback(IAsyncResult ar)
        {            
        }

        private void ShutdownCallback(IAsyncResult ar)
        {
        }

        private static string GetIP(Socket s)
        {
            // The remote address, without the port, becomes the event's source.
            return ((IPEndPoint)s.RemoteEndPoint).Address.ToString();
        }
       
        // ReadCallback - splits the received bytes into lines (ended by 0x14 or CR); a part line waits for the rest
        private void ReadCallback(Socket handler, byte[] arr)
        {           
            // Leftover bytes from the previous read go first, so a line split across two reads is
            // joined.
            byte[] data = new byte[receiveBuffer.Length + arr.Length];
            receiveBuffer.CopyTo(data, 0);
            arr.CopyTo(data, receiveBuffer.Length);

            int start = 0;
            for(int i = 0; i < data.Length; i++)
            {
                if(data[i] != 0x14 && data[i] != (byte)'\r') continue;
                byte[] packet = new byte[i + 1 - start];
                Array.Copy(data, start, packet, 0, packet.Length);
                start = i + 1;
                // A lone CR, such as the second byte of "\r\r", is skipped, while a lone 0x14 is
                // still passed on; an LF after a CR becomes the first byte of the next packet.
                if(packet.Length > 1 || packet[0] == 0x14)
                    ProcessPacket(state, handler, new ASoIPPacket(packet));
            }
            // For example, data "A\x14B" processes "A\x14" and keeps "B" here.
            receiveBuffer = new byte[data.Length - start];
            Array.Copy(data, start, receiveBuffer, 0, receiveBuffer.Length);
        }

        private void SendCallback(IAsyncResult ar)
        {           
            // Send errors are only logged; the connection stays open.
            try
            {
                ((Socket)ar.AsyncState).EndSend(ar);
            }
            catch(Exception ex)
            {
                AuditLog.E(ex.Message);
            }
        }

        private void StartServer()
        {
            // Reset so that the loops of a new start run.
            stopping = false;
            try
            {
                listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Binds the configured IPv4 address, or any address when it is empty or not IPv4.
                // A port that is not a number throws and ends as a port error.
                listener.Bind(new IPEndPoint(IsIPv4(settings.ip) ? IPAddress.Parse(settings.ip) : IPAddress.Any, Convert.ToInt32(port)));
                listener.Listen(100);
                // Reading the port back turns "0" into the port the system picked, which Address
                // and the caption then show.
                port = ((IPEndPoint)listener.LocalEndPoint).Port.ToString();

                if(settings.smtpPort > 0)
                {
                    smtpListener = new TcpListener(IsIPv4(settings.ip) ? IPAddress.Parse(settings.ip) : IPAddress.Any, settings.smtpPort);
                    smtpListener.Start();
                    // Accepts mail clients and serves each one on its own background thread. Once
                    // the listener is stopped, AcceptTcpClient throws and the loop ends; other
                    // errors just retry.
                    new Thread(() =>
                    {
                        while(!stopping && !disposed)
                        {
                            try
                            {
                                TcpClient client = smtpListener.AcceptTcpClient();
                                new Thread(new SMTPServer(client).Start) { IsBackground = true }.Start();
                            }
                            catch(Exception)
                            {
                                if(stopping || disposed) break;
                            }
                        }
                    }) { IsBackground = true }.Start();
                }
            }
            catch(Exception ex)
            {
                // No listen thread or timer is started, and the status text keeps IsRunning false.
                STReceiver.portError = true;
                SetStatus("Port error: " + ex.Message, alias);
                return;
            }

            SetStatus("Listening", alias);
            // Background threads do not keep the process running.
            listenThread = new Thread(BeginListen) { IsBackground = true };
            listenThread.Start();

            maintenanceTimer = new Timer(60000);
            maintenanceTimer.Elapsed += MaintenanceTimer_Elapsed;
            maintenanceTimer.Start();
        }

        private void StopServer()
        {
            // Set first, so the listen and SMTP loops take the exceptions from their closing
            // listeners as shutdown and stop, instead of logging and retrying.
            stopping = true;
            if(maintenanceTimer != null) maintenanceTimer.Stop();
            if(listener != null) listener.Close();
            if(smtpListener != null) smtpListener.Stop();
            allDone.Set();
            SetStatus("Stopped", alias);
        }
             
        private void ConnectionCloseTimeout()
        {          
        }
        
        private void BeginListen()
        {           
            // Loops until stopping or disposed; an error is logged and the next Accept follows.
            while(!stopping && !disposed)
            {
                try
                {
                    AcceptCallback();
                }
                catch(Exception ex)
                {
                    if(stopping || disposed) break;
                    AuditLog.E(ex.Message);
                }
            }
        }

        private void StartAlertControl()
        {          
        }

        public static bool IsIPv4(string value)
        {
            IPAddress address;
            // TryParse alone accepts short forms such as "10.1", so four dotted parts are
            // required; "192.168.0" and null give false.
            return value != null && value.Split('.').Length == 4 && IPAddress.TryParse(value, out address)
                && address.AddressFamily == AddressFamily.InterNetwork;
        }

        public static bool IsValidPort(int port)
        {
            // Accepts 1 to 65535; 0 is refused.
            return port > 0 && port <= 65535;
        }

        // SMTPServer - the inner SMTP server: a mail that arrives is stored as an event
        private class SMTPServer
        {
            private TcpClient client;
            private StreamReader reader;
            private StreamWriter writer;
            /// <summary>
            /// The sender address from the last MAIL command, used as the event source; it is empty
            /// when none was given.
            /// </summary>
            private string from = "";

            public SMTPServer(TcpClient c)
            {             
                client = c;
            }

            public void Start()
            {               
                // Disposing the client at the end closes the connection however the loop ends.
                using(client)
                {
                    NetworkStream stream = client.GetStream();
                    reader = new StreamReader(stream, Encoding.ASCII);
                    // AutoFlush sends each reply at once, ended by CRLF.
                    writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    SendSmtpBanner("220 " + Dns.GetHostName() + " STReceiver SMTP ready");

                    string request;
                    while((request = ReadRequest()) != null)
                    {
                        // DATA is handled here because it reads many lines, up to a lone "."; a
                        // line starting with ".." loses one dot, so "..x" becomes ".x".
                        if(request.ToUpperInvariant() == "DATA")
                        {
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            StringBuilder message = new StringBuilder();
                            string line;
                            while((line = ReadRequest()) != null && line != ".")
                                message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            ShowResults("DATA", message.ToString());
                            writer.WriteLine("250 OK");
                            continue;
                        }

                        string reply = ParseRequest(request);
                        writer.WriteLine(reply);
                        // A 221 reply ends the session; a closed stream or a read error (null)
                        // also ends the loop.
                        if(reply.StartsWith("221")) break;
                    }
                }
            }

            private void SendSmtpBanner(string smtpBannerText)
            {             
                writer.WriteLine(smtpBannerText);
            }

            private string ReadRequest()
            {
                try
                {
                    return reader.ReadLine();
                }
                catch(IOException)
                {
                    return null;
                }
            }

            private string ParseRequest(string request)
            {
                // Only the first four characters pick the command, case ignored; for example,
                // "mail from:<a@b>" gives "MAIL".
                string command = (request.Length > 4 ? request.Substring(0, 4) : request).ToUpperInvariant();
                switch(command)
                {
                    case "HELO":
                    case "EHLO":
                        return "250 Hello";
                    case "MAIL":
                        int start = request.IndexOf('<'), end = request.IndexOf('>');
                        // "MAIL FROM:<a@b>" gives "a@b". Without angle brackets, the text after
                        // the first colon is taken and trimmed, and with no colon the whole
                        // request is taken.
                        from = start >= 0 && end > start ? request.Substring(start + 1, end - start - 1) : request.Substring(request.IndexOf(':') + 1).Trim();
                        return "250 OK";
                    case "RCPT":
                    case "RSET":
                    case "NOOP":
                        return "250 OK";
                    case "QUIT":
                        return "221 Bye";
                    default:
                        return "500 Command not recognized";
                }
            }

            // ShowResults - a mail's subject is the event's code, its text the description
            private void ShowResults(string command, string details)
            {                
                string subject = "";
                // Headers run to the first blank line, and with several Subject headers the last
                // one wins; for example, "Subject: 1130" gives code "1130".
                int split = details.IndexOf("\r\n\r\n");
                string headers = split >= 0 ? details.Substring(0, split) : details;
                foreach(string header in headers.Split(new[] { "\r\n" }, StringSplitOptions.None))
                    if(header.StartsWith("Subject:", StringComparison.OrdinalIgnoreCase))
                        subject = header.Substring(8).Trim();

                Event alarm = new Event
                {
                    code = subject,
                    description = (split >= 0 ? details.Substring(split + 4) : "").Trim(),
                    time = DateTime.Now
                };
                EventsManager.AddEvent(alarm, from);

                Action display = () => EventsDisplay.DisplayEvent(subject, DateTime.Now.ToString("HH:mm:ss"), false, from);
                if(EventsDisplay.EventListBox.IsHandleCreated)
                    EventsDisplay.EventListBox.BeginInvoke(display);
                else if(EventsDisplay.EventListBox.Controls.Count > 0)
                    display();
            }
        }
    }

    public class TCPSettings : GeneralSettings {
        public string ip;
        public string port;
        public string password;
        public bool useRomanBelvotorFormat;

        /// <summary>
        /// Copies the fields listed, password included; unlike the parameterless constructor, it
        /// draws no random password.
        /// </summary>
        public TCPSettings(TCPSettings settings)
        {
            alias = settings.alias;
            timeformat24 = settings.timeformat24;
            receiverId = settings.receiverId;
            smtpPort = settings.smtpPort;
            ip = settings.ip;
            port = settings.port;
            password = settings.password;
            useRomanBelvotorFormat = settings.useRomanBelvotorFormat;
        } 

        public TCPSettings() 
        {
            // Each new settings object starts with a random 8-character password.
            password = getRandomPassword();
        }

        private static string getRandomPassword()
        {
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";
            byte[] bytes = new byte[8];
            using(var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            char[] password = new char[bytes.Length];
            for(int i = 0; i < bytes.Length; i++)
                password[i] = chars[bytes[i] % chars.Length];
            return new string(password);
        }
    }

}
