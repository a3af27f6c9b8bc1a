/*
 * View contract for the live video preview. Beyond its view-model link, it draws overlay text and
 * AI detection boxes and reports its native window handle and rectangles. It also toggles buttons,
 * the camera control and an optional soft joystick. It is itself ISynchronizeInvoke and also
 * exposes SynchronizeControl, so worker threads can marshal calls to the UI.
 */
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Ede;
using System;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel;
using MIRAVEL.Service.Interface.GrpcAutoCam;
using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Through ISynchronizeInvoke, Invoke, BeginInvoke and InvokeRequired are part of this view.
    /// </summary>
    public interface IViVideoPreview : ISynchronizeInvoke
    {
        IVmVideoPreview ViewModel { get; set; }

        void CreateAndInitializeViewModelBob();

        void ShowOverlayText(ITextStorage aOverlayTextStorage);

        /// <summary>
        /// Argument order is left, right, top, bottom.
        /// </summary>
        void SetBorders(int aBorderLeft, int aBorderRight, int aBorderTop, int aBorderBottom);

        void SetOverlayTextPresentation(Color aFontColor, Color aShadingColor, bool aTextShading, bool aTextContur);

        void UpdateOverlaytext();

        void UpdateAiControlDetectionBox(IList<IDetectionResponseStream> aDetectionResponseList);

        string DeviceName { get; set; }

        ISynchronizeInvoke SynchronizeControl { get; }

        IntPtr WindowHandle { get; set; }

        /// <summary>
        /// Read-only: the view reports its area, while VideoRectangle below is write-only and tells
        /// it where the video goes.
        /// </summary>
        Rectangle WindowRectangle { get; }

        Rectangle VideoRectangle { set; }

        bool RecorderPreviewText { set; }

        object ParentControl { get; set; }

        DockStyle PositionCameraCtrlButtons { get; set; }

        bool ButtonNormalScreenVisible { get; set; }

        bool ButtonShowEdeControlVisible { get; set; }

        bool CameraControlVisible { get; set; }

        bool HardwareActive { get; set; }

        void BeginUpdate();

        void EndUpdate();

        void HideAiDetection();

        void ShowAiDetection();

        bool SoftJoystickActive { set; }

        EDialogPositions SoftJoystickPosition { set; }

        void UpdateSoftJoystickPosition();
    }
}
