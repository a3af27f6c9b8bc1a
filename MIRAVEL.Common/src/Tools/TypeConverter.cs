/*
 * Implements ITypeConverter as thin wrappers over System.Convert between double, decimal, float,
 * long, int and byte. The plain methods behave like Convert: conversions to integral types round
 * to the nearest value with ties to even, and values outside the target range throw
 * OverflowException. The InRange variants clamp to the target type's minimum or maximum instead of
 * throwing, and otherwise delegate to the plain method. The static ToInt parses strings without
 * throwing.
 */
using System;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Tools
{
    public class TypeConverter : ITypeConverter
    {
        #region Interface implementations

        public double ToDouble(decimal aValue)
        {
            return Convert.ToDouble(aValue);
        }

        public double ToDouble(float aValue)
        {
            return Convert.ToDouble(aValue);
        }

        public double ToDouble(long aValue)
        {
            return Convert.ToDouble(aValue);
        }

        public double ToDouble(int aValue)
        {
            return Convert.ToDouble(aValue);
        }

        public double ToDouble(byte aValue)
        {
            return Convert.ToDouble(aValue);
        }

        public decimal ToDecimal(double aValue)
        {
            // Convert.ToDecimal(double) keeps at most 15 significant digits. It throws
            // OverflowException for NaN, for infinities and for values beyond the decimal range.
            return Convert.ToDecimal(aValue);
        }

        public decimal ToDecimal(float aValue)
        {
            // A float converts with at most 7 significant digits.
            return Convert.ToDecimal(aValue);
        }

        public decimal ToDecimal(long aValue)
        {
            return Convert.ToDecimal(aValue);
        }

        public decimal ToDecimal(int aValue)
        {
            return Convert.ToDecimal(aValue);
        }

        public decimal ToDecimal(byte aValue)
        {
            return Convert.ToDecimal(aValue);
        }

        public decimal ToDecimalInRange(double aValue)
        {
            // (double)Decimal.MinValue is the nearest double, about -7.9e28, and the <= and >=
            // tests clamp anything at or beyond these bounds. NaN fails both tests and reaches
            // ToDecimal, which throws OverflowException.
            if (aValue <= (double) Decimal.MinValue)
            {
                return Decimal.MinValue;
            }

            if (aValue >= (double) Decimal.MaxValue)
            {
                return Decimal.MaxValue;
            }

            return ToDecimal(aValue);
        }

        public decimal ToDecimalInRange(float aValue)
        {
            if (aValue <= (float) Decimal.MinValue)
            {
                return Decimal.MinValue;
            }

            if (aValue >= (float) Decimal.MaxValue)
            {
                return Decimal.MaxValue;
            }

            return ToDecimal(aValue);
        }

        public float ToSingle(double aValue)
        {
            return Convert.ToSingle(aValue);
        }

        public float ToSingle(decimal aValue)
        {
            return Convert.ToSingle(aValue);
        }

        public float ToSingle(long aValue)
        {
            return Convert.ToSingle(aValue);
        }

        public float ToSingle(int aValue)
        {
            return Convert.ToSingle(aValue);
        }

        public float ToSingle(byte aValue)
        {
            return Convert.ToSingle(aValue);
        }

        public float ToSingleInRange(double aValue)
        {
            // Infinities clamp to Single.MinValue or Single.MaxValue instead of being returned as
            // infinities. NaN fails both tests and comes back from Convert.ToSingle as NaN.
            if (aValue <= Single.MinValue)
            {
                return Single.MinValue;
            }

            if (aValue >= Single.MaxValue)
            {
                return Single.MaxValue;
            }

            return ToSingle(aValue);
        }

        public float ToSingleInRange(decimal aValue)
        {
            // The decimal is compared as a double against the float limits.
            if ((double) aValue <= Single.MinValue)
            {
                return Single.MinValue;
            }

            if ((double) aValue >= Single.MaxValue)
            {
                return Single.MaxValue;
            }

            return ToSingle(aValue);
        }

        public long ToLong(double aValue)
        {
            // Rounds to nearest with ties to even: 2.5 gives 2 and 3.5 gives 4. Out-of-range
            // values and NaN throw OverflowException.
            return Convert.ToInt64(aValue);
        }

        public long ToLong(decimal aValue)
        {
            return Convert.ToInt64(aValue);
        }

        public long ToLong(float aValue)
        {
            return Convert.ToInt64(aValue);
        }

        public long ToLong(int aValue)
        {
            return Convert.ToInt64(aValue);
        }

        public long ToLong(byte aValue)
        {
            return Convert.ToInt64(aValue);
        }

        public long ToLongInRange(double aValue)
        {
            // Int64.MaxValue converts to the double 2^63, one above the long maximum, so >= also
            // catches an input of exactly 2^63, which Convert would reject.
            if (aValue <= Int64.MinValue)
            {
                return Int64.MinValue;
            }

            if (aValue >= Int64.MaxValue)
            {
                return Int64.MaxValue;
            }

            return ToLong(aValue);
        }

        public long ToLongInRange(decimal aValue)
        {
            // Decimal compares exactly with long, so only values outside the long range are
            // clamped. For example, 9223372036854775807.6, which would round past the maximum,
            // returns Int64.MaxValue.
            if (aValue <= Int64.MinValue)
            {
                return Int64.MinValue;
            }

            if (aValue >= Int64.MaxValue)
            {
                return Int64.MaxValue;
            }

            return ToLong(aValue);
        }

        public long ToLongInRange(float aValue)
        {
            // The Int64 limits become ±2^63 as floats, so boundary inputs clamp exactly as in the
            // double overload.
            if (aValue <= Int64.MinValue)
            {
                return Int64.MinValue;
            }

            if (aValue >= Int64.MaxValue)
            {
                return Int64.MaxValue;
            }

            return ToLong(aValue);
        }

        public int ToInt32(double aValue)
        {
            // Rounds half to even like ToLong: 0.5 gives 0 and 1.5 gives 2.
            return Convert.ToInt32(aValue);
        }

        public int ToInt32(decimal aValue)
        {
            return Convert.ToInt32(aValue);
        }

        public int ToInt32(float aValue)
        {
            return Convert.ToInt32(aValue);
        }

        public int ToInt32(long aValue)
        {
            return Convert.ToInt32(aValue);
        }

        public int ToInt32InRange(double aValue)
        {
            // The Int32 limits convert exactly to double, so any value beyond them, even by a
            // fraction, clamps. NaN fails both tests and makes ToInt32 throw OverflowException.
            if (aValue < Int32.MinValue)
            {
                return Int32.MinValue;
            }

            if (aValue > Int32.MaxValue)
            {
                return Int32.MaxValue;
            }

            return ToInt32(aValue);
        }

        public int ToInt32InRange(decimal aValue)
        {
            // The decimal is compared as a double against the Int32 limits.
            if ((double) aValue <= Int32.MinValue)
            {
                return Int32.MinValue;
            }

            if ((double) aValue >= Int32.MaxValue)
            {
                return Int32.MaxValue;
            }

            return ToInt32(aValue);
        }

        public int ToInt32InRange(float aValue)
        {
            // Int32.MaxValue as a float rounds up to 2^31, so >= catches 2^31, which Convert would
            // reject.
            if (aValue <= Int32.MinValue)
            {
                return Int32.MinValue;
            }

            if (aValue >= Int32.MaxValue)
            {
                return Int32.MaxValue;
            }

            return ToInt32(aValue);
        }

        public int ToInt32InRange(long aValue)
        {
            // Exact long comparisons: 3000000000 returns Int32.MaxValue and -3000000000 returns
            // Int32.MinValue.
            if (aValue <= Int32.MinValue)
            {
                return Int32.MinValue;
            }

            if (aValue >= Int32.MaxValue)
            {
                return Int32.MaxValue;
            }

            return ToInt32(aValue);
        }

        public byte ToByte(double aValue)
        {
            return Convert.ToByte(aValue);
        }

        public byte ToByteInRange(double aValue)
        {
            // Negative inputs return 0 and inputs of 255 or more return 255. 254.6 is passed on
            // and rounds to 255, while 254.5 rounds to even, giving 254.
            if (aValue <= Byte.MinValue)
            {
                return Byte.MinValue;
            }

            if (aValue >= Byte.MaxValue)
            {
                return Byte.MaxValue;
            }

            return ToByte(aValue);
        }

        public byte ToByte(float aValue)
        {
            return Convert.ToByte(aValue);
        }

        public byte ToByte(decimal aValue)
        {
            return Convert.ToByte(aValue);
        }

        public byte ToByte(int aValue)
        {
            return Convert.ToByte(aValue);
        }

        public byte ToByte(long aValue)
        {
            return Convert.ToByte(aValue);
        }

        public byte ToByteInRange(float aValue)
        {
            if (aValue <= Byte.MinValue)
            {
                return Byte.MinValue;
            }

            if (aValue >= Byte.MaxValue)
            {
                return Byte.MaxValue;
            }
            return ToByte(aValue);
        }

        public byte ToByteInRange(decimal aValue)
        {
            if (aValue <= Byte.MinValue)
            {
                return Byte.MinValue;
            }

            if (aValue >= Byte.MaxValue)
            {
                return Byte.MaxValue;
            }
            return ToByte(aValue);
        }

        public byte ToByteInRange(long aValue)
        {
            if (aValue <= Byte.MinValue)
            {
                return Byte.MinValue;
            }

            if (aValue >= Byte.MaxValue)
            {
                return Byte.MaxValue;
            }
            return ToByte(aValue);
        }

        public byte ToByteInRange(int aValue)
        {
            if (aValue <= Byte.MinValue)
            {
                return Byte.MinValue;
            }

            if (aValue >= Byte.MaxValue)
            {
                return Byte.MaxValue;
            }
            return ToByte(aValue);
        }

        #endregion Interface implementations

        #region Static methods

        /// <summary>
        /// Converts a string to an integer without throwing an exception. Instead the result is null.
        /// </summary>
        /// <param name="aValue">The value to convert.</param>
        /// <returns>Null or the converted integer.</returns>
        public static int? ToInt(string aValue)
        {
            int result;
            // Int32.TryParse uses the current culture and integer style. Surrounding whitespace
            // and a leading sign are accepted; decimals, thousands separators, out-of-range
            // numbers and null give null.
            if (Int32.TryParse(aValue, out result))
            {
                return result;
            }

            return null;
        }

        #endregion Static methods
    }
}
