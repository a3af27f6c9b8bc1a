/*
 * Converts circle parameters in two directions: from a flat array of exactly three doubles, or
 * from an ICircle2D shape. It overrides hooks of ShapeParametersBuilderSpecializedBase and leaves
 * construction of the actual parameter objects to the injected factory.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using Unity;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersBuilderCircle2D :
        ShapeParametersBuilderSpecializedBase<IShapeParametersCircle2D, ICircle2D>,
        IShapeParametersBuilderCircle2D
    {
        private const int NUM_PARAMS_CIRCLE_2D = 3;

        /// <summary>
        /// The factory goes to the base class, which exposes it as m_ParametersFactory for the
        /// overrides below.
        /// </summary>
        public ShapeParametersBuilderCircle2D([Dependency]IShapeParametersFactory aParametersFactory) : base(aParametersFactory)
        {
        }
        /// <summary>
        /// Only exactly three values are accepted: center X, center Y and radius.
        /// </summary>
        protected override bool CheckNumParams(int aNumParams)
        {
            return (aNumParams == NUM_PARAMS_CIRCLE_2D);
        }

        protected override IShapeParametersCircle2D CreateFromDoubleArray(double[] aDoubleValues)
        {
            // Index 2 is taken as the radius unchanged, whereas the shape path below halves a
            // width. Values [1, 2, 5] give center (1,2) and radius 5.
            return m_ParametersFactory.CreateParametersCircle2D(aDoubleValues[0], aDoubleValues[1], aDoubleValues[2]);
        }
        protected override IShapeParametersCircle2D CreateParametersNull()
        {
            return m_ParametersFactory.CreateParametersCircle2DNull();
        }

        /// <summary>
        /// The radius is half the circle's width, so a width of 10 is stored as 5.
        /// </summary>
        protected override IShapeParametersCircle2D CreateFromShapeSpecialized(ICircle2D aCircle2D)
        {
            return m_ParametersFactory.CreateParametersCircle2D(aCircle2D.CenterPosition.X, aCircle2D.CenterPosition.Y, aCircle2D.GetWidth() / 2);
        }
    }
}
