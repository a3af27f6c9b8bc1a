/*
 * Declares a modal control form that exposes many Bob sub-views as read-only properties, so one
 * object gives access to each of them. It is paired with IVmBpControlForm through the settable
 * ViewModel property. SynchronizingObject lets callers marshal calls onto the form's thread.
 * ShowDialog and Close follow the Windows Forms dialog pattern, and read-only members report the
 * SVG picture size and padding plus the handle and visibility state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBpControlForm
    {
        event EventHandler TouchPanelFormLoad;

        ISynchronizeInvoke SynchronizingObject { get; }
        IVmBpControlForm ViewModel { get; set; }

        IViBobCamera ViewBobCamera { get; }
        IViBobTractorChassis ViewBobTractorChassis { get; }

        IViBobWinch ViewBobWinch { get; }
        IViBobCameraDirection ViewBobCameraDirection { get; }
        IViBobLengthCounter ViewBobLengthCounter { get; }
        IViBobAiControl ViewBobAiControl { get; }
        IViBobRearCamera ViewBobRearCamera { get; }
        IViBobLocationSender ViewBobLocationSender { get; }
        IViBobIntercom ViewBobIntercom { get; }
        IViBobSvg ViewBobSvg { get; }
        IViBobExternalWinchControl ViewBobExternalWinchControl { get; }
        IViBobTractorMotorCurrents ViewBobTractorMotorCurrents { get; }
        IViBobCameraCleaning ViewBobCameraCleaning { get; }
        IViBobLisy ViewBobLisy { get; }
        IViBobEexProtectionState ViewEexProtection { get; }
        IViBobCutter ViewBobCutter { get; }
        IViBobWaterPump ViewWaterPump { get; }

        DialogResult ShowDialog();
        void Close();

        int ShowingOnScreen { get; set; }

        float SvgPictureWidth { get; }
        float SvgPictureHeight { get; }
        Padding SvgPicturePadding { get; }

        bool IsHandleCreated { get; }
        bool IsVisible { get; }

        IViBobAtc ViewBobAtc { get; }
        IViBobEexProtection ViewEexProtectionPopUp { get; }
        IViBobTractorRollAngle ViewRollAngleView { get; }
        IViBobPipeVentilation ViewPipeVentilation { get; }
        IViBobBlastWinch ViewBlastWinch { get; }

        /// <summary>
        /// Takes the same ETouchPanelControlsArrangement type that IVmBpControlForm accepts as
        /// CameraAndWinchControlsArrangement and that IVmBobArrangeableControls receives in its
        /// handler.
        /// </summary>
        void ArrangeCameraAndWinchControls(ETouchPanelControlsArrangement aArrangement);
    }
}
