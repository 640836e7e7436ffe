// The binding's example: a tab view with three tabs and a tab bar over it.
using System;
using System.Linq;
using AppKit;
using Foundation;
using ObjCRuntime;
using tabbinding;
using tabbinding.testtabs;

var items = new [] { "One", "Two", "Three" }.Select (label => new NSTabViewItem { Label = label }).ToArray ();
var tabView = new NSTabView ();
foreach (var item in items)
	tabView.Add (item);

var bar = Binding.Create<MMTabBarView> ();
bar.TabView = tabView;
bar.WeakDelegate = new CloseListener ();
Console.WriteLine ($"tabs: {bar.NumberOfTabViewItems ()}");

bar.SelectTabViewItem (items [1]);
Console.WriteLine ($"selected: {bar.SelectedTabViewItem ().Label}");

bar.RemoveTabViewItem (items [1]);
Console.WriteLine ($"after closing: {bar.NumberOfTabViewItems ()} tabs, selected: {bar.SelectedTabViewItem ().Label}");

bar.SetStyle (new NSString ("Card"));
Console.WriteLine ($"style: {bar.Style.Send ("name")}");

bar.AllowsScrubbing = true;
bar.TearOffStyle = MMTabBarTearOffStyle.Miniwindow;
Console.WriteLine ($"allowsScrubbing: {bar.AllowsScrubbing}, tearOffStyle: {bar.TearOffStyle}");

// A delegate that answers only the selector that it exports.
class CloseListener : NSObject
{
	[Export ("tabView:didCloseTabViewItem:")]
	void DidCloseTabViewItem (NSTabView tabView, NSTabViewItem item) => Console.WriteLine ($"delegate: closed {item.Label}");
}
