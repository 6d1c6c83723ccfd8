/*
 * Gives XPO-backed MVC controllers a shared base. It keeps the operator principal in session state
 * and caches it per controller instance. It keeps a static list of operator sessions matched by
 * session ID. It logs action exceptions as Log records through a fresh unit of work, and it can
 * switch the current thread's culture. Data access goes through ObjectsLoader.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Configuration;
using System.Globalization;
using DevExpress.Xpo;
using WebOperator.DAL;
using WebOperator.Models.SettingsModels;
using WebOperator.Session;

namespace WebOperator.Controllers {
	public abstract partial class BaseXpoController : Controller {

		WebOpPrincipal currentPrincipal;
		/// <summary>
		/// Reads the principal from session state once and then returns the cached field for the
		/// rest of this controller instance; the setter writes both so they stay in step.
		/// </summary>
		protected WebOpPrincipal session {
			get { return currentPrincipal ?? (currentPrincipal = Session["wwwtcsdsdsdatchedadsdasasdasasssssdsSession"] as WebOpPrincipal); }
			set {
				Session["wwwtcsdsdsdatchedadsdasasdasasssssdsSession"] = value;
				currentPrincipal = value;
			}
		}

		/// <summary>
		/// The session's principal (read through the session getter, which caches it).
		/// </summary>
		protected virtual WebOpPrincipal User {
			get { return session; }
		}

		/// <summary>
		/// Static, so one list is shared by every controller instance and request in the
		/// application domain; entries are tied to requests only through their SessionId.
		/// </summary>
		protected static List<IWebOpPrincipal> OperatorSessions = new List<IWebOpPrincipal>();

		/// <summary>
		/// Joins the message chain from the outermost exception inward, e.g. outer "A" wrapping "B"
		/// wrapping "C" gives "A: B: C".
		/// </summary>
		protected string GetExceptionMessage(Exception e) {
			string r = e.Message;
			Exception i = e.InnerException;
			while(i != null) {
				r += ": " + i.Message;
				i = i.InnerException;
			}
			return r;
		}

		protected override void OnException(ExceptionContext filterContext) {
			if(filterContext.HttpContext.Request.Url == null)
				return;
			// With DebugMode set to exactly "True", the error is only flagged and left unhandled,
			// so default error handling still runs; requests without a URL are left alone
			// entirely.
			if(ConfigurationManager.AppSettings["DebugMode"] == "True") {
				FatalExceptionCaught = true;
				return;
			}
			string message = GetExceptionMessage(filterContext.Exception);
			DateTime time = DateTime.UtcNow;
			string stackTrace = filterContext.Exception.StackTrace;
			bool isFatal = IsFatalException(filterContext.Exception);
			// Marked handled before the log entry is written, so the default error handling is
			// suppressed; the entry gets its own unit of work and is committed at once.
			filterContext.ExceptionHandled = true;
			using(OperatorUnitOfWork unitOfWork = GetNewOperatorUnitOfWork(true)) {
				Log log = new Log(unitOfWork);
				log.Date = time;
				log.Message = message;
				log.Operator = ObjectsLoader.GetObjectOperator(unitOfWork);
				log.SessionId = Session.SessionID;
				log.StackTrace = stackTrace;
				log.Save();
				unitOfWork.CommitChanges();
			}
			// The flag is raised only after the log commit, and only when IsFatalException reports
			// the exception as fatal.
			if(isFatal) FatalExceptionCaught = true;
		}

		protected bool FatalExceptionCaught { get; set; }

		protected OperatorUnitOfWork GetNewOperatorUnitOfWork(bool reset) {
			return ObjectsLoader.GetOperatorUnitOfWork(null, reset);
		}

		protected OperatorUnitOfWork XpoSession { get { return ObjectsLoader.GetOperatorUnitOfWork(null); } }

		protected void AddSession(IWebOpPrincipal principal) {
			// Stamps the principal with the current session ID so RemoveOldSessions can find it
			// later.
			principal.SessionId = Session.SessionID;
			OperatorSessions.Add(principal);
		}

		protected void RemoveSession(IWebOpPrincipal currentSession) {
			OperatorSessions.Remove(currentSession);
		}

		public void RemoveOldSessions() {
			// Walks backwards so RemoveAt does not shift entries not yet visited; every entry with
			// the current session ID is removed, not just the first.
			for(int i = OperatorSessions.Count - 1; i >= 0; i--) if(OperatorSessions[i].SessionId == Session.SessionID) OperatorSessions.RemoveAt(i);
		}

		public void ChangeLanguage(string locale) {
			if(locale == null) return;
			// A null locale leaves the culture unchanged, and an unknown name makes the
			// CultureInfo constructor throw; only the current thread's culture changes.
			CultureInfo newCultureInfo = new CultureInfo(locale);
			System.Threading.Thread.CurrentThread.CurrentCulture = newCultureInfo;
			System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(locale);
		}

		public class ExceededMaxConnectionsException : Exception {
		}
	}
}
