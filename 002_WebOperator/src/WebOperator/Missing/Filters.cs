using System;
using System.Web.Mvc;

namespace WebOperator.Controllers.Filters
{
	/// <summary>
	/// Marks an action with the model type whose changes it makes; the LogHandler of the request
	/// names that type in the audit trail.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
	public class LogAttribute : ActionFilterAttribute
	{
		public Type ModelType { get; private set; }

		public LogAttribute(Type modelType)
		{
			ModelType = modelType;
		}
	}

	/// <summary>
	/// MVC 3 has no AllowAnonymous: actions marked with it are open to a visitor who has not logged in.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
	public class AllowAnonymousAttribute : Attribute
	{
	}

	/// <summary>
	/// The audit writer of one request: the operator and address an audit row is written for.
	/// </summary>
	public class LogHandler
	{
		public long OperatorNumber { get; set; }
		public string OperatorName { get; set; }
		public string Ip { get; set; }
	}

	/// <summary>
	/// Kept on the principal for the audit entries of its session; the site reads nothing from it.
	/// </summary>
	public class LogObserver
	{
	}
}
