/*
 * Converts between DateTime values and millisecond counts used as video counters, splits
 * millisecond counts into hours, minutes and seconds, formats an hours:minutes:seconds counter,
 * and truncates or rebuilds DateTime values. TimeToMs and MsToTime are inverses for the time of
 * day plus the day of the month. Every day after the first day of the month adds 24 hours of
 * milliseconds, and MsToTime turns those hours back into days counted from tick zero. The Get*OfMs
 * helpers do the integer splitting that MsToTime and GetVideoCounter rely on.
 */
using System;

namespace MIRAVEL.Common.Tools
{
    public static class DateTimeEx
    {
        /// <summary>
        /// Year and month are ignored, and day 1 counts as zero days. Example: day 2 at
        /// 01:02:03.004 gives 86400000 + 3600000 + 120000 + 3000 + 4 = 90123004.
        /// </summary>
        public static long TimeToMs(DateTime value)
        {
            return ((value.Day - 1) * 24 * 3600 * 1000L) + (value.Hour * 3600 * 1000L) + (value.Minute * 60 * 1000L) + (value.Second * 1000L) + value.Millisecond;
        }

        public static DateTime MsToTime(long aMilliseconds)
        {
            // Hours may exceed 23 and the TimeSpan carries them into days, so 90123004 yields
            // 01:02:03.004 one day after tick zero, matching TimeToMs.
            int hours = GetHoursOfMs(aMilliseconds);
            int minutes = GetMinutesOfMs(aMilliseconds);
            int seconds = GetSecondsOfMs(aMilliseconds);
            int milliSeconds = (int)aMilliseconds % 1000;

            // Tick zero is midnight on the first day of year 1, so the result holds only the
            // elapsed time.
            var dt = new DateTime(0);
            dt = dt.Add(new TimeSpan(hours, minutes, seconds));
            return dt.AddMilliseconds(milliSeconds);
        }

        public static int GetSecondsOfMs(long value)
        {
            return (int)(value / 1000) % 60;
        }

        public static int GetMinutesOfMs(long value)
        {
            return (int)(value / 1000) / 60 % 60;
        }

        public static int GetHoursOfMs(long value)
        {
            // Not taken modulo 24: 90123004 gives 25.
            return (int)(value / 1000) / 60 / 60;
        }

        public static string GetVideoCounter(DateTime aDuration)
        {
            // Hours come from the total milliseconds, including the day-of-month days, so day 2 at
            // 01:02:03 prints 25:02:03. Minutes and seconds are formatted directly from aDuration.
            return String.Format("{0:00}:{1:mm}:{1:ss}", GetHoursOfMs(DateTimeEx.TimeToMs(aDuration)), aDuration);
        }

        /// <summary>
        /// Use this method if you receive a Dateset from the Database
        /// </summary>
        public static DateTime? TrimToMilliseconds(DateTime? aDateTime)
        {
            if (aDateTime != null)
            {
                // The rebuilt value drops ticks below one millisecond, and this constructor gives
                // the result DateTimeKind.Unspecified.
                return new DateTime(aDateTime.Value.Year,
                    aDateTime.Value.Month,
                    aDateTime.Value.Day,
                    aDateTime.Value.Hour,
                    aDateTime.Value.Minute,
                    aDateTime.Value.Second,
                    aDateTime.Value.Millisecond);
            }

            return null;
        }

        /// <summary>
        /// Der Integerwert wird neu zerlegt in ein Datum mit YY, MM, DD
        /// </summary>
        public static DateTime GetDateTimeFromInt(this int aValue)
        {
            // The decimal digits are read as YYMMDD: aValue / 10000 is the year offset from 2000,
            // the middle two digits are the month and the last two are the day. A month or day out
            // of range makes the DateTime constructor throw ArgumentOutOfRangeException.
            int year = 2000 + (aValue / 10000);
            int month = (aValue % 10000) / 100;
            int day = aValue % 100;
            return new DateTime(year, month, day);
        }

        /// <summary>
        /// This method cuts all parts of the DateTime which are smaller-valued than the specified precision.
        /// </summary>
        public static DateTime? SetPrecision(DateTime? aDateTime, DateTimePrecision aDateTimePrecision)
        {
            if (aDateTime.HasValue)
            {
                var dt = aDateTime.Value;

                // Only Hour, Minute and Second truncate. Any other precision falls out of the
                // switch and returns the input unchanged, as null does. Truncated results lose
                // milliseconds and finer ticks and have Kind Unspecified.
                switch (aDateTimePrecision)
                {
                    case DateTimePrecision.Hour:
                        return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, 0, 0);
                    case DateTimePrecision.Minute:
                        return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0);
                    case DateTimePrecision.Second:
                        return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                }
            }

            return aDateTime;
        }
    }
}
