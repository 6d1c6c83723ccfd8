using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.Controllers;
using WebOperator.Session;
using Xunit;

namespace WebOperator.Tests
{
	/// <summary>
	/// The login jobs of the site, through its controllers and its per-request principal (Global), as
	/// the site runs them; operator 7 ("secret") of group "Supervisors" and three partitions.
	/// </summary>
	[Collection("weboperator")]
	public class LoginTests
	{
		const long Operator = 7;

		public LoginTests()
		{
			using (var uow = new UnitOfWork())
			{
				if (uow.GetObjectByKey<xpoOperator>(Operator) != null) return;
				var group = new xpoGroup(uow) { name = "Supervisors" };
				new xpoOperator(uow) { operatornumber = Operator, password = "secret", active = true, firstname = "Ada", Group = group };
				new xpoPartition(uow) { partitionname = "Login shop" };
				new xpoPartition(uow) { partitionname = "Login café" };
				new xpoPartition(uow) { partitionname = "Login closed", disablestart = DateTime.Now.AddDays(-1), disableend = DateTime.Now.AddDays(5) };
				uow.CommitChanges();
			}
		}

		static HttpSessionStateContainerHolder LoggedIn()
		{
			var browser = new HttpSessionStateContainerHolder();
			var context = Site.Request("", browser.Session, null);
			var home = Site.Controller(new HomeController(), context);
			var result = home.Index(new LoginModel { operatornumber = Operator, password = "secret", RememberMe = false });
			var redirect = Assert.IsType<RedirectToRouteResult>(result);
			Assert.Equal("Operator", redirect.RouteValues["controller"]);
			Assert.Contains(System.Web.Security.FormsAuthentication.FormsCookieName, context.Response.Cookies.AllKeys);
			return browser;
		}

		class HttpSessionStateContainerHolder
		{
			public readonly System.Web.SessionState.HttpSessionStateContainer Session = Site.NewSession();
			public IWebOpPrincipal Principal { get { return (IWebOpPrincipal)HttpContext.Current.Session[UserSession.PrincipalKey]; } }
		}

		[Fact]
		public void RouteTableSendsTheSiteRootToTheLoginPageAndActionsToTheirController()
		{
			var root = Site.Route("");
			Assert.Equal("Home", root.Values["controller"]);
			Assert.Equal("Index", root.Values["action"]);
			var keepAlive = Site.Route("Operator/KeepAlive");
			Assert.Equal("Operator", keepAlive.Values["controller"]);
			Assert.Equal("KeepAlive", keepAlive.Values["action"]);
		}

		[Fact]
		public void LoginPageIsTheIndexViewWithItsMessage()
		{
			var home = Site.Controller(new HomeController(), Site.Request("", Site.NewSession(), null));
			var view = Assert.IsType<ViewResult>(home.Index("Please log in"));
			Assert.Equal("Please log in", view.ViewBag.Message);
		}

		[Fact]
		public void LoginWithNumberAndPasswordLogsTheOperatorInAndRecordsTheLogin()
		{
			var browser = LoggedIn();
			Assert.Equal(Operator, browser.Principal.OperatorId);
			Assert.True(browser.Principal.IsWebOperatorLogged);
			Assert.True(browser.Principal.HasAccess);
			using (var uow = new UnitOfWork())
				Assert.NotNull(uow.FindObject<Login>(CriteriaOperator.Parse("Operator.operatornumber = ? and SessionId = ?", Operator, browser.Session.SessionID)));
			// the next request with the operator's forms cookie carries his principal
			var context = Site.Request("Operator/Index", browser.Session, Operator.ToString());
			Assert.Same(browser.Principal, context.User);
		}

		[Fact]
		public void WrongPasswordOrUnknownOperatorIsRefused()
		{
			var session = Site.NewSession();
			foreach (var login in new[] { new LoginModel { operatornumber = Operator, password = "Secret", RememberMe = false }, new LoginModel { operatornumber = 999, password = "secret", RememberMe = false } })
			{
				var context = Site.Request("", session, null);
				var view = Assert.IsType<ViewResult>(Site.Controller(new HomeController(), context).Index(login));
				Assert.Equal("Wrong operator number or password.", view.ViewBag.Message);
				Assert.False(((IWebOpPrincipal)context.Session[UserSession.PrincipalKey]).IsWebOperatorLogged);
				Assert.DoesNotContain(System.Web.Security.FormsAuthentication.FormsCookieName, context.Response.Cookies.AllKeys);
			}
		}

		[Fact]
		public void ChangingTheLoginLanguageServesTheNextPagesInIt()
		{
			var session = Site.NewSession();
			var view = Assert.IsType<ViewResult>(Site.Controller(new HomeController(), Site.Request("", session, null)).ChangeLanguageLogin("fr-CA"));
			Assert.Equal("Index", view.ViewName);
			Assert.Equal("fr", Thread.CurrentThread.CurrentUICulture.Name);
			Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
			Site.Request("", session, null);
			Assert.Equal("fr", Thread.CurrentThread.CurrentUICulture.Name);
			Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
		}

		[Fact]
		public void OperatorMainPageListsActiveAndDisabledPartitionsAndSearchesThem()
		{
			var browser = LoggedIn();
			var controller = Site.Controller(new OperatorController(), Site.Request("Operator/Index", browser.Session, Operator.ToString()));
			var view = Assert.IsType<ViewResult>(controller.Index());
			var active = ((IEnumerable<Partition>)view.ViewData["actPartitions"]).Select(p => p.Description).ToList();
			var disabled = ((IEnumerable<Partition>)view.ViewData["disPartitions"]).Select(p => p.Description).ToList();
			Assert.Contains("Login shop", active);
			Assert.Contains("Login café", active);
			Assert.DoesNotContain("Login closed", active);
			Assert.Contains("Login closed", disabled);
			Assert.Equal("Supervisors", ((WebOperator.Models.ViewModels.OperatorModel)view.Model).Group.name);
			var found = controller.RemoveDiacritics("Login").Select(p => p.Description).ToList();
			Assert.Contains("Login café", found);
			Assert.DoesNotContain("Login closed", found);
		}

		[Fact]
		public void OperatorPagesSendAVisitorWithoutAccessToTheLoginPage()
		{
			var controller = Site.Controller(new OperatorController(), Site.Request("Operator/Index", Site.NewSession(), Operator.ToString()));
			var filter = new ActionExecutingContext(controller.ControllerContext, new ReflectedActionDescriptor(typeof(OperatorController).GetMethod("Index"), "Index", new ReflectedControllerDescriptor(typeof(OperatorController))), new Dictionary<string, object>());
			((IActionFilter)controller).OnActionExecuting(filter);
			var redirect = Assert.IsType<RedirectResult>(filter.Result);
			Assert.StartsWith(System.Web.Security.FormsAuthentication.LoginUrl + "?ReturnUrl=", redirect.Url);
		}

		[Fact]
		public void KeepAliveRequestRenewsTheOperatorsLastActivity()
		{
			var browser = LoggedIn();
			var before = browser.Principal.LastActivity = DateTime.Now.AddMinutes(-30);
			Site.Controller(new OperatorController(), Site.Request("Operator/KeepAlive", browser.Session, Operator.ToString())).KeepAlive();
			Assert.True(browser.Principal.LastActivity > before);
		}

		[Fact]
		public void LogoutEndsTheOperatorsSession()
		{
			var browser = LoggedIn();
			var context = Site.Request("Operator/Logout", browser.Session, Operator.ToString());
			Site.Controller(new OperatorController(), context).Logout();
			Assert.Equal(System.Web.Security.FormsAuthentication.LoginUrl + "?RelogInfo=1", context.Response.RedirectLocation);
			Site.Request("Operator/Index", browser.Session, Operator.ToString());
			Assert.False(browser.Principal.IsWebOperatorLogged);
		}

		[Fact]
		public void ActionThatThrowsWritesItsLogRow()
		{
			var browser = LoggedIn();
			var context = Site.Request("Home/ChangeLanguageLogin", browser.Session, Operator.ToString(), "language=qq-bad");
			var home = Site.Controller(new HomeController(), context);
			home.ControllerContext.RouteData.Values["action"] = "ChangeLanguageLogin";
			Assert.True(home.ActionInvoker.InvokeAction(home.ControllerContext, "ChangeLanguageLogin"));
			using (var uow = new UnitOfWork())
			{
				var log = uow.FindObject<Log>(CriteriaOperator.Parse("SessionId = ?", browser.Session.SessionID));
				Assert.NotNull(log);
				Assert.Contains("qq", log.Message);
				Assert.Equal(Operator, log.Operator.operatornumber);
			}
		}
	}
}
