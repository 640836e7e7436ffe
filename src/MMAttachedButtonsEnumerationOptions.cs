/*
 * Bit flags that can be combined: 1 << 1 is 2 and 1 << 2 is 4, and zero sets none.
 */
using ObjCRuntime;

namespace tabbinding
{
    [Native]
    public enum MMAttachedButtonsEnumerationOptions : ulong
    {
        None                 = 0,
        UpdateTabStateMask   = 1 << 1,
        UpdateButtonState    = 1 << 2
    }
}
