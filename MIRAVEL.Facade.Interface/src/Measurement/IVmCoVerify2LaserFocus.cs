/*
 * View model contract that holds the controller of the two-laser focus verification.
 */
namespace MIRAVEL.Facade.Interface.Measurement
{
    public interface IVmCoVerify2LaserFocus
    {
        ICoVerify2LaserFocus Controller { get; set; }
    }
}
