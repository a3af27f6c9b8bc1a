/*
 * Builds four-value profile parameters (centre X, centre Y, radius, rotation in radians) through
 * the shared parameters factory. They come either from a flat array, tagged with the shape type
 * fixed at construction, or from a rotatable pipe contour.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersBuilderConstructedProfile2D : ShapeParametersBuilderSpecializedBase<MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersConstructedProfile2D, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IRotatablePipeContour2D>, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersBuilderConstructedProfile2D, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersBuilderSpecialized<MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersConstructedProfile2D, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IRotatablePipeContour2D>
    {

        private readonly EShapeType m_ShapeType;

        private const int NUM_PARAMETERS_OVOID_2D = 4;

        public ShapeParametersBuilderConstructedProfile2D(EShapeType aShapeType, IShapeParametersFactory aParametersFactory) : base(aParametersFactory) => m_ShapeType = aShapeType;

        /// <summary>
        /// Accepts exactly four values, matching the order that
        /// ShapeParametersConstructedProfile2DBase.ToArray writes.
        /// </summary>
        protected override bool CheckNumParams(int aNumParams) => aNumParams == 4;

        /// <summary>
        /// Array order is centre X, centre Y, radius, angle in radians. The shape type is the one
        /// stored at construction.
        /// </summary>
        protected override IShapeParametersConstructedProfile2D CreateFromDoubleArray(double[] aDoubleValues) => m_ParametersFactory.CreateParametersConstructedProfile2D(m_ShapeType, aDoubleValues[0], aDoubleValues[1], aDoubleValues[2], aDoubleValues[3]);

        protected override IShapeParametersConstructedProfile2D CreateParametersNull() => m_ParametersFactory.CreateParametersConstructedProfile2DNull();

        /// <summary>
        /// Uses the contour's own ShapeType rather than the stored one. The radius is half the
        /// contour width, so a width of 3.0 gives 1.5. The angle is read in radians.
        /// </summary>
        protected override IShapeParametersConstructedProfile2D CreateFromShapeSpecialized(IRotatablePipeContour2D aOvoid2D) => m_ParametersFactory.CreateParametersConstructedProfile2D(aOvoid2D.ShapeType, aOvoid2D.CenterPosition.X, aOvoid2D.CenterPosition.Y, aOvoid2D.GetWidth() / 2.0, aOvoid2D.GetRotationAngle().RadValue);
    }
}
