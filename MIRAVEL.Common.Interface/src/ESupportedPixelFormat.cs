/*
 * Pixel formats, each tagged with a StringValue text that is mostly a dot-prefixed extension.
 */
using MIRAVEL.Common.Interface.String;


namespace MIRAVEL.Common.Interface
{
  public enum
    ESupportedPixelFormat
  {
    [StringValue( "Null" )]
    Null = 0,

    [StringValue( ".BMP" )]
    BMP,

    [StringValue( ".GIF" )]
    GIF,

    [StringValue( ".JPEG" )]
    JPEG,

    /// <summary>
    /// JPEG and JPG, like TIF and TIFF, are separate members with their own extension texts.
    /// </summary>
    [StringValue( ".JPG" )]
    JPG,

    [StringValue( ".SID" )]
    MrSID,

    [StringValue( ".PNG" )]
    PNG,

    [StringValue( ".TIF" )]
    TIF,

    [StringValue( ".TIFF" )]
    TIFF,

    [StringValue( ".TTKS" )]
    TTKPS,

    [StringValue( ".WMS" )]
    WMS,

    [StringValue( "NONE" )]
    None,

    [StringValue( ".ECW" )]
    ECW,

    [StringValue( ".PDF" )]
    PDF
  }
}
