/*
 * Builds rectangle parameter objects for the 2D rectangle shape, either from six raw doubles or
 * from an existing rectangle's four corners. The protected overrides give the shared base class
 * the rectangle's count check, array mapping and null value. Building from corners is handed to an
 * injected converter.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersBuilderRectangle2D : ShapeParametersBuilderSpecializedBase<IShapeParametersRectangle2D, IRectangle2D>, IShapeParametersBuilderRectangle2D, IShapeParametersBuilderSpecialized<IShapeParametersRectangle2D, IRectangle2D>
    {

        private readonly IShapeParametersRectangle2DConverter m_ParametersRectangle2DConverter;

        private const int NUM_PARAMS_RACTANGLE = 6;

        /// <summary>
        /// The factory goes to the base class, which exposes it as m_ParametersFactory for the
        /// calls below, while the converter is kept here for building from corners.
        /// </summary>
        public ShapeParametersBuilderRectangle2D([Unity.Dependency] IShapeParametersFactory aParametersFactory, [Unity.Dependency] IShapeParametersRectangle2DConverter aParametersRectangle2DConverter) : base(aParametersFactory) => m_ParametersRectangle2DConverter = aParametersRectangle2DConverter;


        /// <summary>
        /// Exactly six values: normal X, normal Y, then distances top, right, bottom, left.
        /// </summary>
        protected override bool CheckNumParams(int aNumParams) => aNumParams == 6;


        /// <summary>
        /// Maps array slots one to one onto the factory arguments: indexes 0 and 1 are the normal
        /// and 2 to 5 are the distances. An array shorter than six would throw here, so the length
        /// check has to come first.
        /// </summary>
        protected override IShapeParametersRectangle2D CreateFromDoubleArray(double[] aDoubleValues) => m_ParametersFactory.CreateParametersRectangle2D(aDoubleValues[0], aDoubleValues[1], aDoubleValues[2], aDoubleValues[3], aDoubleValues[4], aDoubleValues[5]);


        protected override IShapeParametersRectangle2D CreateParametersNull() => m_ParametersFactory.CreateParametersRectangle2DNull();


        protected override IShapeParametersRectangle2D CreateFromShapeSpecialized(IRectangle2D aRectangle)
        {
            if (aRectangle is null)
            {
                throw new System.ArgumentNullException("aRectangle");
            }
            // Corners are passed in the order top-left, bottom-left, bottom-right, top-right,
            // which the converter relies on.
            return m_ParametersRectangle2DConverter.GetParameters(aRectangle.TopLeft, aRectangle.BottomLeft, aRectangle.BottomRight, aRectangle.TopRight);
        }
    }
}
