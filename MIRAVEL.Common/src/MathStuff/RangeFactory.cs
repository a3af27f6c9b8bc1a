/*
 * Creates Range instances. Without arguments both limits are NaN; otherwise the limits are stored
 * as given, with no check that the lower limit is below the upper one.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff
{
    public class RangeFactory : IRangeFactory
    {
        #region Implementation of IRangeFactory

        public IRange Create()
        {
            return new Range();
        }

        public IRange Create(double aLowerLimit, double aUpperLimit)
        {
            return new Range(aLowerLimit, aUpperLimit);
        }

        #endregion
    }
}
