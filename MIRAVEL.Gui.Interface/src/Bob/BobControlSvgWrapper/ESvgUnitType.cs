/*
 * Names the unit kinds carried by ISvgUnit values, SVG loads and document wrappers.
 */
namespace MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper
{
    public enum ESvgUnitType
    {
        None,
        Pixel,
        Millimeter,
        Centimeter,
        NotDefined,
        Ratio,
        mm,
        px,
        svg_UnitType_Pixel
    }
}
