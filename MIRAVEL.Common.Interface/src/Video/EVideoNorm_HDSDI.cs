/*
 * Names SD and HD SDI video norms with fixed numeric codes.
 */
namespace MIRAVEL.Common.Interface.Video
{
    public enum EVideoNorm_HDSDI
    {
        Unknown = -1,
        SD_SDI_PAL = 1,
        SD_SDI_NTSC_487 = 2,
        SD_SDI_NTSC_507 = 3,

        HDSDI720p = 4,
        HDSDI1080i = 5,
        HDSDI1080p = 6,
        /// <summary>
        /// Without explicit values, None becomes 7 and videoNormUnknown becomes 8, counting on from
        /// HDSDI1080p = 6.
        /// </summary>
        None, videoNormUnknown
    }
}
