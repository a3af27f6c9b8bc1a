using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement
{
    [ComVisible(false)]
    class Constants
    {
        #region GEOMETRY

        public const double Deg2Rad = 0.017453292519943295;        // Faktor zum Umrechnen von Grad in Bogenmaß
        /// <summary>
        /// The measurement classes use literals 3, 5, 30 and 25 instead of these, so a change here
        /// does not reach them.
        /// </summary>
        public const int numMeasuringPoint = 3;         // required number of measuring points
        public const double minPanAngle = -90.0;        // minimum allowed pan angle 
        public const double maxPanAngle = 90.0;         // maximum allowed pan angle
        public const double minRotAngle = -180.0;       // minimum allowed rotation angle
        public const double maxRotAngle = 180.0;        // maximum allowed rotation angle
        public const double minRotAngleInterval = 30.0; // the minimum interval between 2 rotation angle
        public const double minRotAngleIntervalDeformation = 25.0; // the minimum interval between 2 rotation angle

        /// <summary>
        /// H2 - H1 must stay equal to the divisor in the Orion calcConstants (99.57).
        /// </summary>
        public const double H1_Orion2_5 = 171.86;      // distance between rotation axis and mirror [cm] // Your cm-value
        public const double H2_Orion2_5 = 271.43;      // distance between rotation axis and mirror [cm]           // Your cm-value

        // ArgusType5
        public const double H1_Argus5 = 147.54;      // distance between rotation axis and mirror [cm]           // Your cm-value
        /// <summary>
        /// H2 - H1 must stay equal to the divisor in the Argus5 calcConstants (100.2).
        /// </summary>
        public const double H2_Argus5 = 247.74;      // distance between rotation axis and mirror [cm]           // Your cm-value
        #endregion

        // number of measuring points in the measurement abstract class
        public const int numMeasuringPointDeformation = 5;        // the default number of measuring points
        public const int numMeasuringPointDamage = 2;        // the default number of measuring points

    }


}
