/*
 * Maps each measurement type to the kind of value it describes, so that related measurements share
 * one description. For example, a diameter and a rectangular pipe height both become Height.
 * Several distinct measurement types collapse onto the same result, so the mapping cannot be
 * reversed.
 */
namespace MIRAVEL.Common.Interface
{
    public static class MeasurementValueTypeMapper
    {
        public static EValueDescription Map(EMeasurementTypes aMeasurementType)
        {
            switch (aMeasurementType)
            {
                // Plain and branch diameters, their height parts, and the heights of rectangular
                // and egg-shaped connecting pipes all count as Height.
                case EMeasurementTypes.Diameter:
                case EMeasurementTypes.BranchDiameter:
                case EMeasurementTypes.CircularConnectingPipeDiameter:
                case EMeasurementTypes.DiameterHeight:
                case EMeasurementTypes.BranchDiameterHeight:
                case EMeasurementTypes.RectangularConnectingPipeHeight:
                case EMeasurementTypes.EggShapedConnectingPipeHeight:
                    return EValueDescription.Height;

                case EMeasurementTypes.DiameterWidth:
                case EMeasurementTypes.BranchDiameterWidth:
                case EMeasurementTypes.RectangularConnectingPipeWidth:
                case EMeasurementTypes.EggShapedConnectingPipeWidth:
                    return EValueDescription.Width;

                // The percent and millimetre forms give the same description, so the result does
                // not tell which unit was measured.
                case EMeasurementTypes.DiameterReductionPercent:
                case EMeasurementTypes.DiameterReductionMM:
                    return EValueDescription.DiameterReduction;

                case EMeasurementTypes.CrossSectionArea:
                    return EValueDescription.CrossSectionArea;

                case EMeasurementTypes.CrossSectionAreaReductionPercent:
                    return EValueDescription.CrossSectionAreaReduction;

                case EMeasurementTypes.BendAngle:
                case EMeasurementTypes.BranchAngle:
                    return EValueDescription.Angle;

                case EMeasurementTypes.BendOrientation:
                case EMeasurementTypes.BranchOrientation:
                    return EValueDescription.Orientation;

                case EMeasurementTypes.AreaOnSurface:
                    return EValueDescription.Area;

                case EMeasurementTypes.CircumferentialLocationFrom:
                    return EValueDescription.CircumferentialLocationFrom;

                case EMeasurementTypes.CircumferentialLocationTo:
                    return EValueDescription.CircumferentialLocationTo;

                case EMeasurementTypes.LengthOnSurface:
                    return EValueDescription.Length;

                // The percent-of-diameter variant maps to the same description as the absolute
                // length.
                case EMeasurementTypes.PenetratingLength:
                case EMeasurementTypes.PenetratingLengthPercentOfDiameter:
                    return EValueDescription.PenetratingLength;

                case EMeasurementTypes.PenetratingWidth:
                    return EValueDescription.PenetratingWidth;

                // The width measured on a surface joins the same Width description as the pipe
                // widths above.
                case EMeasurementTypes.WidthOnSurface:
                    return EValueDescription.Width;

                // Misalignment shares Angle with the bend and branch angles.
                case EMeasurementTypes.MisAlignment:
                    return EValueDescription.Angle;

                // The absolute water level and the level as a percent of the diameter both map to
                // Waterlevel.
                case EMeasurementTypes.Waterlevel:
                case EMeasurementTypes.WaterlevelPercentOfDiameter:
                    return EValueDescription.Waterlevel;

                // Any type not listed gives NoDescription rather than an error.
                default:
                    return EValueDescription.NoDescription;
            }
        }
    }
}
