/*
 * Wraps an Svg library unit and converts between ESvgUnitType and the library's unit types. The
 * constructor picks the library type by name and falls back to millimetres, and UnitConverter maps
 * library types back.
 */
using System;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;

namespace MIRAVEL.Gui.Bob.BobControlSvgWrapper
{
    public class SvgUnit : ISvgUnit
    {
        private Svg.SvgUnit m_SvgUnit;

        public SvgUnit(ESvgUnitType aUnitType, float aValue)
        {
            Svg.SvgUnitType unit;
            // Pixel is matched explicitly because the name px differs from the library's Pixel.
            if (aUnitType == ESvgUnitType.px)
            {
                unit = Svg.SvgUnitType.Pixel;
                UnitType = aUnitType;
            }
            else if (!Enum.TryParse(aUnitType.ToString(), true, out unit))
            {
                // Reached when no library unit type name matches aUnitType's name, ignoring case;
                // both the stored unit and UnitType become millimetres.
                unit = Svg.SvgUnitType.Millimeter;
                UnitType = ESvgUnitType.mm;
            }
            else
            {
                UnitType = aUnitType;
            }

            m_SvgUnit = new Svg.SvgUnit(unit, aValue);
        }

        public ESvgUnitType UnitType { get; }

        public float Value
        {
            get => m_SvgUnit;
            set => m_SvgUnit = value;
        }

        public static ESvgUnitType UnitConverter(Svg.SvgUnitType aUnit)
        {
            switch (aUnit)
            {
                case Svg.SvgUnitType.Millimeter:
                    return ESvgUnitType.mm;
                case Svg.SvgUnitType.Pixel:
                    return ESvgUnitType.px;
                default:
                    // Any library unit other than millimetre and pixel maps to NotDefined.
                    return ESvgUnitType.NotDefined;
            }
        }
    }
}
