using Xunit;

public class FormatTests : Play
{
	[Theory]
	[InlineData ("999", "999")]
	[InlineData ("1000", "1K")]
	[InlineData ("999999", "999K")]
	[InlineData ("1000000", "1M")]
	[InlineData ("1500000000", "1B")]
	[InlineData ("999999999999999", "999T")]
	[InlineData ("1000000000000000", "1aa")]
	[InlineData ("200000000000000000", "200aa")]
	[InlineData ("1000000000000000000", "1ab")]
	public void CalculationsAbbreviatesByThousands (string value, string shown)
	{
		Assert.Equal (shown, game.Calculations (value));
	}

	[Fact]
	public void CalculationBelowShowsTheWholeNumber ()
	{
		Assert.Equal ("56000", game.CalculationBelow ("056000"));
	}
}
