using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Hardware.Interface.Common;
using System.ComponentModel;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// View model for the Lisy crane: joystick mode, master mode, camera selection and drive
    /// direction.
    /// </summary>
    public interface IVmLisy
    {
        /// <summary>
        /// Lisy-View
        /// </summary>
        IViLisy ViewLisy { get; set; }

        /// <summary>
        /// Lisy-Joystick schalten
        /// </summary>
        /// <param name="aCurrentJoystickLisyMode">Aktiver Lisy-Modus</param>
        void SetLisyJoystickMode(EJoystickLisyMode aCurrentJoystickLisyMode);

        /// <summary>
        /// Stores the master mode; SetLisyMode applies the joystick and master mode together.
        /// </summary>
        void SetJoystickMasterMode(EJoystickMasterMode aCurrentJoystickMasterMode);

        /// <summary>
        /// Lisy in den aktuell aktiven Modus (Joystick- und Mastermodus) versetzen
        /// </summary>
        void SetLisyMode();

        /// <summary>
        /// Lisy-Modus schalten (an / aus)
        /// </summary>
        /// <param name="aChecked">an / aus</param>
        void OnCheckLisyModus(bool aChecked);

        /// <summary>
        /// Sendet (nur) das Lisy Kameraauswahl-Kommando
        /// </summary>
        /// <param name="aLisyCamera">Die Kamera</param>
        void OnSelectLisyCamera(ECameraDevices aLisyCamera);


        /// <summary>
        /// Sets the tractor drive direction while Lisy is in use.
        /// </summary>
        void OnSetDriveDirectionLisyTractor(EInspectionDirection aDriveDirection);

        /// <summary>
        /// Optional arguments default to the bottom-right position and no calling control.
        /// </summary>
        void ShowSetDistanceDialog(System.Drawing.Point aOffset, EDialogPositions aDialogPosition = EDialogPositions.BottomRight, ISynchronizeInvoke aCallingControl = null);

        void UpdateView();

        /// <summary>
        /// Call on shutdown so the view model releases its subscriptions and hardware links.
        /// </summary>
        void Deinitialize();
    }
}
