using Xunit;

namespace WebOperator.Tests
{
	[Collection("weboperator")]
	public class LoginTests
	{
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
	}
}
