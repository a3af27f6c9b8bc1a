/*
 * Declares wrapper factories that keep points unchanged or set Z to zero or to a given value,
 * either always or only when Z is NaN.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IPoint3DWrapperFactoryBuilder
    {
        IPoint3DWrapperFactory CreateIdentityFactory();

        IPoint3DWrapperFactory CreateZToZeroIfZIsNaNFactory();

        IPoint3DWrapperFactory CreateZToZeroFactory();

        IPoint3DWrapperFactory CreateZToValueIfZIsNaNFactory(double aValue);

        IPoint3DWrapperFactory CreateZToValueFactory(double aValue);
    }
}
