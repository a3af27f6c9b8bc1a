using System.ComponentModel;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View interface for showing or hiding EDE system data overlay items.
    /// </summary>
    public interface IViEdeSystemDataConfig
    {
        /// <summary>
        /// Gets and sets view model of the view.
        /// </summary>
        IVmEdeSystemDataConfig ViewModel { get; set; }

        /// <summary>
        /// Gets syncronize object used for syncronization mechanism.
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; }

        /// <summary>
        /// Clears all overlay item checkboxes and their states.
        /// </summary>
        void Clear();

        /// <summary>
        /// Gets wanted height in case of subview heights are changed by users actions.
        /// </summary>
        int WantedHeight { get; }

        /// <summary>
        /// Status of the device being in use or free.
        /// </summary>
        EDeviceStatus Status { get; set; }

        /// <summary>
        /// Gets and sets a system data field entity.
        /// </summary>
        /// <param name="aSystemDataFieldName">name of the system data field.</param>
        /// <param name="aDisplayText">text to be spplied.</param>
        /// <param name="aVisible">true for visibility.</param>
        void AddSystemDataField(string aSystemDataFieldName, string aDisplayText, bool aVisible);

        /// <summary>
        /// Gets and sets a system data field entity without visibility holder. Visibility is set false.
        /// </summary>
        /// <param name="aSystemDataFieldName">name of the system data field.</param>
        /// <param name="aDisplayText">text to be spplied.</param>
        /// <param name="aPoxX">x-position of the system data field.</param>
        /// <param name="aPoxY">y-position of the system data field.</param>
        void AddSystemDataField(string aSystemDataFieldName, string aDisplayText, int aPoxX, int aPoxY);

        /// <summary>
        /// Gets and sets a system data field entity.
        /// </summary>
        /// <param name="aSystemDataFieldName">name of the system data field.</param>
        /// <param name="aDisplayText">text to be spplied.</param>
        /// <param name="aVisible">true for visibility.</param>
        /// <param name="aPosX">x-position of the system data field.</param>
        /// <param name="aPoxY">y-position of the system data field.</param>
        void AddSystemDataField(string aSystemDataFieldName, string aDisplayText, bool aVisible, int aPosX, int aPoxY);
    }
}
