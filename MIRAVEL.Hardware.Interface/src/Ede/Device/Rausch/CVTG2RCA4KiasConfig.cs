/*
 * Holds the configuration key names and overlay defaults for the VTG2RCA4 device. It repeats the
 * layout of CPSVTG2GKiasConfig key for key, with the prefix "VTG2RCA4." in place of "PSVTG2G.".
 * The defaults use the PSVTG2G enum types and carry the same values as that class. The two classes
 * share no fields, so a new setting or a changed default has to be added to each of them
 * separately.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Ede.Device.Rausch
{
    public class CVTG2RCA4KiasConfig
    {
        #region ConfigKeys and Default Settings

        /// <summary>
        /// Title text key. Visibility switches for the title, the two status lines, the overlay,
        /// the cursor and fields 1 through 15 follow, with one key per element.
        /// </summary>
        public static readonly String ConfigElementVTG2RCA4Title = "VTG2RCA4.Title";
        public static readonly String ConfigElementVTG2RCA4TitleVisibility = "VTG2RCA4.TitleVisibility";
        public static readonly String ConfigElementVTG2RCA4Status1Visibility = "VTG2RCA4.Status1Visibility";
        public static readonly String ConfigElementVTG2RCA4Status2Visibility = "VTG2RCA4.Status2Visibility";
        public static readonly String ConfigElementVTG2RCA4OverlayVisibility = "VTG2RCA4.OverlayVisibility";
        public static readonly String ConfigElementVTG2RCA4CursorVisibility = "VTG2RCA4.CursorVisibility";
        /// <summary>
        /// Fifteen numbered field visibility keys are declared. A sixteenth field would need its
        /// own new key here.
        /// </summary>
        public static readonly String ConfigElementVTG2RCA4Field1Visibility = "VTG2RCA4.Field1Visibility";
        public static readonly String ConfigElementVTG2RCA4Field2Visibility = "VTG2RCA4.Field2Visibility";
        public static readonly String ConfigElementVTG2RCA4Field3Visibility = "VTG2RCA4.Field3Visibility";
        public static readonly String ConfigElementVTG2RCA4Field4Visibility = "VTG2RCA4.Field4Visibility";
        public static readonly String ConfigElementVTG2RCA4Field5Visibility = "VTG2RCA4.Field5Visibility";
        public static readonly String ConfigElementVTG2RCA4Field6Visibility = "VTG2RCA4.Field6Visibility";
        public static readonly String ConfigElementVTG2RCA4Field7Visibility = "VTG2RCA4.Field7Visibility";
        public static readonly String ConfigElementVTG2RCA4Field8Visibility = "VTG2RCA4.Field8Visibility";
        public static readonly String ConfigElementVTG2RCA4Field9Visibility = "VTG2RCA4.Field9Visibility";
        public static readonly String ConfigElementVTG2RCA4Field10Visibility = "VTG2RCA4.Field10Visibility";
        public static readonly String ConfigElementVTG2RCA4Field11Visibility = "VTG2RCA4.Field11Visibility";
        public static readonly String ConfigElementVTG2RCA4Field12Visibility = "VTG2RCA4.Field12Visibility";
        public static readonly String ConfigElementVTG2RCA4Field13Visibility = "VTG2RCA4.Field13Visibility";
        public static readonly String ConfigElementVTG2RCA4Field14Visibility = "VTG2RCA4.Field14Visibility";
        public static readonly String ConfigElementVTG2RCA4Field15Visibility = "VTG2RCA4.Field15Visibility";

        /// <summary>
        /// These two feature switches have no defaults in this class.
        /// </summary>
        public static readonly String ConfigElementVTG2RCA4EnableSpecialLC = "VTG2RCA4.EnableSpecialLC";
        public static readonly String ConfigElementVTG2RCA4EnableDeltaMode = "VTG2RCA4.EnableDeltaMode";

        /// <summary>
        /// The overlay background is configured twice, once for text and once for system data. Each
        /// has an enable switch, a color and a style key, while font color and alpha are single
        /// keys.
        /// </summary>
        public static readonly String ConfigElementVTG2RCA4EnableOverlayBackgroundText = "VTG2RCA4.EnableOverlayBackgroundText";
        public static readonly String ConfigElementVTG2RCA4EnableOverlayBackgroundSystemdata = "VTG2RCA4.EnableOverlayBackgroundSystemdata";
        public static readonly String ConfigElementVTG2RCA4OverlayFontColor = "VTG2RCA4.OverlayFontColor";
        public static readonly String ConfigElementVTG2RCA4OverlayBackgroundColorText = "VTG2RCA4.OverlayBackgroundColorText";
        public static readonly String ConfigElementVTG2RCA4OverlayBackgroundColorSystemdata = "VTG2RCA4.OverlayBackgroundColorSystemdata";
        public static readonly String ConfigElementVTG2RCA4OverlayAlpha = "VTG2RCA4.OverlayAlpha";
        public static readonly String ConfigElementVTG2RCA4OverlayBackgroundStyleText = "VTG2RCA4.OverlayBackgroundStyleText";
        public static readonly String ConfigElementVTG2RCA4OverlayBackgroundStyleSystemdata = "VTG2RCA4.OverlayBackgroundStyleSystemdata";

        #region Default Settings

        /// <summary>
        /// The default types are written as PSVTG2G.EPSVTG2GColor without a using directive. The
        /// name resolves because both namespaces sit under MIRAVEL.Hardware.Interface.Ede.Device,
        /// so the partial qualification reaches the sibling namespace.
        /// </summary>
        public static readonly PSVTG2G.EPSVTG2GColor DefaultOverlayFontColor = PSVTG2G.EPSVTG2GColor.White;

        /// <summary>
        /// Both background enable defaults are true, and both background colors are DarkBlue under
        /// a white font.
        /// </summary>
        public static readonly Boolean DefaultOverlayBackgroundText = true;
        public static readonly PSVTG2G.EPSVTG2GColor DefaultOverlayBackgroundColorText = PSVTG2G.EPSVTG2GColor.DarkBlue;

        public static readonly Boolean DefaultOverlayBackgroundSystemdata = true;
        public static readonly PSVTG2G.EPSVTG2GColor DefaultOverlayBackgroundColorSystemdata = PSVTG2G.EPSVTG2GColor.DarkBlue;

        /// <summary>
        /// One style default serves both the text and the system-data style keys.
        /// </summary>
        public static readonly PSVTG2G.EPSVTG2GAlpha DefaultOverlayAlpha = PSVTG2G.EPSVTG2GAlpha.Default;
        public static readonly PSVTG2G.EPSVTG2GStyle DefaultOverlayStyle = PSVTG2G.EPSVTG2GStyle.Normal;

        #endregion

        #endregion
    }
}
