using System.Configuration;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using QuariNex;
using QuariNex.XpoData.Elnenix;

namespace WebOperator.Helpers
{
	/// <summary>
	/// The site's data layer: the database named by the suite's settings file (settings.ini: location,
	/// port, user, name), with the password from the site's dbPassword app setting.
	/// </summary>
	public static class XpoConnectionProvider
	{
		public static IDataLayer CreateDataLayer(AutoCreateOption autoCreateOption)
		{
			return ConnectionHelper.GetDataLayer(autoCreateOption, ConnectionString);
		}

		public static string ConnectionString
		{
			get
			{
				ElnenixSettings.InitializeDbSettings();
				return ConnectionHelper.ConnectionString
					.Replace("localhost", ElnenixSettings.DbLocation).Replace("dbport", ElnenixSettings.DbPort)
					.Replace("dbuser", ElnenixSettings.DbUser).Replace("dbname", ElnenixSettings.DbName)
					.Replace("dbpassword", ConfigurationManager.AppSettings["dbPassword"]);
			}
		}
	}
}
