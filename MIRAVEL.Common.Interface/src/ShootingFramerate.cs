/*
 * Ranks frame rates as integers for comparison: HALF is 1 and FULL is 2, while Unknown or any
 * other value is -1.
 */
namespace MIRAVEL.Common.Interface
{
    public static class ShootingFramerate
    {
        public static int ToComparableInteger(EShootingFramerate aShootingFramerate)
        {
            switch (aShootingFramerate)
            {
                case EShootingFramerate.Unknown:
                    return -1;
                case EShootingFramerate.HALF:
                    return 1;
                case EShootingFramerate.FULL:
                    return 2;
                default:
                    return -1;
            }
        }
    }
}
