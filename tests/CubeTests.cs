using Xunit;

public class CubeTests
{
	[Fact]
	public void CubeLeftAloneFailsAndAPressedOneShowsItsPrecision()
	{
		Assert.Contains("Precision: failed", Play.Log("cubes", "-:200"));
		// The first cubes fall from y 5 at 2 to 5 a second: after a second they are 0 to 3 from y 0.
		var log = Play.Log("cubes", "-:60", "a+s+d:1");
		Assert.NotEmpty(log);
		Assert.All(log, line => Assert.InRange(float.Parse(line.Substring("Precision: ".Length)), 0, 3));
	}
}
