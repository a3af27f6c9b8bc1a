/*
 * View model contract that receives its calibration controller only through a write-only property.
 */
namespace MIRAVEL.Facade.Interface.Measurement
{
    public interface IVmCoCalibration2LaserCamera
    {
        ICoCalibration2LaserCamera Controller { set; }
    }
}
