using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.Controllers;
using WebOperator.Models;
using WebOperator.Session;
using Xunit;

namespace WebOperator.Tests
{
	/// <summary>
	/// Traffic and administration, through their controllers as the site runs them: operator 2101 of
	/// group "Traffic desk" (granted UsersAdmin), operator 2102 of group "Night" (no grant); events of
	/// both groups today and one two days old.
	/// </summary>
	[Collection("weboperator")]
	public class TrafficTests
	{
		const long Granted = 2101, Other = 2102, Kept = 2104;

		public TrafficTests()
		{
			using (var uow = new UnitOfWork())
			{
				if (uow.GetObjectByKey<xpoOperator>(Granted) != null) return;
				var desk = new xpoGroup(uow) { name = "Traffic desk" };
				var night = new xpoGroup(uow) { name = "Night" };
				new xpoOperator(uow) { operatornumber = Granted, password = "desk", active = true, firstname = "Tia", Group = desk };
				new xpoOperator(uow) { operatornumber = Other, password = "night", active = true, firstname = "Nat", Group = night };
				new xpoOperator(uow) { operatornumber = Kept, password = "kept", active = true, Group = night };
				uow.CommitChanges();
				uow.UpdateSchema(typeof(xpoRight));
				uow.ExecuteNonQuery("insert into rights(rightid, name, type) values (9021, @p0, 0)", new object[] { "UsersAdmin" });
				new xpoOperatorGroupRight(uow) { xpoGroup = desk, rightid = 9021 };
				var deskEvents = new xpoGroupEventLookup(uow) { groupname = "Traffic desk" };
				var nightEvents = new xpoGroupEventLookup(uow) { groupname = "Night" };
				var burglary = new xpoEvent(uow) { receptiontime = DateTime.Now, partitionname = "Desk shop", description = "Burglary", zone = "3", GroupEventLookup = deskEvents };
				new xpoEvent(uow) { receptiontime = DateTime.Now.AddMinutes(-1), partitionname = "Desk shop", description = "Fire", GroupEventLookup = deskEvents };
				new xpoEvent(uow) { receptiontime = DateTime.Now, partitionname = "Night store", description = "Panic", GroupEventLookup = nightEvents };
				new xpoEvent(uow) { receptiontime = DateTime.Now.AddDays(-2), partitionname = "Desk shop", description = "Old alarm", GroupEventLookup = deskEvents };
				new xpoEventComment(uow) { Event = burglary, operatornumber = Granted, comment = "Guard sent", starttime = DateTime.Now.AddMinutes(1) };
				new xpoEventComment(uow) { Event = burglary, operatornumber = Granted, comment = "Called the owner", starttime = DateTime.Now };
				uow.CommitChanges();
			}
		}

		static System.Web.SessionState.HttpSessionStateContainer LogIn(long op, string password)
		{
			var session = Site.NewSession();
			var home = Site.Controller(new HomeController(), Site.Request("", session, null));
			Assert.IsType<RedirectToRouteResult>(home.Index(new LoginModel { operatornumber = op, password = password, RememberMe = false }));
			return session;
		}

		static T As<T>(T controller, System.Web.SessionState.HttpSessionStateContainer session, long op, string path) where T : Controller
		{
			return Site.Controller(controller, Site.Request(path, session, op.ToString()));
		}

		static long EventId(string description)
		{
			using (var uow = new UnitOfWork())
				return new XPQuery<xpoEvent>(uow).First(e => e.description == description).eventid;
		}

		[Fact]
		public void EventsOfTodayAreTheOperatorsGroupsNewestFirst()
		{
			var traffic = As(new TrafficController(), LogIn(Granted, "desk"), Granted, "Traffic/ExportTrafficPartial");
			Assert.Equal("TrafficPartial", Assert.IsType<PartialViewResult>(traffic.TrafficPartial()).ViewName);
			var view = Assert.IsType<PartialViewResult>(traffic.ExportTrafficPartial());
			var events = ((IEnumerable<EventModel>)view.ViewData["EventList"]).Select(e => e.description).ToList();
			Assert.Equal(new[] { "Burglary", "Fire" }, events);
		}

		[Fact]
		public void AdditionalInfoShowsTheEventWithoutDataAndItsCommentsInOrder()
		{
			var traffic = As(new TrafficController(), LogIn(Granted, "desk"), Granted, "Traffic/AdditionalTrafficInfoPartial");
			long id = EventId("Burglary");
			traffic.AdditionalTrafficInfoPartial(id);
			var info = Assert.Single((IEnumerable<EventModel>)traffic.ViewData["TrafficEntities"]);
			Assert.Equal(id, info.Id);
			Assert.Equal("Desk shop", info.partitionname);
			Assert.False(info.hasdata);
			Assert.True(info.hascomment);
			var comments = Assert.IsType<PartialViewResult>(traffic.EventCommentsGridPartial(id));
			Assert.Equal(new[] { "Called the owner", "Guard sent" }, ((IEnumerable<EventCommentModel>)comments.Model).Select(c => c.comment));
			Assert.Equal(id, traffic.ViewData["EventId"]);
		}

		[Fact]
		public void ExportToPdfWritesTheEventsRows()
		{
			var traffic = As(new TrafficController(), LogIn(Granted, "desk"), Granted, "Traffic/ExportTrafficToPdf");
			var file = Assert.IsType<FileStreamResult>(traffic.ExportTrafficToPdf(new ExportTrafficModel { ExportType = ExportType.Today }));
			Assert.Equal("application/pdf", file.ContentType);
			var text = new StreamReader(file.FileStream, Encoding.GetEncoding(28591)).ReadToEnd();
			Assert.StartsWith("%PDF-", text);
			Assert.Contains("(Desk shop  ", text);
			Assert.Contains("Burglary", text);
			Assert.DoesNotContain("Panic", text);
			Assert.DoesNotContain("Old alarm", text);
		}

		[Fact]
		public void HoldUpEventsThatCannotBeMadeAreReported()
		{
			// the database holds no hold-up procedure, so no hold-up event can be made
			Assert.ThrowsAny<Exception>(() => new WebOperator.DAL.EventRepository().CreateEvents());
		}

		[Fact]
		public void LiveSessionsNeedTheGrantAndAKickEndsTheOtherSession()
		{
			var other = LogIn(Other, "night");
			var refused = As(new AdminManagementController(), other, Other, "AdminManagement/AdminManagementSession");
			Assert.Throws<WebOperatorException>(() => refused.AdminManagementSession());

			var admin = LogIn(Granted, "desk");
			var sessions = As(new AdminManagementController(), admin, Granted, "AdminManagement/AdminManagementSession");
			var list = (IEnumerable<IWebOpPrincipal>)Assert.IsType<PartialViewResult>(sessions.AdminManagementSession()).Model;
			Assert.Contains(list, p => p.OperatorId == Other);
			Assert.DoesNotContain(list, p => p.OperatorId == Granted);

			As(new AdminManagementController(), admin, Granted, "AdminManagement/KickSession").KickSession(Other.ToString());
			var next = Site.Request("Traffic/EventsPartial", other, Other.ToString());
			Assert.False(((IWebOpPrincipal)next.User).IsWebOperatorLogged);
		}

		[Fact]
		public void AKickFromAVisitorIsRefused()
		{
			var target = LogIn(Kept, "kept");
			var visitor = Site.Controller(new AdminManagementController(), Site.Request("AdminManagement/KickSession", Site.NewSession(), null, "selectedRowByKey=" + Kept));
			// a form's POST, as the sessions view sends it
			typeof(HttpRequest).GetField("http_method", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(HttpContext.Current.Request, "POST");
			Assert.True(visitor.ActionInvoker.InvokeAction(visitor.ControllerContext, "KickSession"));
			Assert.Equal(401, HttpContext.Current.Response.StatusCode);
			Assert.True(((IWebOpPrincipal)Site.Request("Traffic/EventsPartial", target, Kept.ToString()).User).IsWebOperatorLogged);
		}

		[Fact]
		public void KickToggleAndPasswordChangeNeedTheGrant()
		{
			long op = 2105;
			using (var uow = new UnitOfWork()) { if (uow.GetObjectByKey<xpoOperator>(op) == null) new xpoOperator(uow) { operatornumber = op, password = "mine", active = true }; uow.CommitChanges(); }
			var target = LogIn(op, "mine");
			var other = LogIn(Other, "night");
			Assert.Throws<WebOperatorException>(() => As(new AdminManagementController(), other, Other, "AdminManagement/KickSession").KickSession(op.ToString()));
			Assert.Throws<WebOperatorException>(() => As(new AdminManagementController(), other, Other, "AdminManagement/ToggleActiveUser").ToggleActiveUser(op.ToString()));
			Assert.Throws<WebOperatorException>(() => As(new AdminManagementController(), other, Other, "AdminManagement/ChangeOperatorPassword").ChangeOperatorPassword(op, "taken"));
			Assert.True(((IWebOpPrincipal)Site.Request("Traffic/EventsPartial", target, op.ToString()).User).IsWebOperatorLogged);
			using (var uow = new UnitOfWork())
			{
				var row = uow.GetObjectByKey<xpoOperator>(op);
				Assert.True(row.active);
				Assert.Equal("mine", row.password);
			}
		}

		[Fact]
		public void ToggleActiveAndPasswordChangeWriteTheOperator()
		{
			var admin = LogIn(Granted, "desk");
			long op = 2103;
			using (var uow = new UnitOfWork()) { new xpoOperator(uow) { operatornumber = op, password = "old", active = true }; uow.CommitChanges(); }
			As(new AdminManagementController(), admin, Granted, "AdminManagement/ToggleActiveUser").ToggleActiveUser(op.ToString());
			As(new AdminManagementController(), admin, Granted, "AdminManagement/ChangeOperatorPassword").ChangeOperatorPassword(op, "new");
			using (var uow = new UnitOfWork())
			{
				var row = uow.GetObjectByKey<xpoOperator>(op);
				Assert.False(row.active);
				Assert.Equal("new", row.password);
			}
			var grid = As(new AdminManagementController(), admin, Granted, "AdminManagement/ChangePasswordPartial");
			Assert.Equal("_ChangePasswordPartial", Assert.IsType<PartialViewResult>(grid.ChangePasswordPartial(op.ToString())).ViewName);
			Assert.Equal(op.ToString(), grid.ViewData["AdminManagementUserId"]);
		}
	}
}
