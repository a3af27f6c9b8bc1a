using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Measurement.Angles
{
    // ReSharper disable once InconsistentNaming
    public class Orion2Point5AngleCalc : ICamAngleCalculation
    {
        #region ICamAngleCalculation Member

        private int m_CamConst3;
        private double m_TransformOffset;

        public void SetParams(int aCamConst1, int aCamConst2, int aCamConst3)
        {
            m_CamConst3 = aCamConst3;
            // Example: aCamConst3 = 150 gives an offset of 15 + 90 = 105 degrees; the first two
            // constants are ignored.
            m_TransformOffset = (m_CamConst3/10.0) + 90.0;
        }

        /// <summary>
        /// Camera values are in tenths of a degree, e.g. 900 becomes 90 - 90 = 0 degrees.
        /// </summary>
        public double GetRotDirectionAngle(int aCamRotValue)
        {
            // ermittelten Winkel um 90° drehen
            // (der von der Kamera gelieferte Wert liegt im Bereich -180° bis +180°)
            double angle = (aCamRotValue/10.0) - 90;

            // Winkel in den Bereich von -180 bis 180 schieben
            // create startpoint of the measuring system
            AngleShift360(ref angle);
            return angle;
        }

        public double GetPanDirectionAngle(int aCamPanValue)
        {
            // Pan is mirrored about the offset, e.g. pan value 1050 with offset 105 gives 0
            // degrees.
            double angle = -(aCamPanValue/10.0 - m_TransformOffset);

            // create startpoint of the measurement system
            AngleShift360(ref angle);
            return angle;
        }

        public double GetRotOriginalAngle(int aCamRotValue)
        {
            // Undoes the -90 shift, so the result lies in -90..270; negative values are lifted
            // into 270..360.
            double angle = GetRotDirectionAngle(aCamRotValue) + 90;

            if (angle < -0)
                angle = angle + 360;

            return angle;
        }

        public double GetPanOriginalAngle(int aCamPanValue)
        {
            return GetPanDirectionAngle(aCamPanValue);
        }

        // ReSharper disable once InconsistentNaming
        private static void AngleShift360(ref double angle)
        {
            // Loops handle any number of turns; the result lies in -180..180 inclusive.
            while (angle > 180.0)
                angle = angle - 360.0;
            while (angle < -180.0)
                angle = angle + 360.0;
        }

        #endregion
    }
}
