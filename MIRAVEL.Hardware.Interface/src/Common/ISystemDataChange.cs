using System;

namespace MIRAVEL.Hardware.Interface.Common
{
    #region Delegates and EventArgs

    /// <summary>
    /// Delegate for SystemData-changed events
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="aDataType"></param>
    public delegate void SystemDataChangedEventHandler(object sender, ESystemData aDataType);

    #endregion


    /// <summary>
    /// Change events shared by all system data consumers. The ESystemData argument names which data
    /// changed, so handlers can filter.
    /// </summary>
    public interface ISystemDataChange
    {
        #region Events

        /// <summary>
        /// SystemData-Change event
        /// </summary>
        event SystemDataChangedEventHandler OnSystemDataChanged;

        /// <summary>
        /// SystemKraData-Change event
        /// </summary>
        event SystemDataChangedEventHandler OnSystemKraDataChanged;

        /// <summary>
        /// Löse das Event aus damit die Statuskontrolle Alarm gibt
        /// </summary>
        void FireEventOnSystemNotificationWarningOrErrorInStatusControl();

        /// <summary>
        /// Event wird geworfen wenn irgendein Alarm von Hardware oder System kommt
        /// </summary>
        event EventHandler OnSystemNotificationWarningOrErrorInStatusControl;

        /// <summary>
        /// LISY info ready event
        /// </summary>
        event EventHandler OnLisyInfoReady;

        /// <summary>
        /// ExtensionKit info ready event
        /// </summary>
        event EventHandler OnExtensionKitInfoReady;

        /// <summary>
        /// Fired when one or both FKTs on BK4 or BK5  changes
        /// </summary>
        event EventHandler OnFktStatusChanged;

        #endregion
    }
}
