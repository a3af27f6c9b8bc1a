/*
 * Contract for KRA data read from the tractor: lift height and lift availability, extension, ATC,
 * brake, holding, reverse-drive and steering flags, plus a change event. Data change events are
 * subscribed for a given IBP2Base device and later unsubscribed without naming the device again.
 */
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Hardware.Interface.Common
{
    public interface IServiceSystemKraData
    {
        #region kra data with lift
        void ReadConfig();
        IKraData KraData { get; }

        int LiftHeight { get; }
        bool LiftAvailable { get; }
        bool TraktorExtentionOn { get; }
        bool ATCOn { get; }
        bool BrakeOn { get; }
        bool BrakeLevel2On { get; }
        bool HoldingOn { get; set; }
        int HoldingCurrent { get; set; }

        bool ActiveReverseDriveOn { get; }
        event SystemDataChangedEventHandler OnSystemKraDataChanged;
        void SubscribeDataChangedEvents(IBP2Base aModelBob);
        void UnsubscribeDataChangedEvents();

        bool SteeringOn { get; }
        #endregion

        /// <summary>
        /// These two signatures match EventHandler and EventHandler&lt;bool&gt;, so they can be
        /// attached directly as handlers, for example to the winch's
        /// OnIsWinchExternallyControlledChanged.
        /// </summary>
        void OnEmergencyStop(object aSender, System.EventArgs aEventArgs);
        void OnIsWinchExternallyControlledChanged(object aSender, bool aState);
    }
}
