using Xunit;

public class StartTests
{
	[Fact]
	public void LoadOpensTheMenu ()
	{
		string output = Host.Run("show OneStartLoad; wait 0.1; show OneStartLoad");
		Assert.StartsWith("OneStartLoad active", output);
		Assert.Contains("? show OneStartLoad: no object of that name", output);
		Assert.DoesNotContain("exception", output);
	}
}
