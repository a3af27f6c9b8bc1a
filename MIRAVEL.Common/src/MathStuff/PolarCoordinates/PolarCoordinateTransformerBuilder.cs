/*
 * Hands out transformers for a given origin. It checks the origin, then passes it and the shared
 * helper builder to the transformer factory. Unity fills both dependencies through the constructor
 * parameters marked with [Dependency].
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using Unity;

namespace MIRAVEL.Common.MathStuff.PolarCoordinates
{
    public class PolarCoordinateTransformerBuilder : IPolarCoordinateTransformerBuilder
    {
        private readonly IPolarCoordinateTransformerFactory m_TransformerFactory;
        private readonly IPolarCoordinateHelperBuilder m_HelperBuilder;

        public PolarCoordinateTransformerBuilder([Dependency] IPolarCoordinateTransformerFactory aTransformerFactory,
                                                 [Dependency] IPolarCoordinateHelperBuilder aHelperBuilder)
        {
            m_TransformerFactory = aTransformerFactory;
            m_HelperBuilder = aHelperBuilder;
        }

        public IPolarCoordinateTransformer Create(IPoint2D aNewPolarCoordinateOrigin)
        {
            // The origin is checked here because the transformer stores it without a check and
            // first uses it inside Transform.
            if (aNewPolarCoordinateOrigin == null)
            {
                throw new System.ArgumentNullException(nameof(aNewPolarCoordinateOrigin));
            }

            return m_TransformerFactory.Create(aNewPolarCoordinateOrigin, m_HelperBuilder);
        }
    }
}
