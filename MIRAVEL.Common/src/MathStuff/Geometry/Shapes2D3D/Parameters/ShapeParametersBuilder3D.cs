/*
 * Turns 3D shape descriptions into parameter objects by handing each request to one of two
 * injected builders, one for circles and one for ellipses. Raw double sequences are routed by the
 * shape-type enum: a sphere goes to the circle builder and an ellipsoid to the ellipse builder.
 * Existing shapes are routed by the interface they implement at runtime. The class keeps only the
 * two builders set in the constructor, and unsupported types or null inputs end in an exception
 * rather than a null result.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using System.Collections.Generic;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    internal class IShapeParametersBuilder
    {

        public IShapeParametersBuilder() { }
    }

    /// <summary>
    /// Implements both the 3D-specific builder interface and the generic builder interface closed
    /// over IShape3D and IShapeParameters3D, so one instance serves callers of either interface.
    /// </summary>
    public class ShapeParameters3DBuilder : MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParameters3DBuilder, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersBuilder<MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IShape3D, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParameters3D>
    {

        private readonly IShapeParametersBuilderCircle3D m_ParametersBuilderCircle3D;

        private readonly IShapeParametersBuilderEllipse3D m_ParametersBuilderEllipse3D;

        /// <summary>
        /// Both builders come in through Unity dependency injection and are stored without null
        /// checks, so a missing builder only shows up on the first call routed to it.
        /// </summary>
        public ShapeParameters3DBuilder([Unity.Dependency] IShapeParametersBuilderCircle3D aParametersBuilderCircle3D, [Unity.Dependency] IShapeParametersBuilderEllipse3D aParametersBuilderEllipse3D)
        {
            m_ParametersBuilderCircle3D = aParametersBuilderCircle3D;
            m_ParametersBuilderEllipse3D = aParametersBuilderEllipse3D;
        }

        /// <summary>
        /// Picks the parser by shape type; only ellipsoid and sphere are accepted, and any other
        /// type throws ArgumentException.
        /// </summary>
        public IShapeParameters3D CreateFromDoubleValues(EShapeType aShapeType, IEnumerable<double> aDoubleValues)
        {
            if (aDoubleValues is null)
            {
                throw new System.ArgumentNullException("aDoubleValues");
            }
            if (aShapeType == EShapeType.CO3D_ELLIPSOID)
            {
                return CreateParametersEllipse3D(aDoubleValues);
            }
            // A sphere's values go to the circle builder and come back as circle parameters, so
            // the sphere and circle cases share one parameter format.
            if (aShapeType == EShapeType.CO3D_SPHERE)
            {
                return CreateParametersCircle3D(aDoubleValues);
            }
            // Any enum value other than the two handled above, including values added later,
            // reaches this throw.
            throw new System.ArgumentException("Unkown ShapeType " + aShapeType.ToString());
        }

        /// <summary>
        /// Dispatch is by runtime interface, circle checked first, so a shape implementing both
        /// ICircle3D and IEllipse3D is stored as a circle.
        /// </summary>
        public IShapeParameters3D CreateFromShape(IShape3D aShape)
        {
            if (aShape is null)
            {
                throw new System.ArgumentNullException("aShape");
            }
            if (aShape is ICircle3D iCircle)
            {
                return m_ParametersBuilderCircle3D.CreateFromShape(iCircle);
            }
            if (aShape is IEllipse3D iEllipse)
            {
                return m_ParametersBuilderEllipse3D.CreateFromShape(iEllipse);
            }
            throw new System.ArgumentException("Unknown shape type");
        }

        /// <summary>
        /// Repeats the null check of the public entry so this path still rejects null if called
        /// from elsewhere.
        /// </summary>
        private IShapeParametersCircle3D CreateParametersCircle3D(IEnumerable<double> aDoubleValues)
        {
            if (aDoubleValues is null)
            {
                throw new System.ArgumentNullException("aDoubleValues");
            }
            return m_ParametersBuilderCircle3D.CreateFromDoubleValues(aDoubleValues);
        }

        /// <summary>
        /// Does for the ellipsoid case what the circle helper does for spheres, including the
        /// repeated null check.
        /// </summary>
        private IShapeParametersEllipse3D CreateParametersEllipse3D(IEnumerable<double> aDoubleValues)
        {
            if (aDoubleValues is null)
            {
                throw new System.ArgumentNullException("aDoubleValues");
            }
            return m_ParametersBuilderEllipse3D.CreateFromDoubleValues(aDoubleValues);
        }

    }
}
