/*
 * Symbol identifiers, most of them in 8, 12 and 16 size variants, declared in groups per symbol.
 * No member has an explicit value, so each gets its position number; inserting or reordering a
 * member shifts every later value, which matters wherever the numbers are stored or cast.
 */
namespace MIRAVEL.Common.Image
{
    public enum ESymbolType
    {
        /// <summary>
        /// Empty is first, so it is value 0 and the default of an unset field.
        /// </summary>
        Empty,

        Add_8,
        Add_12,
        Add_16,

        Edit_8,
        Edit_12,
        Edit_16,

        Delete_8,
        Delete_12,
        Delete_16,

        Config_8,
        Config_12,
        Config_16,

        FirstAid_8,
        FirstAid_12,
        FirstAid_16,

        Warning_8,
        Warning_12,
        Warning_16,

        Start_8,
        Start_12,
        Start_16,

        Stop_8,
        Stop_12,
        Stop_16,

        Refresh_8,
        Refresh_12,
        Refresh_16,

        RefreshRed_8,
        RefreshRed_12,
        RefreshRed_16,
        RefreshBlue_8,
        RefreshBlue_12,
        RefreshBlue_16,
        RefreshGreen_8,
        RefreshGreen_12,
        RefreshGreen_16,
        RefreshYellow_8,
        RefreshYellow_12,
        RefreshYellow_16,

        Bullet_Blue_8,
        Bullet_Blue_12,
        Bullet_Blue_16,

        Bullet_Green_8,
        Bullet_Green_12,
        Bullet_Green_16,

        Bullet_Red_8,
        Bullet_Red_12,
        Bullet_Red_16,

        Bullet_Yellow_8,
        Bullet_Yellow_12,
        Bullet_Yellow_16,

        Bullet_Grey_8,
        Bullet_Grey_12,
        Bullet_Grey_16,

        Eye_8,
        Eye_12,
        Eye_16,

        /// <summary>
        /// Arrows come only in 16 and 24 sizes, not the 8/12/16 triple.
        /// </summary>
        Arrow_Left_Blue_16,
        Arrow_Right_Blue_16,

        Arrow_Left_Blue_24,
        Arrow_Right_Blue_24,

        Plus_8,
        Plus_12,
        Plus_16,

        Minus_8,
        Minus_12,
        Minus_16,
        /// <summary>
        /// Information and LOADING carry no size suffix.
        /// </summary>
        Information,
        LOADING
    }
}
