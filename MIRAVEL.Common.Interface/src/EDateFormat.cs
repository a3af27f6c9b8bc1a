namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// </summary>
    public enum EDateFormat
    {
        /// <summary>
        /// The dd m myy
        /// </summary>
        ddMMyy = 0,

        /// <summary>
        /// The yyyyM md d
        /// </summary>
        yyyyMMdd = 1,
    }
}
