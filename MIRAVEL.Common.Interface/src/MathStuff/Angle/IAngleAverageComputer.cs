/*
 * Averages a sequence of angles into one angle.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IAngleAverageComputer
    {
        IAngle GetAverage(IEnumerable<IAngle> aAngles);
    }
}
