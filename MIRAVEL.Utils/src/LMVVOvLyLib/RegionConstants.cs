/*
 * Embedded interop enum with four members, implicitly valued 0 to 3 in declaration order and
 * matched by TypeIdentifier.
 */
namespace LMVVOvLyLib
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    [TypeIdentifier("E2B7DE25-38C5-11D5-91F6-00104BDB8FF9", "LMVVOvLyLib.RegionConstants")]
    public enum RegionConstants
    {
        REGION_NONE,
        REGION_RECT,
        REGION_ROUNDRECT,
        REGION_ELLIPSE
    }
}
