/*
 * Maps a lighting level onto one of eleven bitmaps in bands of ten, from one of two image sets
 * chosen by whether automatic light control is enabled.
 */
using System.Drawing;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public static class CameraLightingImageHelper
    {
        /// <summary>
        /// looks-up a different lighting-image representing the current lighting-level
        /// </summary>
        /// <param name="aLevel">current lighting level</param>
        public static Bitmap GetLightingImage(int aLevel, bool aIsAutomaticLightControlEnabled = true)
        {
            // Both branches use the same thresholds and differ only in the resource set; the
            // automatic set is the default.
            if (aIsAutomaticLightControlEnabled)
            {
                // Each test returns at the first band whose upper bound exceeds the level: 37
                // passes the checks against 10, 20 and 30 and returns light_030. Negative levels
                // land in the lowest image.
                if (aLevel < 10) { return resBopControl.light_000; }
                if (aLevel < 20) { return resBopControl.light_010; }
                if (aLevel < 30) { return resBopControl.light_020; }
                if (aLevel < 40) { return resBopControl.light_030; }
                if (aLevel < 50) { return resBopControl.light_040; }
                if (aLevel < 60) { return resBopControl.light_050; }
                if (aLevel < 70) { return resBopControl.light_060; }
                if (aLevel < 80) { return resBopControl.light_070; }
                if (aLevel < 90) { return resBopControl.light_080; }
                if (aLevel < 100) { return resBopControl.light_090; }
                // Every level of 100 or more maps to the full image.
                return resBopControl.light_100;
            }
            // Reached only when automatic light control is disabled; the bands match the branch
            // above.
            if (aLevel < 10) { return resBopControl.lightAutomaticLightControlOff_000; }
            if (aLevel < 20) { return resBopControl.lightAutomaticLightControlOff_010; }
            if (aLevel < 30) { return resBopControl.lightAutomaticLightControlOff_020; }
            if (aLevel < 40) { return resBopControl.lightAutomaticLightControlOff_030; }
            if (aLevel < 50) { return resBopControl.lightAutomaticLightControlOff_040; }
            if (aLevel < 60) { return resBopControl.lightAutomaticLightControlOff_050; }
            if (aLevel < 70) { return resBopControl.lightAutomaticLightControlOff_060; }
            if (aLevel < 80) { return resBopControl.lightAutomaticLightControlOff_070; }
            if (aLevel < 90) { return resBopControl.lightAutomaticLightControlOff_080; }
            if (aLevel < 100) { return resBopControl.lightAutomaticLightControlOff_090; }
            return resBopControl.lightAutomaticLightControlOff_100;
        }
    }
}
