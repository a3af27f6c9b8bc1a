/*
 * Error actions; OVERWRITE and ADD carry StringValue text, and UNKNOWN is -1.
 */
using MIRAVEL.Common.Interface.String;

public enum EArtistStationErrorAction
{
    UNKNOWN = -1,
    NONE = 0,
    [StringValue("StationWithGuidOverwrite")]
    OVERWRITE = 1,
    [StringValue("StationWithGuidLoadAgain")]
    ADD = 2,
    Abort = 3,
}
