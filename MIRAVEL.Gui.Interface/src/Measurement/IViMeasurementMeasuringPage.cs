/*
 * Measuring page contract that only handles command keys.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViMeasurementMeasuringPage
    {
        bool ProcessCmdKeyIntern(ref Message msg, Keys keyData);
    }
}
