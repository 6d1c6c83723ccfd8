namespace ScheduleThumbGenerator
{
    partial class frmGlobalization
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbGlobalization = new DevExpress.XtraEditors.RadioGroup();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rbGlobalization.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbGlobalization
            // 
            this.rbGlobalization.Location = new System.Drawing.Point(0, 0);
            this.rbGlobalization.Name = "rbGlobalization";
            this.rbGlobalization.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("en-US", "English"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("fr-CA", "Français"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("es-MX", "Español"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("pt-BR", "Português"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ru-RU", "Pусский"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("it-IT", "Italiano"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("de-DE", "Deutsch"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("el-GR", "Ελληνική"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ro-RO", "Română"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("tr", "Türkçe")});
            this.rbGlobalization.Size = new System.Drawing.Size(172, 263);
            this.rbGlobalization.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(32, 269);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(109, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmGlobalization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(173, 297);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rbGlobalization);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "frmGlobalization";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Securithor Language";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.rbGlobalization.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup rbGlobalization;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
