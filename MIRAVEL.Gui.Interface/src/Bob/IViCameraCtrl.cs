/*
 * Declares the camera control view, itself an ISynchronizeInvoke and handled view, linked back to
 * IVmCameraCtrl and exposing the video rectangle and an enable flag.
 */
using System.ComponentModel;
using System.Drawing;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Video;

// ReSharper disable InconsistentNaming

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViCameraCtrl : ISynchronizeInvoke, IHandledView
    {
        IVmCameraCtrl ViewModelCameraControl { get; set; }
        ISynchronizeInvoke SynchronizingObject { get; }
        Rectangle VideoArea { get; }
        bool CamCtrlEnabled { get; set; }
    }
}
