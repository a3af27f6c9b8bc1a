namespace MIRAVEL.Common.MathStuff
{
    using System;

    public static class IntervalTools
    {
        /// <summary>
        /// Check if specified value is in specified interval.
        /// </summary>
        /// <param name="aValue2Check">
        /// The value to check.
        /// </param>
        /// <param name="aLowerBound">
        /// The lower bound of the inteval.
        /// </param>
        /// <param name="aUpperBound">
        /// The upper bound of the interval.
        /// </param>
        /// <param name="aIntervalKind">
        /// The kind of the interval like:
        /// - open: (aLowerBound, aUpperBound)
        /// - closed: [aLowerBound, aUpperBound]
        /// - ...
        /// </param>
        public static bool IsInsideInterval<T>(
            T aValue2Check,
            T aLowerBound,
            T aUpperBound,
            EIntervalKind aIntervalKind = EIntervalKind.ClosedOpen) where T : IComparable
        {
            // CompareTo returns a negative number when the left side is smaller, so a value inside
            // the bounds makes compareLowerBound <= 0 and compareUpperBound >= 0.
            var compareLowerBound = aLowerBound.CompareTo(aValue2Check);
            var compareUpperBound = aUpperBound.CompareTo(aValue2Check);
            // The default is ClosedOpen, which includes the lower bound and excludes the upper
            // one. For example, with bounds 0 and 10, 0 is inside and 10 is not.
            switch (aIntervalKind)
            {
                case EIntervalKind.OpenOpen:
                    return compareLowerBound < 0 && compareUpperBound > 0;
                case EIntervalKind.OpenClosed:
                    return compareLowerBound < 0 && compareUpperBound >= 0;
                case EIntervalKind.ClosedOpen:
                    return compareLowerBound <= 0 && compareUpperBound > 0;
                case EIntervalKind.ClosedClosed:
                    return compareLowerBound <= 0 && compareUpperBound >= 0;
                default:
                    // An EIntervalKind value with no case here throws instead of returning false.
                    throw new ArgumentOutOfRangeException(nameof(aIntervalKind));
            }
        }
    }
}
