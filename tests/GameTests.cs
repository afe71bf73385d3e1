using System.Linq;
using Xunit;

public class GameTests {
	[Fact]
	public void RandomRangeListGivesEachNumberOnce () {
		MainScript main = new MainScript ();
		Assert.Equal (new[] { 0, 1, 2, 3 }, main.RandomRangeList (0, 4).OrderBy (i => i));
		Assert.Empty (main.RandomRangeList (0, 0));
	}
}
