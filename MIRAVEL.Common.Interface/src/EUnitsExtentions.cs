/*
 * Maps each unit of measure to the short symbol shown in dialogs. Metric and imperial units sit
 * side by side, so one call covers both systems. Missing values give an empty string rather than
 * an exception.
 */
namespace MIRAVEL.Common.Interface
{
    public static class EUnitsExtentions
    {
        /// <summary>
        /// The parameter is nullable, so callers can pass a unit that is not set. Null matches no
        /// case and lands in the default branch.
        /// </summary>
        public static string ToDialogString(this EUnits? aUnit)
        {
            switch (aUnit)
            {
                case EUnits.m:
                    return "m";
                case EUnits.cm:
                    return "cm";
                case EUnits.mm:
                    return "mm";
                case EUnits.cm2:
                    return "cm²";
                case EUnits.ppm:
                    return "ppm";
                // The grad member stands for angles here and is shown as a plain degree sign.
                case EUnits.grad:
                    return "°";
                case EUnits.percent:
                    return "%";
                case EUnits.h:
                    return "h";
                case EUnits.ft:
                    return "ft";
                case EUnits.psi:
                    return "psi";
                case EUnits.gal:
                    return "gal";
                case EUnits.ft2:
                    return "ft²";
                case EUnits.ft3:
                    return "ft³";
                case EUnits.m2:
                    return "m²";
                case EUnits.m3:
                    return "m³";
                // Temperatures carry the degree sign together with the scale letter, unlike the
                // bare angle symbol above.
                case EUnits.celsius:
                    return "°C";
                case EUnits.fahrenheit:
                    return "°F";
                // The member is named inch, but the displayed abbreviation is "in".
                case EUnits.inch:
                    return "in";
                case EUnits.yd:
                    return "yd";
                case EUnits.pt:
                    return "pt";
                case EUnits.kPa:
                    return "kPa";
                case EUnits.bar:
                    return "bar";
                case EUnits.l:
                    return "l";
                case EUnits.mm2:
                    return "mm²";
                // A count has no physical unit, so its label is just "qty".
                case EUnits.qty:
                    return "qty";
                case EUnits.mlPerMinute:
                    return "ml/min";
                case EUnits.flOzPerMinute:
                    return "fl.oz/min";
                case EUnits.lPerSecond:
                    return "l/s";
                // Null, and any member not listed above, shows as an empty string, so nothing is
                // printed after the value.
                default:
                    return string.Empty;
            }
        }
    }
}
