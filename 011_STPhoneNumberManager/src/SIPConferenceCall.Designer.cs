using DevExpress.XtraEditors.DXErrorProvider;

namespace STPhoneNumberManager
{
    partial class SIPConferenceCall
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
            this.cancel = new DevExpress.XtraEditors.SimpleButton();
            this.callDurationLbl = new DevExpress.XtraEditors.LabelControl();
            this.callTimerLbl = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(94, 176);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(137, 31);
            this.cancel.TabIndex = 1;
            this.cancel.Text = "Cancel";
            // 
            // callDurationLbl
            // 
            this.callDurationLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, 0);
            this.callDurationLbl.Appearance.Options.UseFont = true;
            this.callDurationLbl.Location = new System.Drawing.Point(155, 22);
            this.callDurationLbl.Name = "callDurationLbl";
            this.callDurationLbl.Size = new System.Drawing.Size(27, 28);
            this.callDurationLbl.TabIndex = 34;
            this.callDurationLbl.Text = "0s";
            // 
            // callTimerLbl
            // 
            this.callTimerLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, 0);
            this.callTimerLbl.Appearance.Options.UseFont = true;
            this.callTimerLbl.Location = new System.Drawing.Point(23, 22);
            this.callTimerLbl.Name = "callTimerLbl";
            this.callTimerLbl.Size = new System.Drawing.Size(74, 28);
            this.callTimerLbl.TabIndex = 33;
            this.callTimerLbl.Text = "Talking:";
            // 
            // SIPConferenceCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(331, 226);
            this.Controls.Add(this.callDurationLbl);
            this.Controls.Add(this.callTimerLbl);
            this.Controls.Add(this.cancel);
            this.Name = "SIPConferenceCall";
            this.ShowInTaskbar = false;
            this.Text = "SIP Phone";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton cancel;
        private DevExpress.XtraEditors.LabelControl callDurationLbl;
        private DevExpress.XtraEditors.LabelControl callTimerLbl;

    }
}
