namespace MIRAVEL.Common.Interface.Video
{
    //method-order: SortBy, SortAlphabetically
    public enum EVideoNorm
    {
        // ReSharper disable once InconsistentNaming
        Unknown = -1,

        /// <summary>
        /// 720x512 @10,17 FPS
        /// </summary>
        PAL = 0,
        /// <summary>
        /// 720x480 @ 10,01 FPS
        /// </summary>
        NTSC = 1,

        /// <summary>
        /// 1920x1080 @15FPS
        /// </summary>
        HD_1080 = 3,

        /// <summary>
        /// DVT 720x512 Anzeige von 2 Halbbildern
        /// </summary>
        TWO_EYES,
        ntsc, pal, Unknow, BT709_1080p_50, Undefined, videoNormUnknown
    }
}
