using System;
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
        private byte[] receiveBuffer;
        private TcpListener smtpListener;
        private bool disposed;

        public void Dispose()
        {            
        }

        protected virtual void Dispose(bool disposing)
        {       
        }
       
        public TCPCommunication(TCPSettings settings)
        {           
        }
                
        public void ribbonPageGroup(RibbonPageGroup group)
        {           
        }

        public string Address()
        {
            return null;
        }

        public string Alias
        {
            get { return null; }
            set { }
        }

        public string Port
        {
            get { return null; }
        }

        public Color StatusColor()
        {
            return new Color();
        }

        public void ChangeStatus()
        {            
        }

        public void EnqueueQitem()
        {            
        }

        public string RunStatus()
        {
            return null;
        }

        public bool IsRunning()
        {
            return true;
        }

        public bool SetStatus(string s, string alias)
        {
           return true;             
        }

        private bool SetStatusIntl(string s, string alias)
        {
            return true;
        }

        private void MaintenanceTimer_Elapsed(object sender, ElapsedEventArgs e)
        {            
        }

        private void pendingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {         
        }

        private void AcceptCallback()
        {           
        }
        
        private void TransactionParseCallback(IAsyncResult ar)
        {           
        }

        private void ReceiveCallback(IAsyncResult ar)
        {
        }

        private void ProcessPacket(StateObject state, Socket handler, ASoIPPacket aSoIPPacket)
        {         
        }

        private void Send(Socket handler, String data)
        {            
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
            return null;
        }
       
        private void ReadCallback(Socket handler, byte[] arr)
        {           
        }

        private void SendCallback(IAsyncResult ar)
        {           
        }

        private void StartServer()
        {
        }

        private void StopServer()
        {
        }
             
        private void ConnectionCloseTimeout()
        {          
        }
        
        private void BeginListen()
        {           
        }

        private void StartAlertControl()
        {          
        }

        public static bool IsIPv4(string value)
        {
            return true;
        }

        public static bool IsValidPort(int port)
        {
            return true;
        }

        private class SMTPServer
        {
            private TcpClient client;

            public SMTPServer(TcpClient c)
            {             
            }

            public void Start()
            {               
            }

            private void SendSmtpBanner(string smtpBannerText)
            {             
            }

            private string ReadRequest()
            {
                return null;
            }

            private string ParseRequest(string request)
            {
                return null;
            }

            private void ShowResults(string command, string details)
            {                
            }
        }
    }

    public class TCPSettings : GeneralSettings {
        public string ip;
        public string port;
        public string password;
        public bool useRomanBelvotorFormat;

        public TCPSettings(TCPSettings settings)
        {
        } 

        public TCPSettings() 
        { }

        private static string getRandomPassword()
        {
            return null;
        }
    }

}
