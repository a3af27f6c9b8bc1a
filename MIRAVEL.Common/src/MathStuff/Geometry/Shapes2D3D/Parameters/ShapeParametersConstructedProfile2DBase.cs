/*
 * Stores the read-only parameters shared by constructed 2D profiles: shape type, null flag,
 * centre, radius and rotation angle in radians. Subclasses only decide whether an instance is the
 * null variant.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{


    public abstract class ShapeParametersConstructedProfile2DBase : MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersConstructedProfile2D, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersConstructed2D, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParameters2D, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParameters, Interface.Tools.ICanBeNull
    {

        public bool IsNull { get; }

        public EShapeType ShapeType { get; }

        /// <summary>
        /// The flat layout is centre X, centre Y, radius, angle. It leaves out the shape type and
        /// null flag, so a reader must get them separately, as the profile builder does through its
        /// stored shape type.
        /// </summary>
        public double[] ToArray() => new double[4] { CenterX, CenterY, Radius, RotationAngleRad };

        public double CenterX { get; }

        public double CenterY { get; }

        public double Radius { get; }

        public double RotationAngleRad { get; }

        protected ShapeParametersConstructedProfile2DBase(bool aIsNull, EShapeType aShapeType, double aCenterX, double aCenterY, double aRadius, double aRotationAngleRad)
        {
            ShapeType = aShapeType;
            IsNull = aIsNull;
            CenterX = aCenterX;
            CenterY = aCenterY;
            Radius = aRadius;
            RotationAngleRad = aRotationAngleRad;
        }
    }
}
