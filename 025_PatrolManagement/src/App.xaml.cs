/*
 * The program's start: the login window first; once an operator is signed in, the main window
 * (which checks the update manifest named in the settings).
 * The patrol protocol is registered and the mailer of the guard sheets is set up from the Elnenix
 * settings.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using PatrolManagement.Models.Helpers;
using PatrolManagement.Models.ViewModels;
using PatrolManagement.ViewModels;
using PatrolManagement.Views;

namespace PatrolManagement
{
	public partial class App : Application
	{
		public static Uri getCurrentLocationOfAssembly(string relativePath)
		{
			return new Uri(Utils.getCurrentLocationOfAssembly(relativePath));
		}

		private void Application_Startup(object sender, StartupEventArgs e)
		{
			XpoDefault.DataLayer = XpoDefault.GetDataLayer(DataAccessLayer.ConnectionString, AutoCreateOption.DatabaseAndSchema);
			PatrolManagementEntryPoint.uow = XPODataOperations.uowConnect();
			PatrolManagementEntryPoint.cBase.Add(new ObjectPatroller() { Name = PatrolManagementEntryPoint.ProtocolNamePatroller });
			EmailSender mailSender = new EmailSender();
			if (mailSender.initFromElnenixSettingsFile())
				MaintenanceService.mailerService = new MailerService(mailSender);

			PatrolManagement.Updater.ALVENEXUpdateUtils.DISTRIBUTION_MANIFEST_FILE_URL = PatrolManagement.Properties.Settings.Default.UpdateManifestUrl;

			ShutdownMode = ShutdownMode.OnExplicitShutdown;
			DXWindow loginWindow = new DXWindow() { Title = "Patrol management", SizeToContent = SizeToContent.WidthAndHeight };
			LoginViewModel login = new LoginViewModel();
			login.LoggedIn += delegate
			{
				MainWindow main = new MainWindow() { DataContext = new MainViewModel() };
				MainWindow = main;
				ShutdownMode = ShutdownMode.OnMainWindowClose;
				main.Show();
				loginWindow.Close();
			};
			loginWindow.Content = new LoginView() { DataContext = login };
			loginWindow.Closed += delegate { if (login.Operator == null) Shutdown(); };
			loginWindow.Show();
		}
	}
}
