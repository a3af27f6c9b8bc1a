using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Measurement.Angles
{
    public class Argus5AngleCalc : ICamAngleCalculation
    {
        #region ICamAngleCalculation Member
        private int m_CamConst3;
        private double m_TransformOffset;

        public void SetParams(int aCamConst1, int aCamConst2, int aCamConst3)
        {
            m_CamConst3 = aCamConst3;
            // Only the third constant is used, e.g. 0 gives an offset of 90 degrees.
            m_TransformOffset = (m_CamConst3 / 10.0) + 90.0;
        }

        /// <summary>
        /// calculates the rotation angle of the measuring point as double value
        /// </summary>
        /// <param name="aCamRotValue"></param>
        /// <returns>returns thre angle in degrees</returns>
        public double GetRotDirectionAngle(int aCamRotValue)
        {
            // ermittelten Winkel um 90° drehen
            // (der von der Kamera gelieferte Wert liegt im Bereich -180° bis +180°)
            double angle = (aCamRotValue / 10.0) - 90;

            // Winkel in den Bereich von -180 bis 180 schieben
            // create startpoint of the measuring system
            AngleShift360(ref angle);
            return angle;
        }

        /// <summary>
        /// calculates the pan direction
        /// </summary>
        /// <param name="aCamPanValue"></param>
        /// <returns></returns>
        public double GetPanDirectionAngle(int aCamPanValue)
        {
            // Example: pan 0 with offset 90 gives -(0 - 90) = 90 degrees.
            double angle = -(aCamPanValue / 10.0 - m_TransformOffset);

            // create startpoint of the measurement system
            AngleShift360(ref angle);
            return angle;
        }
        /// <summary>
        /// calculates the rotation angle of the measuring point as double value
        /// </summary>
        /// <param name="aCamRotValue"></param>
        /// <returns>returns thre angle in degrees</returns>
        public double GetRotOriginalAngle(int aCamRotValue)
        {
            // Undoes the -90 shift; negative values are lifted by 360, so the result ends in
            // 0..270.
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
            // Normalises to -180..180 inclusive.
            while (angle > 180.0)
                angle = angle - 360.0;
            while (angle < -180.0)
                angle = angle + 360.0;
        }

        #endregion

    }
}
