/*
 * Data type codes with two ranges. DataType_ members use 0 to 17. Plain-named members start at 18,
 * and some of those are aliases.
 */
namespace MIRAVEL.Gui.Interface.Toolbox
{
    /// <summary>
    /// Defintion of EDData-types (Database Xbase) 
    /// translated from EDDataTypes.pas
    /// </summary>
    public enum EDXDataType
    {
        /// <summary>
        /// Negative, so it stays outside both numbered ranges.
        /// </summary>
        Unknown = -1,
        DataType_Bool = 0,
        DataType_Int = 1,
        DataType_Long = 2,
        DataType_Date = 3,
        DataType_Time = 4,
        /// <summary>
        /// Declared out of order: these take 10 and 11 while Year to GUID take 5 to 9, so 0 to 17
        /// each occur exactly once.
        /// </summary>
        DataType_Time_With_Seconds = 10,
        DataType_Time_With_Milliseconds = 11,
        DataType_Year = 5,
        DataType_Timestamp = 6,
        DataType_String = 7,
        DataType_Decimal = 8,
        DataType_GUID = 9,
        DataType_Enum = 12,
        DataType_YearOrDecade = 13,
        DataType_VideoCounter = 14,
        DataType_Currency = 15,
        DataType_ClassificationChar = 16,
        DataType_String_UpperCase = 17,
        Binary = 18,
        Bool = 19,
        Char = 20,
        Color = 21,
        Date = 22,
        DateAndTime = 23,
        DateTime = 24,
        DateTimes = 25,
        /// <summary>
        /// Another name of Float, a decimal number.
        /// </summary>
        Decimal = Float,
        Duration = 27,
        /// <summary>
        /// Decimal is declared as this value (28), so both names compare equal, and formatting 28
        /// can give either name.
        /// </summary>
        Float = 28,
        GUID = 29,
        Int32 = 30,
        Int64 = 31,
        Int8 = 32,
        Integer = 33,
        Money = 34,
        /// <summary>
        /// Other names of Text, a plain text.
        /// </summary>
        String = Text,
        /// <summary>
        /// C# names are case sensitive, so TEXT is a separate name from Text but has the same
        /// value.
        /// </summary>
        TEXT = Text,
        /// <summary>
        /// String and TEXT are both declared as this value (37), so three names share it and
        /// ToString can give any of them.
        /// </summary>
        Text = 37,
        TextMultiline = 38,
        TextRegex = 39,
        TextUnit = 40,
        Time = 41,
        TimeWithMilliseconds = 42,
        TimeWithSeconds = 43,
        Timestamp = 44,
        Unit = 45,
        VideoCounter = 46,
        Year = 47,
        decimalDataWhiteSpace = 48,
        signedDataByte = 49,
        stringDataBmsLongWhiteSpace = 50
    }
}
