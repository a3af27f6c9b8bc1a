/*
 * Describes an SVG view that holds a pop-up menu manager, its view model and a background colour,
 * and shows a bitmap. It exposes device sub-views and touch-panel pop-ups only through read-only
 * properties, so they are reached through this view and never replaced on it. SetBitmap and
 * DeleteBitmap manage the displayed image.
 */
using System.Drawing;

using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobSvg : IViBobBase
    {
        IPopUpMenuPanelManager PopUpMenuPanelManagingControl { get; set; }

        IVmBobSvg ViewModelSvg { get; set; }

        /// <summary>
        /// Sub-views and their pop-ups are separate properties, for example ViewRearCamera and
        /// ViewRearCameraPopUp, so a control and its pop-up container can be reached independently;
        /// some sub-views, such as ViewLiftCenter, ViewBracing and ViewLisyLateralGuide, have no
        /// matching pop-up here.
        /// </summary>
        ITouchPanelPopUp ViewCameraPopup { get; }

        IViBobCameraLightExt ViewCameraLightExt { get; }

        IViBobRearCamera ViewRearCamera { get; }

        IViBobLift ViewLift { get; }

        IViBobLiftCenter ViewLiftCenter { get; }

        IViSvgPopUpTractor ViewTractor { get; }

        IViSvgPopUpBracing ViewBracing { get; }

        Color BackGroundColor { get; set; }

        ITouchPanelPopUp ViewRearCameraPopUp { get; }

        ITouchPanelPopUp ViewTractorPopUp { get; }

        ITouchPanelPopUp ViewLiftPopUp { get; }

        IViBobObserverCamera ViewObserverCamera { get; }

        ITouchPanelPopUp ViewObserverCameraPopUp { get; }

        ITouchPanelPopUp ViewLisyPopUp { get; }

        IViBobDpsPacker ViewDpsPacker { get; }

        ITouchPanelPopUp ViewDpsPackerPopUp { get; }

        IViBobLisyLateralGuide ViewLisyLateralGuide { get; }

        IViBobCameraAdapter ViewCameraAdapter { get; }

        IViBobFrontCamera ViewFrontCamera { get; }

        ITouchPanelPopUp ViewCameraAdapterPopUp { get; }

        ITouchPanelPopUp ViewFrontCameraPopUp { get; }

        ITouchPanelPopUp ViewCutterCamPopUp { get; }

        IViBobCutterBlast ViewCutterCam { get; }

        void SetBitmap(Bitmap aBitmap);

        /// <summary>
        /// Removes the image that SetBitmap put on the view.
        /// </summary>
        void DeleteBitmap();
    }
}
