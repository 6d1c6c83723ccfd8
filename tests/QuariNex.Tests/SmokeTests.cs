using Xunit;

namespace QuariNex.Tests
{
	public class SmokeTests
	{
		[Fact]
		public void RunnerStarts() => Assert.True(true);
	}
}
