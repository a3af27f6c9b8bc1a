/*
 * Adds electric push control to a length-counting winch: an availability flag with its change
 * event, and a setter for the push.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IElectricPush : ILengthCounterWinch
    {
        #region Properties

        bool ElectricPushAvailable { get; }
        #endregion

        #region Events

        /// <summary>
        /// Triggered when the "ElectricPushAvailable" call has changed
        /// </summary>
        event BoolDataChangedEventHandler OnElectricPushAvailableChanged;
        #endregion

        #region Methods

        /// <summary>
        /// One int argument carries both direction and speed, since there is no separate direction
        /// parameter.
        /// </summary>
        void SetElectricPushDirectionAndSpeed(int aSpeed);
        #endregion
    }
}
