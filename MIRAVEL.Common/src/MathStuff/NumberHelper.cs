/*
 * Returns the largest or smallest argument via LINQ. With no arguments, value types throw and
 * reference types give null.
 */
using System.Linq;

namespace MIRAVEL.Common.MathStuff
{
    public static class NumberHelper
    {
        public static T GetMax<T>(params T[] aValues)
        {
            return (from item in aValues select item).Max();
        }

        public static T GetMin<T>(params T[] aValues)
        {
            return (from item in aValues select item).Min();
        }
    }
}
