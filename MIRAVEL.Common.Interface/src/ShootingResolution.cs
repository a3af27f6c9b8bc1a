/*
 * Ranks resolutions as integers so that they can be compared, from QUARTER at 1 up to HD1080 at 7.
 * Unknown and unlisted values give -1, below every known resolution.
 */
namespace MIRAVEL.Common.Interface
{
    public static class ShootingResolution
    {
        public static int ToComparableInteger(EShootingResolution aShootingResolution)
        {
            switch (aShootingResolution)
            {
                case EShootingResolution.Unknown:
                    return -1;
                case EShootingResolution.QUARTER:
                    return 1;
                case EShootingResolution.HALF:
                    return 2;
                case EShootingResolution.TWO_THIRDS:
                    return 3;
                case EShootingResolution.FULL:
                    return 4;
                // This has the same rank as FULL, so in a comparison the 16:9 variant counts as
                // equal to it, neither higher nor lower.
                case EShootingResolution.FULL_16to9:
                    return 4;
                case EShootingResolution.TWO_EYES:
                    return 5;
                case EShootingResolution.HD720:
                    return 6;
                case EShootingResolution.HD1080:
                    return 7;
                default:
                    return -1;
            }
        }
    }
}
