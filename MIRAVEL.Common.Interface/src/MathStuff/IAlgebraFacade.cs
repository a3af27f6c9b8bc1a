using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// One entry point to the 3D point and vector arithmetic and conversions.
    /// </summary>
    public interface IAlgebraFacade : IPoint3DArithmeticHelper, IVector3DArithmeticHelper, IIPoint3DToPoint3D, IIVector3DToVector3D, ILengthAdder
    {
    }
}
