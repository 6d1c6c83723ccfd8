namespace GarteRa
{
    partial class frmPortTester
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
            this.btnTestTCP = new System.Windows.Forms.Button();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.Port = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnTestUDP = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnTestTCP
            // 
            this.btnTestTCP.Location = new System.Drawing.Point(115, 206);
            this.btnTestTCP.Name = "btnTestTCP";
            this.btnTestTCP.Size = new System.Drawing.Size(75, 23);
            this.btnTestTCP.TabIndex = 0;
            this.btnTestTCP.Text = "Test TCP";
            this.btnTestTCP.UseVisualStyleBackColor = true;
            this.btnTestTCP.Click += new System.EventHandler(this.btnTestTCP_Click);
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(82, 27);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(161, 20);
            this.txtIP.TabIndex = 1;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(82, 54);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(161, 20);
            this.txtPort.TabIndex = 2;
            this.txtPort.TextChanged += new System.EventHandler(this.txtPort_TextChanged);
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(16, 34);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(17, 13);
            this.lblIP.TabIndex = 3;
            this.lblIP.Text = "IP";
            // 
            // Port
            // 
            this.Port.AutoSize = true;
            this.Port.Location = new System.Drawing.Point(16, 60);
            this.Port.Name = "Port";
            this.Port.Size = new System.Drawing.Size(26, 13);
            this.Port.TabIndex = 4;
            this.Port.Text = "Port";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(79, 94);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(164, 80);
            this.lblMessage.TabIndex = 5;
            // 
            // btnTestUDP
            // 
            this.btnTestUDP.Location = new System.Drawing.Point(115, 177);
            this.btnTestUDP.Name = "btnTestUDP";
            this.btnTestUDP.Size = new System.Drawing.Size(75, 23);
            this.btnTestUDP.TabIndex = 6;
            this.btnTestUDP.Text = "Test UDP";
            this.btnTestUDP.UseVisualStyleBackColor = true;
            this.btnTestUDP.Visible = false;
            this.btnTestUDP.Click += new System.EventHandler(this.btnTestUDP_Click);
            // 
            // frmPortTester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.btnTestUDP);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.Port);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.btnTestTCP);
            this.Name = "frmPortTester";
            this.Text = "Port Tester";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnTestTCP;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.Label Port;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnTestUDP;
    }
}
