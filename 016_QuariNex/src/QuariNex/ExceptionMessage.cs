/*
 * A fixed dialog that shows a message and counts down to exiting the application, with a button
 * that exits at once after a confirmation. The ten-second timer starts only when the form is
 * shown. Its Elapsed handler runs on the form's thread through SynchronizingObject. The clicked
 * flag stops the countdown once the user confirms the button.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;

namespace QuariNex
{
    public partial class ExceptionMessage : XtraForm
    {
        readonly System.Timers.Timer t;
        int count;
        bool clicked;
        private System.ComponentModel.IContainer components = null;
        private SimpleButton btnRestart;
        private LabelControl lblMessage;
        private LabelControl lblNote;
 
        public ExceptionMessage(string caption, string message)
        {
            InitializeComponent();

            if (!string.IsNullOrWhiteSpace(caption)) this.Text = caption;
            if (!string.IsNullOrWhiteSpace(message)) lblMessage.Text = message;

            using (Graphics graphics = CreateGraphics())
            {
                SizeF size = graphics.MeasureString(message, lblMessage.Font);

                // The measured single-line text is rescaled to a box one sixth as wide and seven
                // times as tall, e.g. 600x13 becomes 100x91; the form adds 30 pixels of width and
                // 100 of height for the margins and the button.
                int width = (int) (size.Width/6);
                int height = ((int) (size.Height*7));

                lblMessage.Size = new Size(width, height);
                this.Size = new Size(width + 30, height + 40 + 60);
            }

            t = new System.Timers.Timer(10000);
            t.SynchronizingObject = this;
            t.Elapsed += t_Elapsed;
            t.Stop();
        }

        void t_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (clicked) return;

            // The first tick shows the plain text, the second shows "(9)", and so on down to "(1)"
            // on the tenth. After that tick, count reaches 10 and the application exits about 100
            // seconds after the form was shown.
            if (count == 0)
            {
                btnRestart.Text = "Restart Manually Now";
            }
            else
            {
                btnRestart.Text = "Restart Manually Now" + " (" + (10 - count) + ")";
            }

            count++;

            if (count != 10) return;

            t.Elapsed -= t_Elapsed;
            Invoke(new MethodInvoker(() => Application.Exit()));
        }

        private void label1_Click(object sender, EventArgs e)
        {
            OpenLink(sender as LabelControl);
        }

        private void ExceptionMessage_Shown(object sender, EventArgs e)
        {
            count = 0;
            t.Start();
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBoxDispatcher.Dialog("Restart Elnenix?");

            if (dr == DialogResult.Cancel) return;

            clicked = true;
            t.Stop();
            t.Dispose();
            this.Close();
            Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && t != null)
            {
                t.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnRestart = new DevExpress.XtraEditors.SimpleButton();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btnRestart
            // 
            this.btnRestart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRestart.Location = new System.Drawing.Point(232, 128);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(180, 23);
            this.btnRestart.TabIndex = 0;
            this.btnRestart.Text = "Restart Manually Now";
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(400, 100);
            this.lblMessage.TabIndex = 1;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNote.Location = new System.Drawing.Point(12, 133);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(100, 13);
            this.lblNote.TabIndex = 2;
            this.lblNote.Text = "More information";
            this.lblNote.Click += new System.EventHandler(this.label1_Click);
            // 
            // ExceptionMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 163);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnRestart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExceptionMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exception";
            this.Shown += new System.EventHandler(this.ExceptionMessage_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
