// Stands in for Xamarin.Mac's AppKit, which no registry here serves: the views and menus that the definitions in src/ name.
using Foundation;

namespace AppKit
{
	public class NSView : NSObject { }

	public class NSTabView : NSView { }

	public class NSTabViewItem : NSObject { }

	public class NSImage : NSObject { }

	public class NSMenu : NSObject { }

	public class NSMenuItem : NSObject { }

	public enum NSDragOperation : ulong { }
}
