/*
 * Converts between double, decimal, float, long, int and byte, with one overload per source type.
 * Narrowing targets also offer InRange variants for sources whose values can fall outside the
 * target's range. The plain and InRange forms sit side by side, so each call site chooses one.
 */
namespace MIRAVEL.Common.Interface.Tools
{
    //method-order: SortBy, SortAlphabetically
    public interface ITypeConverter
    {
        /// <summary>
        /// Widening to double needs no InRange form, though decimal and long inputs with many
        /// significant digits lose precision.
        /// </summary>
        double ToDouble(decimal aValue);
        double ToDouble(float aValue);
        double ToDouble(long aValue);
        double ToDouble(int aValue);
        double ToDouble(byte aValue);

        /// <summary>
        /// InRange variants exist for double and float sources, since those can exceed decimal's
        /// range of about 7.9e28 or be NaN and infinity.
        /// </summary>
        decimal ToDecimal(double aValue);
        decimal ToDecimal(float aValue);
        decimal ToDecimal(long aValue);
        decimal ToDecimal(int aValue);
        decimal ToDecimal(byte aValue);
        decimal ToDecimalInRange(double aValue);
        decimal ToDecimalInRange(float aValue);

        /// <summary>
        /// long, int and byte always fit within float's range, so only double and decimal sources
        /// get InRange variants.
        /// </summary>
        float ToSingle(double aValue);
        float ToSingle(decimal aValue);
        float ToSingle(long aValue);
        float ToSingle(int aValue);
        float ToSingle(byte aValue);
        float ToSingleInRange(double aValue);
        float ToSingleInRange(decimal aValue);

        /// <summary>
        /// int and byte always fit in long and are the only sources here without InRange forms.
        /// </summary>
        long ToLong(double aValue);
        long ToLong(decimal aValue);
        long ToLong(int aValue);
        long ToLong(byte aValue);
        long ToLong(float aValue);
        long ToLongInRange(double aValue);
        long ToLongInRange(decimal aValue);
        long ToLongInRange(float aValue);

        /// <summary>
        /// Every source listed for int, including long, can exceed its range, so each has an
        /// InRange form.
        /// </summary>
        int ToInt32(double aValue);
        int ToInt32(decimal aValue);
        int ToInt32(float aValue);
        int ToInt32(long aValue);
        int ToInt32InRange(double aValue);
        int ToInt32InRange(decimal aValue);
        int ToInt32InRange(float aValue);
        int ToInt32InRange(long aValue);

        /// <summary>
        /// All five sources can exceed byte's 0 to 255 range, so each has an InRange form.
        /// </summary>
        byte ToByte(double aValue);
        byte ToByte(float aValue);
        byte ToByte(decimal aValue);
        byte ToByte(long aValue);
        byte ToByte(int aValue);
        byte ToByteInRange(double aValue);
        byte ToByteInRange(float aValue);
        byte ToByteInRange(decimal aValue);
        byte ToByteInRange(long aValue);
        byte ToByteInRange(int aValue);
    }
}
