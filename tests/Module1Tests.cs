/*
 * Unit tests for two Module1 helpers: alphabetic numbering of an index, and clamping of point
 * coordinates.
 */
using System.Windows;
using Xunit;

public class Module1Tests
{
	[Fact]
	public void IndexToAlphaCountsInBijectiveBase26()
	{
		string digits = "abcdefghijklmnopqrstuvwxyz";
		Assert.Equal("z", Module1.IndexToAlpha(26, digits));
		// 28 = 1·26 + 2, which gives a then b.
		Assert.Equal("ab", Module1.IndexToAlpha(28, digits));
		// 702 = 26·26 + 26 gives zz, so 703 rolls over to three letters.
		Assert.Equal("zz", Module1.IndexToAlpha(702, digits));
		Assert.Equal("aaa", Module1.IndexToAlpha(703, digits));
		Assert.Equal("", Module1.IndexToAlpha(0, digits));
	}

	[Fact]
	public void ClampPositiveZeroesOnlyNegativeCoordinates()
	{
		Assert.Equal(new Point(0, 2), Module1.clampPositive(new Point(-1, 2)));
		Assert.Equal(new Point(3, 0), Module1.clampPositive(new Point(3, -4)));
	}
}
