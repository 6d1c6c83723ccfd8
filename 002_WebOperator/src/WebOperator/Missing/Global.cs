using System;
using System.Web;

namespace WebOperator
{
	/// <summary>
	/// The site's application class (Global.asax).
	/// </summary>
	public partial class Global : HttpApplication
	{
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
