using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Ede;
namespace MIRAVEL.Gui.Interface.Ede.Device.JTSG4
{
    /// <summary>
    /// View interface for JTSG4 second level config view.
    /// </summary>
    public interface IViEdeJTSG4SecondLevelConfig : IViEdeConfigSecondLevelDialog
    {

        /// <summary>
        /// Gets and sets down unit accyracy state of view.
        /// </summary>
        EAccuracyDistance AccuracyDistance { get; set; }
    }
}
