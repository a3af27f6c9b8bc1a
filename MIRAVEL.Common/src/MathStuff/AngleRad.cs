using System;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Represents an angle measured in radians and provides functionalities for angle conversion, manipulation, and copying.
    /// </summary>
    /// <remarks>
    /// The <see cref="AngleRad"/> class encapsulates an angle defined in radians as its internal representation.
    /// It adheres to the <see cref="IAngle"/> interface to provide angle-specific features and extends additional utility provided by <see cref="AngleBase"/>.
    /// This includes supporting a wide range of operations, ensuring interoperability with other angle units such as degrees and clock values, as well as other 
    /// object transformations like cloning.
    /// </remarks>
    public class AngleRad : AngleBase, IAngle
    {
        public AngleRad(double aRadValue)
        {
            // Stored as given without wrapping; negative values and values beyond 2π are kept.
            RadValue = aRadValue;
        }

        #region Implementation of ICloneable

        public object Clone()
        {
            // The copy is independent, so Add or Sub on it leaves this angle unchanged.
            return new AngleRad(RadValue);
        }
        #endregion
    }
}
