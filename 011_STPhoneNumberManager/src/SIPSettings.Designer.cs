using System.Windows.Forms;
namespace STPhoneNumberManager
{
    partial class SIPSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sipExtLbl = new DevExpress.XtraEditors.LabelControl();
            this.sipServerLbl = new DevExpress.XtraEditors.LabelControl();
            this.sipServerPortLbl = new DevExpress.XtraEditors.LabelControl();
            this.sipPasswordLbl = new DevExpress.XtraEditors.LabelControl();
            this.sipPassword = new DevExpress.XtraEditors.TextEdit();
            this.sipExt = new DevExpress.XtraEditors.TextEdit();
            this.sipServerPort = new DevExpress.XtraEditors.TextEdit();
            this.sipServerAddress = new DevExpress.XtraEditors.TextEdit();
            this.sipServerGCtrl = new DevExpress.XtraEditors.GroupControl();
            this.sipWsExtLbl = new DevExpress.XtraEditors.LabelControl();
            this.sipWsExt = new DevExpress.XtraEditors.TextEdit();
            this.sipExtenGCtrl = new DevExpress.XtraEditors.GroupControl();
            this.bTCP = new DevExpress.XtraEditors.CheckEdit();
            this.sipAdvancedGCtrl = new DevExpress.XtraEditors.GroupControl();
            this.sipRegTimeout = new DevExpress.XtraEditors.TextEdit();
            this.sipRegExpLbl = new DevExpress.XtraEditors.LabelControl();
            this.sipLocalPort = new DevExpress.XtraEditors.TextEdit();
            this.sipListeningLbl = new DevExpress.XtraEditors.LabelControl();
            this.recordFolder = new DevExpress.XtraEditors.ButtonEdit();
            this.sipDefaultFolderLbl = new DevExpress.XtraEditors.LabelControl();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.testButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.sipPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipServerPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipServerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipServerGCtrl)).BeginInit();
            this.sipServerGCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sipWsExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipExtenGCtrl)).BeginInit();
            this.sipExtenGCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bTCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipAdvancedGCtrl)).BeginInit();
            this.sipAdvancedGCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sipRegTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipLocalPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordFolder.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sipExtLbl
            // 
            this.sipExtLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sipExtLbl.Appearance.Options.UseFont = true;
            this.sipExtLbl.Location = new System.Drawing.Point(27, 40);
            this.sipExtLbl.Name = "sipExtLbl";
            this.sipExtLbl.Size = new System.Drawing.Size(48, 22);
            this.sipExtLbl.TabIndex = 0;
            this.sipExtLbl.Text = "Username:";
            // 
            // sipServerLbl
            // 
            this.sipServerLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sipServerLbl.Appearance.Options.UseFont = true;
            this.sipServerLbl.Location = new System.Drawing.Point(28, 40);
            this.sipServerLbl.Name = "sipServerLbl";
            this.sipServerLbl.Size = new System.Drawing.Size(47, 22);
            this.sipServerLbl.TabIndex = 1;
            this.sipServerLbl.Text = "Address:";
            // 
            // sipServerPortLbl
            // 
            this.sipServerPortLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sipServerPortLbl.Appearance.Options.UseFont = true;
            this.sipServerPortLbl.Location = new System.Drawing.Point(28, 85);
            this.sipServerPortLbl.Name = "sipServerPortLbl";
            this.sipServerPortLbl.Size = new System.Drawing.Size(99, 22);
            this.sipServerPortLbl.TabIndex = 2;
            this.sipServerPortLbl.Text = "SIP Server Port: ";
            // 
            // sipPasswordLbl
            // 
            this.sipPasswordLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sipPasswordLbl.Appearance.Options.UseFont = true;
            this.sipPasswordLbl.Location = new System.Drawing.Point(28, 79);
            this.sipPasswordLbl.Name = "sipPasswordLbl";
            this.sipPasswordLbl.Size = new System.Drawing.Size(55, 22);
            this.sipPasswordLbl.TabIndex = 3;
            this.sipPasswordLbl.Text = "Password:";
            // 
            // sipPassword
            // 
            this.sipPassword.Location = new System.Drawing.Point(148, 76);
            this.sipPassword.Name = "sipPassword";
            this.sipPassword.Properties.PasswordChar = '*';
            this.sipPassword.Size = new System.Drawing.Size(125, 20);
            this.sipPassword.TabIndex = 2;
            // 
            // sipExt
            // 
            this.sipExt.Location = new System.Drawing.Point(148, 37);
            this.sipExt.Name = "sipExt";
            this.sipExt.Size = new System.Drawing.Size(125, 20);
            this.sipExt.TabIndex = 1;
            // 
            // sipServerPort
            // 
            this.sipServerPort.EditValue = "0";
            this.sipServerPort.Location = new System.Drawing.Point(148, 82);
            this.sipServerPort.Name = "sipServerPort";
            this.sipServerPort.Size = new System.Drawing.Size(125, 20);
            this.sipServerPort.TabIndex = 2;
            // 
            // sipServerAddress
            // 
            this.sipServerAddress.Location = new System.Drawing.Point(148, 40);
            this.sipServerAddress.Name = "sipServerAddress";
            this.sipServerAddress.Size = new System.Drawing.Size(125, 20);
            this.sipServerAddress.TabIndex = 1;
            // 
            // sipServerGCtrl
            // 
            this.sipServerGCtrl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 13F);
            this.sipServerGCtrl.AppearanceCaption.Options.UseFont = true;
            this.sipServerGCtrl.Controls.Add(this.sipWsExtLbl);
            this.sipServerGCtrl.Controls.Add(this.sipWsExt);
            this.sipServerGCtrl.Controls.Add(this.sipServerPortLbl);
            this.sipServerGCtrl.Controls.Add(this.sipServerLbl);
            this.sipServerGCtrl.Controls.Add(this.sipServerPort);
            this.sipServerGCtrl.Controls.Add(this.sipServerAddress);
            this.sipServerGCtrl.Location = new System.Drawing.Point(3, 0);
            this.sipServerGCtrl.Name = "sipServerGCtrl";
            this.sipServerGCtrl.Size = new System.Drawing.Size(324, 130);
            this.sipServerGCtrl.TabIndex = 2;
            this.sipServerGCtrl.Text = "Server";
            // 
            // sipWsExtLbl
            // 
            this.sipWsExtLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sipWsExtLbl.Appearance.Options.UseFont = true;
            this.sipWsExtLbl.Location = new System.Drawing.Point(28, 38);
            this.sipWsExtLbl.Name = "sipWsExtLbl";
            this.sipWsExtLbl.Size = new System.Drawing.Size(106, 22);
            this.sipWsExtLbl.TabIndex = 43;
            this.sipWsExtLbl.Text = "SIP WS Name: ";
            // 
            // sipWsExt
            // 
            this.sipWsExt.Location = new System.Drawing.Point(148, 38);
            this.sipWsExt.Name = "sipWsExt";
            this.sipWsExt.Size = new System.Drawing.Size(125, 20);
            this.sipWsExt.TabIndex = 0;
            // 
            // sipExtenGCtrl
            // 
            this.sipExtenGCtrl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 13F);
            this.sipExtenGCtrl.AppearanceCaption.Options.UseFont = true;
            this.sipExtenGCtrl.Controls.Add(this.bTCP);
            this.sipExtenGCtrl.Controls.Add(this.sipExtLbl);
            this.sipExtenGCtrl.Controls.Add(this.sipPasswordLbl);
            this.sipExtenGCtrl.Controls.Add(this.sipExt);
            this.sipExtenGCtrl.Controls.Add(this.sipPassword);
            this.sipExtenGCtrl.Location = new System.Drawing.Point(3, 136);
            this.sipExtenGCtrl.Name = "sipExtenGCtrl";
            this.sipExtenGCtrl.Size = new System.Drawing.Size(324, 130);
            this.sipExtenGCtrl.TabIndex = 4;
            this.sipExtenGCtrl.Text = "Login";
            // 
            // bTCP
            // 
            this.bTCP.EditValue = true;
            this.bTCP.Location = new System.Drawing.Point(28, 110);
            this.bTCP.Name = "bTCP";
            this.bTCP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bTCP.Properties.Appearance.Options.UseFont = true;
            this.bTCP.Properties.Caption = "Use TCP to connect";
            this.bTCP.Size = new System.Drawing.Size(203, 20);
            this.bTCP.TabIndex = 6;
            // 
            // sipAdvancedGCtrl
            // 
            this.sipAdvancedGCtrl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 13F);
            this.sipAdvancedGCtrl.AppearanceCaption.Options.UseFont = true;
            this.sipAdvancedGCtrl.Controls.Add(this.sipRegTimeout);
            this.sipAdvancedGCtrl.Controls.Add(this.sipRegExpLbl);
            this.sipAdvancedGCtrl.Controls.Add(this.sipLocalPort);
            this.sipAdvancedGCtrl.Controls.Add(this.sipListeningLbl);
            this.sipAdvancedGCtrl.Controls.Add(this.recordFolder);
            this.sipAdvancedGCtrl.Controls.Add(this.sipDefaultFolderLbl);
            this.sipAdvancedGCtrl.Location = new System.Drawing.Point(3, 272);
            this.sipAdvancedGCtrl.Name = "sipAdvancedGCtrl";
            this.sipAdvancedGCtrl.Size = new System.Drawing.Size(324, 169);
            this.sipAdvancedGCtrl.TabIndex = 5;
            this.sipAdvancedGCtrl.Text = "Advanced";
            // 
            // sipRegTimeout
            // 
            this.sipRegTimeout.EditValue = "300";
            this.sipRegTimeout.Location = new System.Drawing.Point(196, 37);
            this.sipRegTimeout.Name = "sipRegTimeout";
            this.sipRegTimeout.Size = new System.Drawing.Size(77, 20);
            this.sipRegTimeout.TabIndex = 38;
            // 
            // sipRegExpLbl
            // 
            this.sipRegExpLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sipRegExpLbl.Appearance.Options.UseFont = true;
            this.sipRegExpLbl.Location = new System.Drawing.Point(28, 34);
            this.sipRegExpLbl.Name = "sipRegExpLbl";
            this.sipRegExpLbl.Size = new System.Drawing.Size(162, 22);
            this.sipRegExpLbl.TabIndex = 37;
            this.sipRegExpLbl.Text = "Registration expires  in:";
            // 
            // sipLocalPort
            // 
            this.sipLocalPort.EditValue = "5465";
            this.sipLocalPort.Location = new System.Drawing.Point(148, 77);
            this.sipLocalPort.Name = "sipLocalPort";
            this.sipLocalPort.Size = new System.Drawing.Size(125, 20);
            this.sipLocalPort.TabIndex = 35;
            // 
            // sipListeningLbl
            // 
            this.sipListeningLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sipListeningLbl.Appearance.Options.UseFont = true;
            this.sipListeningLbl.Location = new System.Drawing.Point(28, 74);
            this.sipListeningLbl.Name = "sipListeningLbl";
            this.sipListeningLbl.Size = new System.Drawing.Size(104, 22);
            this.sipListeningLbl.TabIndex = 32;
            this.sipListeningLbl.Text = "Listening Port:";
            // 
            // recordFolder
            // 
            this.recordFolder.Location = new System.Drawing.Point(148, 108);
            this.recordFolder.Name = "recordFolder";
            this.recordFolder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.recordFolder.Properties.Appearance.Options.UseFont = true;
            this.recordFolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.recordFolder.Size = new System.Drawing.Size(125, 20);
            this.recordFolder.TabIndex = 36;
            this.recordFolder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.recordFolder_ButtonClick);
            // 
            // sipDefaultFolderLbl
            // 
            this.sipDefaultFolderLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sipDefaultFolderLbl.Appearance.Options.UseFont = true;
            this.sipDefaultFolderLbl.Location = new System.Drawing.Point(28, 105);
            this.sipDefaultFolderLbl.Name = "sipDefaultFolderLbl";
            this.sipDefaultFolderLbl.Size = new System.Drawing.Size(114, 22);
            this.sipDefaultFolderLbl.TabIndex = 33;
            this.sipDefaultFolderLbl.Text = "Default Rec Folder";
            // 
            // testButton
            // 
            this.testButton.Location = new System.Drawing.Point(93, 453);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(133, 34);
            this.testButton.TabIndex = 2;
            this.testButton.Text = "Test";
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // SIPSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.sipAdvancedGCtrl);
            this.Controls.Add(this.testButton);
            this.Controls.Add(this.sipExtenGCtrl);
            this.Controls.Add(this.sipServerGCtrl);
            this.Name = "SIPSettings";
            this.Size = new System.Drawing.Size(330, 500);
            ((System.ComponentModel.ISupportInitialize)(this.sipPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipServerPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipServerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipServerGCtrl)).EndInit();
            this.sipServerGCtrl.ResumeLayout(false);
            this.sipServerGCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sipWsExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipExtenGCtrl)).EndInit();
            this.sipExtenGCtrl.ResumeLayout(false);
            this.sipExtenGCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bTCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipAdvancedGCtrl)).EndInit();
            this.sipAdvancedGCtrl.ResumeLayout(false);
            this.sipAdvancedGCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sipRegTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sipLocalPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordFolder.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl sipExtLbl;
        private DevExpress.XtraEditors.LabelControl sipServerLbl;
        private DevExpress.XtraEditors.LabelControl sipServerPortLbl;
        private DevExpress.XtraEditors.LabelControl sipPasswordLbl;
        private DevExpress.XtraEditors.TextEdit sipPassword;
        private DevExpress.XtraEditors.TextEdit sipExt;
        private DevExpress.XtraEditors.CheckEdit bTCP;
        private DevExpress.XtraEditors.TextEdit sipServerPort;
        private DevExpress.XtraEditors.TextEdit sipServerAddress;
        private DevExpress.XtraEditors.GroupControl sipServerGCtrl;
        private DevExpress.XtraEditors.GroupControl sipExtenGCtrl;
        private DevExpress.XtraEditors.GroupControl sipAdvancedGCtrl;
        private DevExpress.XtraEditors.LabelControl sipDefaultFolderLbl;
        private DevExpress.XtraEditors.LabelControl sipListeningLbl;
        private DevExpress.XtraEditors.LabelControl sipRegExpLbl;
        private DevExpress.XtraEditors.ButtonEdit recordFolder;
        private DevExpress.XtraEditors.TextEdit sipLocalPort;
        private DevExpress.XtraEditors.TextEdit sipRegTimeout;
        private FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.SimpleButton testButton;
        private DevExpress.XtraEditors.LabelControl sipWsExtLbl;
        private DevExpress.XtraEditors.TextEdit sipWsExt;


    }
}
