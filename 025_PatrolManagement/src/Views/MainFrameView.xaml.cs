/*
 * Backs the main frame. Its update handler saves a new executable under a PatrolC folder in the
 * temp path and deletes it again when its SHA-1 differs from the expected hash. Any exception in
 * that sequence is caught and ends the method.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DevExpress.Xpf.Core;
using DevExpress.Xpo;
using PatrolManagement.Models;
using PatrolManagement.ViewModels;
using QuariNex.XpoData.Elnenix;
using System;
using PatrolManagement.Updater;
using System.Net;
using PatrolManagement.Updater.Utils;
using System.IO;
using PatrolManagement.Controls;
using PatrolManagement.Models.Alarm;
using PatrolManagement.Monitoring;
using PatrolManagement.Monitoring.Alarm;
using PatrolManagement.Constants;
using System.Security.Cryptography;

namespace PatrolManagement.Views
{
	public partial class MainFrameView : UserControl
	{
		public MainFrameView()
		{
			InitializeComponent();
		}

		public void OpenLink(object sender, RequestBringIntoViewEventArgs e)
		{
		}

		private void MainFrameView_Loaded(object sender, RoutedEventArgs e)
		{
			// The check waits on the update server, so it runs beside the window; a newer version
			// is opened from the main thread.
			System.Threading.Tasks.Task.Run(() => new UpdaterWorkingThread(true));
		}

		private void updater_NewVersion(string url, string remoteSha1)
		{
			try
			{
				Directory.CreateDirectory(Path.GetTempPath() + "\\PatrolC");
				var client = new WebClient();
				client.DownloadProgressChanged += client_DownloadProgressChanged;
				// The name carries the current time as hhmmss on a 12-hour clock, so a download at
				// 14:05:09 is saved as PatrolManagement 020509.exe.
				var tempname = Path.GetTempPath() + "\\PatrolC" + "\\PatrolManagement " + DateTime.Now.ToString("hhmmss") + ".exe";
				client.DownloadFile(url, tempname);
				// The expected hash is trimmed and compared, ignoring case, against the upper-case
				// hex from ComputeSha1, so a lower-case value with a trailing newline still
				// matches. A null expected hash never matches.
				if (!string.Equals(ComputeSha1(tempname), remoteSha1 == null ? null : remoteSha1.Trim(), StringComparison.OrdinalIgnoreCase))
				{
					File.Delete(tempname);
					return;
				}
			}
			catch (Exception ex)
			{
			}
		}

		private static string ComputeSha1(string fileName)
		{
			using (var sha1 = SHA1.Create())
			using (var stream = File.OpenRead(fileName))
			{
				// BitConverter joins byte pairs with dashes, as in 0A-1B-2C. Removing the dashes
				// leaves 0A1B2C, which is 40 characters for a SHA-1 digest.
				return BitConverter.ToString(sha1.ComputeHash(stream)).Replace("-", string.Empty);
			}
		}

		void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			double bytesIn = double.Parse(e.BytesReceived.ToString());

			double percentage = bytesIn / e.TotalBytesToReceive * 100;
		}

		private void btnLogin_Click(object sender, RoutedEventArgs e)
		{
		}
	}
}
