using System;

namespace MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G
{
    /// <summary>
    /// Hält die auf das VTG2 anwendbaren Attribute.
    /// </summary>
    public class SPSVTG2GAttribute
    {
        /// <summary>
        /// The public fields are used without properties or validation. Normal... sets the look of
        /// a text in the usual case.
        /// </summary>
        public EPSVTG2GColor NormalForeground;
        public EPSVTG2GColor NormalBackground;
        public EPSVTG2GAlpha NormalAlpha;
        public EPSVTG2GStyle NormalStyle;

        /// <summary>
        /// Vorgriff auf die Kritik-Attribute
        /// </summary>
        public EPSVTG2GColor CriticalForeground;
        /// <summary>
        /// Critical... holds the same four attributes as Normal..., for the look of a text in a
        /// critical state.
        /// </summary>
        public EPSVTG2GColor CriticalBackground;
        public EPSVTG2GAlpha CriticalAlpha;
        public EPSVTG2GStyle CriticalStyle;

    }
}
