/*
 * Converts between millisecond video counters and their string form in both directions, using the
 * DateTimeEx conversions.
 */
using System;

namespace MIRAVEL.Common.Tools
{
    public static class VideoCounterConverter
    {
        public static string ConvertVideoCounter(long ms)
        {
            // ToLongTimeString uses the current culture's long time pattern and drops the
            // milliseconds.
            return DateTimeEx.MsToTime(ms).ToLongTimeString();
        }

        public static long? ConvertVideoCounter(string videoCounterString)
        {
            if (videoCounterString == null)
            {
                return null;
            }

            try
            {
                // Parsing uses the current culture. Text that cannot be parsed yields null instead
                // of an exception.
                return DateTimeEx.TimeToMs(DateTime.Parse(videoCounterString));
            }
            catch (FormatException)
            {
                return null;
            }
        }
    }
}
