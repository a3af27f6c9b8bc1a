/*
 * A mutable integer X and Y pair that can also be built from arbitrary objects.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Common
{
    public struct PointPos
    {
        public PointPos(int x, int y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Convert.ToInt32 throws on values that cannot be converted or that overflow, and it turns
        /// null into 0.
        /// </summary>
        public PointPos(object x, object y)
            : this(Convert.ToInt32(x), Convert.ToInt32(y))
        {
        }

        public int X;
        public int Y;

        public override string ToString()
        {
            return string.Format("({0}, {1})", X, Y);
        }
    }
}
