/*
 * A point that can report being null and hands back its wrapped point through UnWrap.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    public interface IPoint3DWrapper : IPoint3D, ICanBeNull
    {
        IPoint3D UnWrap();
    }
}
