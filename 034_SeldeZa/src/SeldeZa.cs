/*
 * Kills every running process with a given name, waits on a background worker until none remain,
 * then starts path\name.exe again, elevated through the runas verb when asked, with the language
 * text as arguments.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;

namespace SeldeZa
{
	public class SeldeZa : Form
	{
		readonly string programName;
		readonly BackgroundWorker worker;
		IContainer components;

		public SeldeZa(string program, string path, bool admin, string language)
		{
			InitializeComponent();
			programName = program;

			// Blank names skip everything, leaving worker null, which Dispose checks.
			if (string.IsNullOrWhiteSpace(program))
				return;

			KillProcess(programName);

			worker = new BackgroundWorker();
			worker.DoWork += worker_DoWork;
			worker.RunWorkerAsync();
			// Blocks the constructor, pumping messages every 200 ms, until the worker finishes.
			while (worker.IsBusy) {
				Application.DoEvents();
				Thread.Sleep(200);
			}
			ProcessStartInfo p;
			if (admin) {
				// Joins with a backslash: path C:\App and name Tool give C:\App\Tool.exe.
				p = new ProcessStartInfo(string.Format("{0}\\{1}.exe", path, programName)) {
					Verb = "runas",
					Arguments = language
				};
			} else {
				p = new ProcessStartInfo(string.Format("{0}\\{1}.exe", path, programName)) {
					Arguments = language
				};
			}
			Process.Start(p);
		}

		void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			Process[] pname = Process.GetProcessesByName(programName);
			// Polls once a second; waits indefinitely if a matching process never exits.
			while (pname.Length > 0) {
				Thread.Sleep(1000);
				pname = Process.GetProcessesByName(programName);
			}
		}

		static void KillProcess(string proc)
		{
			Process[] pname = Process.GetProcessesByName(proc);
			for (int i = pname.Length - 1; i > -1; i--) {
				pname[i].Kill();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.worker != null)
				this.worker.Dispose();

			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			SuspendLayout();
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImageLayout = ImageLayout.Stretch;
			ClientSize = new Size(5, 4);
			ControlBox = false;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = "SeldeZa";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			WindowState = FormWindowState.Minimized;
			ResumeLayout(false);
		}

	}
}
