using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using PatrolManagement.Updater;
using Xunit;

namespace PatrolManagement.Tests
{
	public class UpdaterTests
	{
		/// <summary>
		/// Serves the manifest once on a free port of 127.0.0.1, runs the updater's check against
		/// it, and tells whether the updater announced a new version.
		/// </summary>
		static bool CheckAgainst(string manifest)
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			string prefix = "http://127.0.0.1:" + port + "/";
			using (var listener = new HttpListener())
			{
				listener.Prefixes.Add(prefix);
				listener.Start();
				Task serve = Task.Run(() =>
				{
					HttpListenerContext context = listener.GetContext();
					byte[] body = Encoding.UTF8.GetBytes(manifest);
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				});
				Type utils = typeof(UpdaterWorkingThread).Assembly.GetType("PatrolManagement.Updater.ALVENEXUpdateUtils");
				utils.GetField("DISTRIBUTION_MANIFEST_FILE_URL").SetValue(null, prefix + "update_client.json");

				var updater = new UpdaterWorkingThread(false);
				bool announced = false;
				updater.NewVersion += delegate { announced = true; };
				typeof(UpdaterWorkingThread).GetMethod("checkRemoteServer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(updater, new object[] { null, EventArgs.Empty });
				serve.Wait(5000);
				return announced;
			}
		}

		[Fact]
		public void AnotherVersionOnTheUpdateServerIsAnnouncedTheSameIsNot()
		{
			string current = typeof(UpdaterWorkingThread).Assembly.GetName().Version.ToString();
			Assert.True(CheckAgainst("{\"RemoteVersion\":\"9.9.9.9\",\"RemoteUrl\":\"http://127.0.0.1/installer.exe\",\"SHA1\":\"00\"}"));
			Assert.False(CheckAgainst("{\"RemoteVersion\":\"" + current + "\",\"RemoteUrl\":\"http://127.0.0.1/installer.exe\",\"SHA1\":\"00\"}"));
			// the running version written shorter is not newer
			string shorter = typeof(UpdaterWorkingThread).Assembly.GetName().Version.ToString(2);
			Assert.False(CheckAgainst("{\"RemoteVersion\":\"" + shorter + "\",\"RemoteUrl\":\"http://127.0.0.1/installer.exe\",\"SHA1\":\"00\"}"));
		}
	}
}
