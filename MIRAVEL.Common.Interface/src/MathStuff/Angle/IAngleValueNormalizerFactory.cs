/*
 * Creates angle value normalizers; only a radian variant is offered.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Angle
{
    public interface IAngleValueNormalizerFactory
    {
        IAngleValueNormalizer CreateRadValueNormalizer();
    }
}
