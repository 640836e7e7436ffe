using System.Collections.Generic;
using System.Linq;
using AppKit;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using tabbinding;
using tabbinding.testtabs;
using Xunit;

public class TabBarTests
{
	readonly NSTabViewItem [] items = { new () { Label = "One" }, new () { Label = "Two" }, new () { Label = "Three" } };
	/// <summary>
	/// xUnit builds a new instance for each test, so no test sees another's removals, delegate or
	/// options.
	/// </summary>
	readonly MMTabBarView bar = Binding.Create<MMTabBarView> ();

	public TabBarTests ()
	{
		bar.TabView = new NSTabView ();
		foreach (var item in items)
			bar.TabView.Add (item);
	}

	[Fact]
	public void CountsTheTabsOfItsTabView ()
	{
		// A bar with no tab view counts 0 because the native side falls back on TabView?.Count ??
		// 0; its ulong comes back as the declared uint through Binding.Convert.
		Assert.Equal (0u, Binding.Create<MMTabBarView> ().NumberOfTabViewItems ());
		Assert.Equal (3u, bar.NumberOfTabViewItems ());
	}

	[Fact]
	public void ClosingTheSelectedTabSelectsARemainingOne ()
	{
		bar.SelectTabViewItem (items [1]);
		Assert.Same (items [1], bar.SelectedTabViewItem ());
		// Removing Two at index 1 leaves [One, Three], so the selection moves to index Math.Min(1,
		// 1) = 1, Three; removing Three then gives Math.Min(1, 0) = 0, One.
		bar.RemoveTabViewItem (items [1]);
		Assert.Equal (2u, bar.NumberOfTabViewItems ());
		Assert.Same (items [2], bar.SelectedTabViewItem ());
		bar.RemoveTabViewItem (items [2]);
		Assert.Same (items [0], bar.SelectedTabViewItem ());
	}

	[Fact]
	public void PicksAStyleByName ()
	{
		bar.SetStyle (new NSString ("Card"));
		Assert.Equal ("Card", bar.Style.Send ("name").ToString ());
	}

	[Fact]
	public void StoresEveryOption ()
	{
		var flags = typeof (MMTabBarView).GetProperties ().Where (p => p.PropertyType == typeof (bool)).ToArray ();
		Assert.Equal (10, flags.Length);
		foreach (var flag in flags)
			flag.SetValue (bar, true);
		Assert.All (flags, flag => Assert.True ((bool) flag.GetValue (bar)));
		var partner = new NSView ();
		(bar.ButtonMinWidth, bar.ButtonOptimumWidth, bar.ButtonMaxWidth, bar.PartnerView) = (40, 120, 300, partner);
		bar.TearOffStyle = MMTabBarTearOffStyle.Miniwindow;
		Assert.Equal ((40, 120, 300), (bar.ButtonMinWidth, bar.ButtonOptimumWidth, bar.ButtonMaxWidth));
		Assert.Same (partner, bar.PartnerView);
		Assert.Equal (MMTabBarTearOffStyle.Miniwindow, bar.TearOffStyle);
		// LeftMargin has only a getter natively and always answers 10.
		Assert.Equal (10f, bar.LeftMargin);
	}

	[Fact]
	public void DelegateKeepsATabOpenOrHearsItClose ()
	{
		var listener = new Listener { Keep = items [0] };
		bar.Delegate = listener;
		Assert.Same (listener, bar.WeakDelegate);
		// ShouldCloseTabViewItem returns false for One, so its removal stops before willClose and
		// didClose are sent.
		bar.RemoveTabViewItem (items [0]);
		bar.RemoveTabViewItem (items [1]);
		// Each entry carries the tab count, showing willClose runs before removal (3) and didClose
		// after it (2).
		Assert.Equal (new [] { "will Two 3", "did Two 2" }, listener.Heard);
		Assert.Equal (2u, bar.NumberOfTabViewItems ());
	}

	[Fact]
	public void PlainDelegateHearsOnlyWhatItExports ()
	{
		var listener = new DidCloseListener ();
		bar.WeakDelegate = listener;
		// The typed Delegate reads null because this listener is not an MMTabBarViewDelegate, even
		// though WeakDelegate holds it.
		Assert.Null (bar.Delegate);
		bar.RemoveTabViewItem (items [0]);
		// With no shouldClose answered, Tell gives null rather than false, so the removal goes
		// ahead and only didClose is heard.
		Assert.Equal (new [] { "did One" }, listener.Heard);
	}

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

	class DidCloseListener : NSObject
	{
		public List<string> Heard = new ();

		/// <summary>
		/// Found through Binding.Members, which includes non-public methods, so a private method
		/// can answer the selector.
		/// </summary>
		[Export ("tabView:didCloseTabViewItem:")]
		void DidClose (NSTabView tabView, NSTabViewItem item) => Heard.Add ($"did {item.Label}");
	}

	/// <summary>
	/// Its members carry no [Export]; the native side finds their selectors on the
	/// MMTabBarViewDelegate interface it implements.
	/// </summary>
	class Listener : NSObject, MMTabBarViewDelegate
	{
		public NSTabViewItem Keep;
		public List<string> Heard = new ();

		public bool ShouldCloseTabViewItem (NSTabView tabView, NSTabViewItem item) => item != Keep;
		public void WillCloseTabViewItem (NSTabView tabView, NSTabViewItem item) => Heard.Add ($"will {item.Label} {tabView.Count}");
		public void DidCloseTabViewItem (NSTabView tabView, NSTabViewItem item) => Heard.Add ($"did {item.Label} {tabView.Count}");
		public string AccessibilityStringForTabViewObjectCount (NSTabView tabView, int objectCount) => null;
		public void AddNewTabToTabView (NSTabView tabView) { }
		public NSArray AllowedDraggedTypesForTabView (NSTabView tabView) => null;
		public void CloseWindowForLastTabViewItem (NSTabView tabView, NSTabViewItem item) { }
		public void DidDetachTabViewItem (NSTabView tabView, NSTabViewItem item) { }
		public void DidDropTabViewIteminTabBarView (NSTabView tabView, NSTabViewItem item, MMTabBarView tabBarView) { }
		public bool DisableTabCloseForTabViewItem (NSTabView tabView, NSTabViewItem item) => false;
		public NSImage ImageForTabViewItemOffsetStyleMask (NSTabView tabView, NSTabViewItem item, ref CGSize offset, ref nuint styleMask) => null;
		public void ItemIsInOverflowMenu (NSTabView tabView, NSTabViewItem item, bool inOverflowMenu) { }
		public NSMenu MenuForTabViewItem (NSTabView tabView, NSTabViewItem item) => null;
		public MMTabBarView NewTabBarViewForDraggedTabViewItemAtPoint (NSTabView tabView, NSTabViewItem item, CGPoint point) => null;
		public bool ShouldAllowTabViewItemtoLeaveTabBarView (NSTabView tabView, NSTabViewItem item, MMTabBarView tabBarView) => false;
		public bool ShouldDragTabViewIteminTabBarView (NSTabView tabView, NSTabViewItem item, MMTabBarView tabBarView) => false;
		public void TabBarDidHide (NSTabView tabView, MMTabBarView tabBarView) { }
		public void TabBarViewDidShow (NSTabView tabView, MMTabBarView tabBarView) { }
		public string ToolTipForTabViewItem (NSTabView tabView, NSTabViewItem item) => null;
		public bool ValidateOverflowMenuItem (NSTabView tabView, NSMenuItem menuItem, NSTabViewItem item) => false;
		public NSDragOperation ValidateSlideOfProposedItemProposedIndexInTabBarView (NSTabView tabView, NSTabViewItem item, ref nuint proposedIndex, MMTabBarView tabBarView) => default;
	}
}
