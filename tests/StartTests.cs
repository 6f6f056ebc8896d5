/*
 * Runs a timed script through Host and checks from its text output that OneStartLoad is gone after
 * half a second and that TitleHelp later gains its text.
 */
using Xunit;

public class StartTests
{
	[Fact]
	public void LoadMarksTheFirstLoadAndOpensTheMenu ()
	{
		string output = Host.Run("show OneStartLoad; wait 0.5; show OneStartLoad; show TitleHelp; wait 0.7; show TitleHelp");
		Assert.StartsWith("OneStartLoad active", output);
		Assert.Contains("? show OneStartLoad: no object of that name", output);
		// TitleHelp stays inactive at the same position and rotation in both checks, and only its
		// text changes, from empty to "How to Play".
		Assert.Equal(new[] { "TitleHelp inactive, pos (0, 300, 0), rot (0, 0, 0), text \"\"",
			"TitleHelp inactive, pos (0, 300, 0), rot (0, 0, 0), text \"How to Play\"" }, Host.Shown(output, "TitleHelp"));
	}
}
