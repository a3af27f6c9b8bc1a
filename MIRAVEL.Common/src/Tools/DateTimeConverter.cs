namespace MIRAVEL.Common.Tools
{
    #region Using Directives

    using System;

    #endregion Using Directives

    public static class DateTimeConverter
    {
        #region Public Methods and Operators

        /// <summary>
        /// get milliseconds of day of given DateTime
        /// </summary>
        public static long ToMilliseconds(DateTime aDateTime)
        {
            // The date part is ignored; for example 01:02:03.004 gives 3723004.
            return (aDateTime.Hour * 3600000) + (aDateTime.Minute * 60000) + (aDateTime.Second * 1000) + aDateTime.Millisecond;
        }

        /// <summary>
        /// get seconds of day of given DateTime
        /// </summary>
        public static long ToSeconds(DateTime aDateTime)
        {
            return (aDateTime.Hour * 3600) + (aDateTime.Minute * 60) + aDateTime.Second;
        }

        /// <summary>
        /// get Minutes of day of given DateTime
        /// </summary>
        public static long ToMinutes(DateTime aDateTime)
        {
            // For example 13:45 gives 825.
            return (aDateTime.Hour * 60) + aDateTime.Minute;
        }

        #endregion
    }
}
