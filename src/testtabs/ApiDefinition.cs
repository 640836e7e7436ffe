#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 414
using Foundation;
using ObjCRuntime;
using AppKit;
using CoreGraphics;

using tabbinding;

namespace tabbinding.testtabs
{
    // @interface MMTabBarViewDelegate : NSObject
    [BaseType (typeof (NSObject))]
    [Model]
    public interface MMTabBarViewDelegate {
        // -(NSString * _Nonnull)accessibilityStringForTabView:(NSTabView * _Nonnull)aTabView objectCount:(NSInteger)objectCount;
        [Export ("accessibilityStringForTabView:objectCount:")]
        string AccessibilityStringForTabViewObjectCount (NSTabView aTabView, int objectCount);

        // -(void)addNewTabToTabView:(NSTabView * _Nonnull)aTabView;
        [Export ("addNewTabToTabView:")]
        void AddNewTabToTabView (NSTabView aTabView);

        // -(NSArray * _Nonnull)allowedDraggedTypesForTabView:(NSTabView * _Nonnull)aTabView;
        [Export ("allowedDraggedTypesForTabView:")]
        NSArray AllowedDraggedTypesForTabView (NSTabView aTabView);

        // -(void)tabView:(NSTabView * _Nonnull)aTabView closeWindowForLastTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem;
        [Export ("tabView:closeWindowForLastTabViewItem:")]
        void CloseWindowForLastTabViewItem (NSTabView aTabView, NSTabViewItem tabViewItem);

        // -(void)tabView:(NSTabView * _Nonnull)aTabView didCloseTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem;
        [Export ("tabView:didCloseTabViewItem:")]
        void DidCloseTabViewItem (NSTabView aTabView, NSTabViewItem tabViewItem);

        // -(void)tabView:(NSTabView * _Nonnull)aTabView didDetachTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem;
        [Export ("tabView:didDetachTabViewItem:")]
        void DidDetachTabViewItem (NSTabView aTabView, NSTabViewItem tabViewItem);

        // -(void)tabView:(NSTabView * _Nonnull)aTabView didDropTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem inTabBarView:(MMTabBarView * _Nonnull)tabBarView;
        [Export ("tabView:didDropTabViewItem:inTabBarView:")]
        void DidDropTabViewIteminTabBarView (NSTabView aTabView, NSTabViewItem tabViewItem, MMTabBarView tabBarView);

        // -(BOOL)tabView:(NSTabView * _Nonnull)aTabView disableTabCloseForTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem;
        [Export ("tabView:disableTabCloseForTabViewItem:")]
        bool DisableTabCloseForTabViewItem (NSTabView aTabView, NSTabViewItem tabViewItem);

        // -(NSImage * _Nonnull)tabView:(NSTabView * _Nonnull)aTabView imageForTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem offset:(CGSize * _Nonnull)offset styleMask:(NSUInteger * _Nonnull)styleMask;
        [Export ("tabView:imageForTabViewItem:offset:styleMask:")]
        NSImage ImageForTabViewItemOffsetStyleMask (NSTabView aTabView, NSTabViewItem tabViewItem, ref CGSize offset, ref nuint styleMask);

        // -(void)tabView:(NSTabView * _Nonnull)aTabView tabViewItem:(NSTabViewItem * _Nonnull)tabViewItem isInOverflowMenu:(BOOL)inOverflowMenu;
        [Export ("tabView:tabViewItem:isInOverflowMenu:")]
        void ItemIsInOverflowMenu (NSTabView aTabView, NSTabViewItem tabViewItem, bool inOverflowMenu);

        // -(NSMenu * _Nonnull)tabView:(NSTabView * _Nonnull)aTabView menuForTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem;
        [Export ("tabView:menuForTabViewItem:")]
        NSMenu MenuForTabViewItem (NSTabView aTabView, NSTabViewItem tabViewItem);

        // -(MMTabBarView * _Nonnull)tabView:(NSTabView * _Nonnull)aTabView newTabBarViewForDraggedTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem atPoint:(CGPoint)point;
        [Export ("tabView:newTabBarViewForDraggedTabViewItem:atPoint:")]
        MMTabBarView NewTabBarViewForDraggedTabViewItemAtPoint (NSTabView aTabView, NSTabViewItem tabViewItem, CGPoint point);

        // -(BOOL)tabView:(NSTabView * _Nonnull)aTabView shouldAllowTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem toLeaveTabBarView:(MMTabBarView * _Nonnull)tabBarView;
        [Export ("tabView:shouldAllowTabViewItem:toLeaveTabBarView:")]
        bool ShouldAllowTabViewItemtoLeaveTabBarView (NSTabView aTabView, NSTabViewItem tabViewItem, MMTabBarView tabBarView);

        // -(BOOL)tabView:(NSTabView * _Nonnull)aTabView shouldCloseTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem;
        [Export ("tabView:shouldCloseTabViewItem:")]
        bool ShouldCloseTabViewItem (NSTabView aTabView, NSTabViewItem tabViewItem);

        // -(BOOL)tabView:(NSTabView * _Nonnull)aTabView shouldDragTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem inTabBarView:(MMTabBarView * _Nonnull)tabBarView;
        [Export ("tabView:shouldDragTabViewItem:inTabBarView:")]
        bool ShouldDragTabViewIteminTabBarView (NSTabView aTabView, NSTabViewItem tabViewItem, MMTabBarView tabBarView);

        // -(void)tabView:(NSTabView * _Nonnull)aTabView tabBarViewDidHide:(MMTabBarView * _Nonnull)tabBarView;
        [Export ("tabView:tabBarViewDidHide:")]
        void TabBarDidHide (NSTabView aTabView, MMTabBarView tabBarView);

        // -(void)tabView:(NSTabView * _Nonnull)aTabView tabBarViewDidUnhide:(MMTabBarView * _Nonnull)tabBarView;
        [Export ("tabView:tabBarViewDidUnhide:")]
        void TabBarViewDidShow (NSTabView aTabView, MMTabBarView tabBarView);

        // -(NSString * _Nonnull)tabView:(NSTabView * _Nonnull)aTabView toolTipForTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem;
        [Export ("tabView:toolTipForTabViewItem:")]
        string ToolTipForTabViewItem (NSTabView aTabView, NSTabViewItem tabViewItem);

        // -(BOOL)tabView:(NSTabView * _Nonnull)aTabView validateOverflowMenuItem:(NSMenuItem * _Nonnull)menuItem forTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem;
        [Export ("tabView:validateOverflowMenuItem:forTabViewItem:")]
        bool ValidateOverflowMenuItem (NSTabView aTabView, NSMenuItem menuItem, NSTabViewItem tabViewItem);

        // -(NSDragOperation)tabView:(NSTabView * _Nonnull)aTabView validateSlideOfProposedItem:(NSTabViewItem * _Nonnull)tabViewItem proposedIndex:(NSUInteger * _Nonnull)proposedIndex inTabBarView:(MMTabBarView * _Nonnull)tabBarView;
        [Export ("tabView:validateSlideOfProposedItem:proposedIndex:inTabBarView:")]
        NSDragOperation ValidateSlideOfProposedItemProposedIndexInTabBarView (NSTabView aTabView, NSTabViewItem tabViewItem, ref nuint proposedIndex, MMTabBarView tabBarView);

        // -(void)tabView:(NSTabView * _Nonnull)aTabView willCloseTabViewItem:(NSTabViewItem * _Nonnull)tabViewItem;
        [Export ("tabView:willCloseTabViewItem:")]
        void WillCloseTabViewItem (NSTabView aTabView, NSTabViewItem tabViewItem);
    }
}
