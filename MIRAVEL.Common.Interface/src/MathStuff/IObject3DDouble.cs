/*
 * Extends the X and Y pair with a settable double Z.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IObject3DDouble:IObject2DDouble
    {
        double Z { get; set; }
    }
}
