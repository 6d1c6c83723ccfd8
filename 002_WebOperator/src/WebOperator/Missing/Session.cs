using System;
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.Helpers;
using WebOperator.Session;

namespace WebOperator.Session
{
	/// <summary>
	/// One row of the site's error log, written by BaseXpoController.OnException for an action that throws.
	/// </summary>
	[Persistent("weboperatorlog")]
	public class Log : XPCustomObject
	{
		public Log(DevExpress.Xpo.Session session) : base(session) { }

		long fOid;
		[Key(true)]
		public long Oid { get { return fOid; } set { SetPropertyValue<long>(nameof(Oid), ref fOid, value); } }
		DateTime fDate;
		public DateTime Date { get { return fDate; } set { SetPropertyValue<DateTime>(nameof(Date), ref fDate, value); } }
		string fMessage;
		[Size(SizeAttribute.Unlimited)]
		public string Message { get { return fMessage; } set { SetPropertyValue<string>(nameof(Message), ref fMessage, value); } }
		xpoOperator fOperator;
		public xpoOperator Operator { get { return fOperator; } set { SetPropertyValue<xpoOperator>(nameof(Operator), ref fOperator, value); } }
		string fSessionId;
		public string SessionId { get { return fSessionId; } set { SetPropertyValue<string>(nameof(SessionId), ref fSessionId, value); } }
		string fStackTrace;
		[Size(SizeAttribute.Unlimited)]
		public string StackTrace { get { return fStackTrace; } set { SetPropertyValue<string>(nameof(StackTrace), ref fStackTrace, value); } }
	}
}

namespace WebOperator.DAL
{
	/// <summary>
	/// Hands the controllers the operator unit of work of the web session and the logged-in operator.
	/// </summary>
	public static class ObjectsLoader
	{
		/// <summary>
		/// The session's operator unit of work (XpoHelper keeps it); reset starts a new one.
		/// </summary>
		public static OperatorUnitOfWork GetOperatorUnitOfWork(object owner, bool reset = false)
		{
			return XpoHelper.GetNewOperatorUnitOfWork(reset);
		}

		/// <summary>
		/// The operator logged in on this request, loaded in the given session; null when nobody is.
		/// </summary>
		public static xpoOperator GetObjectOperator(DevExpress.Xpo.Session session)
		{
			var principal = HttpContext.Current == null ? null : HttpContext.Current.User as IWebOpPrincipal;
			return principal == null || principal.OperatorId == 0 ? null : session.GetObjectByKey<xpoOperator>(principal.OperatorId);
		}
	}
}

namespace WebOperator.Controllers
{
	public abstract partial class BaseXpoController
	{
		/// <summary>
		/// An exception after which the session cannot go on: too many connections, or out of memory.
		/// </summary>
		protected static bool IsFatalException(Exception e)
		{
			return e is ExceededMaxConnectionsException || e is OutOfMemoryException;
		}

		/// <summary>
		/// The operator with this number; null when there is none.
		/// </summary>
		protected xpoOperator getCurrentXpoOperator(long operatornumber)
		{
			return XpoSession.GetObjectByKey<xpoOperator>(operatornumber);
		}

		protected xpoOperator getCurrentXpoOperator(string operatornumber)
		{
			long number;
			return long.TryParse(operatornumber, out number) ? getCurrentXpoOperator(number) : null;
		}
	}
}
