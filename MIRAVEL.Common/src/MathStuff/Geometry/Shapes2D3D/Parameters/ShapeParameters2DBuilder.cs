/*
 * Routes requests for 2D shape parameters to one of six injected per-shape builders, starting
 * either from a shape-type tag with a flat list of doubles or from an existing shape object. The
 * constructor stores each builder in a readonly field, and nothing changes them afterwards.
 * CreateFromDoubleValues selects a builder by the enum value. CreateFromShape selects one by
 * testing which shape interface the object implements. Constructed shapes take two steps: the
 * constructed builder is first asked for a builder for the shape type, and that builder then
 * produces the parameters.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using Unity;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParameters2DBuilder : IShapeParameters2DBuilder
    {
        private readonly IShapeParametersBuilderClosedBSpline2D m_ParametersBuilderClosedBSpline2D;
        private readonly IShapeParametersBuilderBSpline2D m_ParametersBuilderBSpline2D;
        private readonly IShapeParametersBuilderCircle2D m_ParametersBuilderCircle2D;
        private readonly IShapeParametersBuilderEllipse2D m_ParametersBuilderEllipse2D;
        private readonly IShapeParametersBuilderRectangle2D m_ParametersBuilderRectangle2D;
        /// <summary>
        /// Unlike the other five fields, this one does not build parameters itself. Its
        /// Create(shapeType) returns the builder that does, so each constructed shape type can get
        /// its own builder.
        /// </summary>
        private readonly IShapeParametersBuilderConstructed2DBuilder m_ParametersBuilderConstructed2DBuilder;
        /// <summary>
        /// Each [Dependency] parameter is resolved by the Unity container. The builders are stored
        /// without null checks, so a missing builder only fails when its shape kind is requested.
        /// </summary>
        public ShapeParameters2DBuilder(
            [Dependency]IShapeParametersBuilderClosedBSpline2D aParametersBuilderClosedBSpline2D,
            [Dependency]IShapeParametersBuilderBSpline2D aParametersBuilderBSpline2D,
            [Dependency]IShapeParametersBuilderCircle2D aParametersBuilderCircle2D,
            [Dependency]IShapeParametersBuilderEllipse2D aParametersBuilderEllipse2D,
            [Dependency]IShapeParametersBuilderRectangle2D aParametersBuilderRectangle2D,
            [Dependency]IShapeParametersBuilderConstructed2DBuilder aParametersBuilderConstructed2DBuilder)
        {
            m_ParametersBuilderClosedBSpline2D = aParametersBuilderClosedBSpline2D;
            m_ParametersBuilderBSpline2D = aParametersBuilderBSpline2D;
            m_ParametersBuilderCircle2D = aParametersBuilderCircle2D;
            m_ParametersBuilderEllipse2D = aParametersBuilderEllipse2D;
            m_ParametersBuilderRectangle2D = aParametersBuilderRectangle2D;
            m_ParametersBuilderConstructed2DBuilder = aParametersBuilderConstructed2DBuilder;
        }
        /// <summary>
        /// Rectangle2DRounded and any type not listed here go to the constructed-shape builder.
        /// That builder is chosen by the type itself.
        /// </summary>
        public IShapeParameters2D CreateFromDoubleValues(EShapeType aShape2DType, IEnumerable<double> aDoubleValues)
        {
            // Checking once before the switch means no branch passes on a null list. The public
            // CreateParameters* helpers repeat the check for callers who use them directly.
            if (aDoubleValues == null) throw new ArgumentNullException(nameof(aDoubleValues));
            switch (aShape2DType)
            {
                // Closed splines go straight to their builder. Here the shared null check above is
                // the only guard.
                case EShapeType.ClosedBSpline2D:
                    return m_ParametersBuilderClosedBSpline2D.CreateFromDoubleValues(aDoubleValues);
                case EShapeType.BSpline2D:
                    // The remaining listed types go through the public helpers below, so the same
                    // null check runs a second time before delegating.
                    return CreateParametersBSpline2D(aDoubleValues);
                case EShapeType.Circle2D:
                    return CreateParametersCircle2D(aDoubleValues);
                case EShapeType.Ellipse2D:
                    return CreateParametersEllipse2D(aDoubleValues);
                case EShapeType.Rectangle2D:
                    return CreateParametersRectangle2D(aDoubleValues);
                case EShapeType.Rectangle2DRounded:
                default:
                    return CreateParametersConstructed2D(aShape2DType, aDoubleValues);
            }
        }
        /// <summary>
        /// <see cref="EShapeType.Rectangle2DRounded"/>
        /// </summary>
        private IShapeParametersConstructed2D CreateParametersConstructed2D(EShapeType aShapeType,
            IEnumerable<double> aDoubleValues)
        {
            // The returned builder depends on aShapeType. For example, Rectangle2DRounded gets
            // whatever builder the constructed builder maps to that type.
            var parametersBuilder = m_ParametersBuilderConstructed2DBuilder.Create(aShapeType);
            return parametersBuilder.CreateFromDoubleValues(aDoubleValues);
        }
        /// <summary>
        /// Type checks run in order and the first match wins. Reordering them changes which builder
        /// handles a shape that implements several of these interfaces.
        /// </summary>
        public IShapeParameters2D CreateFromShape(IShape2D aShape)
        {
            // Without this check every `is` test below fails on null, and the caller would get the
            // generic "Unknown shape type" ArgumentException instead of an ArgumentNullException.
            if (aShape == null) throw new ArgumentNullException(nameof(aShape));
            // Circle is tested before ellipse, so a shape that implements both ICircle2D and
            // IEllipse2D is converted as a circle.
            if (aShape is ICircle2D circle2D)
            {
                return m_ParametersBuilderCircle2D.CreateFromShape(circle2D);
            }
            if (aShape is IEllipse2D ellipse2D)
            {
                return m_ParametersBuilderEllipse2D.CreateFromShape(ellipse2D);
            }
            // Checked before IBSpline2D, so a closed spline never reaches the open-spline builder.
            if (aShape is IClosedBSpline2D closedBSpline2D)
            {
                return m_ParametersBuilderClosedBSpline2D.CreateFromShape(closedBSpline2D);
            }
            if (aShape is IBSpline2D bSpline2D)
            {
                return m_ParametersBuilderBSpline2D.CreateFromShape(bSpline2D);
            }

            // Checked before IRectangle2D. A rotatable contour is built through the constructed
            // builder using its own ShapeType.
            if (aShape is IRotatablePipeContour2D rotatablePipeContour2D)
            {
                // The builder lookup and the conversion both use the same contour instance, so its
                // ShapeType and its geometry always come from one object.
                var builder = m_ParametersBuilderConstructed2DBuilder.Create(rotatablePipeContour2D.ShapeType);
                return builder.CreateFromShape(rotatablePipeContour2D);
            }
            // Only a rectangle that is not also a rotatable pipe contour reaches the plain
            // rectangle builder.
            if (aShape is IRectangle2D rectangle2D)
            {
                return m_ParametersBuilderRectangle2D.CreateFromShape(rectangle2D);
            }
            // Any shape not matched by the checks above is rejected.
            throw new ArgumentException("Unknown shape type");
        }

        /// <summary>
        /// This and the three helpers below only add a null check and then delegate to their
        /// builder. CreateFromDoubleValues also routes through them.
        /// </summary>
        public IShapeParametersBSpline2D CreateParametersBSpline2D(IEnumerable<double> aDoubleValues)
        {
            if (aDoubleValues == null) throw new ArgumentNullException(nameof(aDoubleValues));
            return m_ParametersBuilderBSpline2D.CreateFromDoubleValues(aDoubleValues);
        }
        public IShapeParametersCircle2D CreateParametersCircle2D(IEnumerable<double> aDoubleValues)
        {
            if (aDoubleValues == null) throw new ArgumentNullException(nameof(aDoubleValues));
            return m_ParametersBuilderCircle2D.CreateFromDoubleValues(aDoubleValues);
        }
        public IShapeParametersEllipse2D CreateParametersEllipse2D(IEnumerable<double> aDoubleValues)
        {
            if (aDoubleValues == null) throw new ArgumentNullException(nameof(aDoubleValues));
            return m_ParametersBuilderEllipse2D.CreateFromDoubleValues(aDoubleValues);
        }
        public IShapeParametersRectangle2D CreateParametersRectangle2D(IEnumerable<double> aDoubleValues)
        {
            if (aDoubleValues == null) throw new ArgumentNullException(nameof(aDoubleValues));
            return m_ParametersBuilderRectangle2D.CreateFromDoubleValues(aDoubleValues);
        }
    }
}
