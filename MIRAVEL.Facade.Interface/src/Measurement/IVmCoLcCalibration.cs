/*
 * View model contract that holds its controller as a scrollable control and offers Init and Close.
 */
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Facade.Interface.Measurement
{
    public interface IVmCoLcCalibration
    {
        ICoScrollableControl Controller { get; set; }
        void Init();
        void Close();
    }
}
