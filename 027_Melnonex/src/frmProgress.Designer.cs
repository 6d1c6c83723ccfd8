namespace Melnonex
{
    partial class frmProgress
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ProgressBarControl pbdlProgress;

        private void InitializeComponent()
        {
            this.pbdlProgress = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbdlProgress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pbdlProgress
            // 
            this.pbdlProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbdlProgress.Location = new System.Drawing.Point(0, 0);
            this.pbdlProgress.Name = "pbdlProgress";
            this.pbdlProgress.Properties.ShowTitle = true;
            this.pbdlProgress.Size = new System.Drawing.Size(384, 24);
            this.pbdlProgress.TabIndex = 0;
            // 
            // frmProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 24);
            this.Controls.Add(this.pbdlProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Download";
            ((System.ComponentModel.ISupportInitialize)(this.pbdlProgress.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
