/*
 * A dialog that edits a TCPSettings object in place. The constructor fills the controls from it,
 * OK checks the address and ports and writes the values back, and Cancel closes without touching
 * it. The checks reuse TCPCommunication's rules, so the dialog and the server judge values the
 * same way.
 */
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

        // TCP - edits the settings of a TCP receiver (new settings when none are given) on the given port
        public TCP(ref TCPSettings settings, string port)
        {         
            InitializeComponent();
            // A new TCPSettings draws its own random password, and assigning it through ref hands
            // this object back to the caller.
            if (settings == null)
                settings = new TCPSettings { port = port };
            this.settings = settings;
            LoadSettings();
        }
        
        public void DisablePortChange()
        {           
            textEdit3.Enabled = false;
        }

        public void DisableReceiverChange()
        {            
            textEdit1.Enabled = false;
        }
                

        // okButton_Click - checks the address and the ports, then keeps the values in the settings
        private void okButton_Click(object sender, EventArgs e)
        {
            int port, smtpPort = 0;
            // An empty address is allowed; the server then binds to any address.
            if (textEdit2.Text != "" && !IsIPv4(textEdit2.Text))
            {
                XtraMessageBox.Show("The IP address is not valid.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The SMTP port is checked only when its box is ticked. For example, "70000" or "abc"
            // in either field shows the error and keeps the dialog open.
            if (!int.TryParse(textEdit3.Text, out port) || !IsValidPort(port)
                || (checkEdit5.Checked && (!int.TryParse(spinEdit1.Text, out smtpPort) || !IsValidPort(smtpPort))))
            {
                XtraMessageBox.Show("The port is not valid.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            settings.alias = textEdit1.Text;
            settings.useRomanBelvotorFormat = checkEdit1.Checked;
            settings.timeformat24 = checkEdit2.Checked;
            settings.ip = textEdit2.Text;
            settings.port = port.ToString();
            settings.password = textEdit4.Text;
            // TCPCommunication reads zero as no SMTP listener.
            settings.smtpPort = checkEdit5.Checked ? smtpPort : 0;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void LoadSettings()
        {
            textEdit1.Text = settings.alias;
            checkEdit1.Checked = settings.useRomanBelvotorFormat;
            checkEdit2.Checked = settings.timeformat24;
            textEdit2.Text = settings.ip;
            textEdit3.Text = settings.port;
            textEdit4.Text = settings.password;
            checkEdit5.Checked = settings.smtpPort > 0;
            spinEdit1.Text = settings.smtpPort > 0 ? settings.smtpPort.ToString() : "";
            // Called directly because setting Checked to the value it already has raises no change
            // event, which would leave the spin editor's enabled state unset.
            checkEdit_CheckedChanged(checkEdit5, EventArgs.Empty);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {           
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {           
            spinEdit1.Enabled = checkEdit5.Checked;
        }

        public static bool IsIPv4(string value)
        {          
            return TCPCommunication.IsIPv4(value);
        }

        public static bool IsValidPort(int port)
        {
            return TCPCommunication.IsValidPort(port);
        }
    }
}
