/*
 * Draws the rear camera SVG by adding three things to the base video-source indicator: the rear
 * camera active indicator, the two automatic mode indicators and mirroring of one text element.
 * The rear camera counts as a video source only when the device reports lisy availability. The
 * automatic mode manager comes from the container once and is subscribed in the constructor. The
 * camera manager is taken from the device at registration and dropped at unregistration. Each
 * change asks VmBobSvg to refresh the image.
 */
using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
   public class BobRearCameraSvgModifier : BobSvgModifierInspectionVideoSource
   {
      private readonly IRearCameraAutomaticManager m_RearCameraAutomaticManager;
      /// <summary>
      /// Stays null when the device is not an IBP2Base or has no camera manager; the active
      /// indicator then shows false.
      /// </summary>
      private IBp2CameraManager m_CameraManager;


      public BobRearCameraSvgModifier()
      {
         m_RearCameraAutomaticManager = ContainerProvider
            .Container
            .GetInstance<IRearCameraAutomaticManager>();
         m_RearCameraAutomaticManager.OnAutomaticModeChanged += M_RearCameraAutomaticManager_OnAutomaticModeChanged;
      }

      public override void ModifySvgImage(ISvgDocumentWrapper aSvgDocument, bool aIsMirrored)
      {
         // The base sets the VideoSource element first; the rear-only elements follow.
         base.ModifySvgImage(aSvgDocument, aIsMirrored);
         if (aSvgDocument != null)
         {
            aSvgDocument.SetVisibility(ESvgId.Camera_Rear, "RearCameraActive", m_CameraManager?.IsRearCameraActive ?? false);
            // The two automatic elements are tied to different modes, so at most one is visible,
            // and both are hidden in any other mode.
            aSvgDocument.SetVisibility(ESvgId.Camera_Rear, "AutoOnReversing", m_RearCameraAutomaticManager.AutomaticMode == ERearCameraAutomaticMode.ReverseGearAutomatic);
            aSvgDocument.SetVisibility(ESvgId.Camera_Rear, "AutoOnStoppedRecAndReversing", m_RearCameraAutomaticManager.AutomaticMode == ERearCameraAutomaticMode.ReverseGearAndRecordingStop);
            // Only this text element follows the mirror flag; the other elements ignore it.
            if (aIsMirrored)
            {
               aSvgDocument.MirrorElement(ESvgId.Camera_Rear, "ActiveOnReverseText");
            }
         }
      }

      protected override ESvgId CameraSvgId => ESvgId.Camera_Rear;
      /// <summary>
      /// A null source makes the base hide the VideoSource element.
      /// </summary>
      protected override EVideoSource? VideoSource => IsLisyAvailable() ? EVideoSource.RearCamera : (EVideoSource?)null;

      private bool IsLisyAvailable()
      {
         // A null device gives null info, which counts as not available.
         ILisyInfo lisyInfo = ((IBP2Base)Device)?.GetImplemented<ILisyInfo>();
         if (lisyInfo == null)
         {
            return false;
         }
         return lisyInfo.LisyAvailable;
      }

      protected override void RegisterCustomEvents()
      {
         // The base hooks the video-source monitor before the camera manager is attached.
         base.RegisterCustomEvents();
         if (this.Device is IBP2Base bp2Base)
         {
            m_CameraManager = bp2Base.CameraManager;
            if (m_CameraManager != null)
            {
               m_CameraManager.OnIsRearCameraActiveChanged += M_CameraManager_OnIsRearCameraActiveChanged;
            }
         }
      }

      private void M_CameraManager_OnIsRearCameraActiveChanged(object aSender, bool aState)
      {
         VmBobSvg?.RefreshSvgImage();
      }

      private void M_RearCameraAutomaticManager_OnAutomaticModeChanged(object aSender, EventArgs aEventArgs)
      {
         VmBobSvg?.RefreshSvgImage();
      }


      protected override void UnregisterCustomEvents()
      {
         // Runs before Device changes, so m_CameraManager still belongs to the previous device.
         base.UnregisterCustomEvents();
         if (m_CameraManager != null)
         {
            m_CameraManager.OnIsRearCameraActiveChanged -= M_CameraManager_OnIsRearCameraActiveChanged;
            m_CameraManager = null;
         }
      }
   }
}
