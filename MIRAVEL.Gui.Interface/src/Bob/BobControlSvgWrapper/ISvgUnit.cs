/*
 * Pairs a float value with its ESvgUnitType; only the value can be set.
 */
namespace MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper
{
    public interface ISvgUnit
    {
        ESvgUnitType UnitType { get;  }
        float Value { get; set; }
    }
}
