/*
 * Turns a shooting format into an integer rank so that formats can be compared by order, from
 * MJPEG at 1 up to Panoramo at 8. Unknown and any unlisted value rank -1, below every known
 * format.
 */
namespace MIRAVEL.Common.Interface
{
    public static class ShootingFormat
    {
        public static int ToComparableInteger(EShootingFormat aShootingFormat)
        {
            switch (aShootingFormat)
            {
                case EShootingFormat.Unknown:
                    return -1;
                case EShootingFormat.MJPEG:
                    return 1;
                case EShootingFormat.MPEG1:
                    return 2;
                case EShootingFormat.XVID:
                    return 3;
                case EShootingFormat.DIVX:
                    return 4;
                case EShootingFormat.MPEG2:
                    return 5;
                case EShootingFormat.MPEG4:
                    return 6;
                case EShootingFormat.H264:
                    return 7;
                case EShootingFormat.Panoramo:
                    return 8;
                // This shares -1 with Unknown, so an unlisted format compares equal to it.
                default:
                    return -1;
            }
        }
    }
}
