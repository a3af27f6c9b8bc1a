/*
 * Declares the state of a second-level dialog that can serve as an owner window. It covers the
 * font color, three EEde79Toggle display switches, the state of the two set-to-zero buttons and
 * the distance accuracy, all readable and writable.
 */
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.WKI
{
    public interface IViEdeWKISecondLevelConfig : IViEdeConfigSecondLevelDialog, IWin32Window
    {
        EEde79FontColor FontColor { get; set; }
        EEde79Toggle Overlay { get; set; }
        EEde79Toggle TextShading { get; set; }
        EEde79Toggle DataShading { get; set; }
        bool SetToZeroButtonLC1Known { get; set; }
        bool SetToZeroButtonLC2Visible { get; set; }
        EAccuracyDistance AccuracyDistance { get; set; }

        /// <summary>
        /// MakroRunning and AutoStartMakro are write-only: a caller pushes them into the view but
        /// cannot read them back through this interface.
        /// </summary>
        bool MakroRunning { set; }

        bool AutoStartMakro { set; }
    }
}
