namespace MIRAVEL.Common.Tools
{
    #region Using Directives

    using System;

    #endregion Using Directives

    /// <summary>
    /// ClockPosition Helper class
    /// </summary>
    public static class ClockPositionHelper
    {
        #region Public Methods and Operators

        /// <summary>
        /// Check if ClockPosition is valid
        /// </summary>
        /// <param name="aPosition">Position to check</param>
        /// <returns>True if valid, false otherwise</returns>
        public static bool IsValidClockPosition(int? aPosition)
        {
            // A null position is reported as invalid instead of throwing.
            if (!aPosition.HasValue)
            {
                return false;
            }

            return (aPosition >= 1) && (aPosition <= 12);
        }

        /// <summary>
        /// Check if the given position is in between the position interval of (AtOrFrom to To)
        /// </summary>
        /// <param name="aPositionToTest">Position to test</param>
        /// <param name="aPositionAtOrFrom">From position</param>
        /// <param name="aPositionTo">To position</param>
        /// <returns>True if aPositionToTest is between AtOrFrom and To position</returns>
        public static bool PositionInIntervall(int aPositionToTest, int aPositionAtOrFrom, int? aPositionTo)
        {
            // Throws ArgumentException for any position outside 1 to 12; a null aPositionTo passes
            // this check.
            CheckIfPositionIsValid(aPositionToTest);
            CheckIfPositionIsValid(aPositionAtOrFrom);
            CheckIfPositionIsValid(aPositionTo);

            // Checked first: From equal to To, or 1 and 12 in either order, is treated as the full
            // circle.
            if (IntervallIsWholeClock(aPositionAtOrFrom, aPositionTo))
            {
                return true;
            }

            // With no To value the interval is a single position, so only an exact match counts.
            if (!aPositionTo.HasValue)
            {
                return PositionMatches(aPositionToTest, aPositionAtOrFrom);
            }

            // The two checks below cover the non-wrapping and the wrapping case; each returns
            // false when its order does not apply.
            if (FromIsLessThanToAndPositionInside(aPositionToTest, aPositionAtOrFrom, aPositionTo))
            {
                return true;
            }

            if (FromIsGreaterThanToAndPositionInside(aPositionToTest, aPositionAtOrFrom, aPositionTo))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Methods

        private static void CheckIfPositionIsValid(int aPosition)
        {
            if (aPosition < 1 || aPosition > 12)
            {
                throw new ArgumentException("Position must be between 1 and 12.");
            }
        }

        private static void CheckIfPositionIsValid(int? aPosition)
        {
            if (!aPosition.HasValue)
            {
                 return;
            }
            
            CheckIfPositionIsValid(aPosition.Value);
            
        }

        /// <summary>
        /// Check if interval (from is greater than to and the position is inside interval)
        /// </summary>
        /// <example>PositionInInterval(11, 10, 4) = true </example>
        /// <param name="aPositionToTest">Position to test</param>
        /// <param name="aPositionAtOrFrom">From position</param>
        /// <param name="aPositionTo">To position</param>
        /// <returns>True if operation was successful, false otherwise</returns>
        private static bool FromIsGreaterThanToAndPositionInside(int aPositionToTest, int aPositionAtOrFrom, int? aPositionTo)
        {
            // Equal ends never reach here, because the whole-clock check already returned true for
            // them.
            if (aPositionAtOrFrom < aPositionTo)
            {
                return false;
            }

            // Wrapping part from From up to 12, for example 11 with From 10.
            if (aPositionToTest >= aPositionAtOrFrom && aPositionToTest <= 12)
            {
                return true;
            }

            // Wrapping part from 1 up to To. Position 12 was already handled by the check above,
            // since From is at most 12.
            if (aPositionToTest < 12 && aPositionToTest <= aPositionTo)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check if interval (from is less than to and the position is inside interval)
        /// </summary>
        /// <example>PositionInInterval(4, 2, 6) = true </example>
        /// <param name="aPositionToTest">Position to test</param>
        /// <param name="aPositionAtOrFrom">From position</param>
        /// <param name="aPositionTo">To position</param>
        /// <returns>True if operation was successful, false otherwise</returns>
        private static bool FromIsLessThanToAndPositionInside(int aPositionToTest, int aPositionAtOrFrom, int? aPositionTo)
        {
            if (aPositionAtOrFrom > aPositionTo)
            {
                return false;
            }
            
            // For example, 4 lies in 2 to 6 and 7 does not.
            return (aPositionToTest >= aPositionAtOrFrom && aPositionToTest <= aPositionTo);
        }

        /// <summary>
        /// Check if the given interval interval covers the whole area (0 to 12) 
        /// </summary>
        /// <param name="aPositionAtOrFrom">From position</param>
        /// <param name="aPositionTo">To position</param>
        /// <returns>True if operation was successful, false otherwise</returns>
        private static bool IntervallIsWholeClock(int aPositionAtOrFrom, int? aPositionTo)
        {
            if (!aPositionTo.HasValue)
            {
                return false;
            }

            // Equal ends mean the whole clock rather than a single position; 1 to 12 and 12 to 1
            // also cover all 12 positions.
            return (aPositionAtOrFrom == aPositionTo)
                   || (aPositionAtOrFrom == 1 && aPositionTo == 12)
                   || (aPositionAtOrFrom == 12 && aPositionTo == 1);
        }

        /// <summary>
        /// Check if position matches
        /// </summary>
        /// <param name="aPositionToTest">Position to test</param>
        /// <param name="aPositionAtOrFrom">Position of</param>
        /// <returns>True if operation was successful, false otherwise</returns>
        private static bool PositionMatches(int aPositionToTest, int aPositionAtOrFrom)
        {
            return aPositionAtOrFrom == aPositionToTest;
        }

        #endregion
    }
}
