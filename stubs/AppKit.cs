// Stands in for Xamarin.Mac's AppKit, which no registry here serves: the views and menus that the definitions in src/ name,
// and the tab view's members that the example, the tests and the native tab bar's stand-in call.
using System;
using System.Collections.Generic;
using Foundation;

namespace AppKit
{
	public class NSView : NSObject { }

	public class NSTabView : NSView
	{
		readonly List<NSTabViewItem> items = new ();

		public int Count => items.Count;

		public NSTabViewItem Selected { get; private set; }

		public void Add (NSTabViewItem item)
		{
			items.Add (item);
			Selected ??= item;
		}

		public void Select (NSTabViewItem item) => Selected = item;

		public void Remove (NSTabViewItem item)
		{
			var index = items.IndexOf (item);
			items.Remove (item);
			if (item == Selected)
				Selected = items.Count == 0 ? null : items [Math.Min (index, items.Count - 1)];
		}
	}

	public class NSTabViewItem : NSObject
	{
		public string Label { get; set; }
	}

	public class NSImage : NSObject { }

	public class NSMenu : NSObject { }

	public class NSMenuItem : NSObject { }

	public enum NSDragOperation : ulong { }
}
