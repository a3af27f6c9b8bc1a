using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Measurement.Angles
{
    public class Argus4AngleCalc : ICamAngleCalculation
    {
        #region ICamAngleCalculation Member

        private int m_CamConst3;
        private double m_TransformOffset;

        public void SetParams(int aCamConst1, int aCamConst2, int aCamConst3)
        {
            m_CamConst3 = aCamConst3;
            // Example: aCamConst3 = -50 gives -5 + 90 = 85 degrees.
            m_TransformOffset = (m_CamConst3 / 10.0) + 90.0;                // Offset zwischen dem eigetenen Koordinatensystem und den ermittelten Camerageberwerten
        }

        /// <summary>
        /// calculates the rotation angle of the measuring point as double value
        /// </summary>
        /// <param name="aCamRotValue"></param>
        /// <returns>returns thre angle in degrees</returns>
        public double GetRotDirectionAngle(int aCamRotValue)
        {
            // (der von der Kamera gelieferte Wert liegt im Bereich -180° bis +180°)
            double angle = aCamRotValue / 10.0;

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
            // Mirrors pan about the offset, e.g. 850 with offset 85 gives 0, and 950 gives -10.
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
            // With no -90 shift here, the result lies in -90..270; negative values are lifted into
            // 270..360.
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
            // Normalises to -180..180 inclusive for any input size.
            while (angle > 180.0)
                angle = angle - 360.0;
            while (angle < -180.0)
                angle = angle + 360.0;
        }

        #endregion

    }
}
