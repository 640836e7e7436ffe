using tabbinding;
using Xunit;

public class TabBarTests
{
	[Fact]
	public void EnumsHaveTheirNativeValues ()
	{
		Assert.Equal (0ul, (ulong) MMAttachedButtonsEnumerationOptions.None);
		Assert.Equal (2ul, (ulong) MMAttachedButtonsEnumerationOptions.UpdateTabStateMask);
		Assert.Equal (4ul, (ulong) MMAttachedButtonsEnumerationOptions.UpdateButtonState);
		Assert.Equal (0ul, (ulong) MMTabBarOrientation.HorizontalOrientation);
		Assert.Equal (1ul, (ulong) MMTabBarOrientation.VerticalOrientation);
		Assert.Equal (0ul, (ulong) MMTabBarTearOffStyle.AlphaWindow);
		Assert.Equal (1ul, (ulong) MMTabBarTearOffStyle.Miniwindow);
	}
}
