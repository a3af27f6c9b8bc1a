/*
 * Declares converting an integer-based System.Drawing Point into an IPoint3D.
 */
using System.Drawing;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common
{
    public interface IPointConverter
    {
        IPoint3D ConvertToIPoint3D(Point aPoint);
    }
}
