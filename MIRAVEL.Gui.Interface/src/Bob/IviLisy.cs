/*
 * Declares the Lisy view, which adds distance, camera, checkbox and drive-direction state to the
 * joystick mode display and to the BeginUpdate and EndUpdate pair. The distance text and the
 * checkbox label are write-only strings, while most flags can be read back.
 */
using System.ComponentModel;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViLisy : IViLisyJoystickMode, IViewUpdateBehaviour
    {
        ISynchronizeInvoke SynchronizingObject { get; }

        bool DistanceLisyVisible { get; set; }
        string DistanceLisy { set; }
        bool CameraLisyButtonEnable { set; }
        bool CameraLisyVisible { get; set; }
        bool CheckboxLisyVisible { get; set; }
        ECameraDevices CameraTypeLisy { get; set; }
        EInspectionDirection DriveDirectionLisyTraktor { get; set; }

        bool ButtonDurchfahrtrichtungKraVisible { get; set; }
        bool DistanceLisyEnabled { get; set; }
        bool CheckBoxLisyChecked { get; set; }
        string LisyCheckBoxLabel { set; }
        /// <summary>
        /// A separate distance visibility flag for Bp2, alongside DistanceLisyVisible.
        /// </summary>
        bool DistanceLisyVisibleBp2 { get; set; }
    }
}
