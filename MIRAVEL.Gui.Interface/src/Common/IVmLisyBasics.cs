/*
 * Lisy view-model operations: refresh the view, set the tractor drive direction, show a distance
 * dialog at a position plus offset with a calling control to invoke on, check whether service
 * system data and hardware info are ready, and release everything with Deinitialize.
 */
using System.ComponentModel;
using System.Drawing;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IVmLisyBasics
    {
        void UpdateView();

        void OnSetDriveDirectionLisyTractor(
            EInspectionDirection aDriveDirection);

        void ShowSetDistanceDialog(Point aOffset,
            EDialogPositions aDialogPosition,
            ISynchronizeInvoke aCallingControl);

        bool IsServiceSystemDataAvailableAndIsHardwareInfoReady(IServiceSystemData aServiceSystemData);

        void Deinitialize();
    }
}
