/*
 * Profiler view model contract. Init has an overload that takes a main activity id, and
 * ProcessCmdKey matches the Windows Forms command-key signature.
 */
using MIRAVEL.Gui.Interface.Common;
using System.Windows.Forms;

namespace MIRAVEL.Facade.Interface.Measurement
{
    public interface IVmCoProfiler
    {
        ICoProfiler Controller { get; set; }

        ICoScrollableControl CoScrollableControl { get; set; }

        bool TiltMeasButtonModeIstStart { set; }

        bool Init();
        bool Init(long aMainactivityID);

        bool ProcessCmdKey(ref Message msg, Keys keyData);
    }
}
