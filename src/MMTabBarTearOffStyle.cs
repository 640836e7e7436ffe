/*
 * A native-sized unsigned enum with two implicitly numbered tear-off styles: alpha window 0,
 * miniwindow 1.
 */
using ObjCRuntime;

namespace tabbinding
{
    [Native]
    public enum MMTabBarTearOffStyle : ulong
    {
        AlphaWindow,
        Miniwindow
    }
}
