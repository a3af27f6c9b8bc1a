/*
 * Maps each listed ESymbolType value to a bitmap read from the resSymbols resources. Most symbols
 * come in sizes 8, 12 and 16, the blue arrows come in 16 and 24, and there is a single Empty
 * entry. The map is rebuilt on every read of the property, so callers share no dictionary, and
 * changes made to one returned dictionary are not seen by others.
 */
using System.Collections.Generic;
using System.Drawing;

namespace MIRAVEL.Common.Image
{
    /// <summary>
    /// The class is static with no fields, so nothing is cached between calls.
    /// </summary>
    public static class SymbolType
    {
        /// <summary>
        /// Each read allocates a new dictionary and reads every resource property listed below, so
        /// a caller needing several symbols should read this once and keep the result. Looking up
        /// an ESymbolType value not listed here with the indexer throws KeyNotFoundException, while
        /// TryGetValue returns false instead.
        /// </summary>
        public static IDictionary<ESymbolType, Bitmap> SymbolToBitmaps
        {
            get
            {
                // The collection initializer calls Add for each pair, so a repeated key compiles
                // but throws ArgumentException on the first read of the property. When adding a
                // new enum value, add a line for each size here, or lookups for it fail. Several
                // resource names differ from their keys: Edit maps to pencil, Config to wrench,
                // Start to PlayButton and Stop to StopButton. Match entries by this table, not by
                // name.
                return new Dictionary<ESymbolType, Bitmap>
                {
                    {ESymbolType.Empty, resSymbols.Empty},

                    {ESymbolType.Add_8, resSymbols.add_8},
                    {ESymbolType.Add_12, resSymbols.add_12},
                    {ESymbolType.Add_16, resSymbols.add_16},

                    {ESymbolType.Delete_8, resSymbols.delete_8},
                    {ESymbolType.Delete_12, resSymbols.delete_12},
                    {ESymbolType.Delete_16, resSymbols.delete_16},

                    {ESymbolType.Edit_8, resSymbols.pencil_8},
                    {ESymbolType.Edit_12, resSymbols.pencil_12},
                    {ESymbolType.Edit_16, resSymbols.pencil_16},

                    {ESymbolType.Config_8, resSymbols.wrench_8},
                    {ESymbolType.Config_12, resSymbols.wrench_12},
                    {ESymbolType.Config_16, resSymbols.wrench_16},

                    {ESymbolType.FirstAid_8, resSymbols.first_aid_8},
                    {ESymbolType.FirstAid_12, resSymbols.first_aid_12},
                    {ESymbolType.FirstAid_16, resSymbols.first_aid_16},

                    {ESymbolType.Warning_8, resSymbols.Warning_8},
                    {ESymbolType.Warning_12, resSymbols.Warning_12},
                    {ESymbolType.Warning_16, resSymbols.Warning_16},

                    {ESymbolType.Start_8, resSymbols.PlayButton8},
                    {ESymbolType.Start_12, resSymbols.PlayButton12},
                    {ESymbolType.Start_16, resSymbols.PlayButton16},

                    {ESymbolType.Stop_8, resSymbols.StopButton8},
                    {ESymbolType.Stop_12, resSymbols.StopButton12},
                    {ESymbolType.Stop_16, resSymbols.StopButton16},

                    {ESymbolType.Refresh_8, resSymbols.refresh_8},
                    {ESymbolType.Refresh_12, resSymbols.refresh_12},
                    {ESymbolType.Refresh_16, resSymbols.refresh_16},

                    {ESymbolType.RefreshRed_8, resSymbols.refresh_red_8},
                    {ESymbolType.RefreshRed_12, resSymbols.refresh_red_12},
                    {ESymbolType.RefreshRed_16, resSymbols.refresh_red_16},

                    {ESymbolType.RefreshBlue_8, resSymbols.refresh_blue_8},
                    {ESymbolType.RefreshBlue_12, resSymbols.refresh_blue_12},
                    {ESymbolType.RefreshBlue_16, resSymbols.refresh_blue_16},

                    {ESymbolType.RefreshGreen_8, resSymbols.refresh_green_8},
                    {ESymbolType.RefreshGreen_12, resSymbols.refresh_green_12},
                    {ESymbolType.RefreshGreen_16, resSymbols.refresh_green_16},

                    {ESymbolType.RefreshYellow_8, resSymbols.refresh_yellow_8},
                    {ESymbolType.RefreshYellow_12, resSymbols.refresh_yellow_12},
                    {ESymbolType.RefreshYellow_16, resSymbols.refresh_yellow_16},

                    {ESymbolType.Bullet_Blue_8, resSymbols.bullet_ball_glass_blue_8},
                    {ESymbolType.Bullet_Blue_12, resSymbols.bullet_ball_glass_blue_12},
                    {ESymbolType.Bullet_Blue_16, resSymbols.bullet_ball_glass_blue_16},

                    {ESymbolType.Bullet_Green_8, resSymbols.bullet_ball_glass_green_8},
                    {ESymbolType.Bullet_Green_12, resSymbols.bullet_ball_glass_green_12},
                    {ESymbolType.Bullet_Green_16, resSymbols.bullet_ball_glass_green_16},

                    {ESymbolType.Bullet_Red_8, resSymbols.bullet_ball_glass_red_8},
                    {ESymbolType.Bullet_Red_12, resSymbols.bullet_ball_glass_red_12},
                    {ESymbolType.Bullet_Red_16, resSymbols.bullet_ball_glass_red_16},

                    {ESymbolType.Bullet_Yellow_8, resSymbols.bullet_ball_glass_yellow_8},
                    {ESymbolType.Bullet_Yellow_12, resSymbols.bullet_ball_glass_yellow_12},
                    {ESymbolType.Bullet_Yellow_16, resSymbols.bullet_ball_glass_yellow_16},
                        
                    {ESymbolType.Bullet_Grey_8, resSymbols.bullet_ball_glass_grey_8},
                    {ESymbolType.Bullet_Grey_12, resSymbols.bullet_ball_glass_grey_12},
                    {ESymbolType.Bullet_Grey_16, resSymbols.bullet_ball_glass_grey_16},

                    {ESymbolType.Eye_8, resSymbols.eye8},
                    {ESymbolType.Eye_12, resSymbols.eye12},
                    {ESymbolType.Eye_16, resSymbols.eye16},

                    {ESymbolType.Arrow_Left_Blue_16, resSymbols.arrow_left_blue_16},
                    {ESymbolType.Arrow_Right_Blue_16, resSymbols.arrow_right_blue_16},

                    {ESymbolType.Arrow_Left_Blue_24, resSymbols.arrow_left_blue_24},
                    {ESymbolType.Arrow_Right_Blue_24, resSymbols.arrow_right_blue_24},

                    {ESymbolType.Plus_8, resSymbols.Plus8},
                    {ESymbolType.Plus_12, resSymbols.Plus12},
                    {ESymbolType.Plus_16, resSymbols.Plus16},

                    {ESymbolType.Minus_8, resSymbols.Minus8},
                    {ESymbolType.Minus_12, resSymbols.Minus12},
                    {ESymbolType.Minus_16, resSymbols.Minus16}
                };
            }
        }


    }
}
