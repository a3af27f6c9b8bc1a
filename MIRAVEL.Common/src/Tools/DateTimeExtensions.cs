/*
 * Result codes for setting the system time, and hour/minute/second precision levels.
 */
namespace MIRAVEL.Common.Tools
{
    public enum ESetSystemTimeResult
    {
        OperationSuccessful,
        MissingPriviledges,
        OtherError
    }

    public enum DateTimePrecision
    {
        Hour,
        Minute,
        Second
    }
}
