/*
 * A native-sized unsigned enum with two implicitly numbered layout values: horizontal 0, vertical
 * 1.
 */
using ObjCRuntime;

namespace tabbinding
{
    [Native]
    public enum MMTabBarOrientation : ulong
    {
        HorizontalOrientation,
        VerticalOrientation
    }
}
