/*
 * Maps an EEde79FontColor value to a System.Drawing.Color through one switch. Any value without
 * its own case, including an integer cast to the enum that matches no member, comes out as
 * Color.Black.
 */
using System.Drawing;

namespace MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79
{
    public class Ede79ColorHelper
    {
        /// <summary>
        /// Returns a new value and changes no state, so it can be called from anywhere. Several
        /// cases share a hue family but map to distinct framework colors, for example
        /// DarkSlateGray, DarkBlue, Navy and MidnightBlue.
        /// </summary>
        public static Color Ede79FontColorToColor(EEde79FontColor m_FontColor)
        {
            // Black is the starting value and also the default case, so a result of Black cannot
            // tell schwarz apart from an unmatched value.
            Color mColor = Color.Black;
            switch (m_FontColor)
            {
                case EEde79FontColor.blau:
                    mColor = Color.Blue;
                    break;

                case EEde79FontColor.blaugruen:
                    mColor = Color.DarkSlateGray;
                    break;

                case EEde79FontColor.dunkelblau:
                    mColor = Color.DarkBlue;
                    break;

                case EEde79FontColor.dunkelgrau:
                    mColor = Color.DimGray;
                    break;

                case EEde79FontColor.gelb:
                    mColor = Color.Yellow;
                    break;

                case EEde79FontColor.grau:
                    mColor = Color.Gray;
                    break;

                case EEde79FontColor.gruen:
                    mColor = Color.Green;
                    break;

                case EEde79FontColor.gruengelb:
                    mColor = Color.GreenYellow;
                    break;

                case EEde79FontColor.hellblau:
                    mColor = Color.LightBlue;
                    break;

                case EEde79FontColor.lachs:
                    mColor = Color.Salmon;
                    break;

                case EEde79FontColor.magenta:
                    mColor = Color.Magenta;
                    break;

                case EEde79FontColor.navy:
                    mColor = Color.Navy;
                    break;

                case EEde79FontColor.olive:
                    mColor = Color.Olive;
                    break;

                case EEde79FontColor.orange:
                    mColor = Color.Orange;
                    break;

                case EEde79FontColor.rot:
                    mColor = Color.Red;
                    break;

                case EEde79FontColor.schwarz:
                    mColor = Color.Black;
                    break;
                case EEde79FontColor.schwarzblau:
                    mColor = Color.MidnightBlue;
                    break;

                case EEde79FontColor.weiss:
                    mColor = Color.White;
                    break;

                case EEde79FontColor.hellgrau:
                    mColor = Color.LightGray;
                    break;

                // An unmatched value falls through to Black here; it does not throw.
                default:
                    mColor = Color.Black;
                    break;
            }

            return mColor;
        }
    }
}
