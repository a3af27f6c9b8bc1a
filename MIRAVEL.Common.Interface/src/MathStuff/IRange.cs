using System;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    ///     Describes an object which represents a min and a max value and where both are bounded by limits. Min is the lower
    ///     bound, max is the upper one.
    /// </summary>
    public interface IRange
    {
        /// <summary>
        ///     Lower bound of the range.
        /// </summary>
        double LowerLimit { get; set; }

        /// <summary>
        ///     Upper bound of the range.
        /// </summary>
        double UpperLimit { get; set; }

        /// <summary>
        /// Raised after LowerLimit changes, so listeners can react.
        /// </summary>
        event EventHandler<EventArgs> LowerLimitChanged;

        /// <summary>
        /// Raised after UpperLimit changes, so listeners can react.
        /// </summary>
        event EventHandler<EventArgs> UpperLimitChanged;
    }
}
