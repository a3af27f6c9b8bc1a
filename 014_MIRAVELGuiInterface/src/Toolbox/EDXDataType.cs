namespace MIRAVEL.Gui.Interface.Toolbox
{
    /// <summary>
    /// Defintion of EDData-types (Database Xbase) 
    /// translated from EDDataTypes.pas
    /// </summary>
    public enum EDXDataType
    {
        /// <summary>
        /// Values are fixed by the database format, not by order: the time variants are 10 and 11
        /// and follow Year in number only.
        /// </summary>
        Unknown = -1,
        DataType_Bool = 0,
        DataType_Int = 1,
        DataType_Long = 2,
        DataType_Date = 3,
        DataType_Time = 4,
        DataType_Time_With_Seconds = 10,
        DataType_Time_With_Milliseconds = 11,
        DataType_Year = 5,
        DataType_Timestamp = 6,
        DataType_String = 7,
        DataType_Decimal = 8,
        DataType_GUID = 9,
        /// <summary>
        /// New types must keep these numbers so stored data still maps.
        /// </summary>
        DataType_Enum = 12,
        DataType_YearOrDecade = 13,
        DataType_VideoCounter = 14,
        DataType_Currency = 15,
        DataType_ClassificationChar = 16,
        DataType_String_UpperCase = 17
    }
}
