/*
 * Hands out builders for constructed 2D profiles, one per shape type. Each Create call returns a
 * new ShapeParametersBuilderConstructedProfile2D that is bound to the requested shape type and
 * shares the one parameters factory given to this object at construction.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    public class ShapeParametersBuilderConstructed2DBuilder : MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersBuilderConstructed2DBuilder
    {

        private readonly IShapeParametersFactory m_ParametersFactory;

        public ShapeParametersBuilderConstructed2DBuilder(IShapeParametersFactory aParametersFactory) => m_ParametersFactory = aParametersFactory;

        public IShapeParametersBuilderSpecialized<IShapeParametersConstructed2D, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IRotatablePipeContour2D> Create(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType aShapeType) => new ShapeParametersBuilderConstructedProfile2D(aShapeType, m_ParametersFactory);
    }
}
