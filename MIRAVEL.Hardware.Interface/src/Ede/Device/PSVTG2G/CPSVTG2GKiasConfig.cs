/*
 * Holds the configuration key names for the PSVTG2G device and the default values of its overlay
 * settings. Every key is the text "PSVTG2G." followed by the setting name. The fields are static
 * readonly rather than const, so callers read them at run time rather than having them compiled
 * into their own assemblies. The defaults region pairs by name with the overlay keys: font color,
 * the text and system-data background switches and colors, alpha and style.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G
{
    public class CPSVTG2GKiasConfig
    {
        #region ConfigKeys and Default Settings

        /// <summary>
        /// Key for the title text. Its visibility has a separate key on the next line.
        /// </summary>
        public static readonly String ConfigElementPSVTG2GTitle = "PSVTG2G.Title";
        public static readonly String ConfigElementPSVTG2GTitleVisibility = "PSVTG2G.TitleVisibility";
        /// <summary>
        /// The two status keys are numbered 1 and 2. The field visibility keys that follow run from
        /// Field1 through Field15, one static field each, so a sixteenth field would need a new key
        /// declared here.
        /// </summary>
        public static readonly String ConfigElementPSVTG2GStatus1Visibility = "PSVTG2G.Status1Visibility";
        public static readonly String ConfigElementPSVTG2GStatus2Visibility = "PSVTG2G.Status2Visibility";
        public static readonly String ConfigElementPSVTG2GOverlayVisibility = "PSVTG2G.OverlayVisibility";
        public static readonly String ConfigElementPSVTG2GCursorVisibility = "PSVTG2G.CursorVisibility";
        public static readonly String ConfigElementPSVTG2GField1Visibility = "PSVTG2G.Field1Visibility";
        public static readonly String ConfigElementPSVTG2GField2Visibility = "PSVTG2G.Field2Visibility";
        public static readonly String ConfigElementPSVTG2GField3Visibility = "PSVTG2G.Field3Visibility";
        public static readonly String ConfigElementPSVTG2GField4Visibility = "PSVTG2G.Field4Visibility";
        public static readonly String ConfigElementPSVTG2GField5Visibility = "PSVTG2G.Field5Visibility";
        public static readonly String ConfigElementPSVTG2GField6Visibility = "PSVTG2G.Field6Visibility";
        public static readonly String ConfigElementPSVTG2GField7Visibility = "PSVTG2G.Field7Visibility";
        public static readonly String ConfigElementPSVTG2GField8Visibility = "PSVTG2G.Field8Visibility";
        public static readonly String ConfigElementPSVTG2GField9Visibility = "PSVTG2G.Field9Visibility";
        public static readonly String ConfigElementPSVTG2GField10Visibility = "PSVTG2G.Field10Visibility";
        public static readonly String ConfigElementPSVTG2GField11Visibility = "PSVTG2G.Field11Visibility";
        public static readonly String ConfigElementPSVTG2GField12Visibility = "PSVTG2G.Field12Visibility";
        public static readonly String ConfigElementPSVTG2GField13Visibility = "PSVTG2G.Field13Visibility";
        public static readonly String ConfigElementPSVTG2GField14Visibility = "PSVTG2G.Field14Visibility";
        public static readonly String ConfigElementPSVTG2GField15Visibility = "PSVTG2G.Field15Visibility";

        /// <summary>
        /// The names EnableSpecialLC and EnableDeltaMode have no matching defaults in this class.
        /// </summary>
        public static readonly String ConfigElementPSVTG2GEnableSpecialLC = "PSVTG2G.EnableSpecialLC";
        public static readonly String ConfigElementPSVTG2GEnableDeltaMode = "PSVTG2G.EnableDeltaMode";

        /// <summary>
        /// The overlay background is split into a text part and a system-data part. Each part has
        /// its own enable key, color key and style key.
        /// </summary>
        public static readonly String ConfigElementPSVTG2GEnableOverlayBackgroundText = "PSVTG2G.EnableOverlayBackgroundText";
        public static readonly String ConfigElementPSVTG2GEnableOverlayBackgroundSystemdata = "PSVTG2G.EnableOverlayBackgroundSystemdata";
        public static readonly String ConfigElementPSVTG2GOverlayFontColor = "PSVTG2G.OverlayFontColor";
        public static readonly String ConfigElementPSVTG2GOverlayBackgroundColorText = "PSVTG2G.OverlayBackgroundColorText";
        public static readonly String ConfigElementPSVTG2GOverlayBackgroundColorSystemdata = "PSVTG2G.OverlayBackgroundColorSystemdata";
        /// <summary>
        /// A single alpha key covers the whole overlay, unlike background color and style, which
        /// come in a text and a system-data variant.
        /// </summary>
        public static readonly String ConfigElementPSVTG2GOverlayAlpha = "PSVTG2G.OverlayAlpha";
        public static readonly String ConfigElementPSVTG2GOverlayBackgroundStyleText = "PSVTG2G.OverlayBackgroundStyleText";
        public static readonly String ConfigElementPSVTG2GOverlayBackgroundStyleSystemdata = "PSVTG2G.OverlayBackgroundStyleSystemdata";

        #region Default Settings

        /// <summary>
        /// The default font is white and both background defaults are DarkBlue, so the default
        /// overlay is white on dark blue.
        /// </summary>
        public static readonly EPSVTG2GColor DefaultOverlayFontColor = EPSVTG2GColor.White;

        /// <summary>
        /// Both background enable defaults are true, so the text and the system data each have a
        /// background by default.
        /// </summary>
        public static readonly Boolean DefaultOverlayBackgroundText = true;
        public static readonly EPSVTG2GColor DefaultOverlayBackgroundColorText = EPSVTG2GColor.DarkBlue;

        public static readonly Boolean DefaultOverlayBackgroundSystemdata = true;
        public static readonly EPSVTG2GColor DefaultOverlayBackgroundColorSystemdata = EPSVTG2GColor.DarkBlue;

        /// <summary>
        /// DefaultOverlayStyle has no Text or Systemdata suffix. The single value stands for both
        /// the text style key and the system-data style key.
        /// </summary>
        public static readonly EPSVTG2GAlpha DefaultOverlayAlpha = EPSVTG2GAlpha.Default;
        public static readonly EPSVTG2GStyle DefaultOverlayStyle = EPSVTG2GStyle.Normal;

        #endregion

        #endregion
    }
}
