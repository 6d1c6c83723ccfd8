using System;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;
using Elnenix;
using QuariNex;
using QuariNex.Commands;
using DevExpress.XtraEditors;

namespace STReceiver
{
    public partial class TCP : DevExpress.XtraEditors.XtraForm {
        
        private readonly TCPSettings settings;

        public TCP(ref TCPSettings settings, string port)
        {         
        }
        
        public void DisablePortChange()
        {           
        }

        public void DisableReceiverChange()
        {            
        }
                

        private void okButton_Click(object sender, EventArgs e)
        {
        }

        private void LoadSettings()
        {
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {           
        }

        private void checkEdit_CheckedChanged(object sender, EventArgs e)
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
    }
}
