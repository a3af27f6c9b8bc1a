/*
 * Vector formats, each tagged with a dot-prefixed StringValue text.
 */
using MIRAVEL.Common.Interface.String;


namespace MIRAVEL.Common.Interface
{
  public enum
    ESupportedVectorFormat
  {
    [StringValue( ".DWG" )]
    DWG = 0,

    [StringValue( ".DXF" )]
    DXF,

    [StringValue( ".SHP" )]
    SHP,

    /// <summary>
    /// Vector's text is .MEMORYVECTOR, not derived from its member name.
    /// </summary>
    [StringValue( ".MEMORYVECTOR" )]
    Vector,

    [StringValue( ".TAB" )]
    TAB,

    [StringValue( ".OSM" )]
    OSM,

    [StringValue( ".GPKG" )]
    GPKG
  }
}
