using System.ComponentModel;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Interfacde MIRAVEL79 section in ede config dialog.
    /// </summary>
    public interface IViEde79OneTimeConfig
    {
        /// <summary>
        /// Gets and sets subview's overlayed dialog viewmodel.
        /// </summary>
        IVmEde79OneTimeConfig ViewModel { get; set; }

        /// <summary>
        ///  Gets syncronize object used for syncronization mechanism.
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; }

        /// <summary>
        /// Gets and sets language switch state from view.
        /// </summary>
        EEde79Language Language { get; set; }

        /// <summary>
        /// Gets and sets date format switch state from view.
        /// </summary>
        EEde79DateFormat DateFormat { get; set; }

        /// <summary>
        /// Gets and sets temperature switch state from view.
        /// </summary>
        EEde79TempUnit TempUnit { get; set; }
    }
}
