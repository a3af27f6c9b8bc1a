/*
 * Re-expresses a polar coordinate relative to a new origin, in place. One helper turns the
 * coordinate into a 2D point. A second helper, built for the new origin, turns that point back
 * into an angle and radius, which overwrite the input. Both helpers come from the builder on first
 * use and are reused for later calls.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;

namespace MIRAVEL.Common.MathStuff.PolarCoordinates
{
    public class PolarCoordinateTransformer : IPolarCoordinateTransformer
    {
        private readonly IPoint2D m_NewPolarCoordinateOrigin;
        private readonly IPolarCoordinateHelperBuilder m_HelperBuilder;

        private IPolarCoordinateHelper m_HelperPolarToPoint;
        private IPolarCoordinateHelper m_HelperPointToPolar;

        public PolarCoordinateTransformer(IPoint2D aNewPolarCoordinateOrigin, IPolarCoordinateHelperBuilder aHelperBuilder)
        {
            m_NewPolarCoordinateOrigin = aNewPolarCoordinateOrigin;
            m_HelperBuilder = aHelperBuilder;
        }

        public void Transform(IPolarCoordinate aPolarCoordinate)
        {
            if (aPolarCoordinate == null)
            {
                throw new System.ArgumentNullException(nameof(aPolarCoordinate));
            }

            // A coordinate flagged as null is left unchanged rather than transformed.
            if (aPolarCoordinate.IsNull)
            {
                return;
            }

            var calculatedPoint2D = HelperPolarToPoint.ToPoint2D(aPolarCoordinate);
            IPolarCoordinate calculatedPolarCoordinate = HelperPointToPolar.ToPolarCoordinate(calculatedPoint2D);

            // Only Angle and Radius are written back; the caller's object is changed, not
            // replaced.
            aPolarCoordinate.Angle = calculatedPolarCoordinate.Angle;
            aPolarCoordinate.Radius = calculatedPolarCoordinate.Radius;
        }

        private IPolarCoordinateHelper HelperPolarToPoint
        {
            get
            {
                if (m_HelperPolarToPoint == null)
                {
                    // Built with no origin argument, unlike HelperPointToPolar, which receives the
                    // new origin.
                    m_HelperPolarToPoint = m_HelperBuilder.Create();
                }

                return m_HelperPolarToPoint;
            }
        }

        private IPolarCoordinateHelper HelperPointToPolar
        {
            get
            {
                if (m_HelperPointToPolar == null)
                {
                    m_HelperPointToPolar = m_HelperBuilder.Create(m_NewPolarCoordinateOrigin);
                }

                return m_HelperPointToPolar;
            }
        }
    }
}
