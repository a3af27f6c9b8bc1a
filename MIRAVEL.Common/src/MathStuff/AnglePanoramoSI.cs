using System;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Represents an angle implementation compatible with the PanoramoSI standard.
    /// </summary>
    /// <remarks>
    /// The AnglePanoramoSI class encapsulates an angle measured in degrees, stored as an integer multiplied by ten.
    /// It inherits from <see cref="AngleBase"/> and implements <see cref="IAngle"/> and <see cref="ICloneable"/>, providing consistent angle handling across supported operations.
    /// </remarks>
    public class AnglePanoramoSI : AngleBase, IAngle
    {
        /// <summary>
        /// Input is tenths of a degree, e.g. 905 gives 90.5°.
        /// </summary>
        public AnglePanoramoSI(int aDegValueMultipliedBy10)
        {
            DegValue = aDegValueMultipliedBy10 / 10.0;
        }

        #region Implementation of ICloneable

        public object Clone()
        {
            // The clone takes the current angle of this instance, including Add or Sub applied to
            // it.
            var clone = new AnglePanoramoSI(0);
            clone.RadValue = RadValue;
            return clone;
        }
        #endregion
    }
}
