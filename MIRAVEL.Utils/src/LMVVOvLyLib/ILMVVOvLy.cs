/*
 * Controls a video overlay over COM, extending ILMVVOvLyOld2. It covers an overlay image file,
 * per-layer transparency, color, position and region, and the output size. Each per-layer setting
 * takes a LayerTypeConstants key, so each of the four layers holds its own value.
 * ResetToDefaultsEx takes a level from LMVOverlay_APILEVEL.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LMVVOvLyLib
{
  [ComImport]
  [TypeIdentifier]
  [Guid("E2B7DEC1-38C5-11D5-91F6-00104BDB8FF9")]
  public interface ILMVVOvLy : ILMVVOvLyOld2
  {
    /// <summary>
    /// Marshaled as a BSTR in both directions.
    /// </summary>
    [DispId(5)]
    string OverlayImageFileName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>
    /// IndexerName exposes this indexer as EnableTransparency, so callers write
    /// overlay[LayerTypeConstants.LAYERTYPE_VIDEO1] = true to switch transparency for that one
    /// layer.
    /// </summary>
    [IndexerName("EnableTransparency")]
    [DispId(15)]
    bool this[[In] LayerTypeConstants LayerType] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

    /// <summary>
    /// Apart from the indexer, C# properties cannot take arguments, so each per-layer value is a
    /// get_/set_ method pair that takes the layer first.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    int get_TransparentColor([In] LayerTypeConstants LayerType);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void set_TransparentColor([In] LayerTypeConstants LayerType, [In] int pColor);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    int get_XPos([In] LayerTypeConstants LayerType);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void set_XPos([In] LayerTypeConstants LayerType, [In] int pXPos);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    int get_YPos([In] LayerTypeConstants LayerType);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void set_YPos([In] LayerTypeConstants LayerType, [In] int pYPos);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    RegionConstants get_Region([In] LayerTypeConstants LayerType);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void set_Region([In] LayerTypeConstants LayerType, [In] RegionConstants pRegion);

    /// <summary>
    /// Width and height below are plain ints set independently of this mode, and nothing here
    /// bounds them.
    /// </summary>
    [DispId(26)]
    OutputSizeTypeConstants OutputSizeType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
    [DispId(27)]
    int OutputWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
    [DispId(28)]
    int OutputHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

    /// <summary>
    /// Takes LMVOverlay_APILEVEL, whose only member is 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void ResetToDefaultsEx([In] LMVOverlay_APILEVEL ApiLevel);
  }
}
