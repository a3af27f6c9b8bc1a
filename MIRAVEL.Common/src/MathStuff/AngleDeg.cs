using System;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Represents an angle measurement expressed in degrees and provides methods for cloning and accessing the angle value.
    /// </summary>
    /// <remarks>
    /// The <see cref="AngleDeg"/> class encapsulates a value in degrees and implements the <see cref="IAngle"/> interface,
    /// which allows for interoperability in scenarios where degree-based angles are required.
    ///
    /// This class inherits behaviors from <see cref="AngleBase"/>, including angle manipulation and conversions,
    /// and overrides the <c>Clone</c> method for creating new instances based on the current state of the object.
    /// </remarks>
    public class AngleDeg : AngleBase, IAngle
    {
        public AngleDeg(double aDegValue)
        {
            // Stored in radians; the degree value comes back through conversion and may differ
            // slightly.
            DegValue = aDegValue;
        }

        #region Implementation of ICloneable

        public object Clone()
        {
            return new AngleDeg(DegValue);
        }

        #endregion

    }
}
