using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using WebOperator.Helpers;

namespace WebOperator
{
	/// <summary>
	/// The site's application class (Global.asax): the route table and the default data layer.
	/// </summary>
	public partial class Global : HttpApplication
	{
		protected void Application_Start()
		{
			RegisterRoutes(RouteTable.Routes);
			XpoDefault.DataLayer = XpoConnectionProvider.CreateDataLayer(AutoCreateOption.DatabaseAndSchema);
			UpdateTables();
		}

		/// <summary>
		/// The site's own tables (the given SQL of the schedules' delete reads the dial plan's) and the
		/// system data for the first run, as the data layer provider makes them.
		/// </summary>
		public static void UpdateTables()
		{
			new WebOperator.Session.MigrationCore().UpdateTables();
			using (var uow = new UnitOfWork())
				new WebOperator.Session.MigrationCore().FullingTables(uow);
		}

		public static void RegisterRoutes(RouteCollection routes)
		{
			routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
			routes.MapRoute("Default", "{controller}/{action}/{id}",
				new { controller = "Home", action = "Index", id = UrlParameter.Optional });
		}

		/// <summary>
		/// The data layer works on partitions for a logged-in operator only: inside a web request
		/// with no authenticated user it throws.
		/// </summary>
		public static void CheckPartition()
		{
			var context = HttpContext.Current;
			if (context != null && (context.User == null || !context.User.Identity.IsAuthenticated))
				throw new UnauthorizedAccessException("No operator is logged in.");
		}
	}
}

/// <summary>
/// The program's settings as the shared classes read them: the site's database connection string.
/// </summary>
public static class Program
{
	public static string ConnectionString { get { return XpoConnectionProvider.ConnectionString; } }
}
