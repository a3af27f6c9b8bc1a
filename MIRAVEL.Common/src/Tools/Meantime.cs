/*
 * Holds one timing measurement: elapsed time, lag, an optional name and an optional percentage
 * share, stamped with the local time when it is constructed. The shorter constructors delegate to
 * the full one, and ToString renders all stored values as one line.
 */
using System;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Tools
{
    public class Meantime : IMeantime
    {
        #region constructors....

        public Meantime(TimeSpan elapsedTime, TimeSpan timeLag, string name, int? share)
        {
            this.ElapsedTime = elapsedTime;
            this.TimeLag = timeLag;
            this.Name = name;
            this.Share = share;

            // Captured once, in local time. The setter is protected, so only this class or a
            // subclass can change it.
            this.CurrentTime = DateTime.Now;
        }

        public Meantime(TimeSpan elapsedTime, TimeSpan timeLag) : this(elapsedTime, timeLag, "", null) {}
        /// <summary>
        /// Without a separate lag, the elapsed time also serves as the lag.
        /// </summary>
        public Meantime(TimeSpan elapsedTime, string name) : this(elapsedTime, elapsedTime, name, null) {}
        public Meantime(TimeSpan elapsedTime) : this(elapsedTime, elapsedTime, "", null) {}

        #endregion

        #region IMeantime Members

        public string Name { get; set; }
        /// <summary>
        /// Nullable although every constructor sets it. A null lag prints as an empty string in
        /// ToString.
        /// </summary>
        public TimeSpan? TimeLag { get; set; }
        public TimeSpan ElapsedTime { get; set; }
        public DateTime CurrentTime { get; protected set; }
        public int? Share { get; set; }

        #endregion

        public override string ToString()
        {
            // The share appears in parentheses with a percent sign only when it has a value;
            // otherwise that part is left out.
            if (this.Share.HasValue)
            {
                // "HH:mm:ss.ffff" gives a 24-hour time with four fractional digits.
                return "Time: " + CurrentTime.ToString("HH:mm:ss.ffff") +
                       "; ElapsedTime: " + ElapsedTime.ToString() +
                       "; TimeLag: " + TimeLag.ToString() +
                       " (" + Share.ToString() + "%) " + Name;
            }

            return "Time: " + CurrentTime.ToString("HH:mm:ss.ffff") +
                    "; ElapsedTime: " + ElapsedTime.ToString() +
                       "; TimeLag: " + TimeLag.ToString() +
                       " " + Name;
        }
    }
}
