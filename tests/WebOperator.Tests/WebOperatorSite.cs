using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Npgsql;
using QuariNex.XpoData.Elnenix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebOperator.Tests
{
	/// <summary>
	/// The site's own test database (weboperator_test), created again for the run, with the schema
	/// of the shared model and the site's tables; it is the default data layer, as Global sets it.
	/// </summary>
	public class WebOperatorDatabase
	{
		public const string Name = "weboperator_test";

		public WebOperatorDatabase()
		{
			using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres"))
			{
				conn.Open();
				foreach (var sql in new[] { "DROP DATABASE IF EXISTS " + Name + " WITH (FORCE)", "CREATE DATABASE " + Name })
					using (var cmd = new NpgsqlCommand(sql, conn))
						cmd.ExecuteNonQuery();
			}
			XpoDefault.DataLayer = ConnectionHelper.GetDataLayer(AutoCreateOption.DatabaseAndSchema, ConnectionHelper.ConnectionString
				.Replace("localhost", "127.0.0.1").Replace("dbport", "5432").Replace("dbuser", "postgres")
				.Replace("dbname", Name).Replace("dbpassword", "postgres"));
			// The repositories' data layer (XpoHelper's, the settings file's database in the site) is
			// the test database here.
			typeof(WebOperator.Helpers.XpoHelper).GetField("_Dl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
				.SetValue(null, XpoDefault.DataLayer);
			// The site's path as the host sets it, so that requests made in the test know their application.
			AppDomain.CurrentDomain.SetData(".appVPath", "/");
			AppDomain.CurrentDomain.SetData(".appPath", Site.AppPath);
			if (RouteTable.Routes.Count == 0)
				Global.RegisterRoutes(RouteTable.Routes);
			// the site's tables and first-run rows, as Global makes them at start
			Global.UpdateTables();
		}
	}

	[CollectionDefinition("weboperator")]
	public class WebOperatorCollection : ICollectionFixture<WebOperatorDatabase> { }

	/// <summary>
	/// A request of the site in the test process: HttpContext.Current with an in-process session, and
	/// controllers bound to it as MVC binds them.
	/// </summary>
	public static class Site
	{
		public static readonly string AppPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../002_WebOperator/"));

		public static HttpContext Request(string path, string query = "", HttpSessionStateContainer session = null)
		{
			var context = new HttpContext(new HttpRequest("", "http://127.0.0.1/" + path, query), new HttpResponse(new StringWriter()));
			SessionStateUtility.AddHttpSessionStateToContext(context, session ?? NewSession());
			HttpContext.Current = context;
			return context;
		}

		/// <summary>
		/// A request of the browser session as the site's Global prepares it: the forms cookie's user
		/// (an operator number, or nobody), then the session's principal set on the request.
		/// </summary>
		public static HttpContext Request(string path, HttpSessionStateContainer session, string formsUser, string query = "")
		{
			var context = Request(path, query, session);
			context.User = new GenericPrincipal(new GenericIdentity(formsUser ?? ""), new string[0]);
			new Application().PostAcquireRequestState();
			return context;
		}

		class Application : Global
		{
			public void PostAcquireRequestState() { Application_PostAcquireRequestState(this, EventArgs.Empty); }
		}

		public static HttpSessionStateContainer NewSession()
		{
			return new HttpSessionStateContainer(Guid.NewGuid().ToString("N"), new SessionStateItemCollection(),
				new HttpStaticObjectsCollection(), 60, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
		}

		/// <summary>The route the site's route table gives a path.</summary>
		public static RouteData Route(string path)
		{
			return RouteTable.Routes.GetRouteData(new PathContext("~/" + path));
		}

		class PathContext : HttpContextBase
		{
			readonly HttpRequestBase request;
			public PathContext(string path) { request = new PathRequest(path); }
			public override HttpRequestBase Request { get { return request; } }
		}

		class PathRequest : HttpRequestBase
		{
			readonly string path;
			public PathRequest(string path) { this.path = path; }
			public override string AppRelativeCurrentExecutionFilePath { get { return path; } }
			public override string PathInfo { get { return ""; } }
			public override string MapPath(string virtualPath) { return System.IO.Path.Combine(AppPath, "none"); }
		}

		public static T Controller<T>(T controller, HttpContext context) where T : Controller
		{
			var wrapper = new HttpContextWrapper(context);
			var route = RouteTable.Routes.GetRouteData(wrapper) ?? new RouteData();
			controller.ControllerContext = new ControllerContext(wrapper, route, controller);
			controller.Url = new UrlHelper(new RequestContext(wrapper, route), RouteTable.Routes);
			return controller;
		}
	}
}
