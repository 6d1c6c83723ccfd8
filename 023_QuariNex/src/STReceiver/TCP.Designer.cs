namespace STReceiver {
    partial class TCP {
        
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {            
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            // 
            // groupControl1: the receiver
            // 
            this.groupControl1.Text = "Receiver";
            this.groupControl1.SetBounds(10, 10, 360, 110);
            this.labelControl1.Text = "Alias";
            this.labelControl1.Location = new System.Drawing.Point(10, 28);
            this.textEdit1.SetBounds(120, 25, 220, 20);
            this.checkEdit1.Properties.Caption = "Roman Belvotor format";
            this.checkEdit1.SetBounds(10, 52, 330, 22);
            this.checkEdit2.Properties.Caption = "24-hour time";
            this.checkEdit2.SetBounds(10, 78, 330, 22);
            this.groupControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.textEdit1, this.checkEdit1, this.checkEdit2 });
            // 
            // groupControl2: the network
            // 
            this.groupControl2.Text = "TCP/IP";
            this.groupControl2.SetBounds(10, 130, 360, 160);
            this.labelControl2.Text = "IP address";
            this.labelControl2.Location = new System.Drawing.Point(10, 28);
            this.textEdit2.SetBounds(120, 25, 220, 20);
            this.labelControl3.Text = "Port";
            this.labelControl3.Location = new System.Drawing.Point(10, 54);
            this.textEdit3.SetBounds(120, 51, 100, 20);
            this.labelControl4.Text = "Password";
            this.labelControl4.Location = new System.Drawing.Point(10, 80);
            this.textEdit4.SetBounds(120, 77, 220, 20);
            this.checkEdit5.Properties.Caption = "SMTP server";
            this.checkEdit5.SetBounds(10, 104, 200, 22);
            this.checkEdit5.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            this.labelControl5.Text = "SMTP port";
            this.labelControl5.Location = new System.Drawing.Point(10, 132);
            this.spinEdit1.SetBounds(120, 129, 100, 20);
            this.groupControl2.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl2, this.textEdit2, this.labelControl3, this.textEdit3,
                this.labelControl4, this.textEdit4, this.checkEdit5, this.labelControl5, this.spinEdit1 });
            // 
            // buttons
            // 
            this.simpleButton1.Text = "OK";
            this.simpleButton1.SetBounds(200, 300, 80, 25);
            this.simpleButton1.Click += new System.EventHandler(this.okButton_Click);
            this.simpleButton2.Text = "Cancel";
            this.simpleButton2.SetBounds(290, 300, 80, 25);
            this.simpleButton2.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // TCP
            // 
            this.AcceptButton = this.simpleButton1;
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new System.Drawing.Size(380, 335);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl1, this.groupControl2, this.simpleButton1, this.simpleButton2 });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TCP receiver";
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.ColorEdit colorEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit4;
    }
}
