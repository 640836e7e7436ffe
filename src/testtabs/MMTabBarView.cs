using System;

using Foundation;
using AppKit;
using CoreGraphics;
using ObjCRuntime;

namespace tabbinding.testtabs
{
	// @interface MMTabBarView : NSView
	[BaseType (typeof(NSView))]
	public interface MMTabBarView
	{
		/// <summary>
		/// Binds -numberOfTabViewItems as a method, not a property, so it is called as
		/// NumberOfTabViewItems(); the result is exposed as a 32-bit uint.
		/// </summary>
		[Export ("numberOfTabViewItems")]
		uint NumberOfTabViewItems ();

		// -(void)removeTabViewItem:(NSTabViewItem *)anItem;
		[Export ("removeTabViewItem:")]
		void RemoveTabViewItem (NSTabViewItem anItem);

		// -(NSTabViewItem *)selectedTabViewItem;
		[Export ("selectedTabViewItem")]
		NSTabViewItem SelectedTabViewItem ();

		// -(void)selectTabViewItem:(NSTabViewItem *)anItem;
		[Export ("selectTabViewItem:")]
		void SelectTabViewItem (NSTabViewItem anItem);

		// -(void)setStyleNamed:(id)name;
		[Export ("setStyleNamed:")]
		void SetStyle (NSString name);

		// @property BOOL allowsBackgroundTabClosing;
		[Export ("allowsBackgroundTabClosing")]
		bool AllowsBackgroundTabClosing { get; set; }

		// @property BOOL allowsScrubbing;
		[Export ("allowsScrubbing")]
		bool AllowsScrubbing { get; set; }

		// @property BOOL automaticallyAnimates;
		[Export ("automaticallyAnimates")]
		bool AutomaticallyAnimates { get; set; }

		// @property int buttonMaxWidth;
		[Export ("buttonMaxWidth")]
		int ButtonMaxWidth { get; set; }

		// @property int buttonMinWidth;
		[Export ("buttonMinWidth")]
		int ButtonMinWidth { get; set; }

		// @property int buttonOptimumWidth;
		[Export ("buttonOptimumWidth")]
		int ButtonOptimumWidth { get; set; }

		// @property BOOL canCloseOnlyTab;
		[Export ("canCloseOnlyTab")]
		bool CanCloseOnlyTab { get; set; }

		// @property (nonatomic, assign) __unsafe_unretained id <MMTabBarViewDelegate> delegate;
		[Export ("delegate", ArgumentSemantic.Assign)]
	    NSObject WeakDelegate { get; set; }

		/// <summary>
		/// Typed view over WeakDelegate: both read and write the same native "delegate" slot. The
		/// native side holds it unretained (Assign), so the managed code must keep the delegate
		/// object alive for as long as the tab bar may call it, or callbacks reach a freed object.
		/// </summary>
		[Wrap ("WeakDelegate")]
		MMTabBarViewDelegate Delegate { get; set;  }

		// @property BOOL disableTabClose;
		[Export ("disableTabClose")]
		bool DisableTabClose { get; set; }

		// @property BOOL hideForSingleTab;
		[Export ("hideForSingleTab")]
		bool HideForSingleTab { get; set; }

		// @property (readonly) float leftMargin;
		[Export ("leftMargin")]
		float LeftMargin { get; }

		// @property BOOL onlyShowCloseOnHover;
		[Export ("onlyShowCloseOnHover")]
		bool OnlyShowCloseOnHover { get; set; }

		// @property (assign) IBOutlet NSView *partnerView;
		[Export ("partnerView")]
		NSView PartnerView { get; set; }

		// @property BOOL showAddTabButton;
		[Export ("showAddTabButton")]
		bool ShowAddTabButton { get; set; }

		// @property BOOL sizeButtonsToFit;
		[Export ("sizeButtonsToFit")]
		bool SizeButtonsToFit { get; set; }

		// @property (retain, getter=style, setter=setStyle:) id <MMTabStyle> style;
		[Export ("style", ArgumentSemantic.Retain)]
		NSObject Style { get; set; }

		// @property  NSTabView *tabView;
		[Export ("tabView", ArgumentSemantic.Strong)]
		NSTabView TabView { get; set; }

		// @property MMTabBarTearOffStyle tearOffStyle;
		[Export ("tearOffStyle")]
		MMTabBarTearOffStyle TearOffStyle { get; set; }

		// @property BOOL useOverflowMenu;
		[Export ("useOverflowMenu")]
		bool UseOverflowMenu { get; set; }
	}
}
