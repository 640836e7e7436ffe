// Stands in for the native tab bar framework, which no registry here serves: its Objective-C class, registered
// as MMTabBarView, with one member for each selector that src/testtabs/MMTabBarView.cs exports, working on the
// NSTabView stand-in. Removal asks the delegate first, each call only where the delegate answers it.
using AppKit;
using Foundation;

namespace Native
{
	[Register ("MMTabBarView")]
	class TabBarView : NSView
	{
		[Export ("tabView")] public NSTabView TabView { get; set; }
		[Export ("delegate")] public NSObject Delegate { get; set; }
		[Export ("style")] public NSObject Style { get; set; }
		[Export ("partnerView")] public NSView PartnerView { get; set; }
		[Export ("tearOffStyle")] public ulong TearOffStyle { get; set; }
		[Export ("leftMargin")] public float LeftMargin => 10;
		[Export ("buttonMaxWidth")] public int ButtonMaxWidth { get; set; }
		[Export ("buttonMinWidth")] public int ButtonMinWidth { get; set; }
		[Export ("buttonOptimumWidth")] public int ButtonOptimumWidth { get; set; }
		[Export ("allowsBackgroundTabClosing")] public bool AllowsBackgroundTabClosing { get; set; }
		[Export ("allowsScrubbing")] public bool AllowsScrubbing { get; set; }
		[Export ("automaticallyAnimates")] public bool AutomaticallyAnimates { get; set; }
		[Export ("canCloseOnlyTab")] public bool CanCloseOnlyTab { get; set; }
		[Export ("disableTabClose")] public bool DisableTabClose { get; set; }
		[Export ("hideForSingleTab")] public bool HideForSingleTab { get; set; }
		[Export ("onlyShowCloseOnHover")] public bool OnlyShowCloseOnHover { get; set; }
		[Export ("showAddTabButton")] public bool ShowAddTabButton { get; set; }
		[Export ("sizeButtonsToFit")] public bool SizeButtonsToFit { get; set; }
		[Export ("useOverflowMenu")] public bool UseOverflowMenu { get; set; }

		[Export ("numberOfTabViewItems")]
		public ulong NumberOfTabViewItems () => (ulong) (TabView?.Count ?? 0);

		[Export ("selectedTabViewItem")]
		public NSTabViewItem SelectedTabViewItem () => TabView?.Selected;

		[Export ("selectTabViewItem:")]
		public void SelectTabViewItem (NSTabViewItem item) => TabView.Select (item);

		[Export ("setStyleNamed:")]
		public void SetStyleNamed (NSString name) => Style = new TabStyle (name);

		[Export ("removeTabViewItem:")]
		public void RemoveTabViewItem (NSTabViewItem item)
		{
			if (Tell ("tabView:shouldCloseTabViewItem:", item) is false)
				return;
			Tell ("tabView:willCloseTabViewItem:", item);
			TabView.Remove (item);
			Tell ("tabView:didCloseTabViewItem:", item);
		}

		object Tell (string selector, NSTabViewItem item) =>
			Delegate?.RespondsToSelector (selector) == true ? Delegate.Send (selector, TabView, item) : null;
	}

	// A plain style object: what setStyleNamed: sets, answering its name.
	class TabStyle : NSObject
	{
		public TabStyle (NSString name) => Name = name;

		[Export ("name")] public NSString Name { get; }
	}
}
