/*
 * Shows or hides the lighting and laser elements of one camera SVG, chosen by the id given at
 * construction, from the current device's camera data and laser state. When the view is mirrored,
 * Lighting01 and Lighting02 swap elements; on a tiltable head the mirror flag is first recomputed
 * from the tilt mode and the light-extension helper. The base Device setter runs
 * UnregisterCustomEvents, AfterSetDevice and RegisterCustomEvents in that order, so the helper has
 * the new device before camera info and data are fetched from it. Lighting is drawn only while
 * camera data is cached, which needs a device implementing IBP2Base. Each watched change asks
 * VmBobSvg to refresh the image.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
   public class BobCameraSvgModifier : BobSvgModifierBase
   {
      /// <summary>
      /// Both are taken from the device at registration and cleared at unregistration; they stay
      /// null when the device is not an IBP2Base or does not implement the interface.
      /// </summary>
      private ICameraInfo m_CameraInfo;
      private ICameraData m_CameraData;
      /// <summary>
      /// Selects which SVG every SetVisibility call in this class looks up its element ids in.
      /// </summary>
      protected ESvgId m_ModifierType;
      /// <summary>
      /// Resolved from the container once, and its rotation event is subscribed in the constructor,
      /// so that subscription does not follow Device changes.
      /// </summary>
      private IVmHelperForCameraLightExt m_VmHelperForCameraLightExt;

      public BobCameraSvgModifier(ESvgId aModifierType)
      {
         m_ModifierType = aModifierType;
         m_VmHelperForCameraLightExt = ContainerProvider.GetInstance<IVmHelperForCameraLightExt>();
         m_VmHelperForCameraLightExt.OnRotationAngleChangedHaveToMirrorLightExtentions += VmHelperForCameraLightExt_OnRotationAngleChangedHaveToMirrorLightExtentions;
      }

      /// <summary>
      /// A rotation change can change what AdjustMirrorFlagToTiltableCamera returns, so the
      /// lighting is redrawn.
      /// </summary>
      private void VmHelperForCameraLightExt_OnRotationAngleChangedHaveToMirrorLightExtentions(object sender, bool e)
      {
         VmBobSvg?.RefreshSvgImage();
      }

      public override void ModifySvgImage(ISvgDocumentWrapper aSvgDocument, bool aIsMirrored)
      {
         if (aSvgDocument != null)
         {
            ModifyCameraLighting(aSvgDocument, aIsMirrored);
            ModifyCameraLaser(aSvgDocument);
         }
      }

      private void ModifyCameraLighting(ISvgDocumentWrapper aSvgDocument, bool aIsMirrored)
      {
         // Without camera data no lighting element is touched, so they keep whatever visibility
         // they had.
         if (m_CameraData != null)
         {
            if (Device as IBP2Base is IBP2Base bp2Base && bp2Base.CameraModusTiltHeadAvailable)
            {
               aIsMirrored = AdjustMirrorFlagToTiltableCamera(aIsMirrored, bp2Base);
            }
            // Mirroring swaps only the first two lights; Lighting3 to Lighting5 always map
            // straight through.
            if (aIsMirrored)
            {
               aSvgDocument.SetVisibility(m_ModifierType, "Lighting1", m_CameraData.Lighting02);
               aSvgDocument.SetVisibility(m_ModifierType, "Lighting2", m_CameraData.Lighting01);
            }
            else
            {
               aSvgDocument.SetVisibility(m_ModifierType, "Lighting1", m_CameraData.Lighting01);
               aSvgDocument.SetVisibility(m_ModifierType, "Lighting2", m_CameraData.Lighting02);
            }
            aSvgDocument.SetVisibility(m_ModifierType, "Lighting3", m_CameraData.Lighting03);
            aSvgDocument.SetVisibility(m_ModifierType, "Lighting4", m_CameraData.Lighting04);
            aSvgDocument.SetVisibility(m_ModifierType, "Lighting5", m_CameraData.Lighting05);
         }
      }

      /// <summary>
      /// Tilt mode forces false, then the helper's requirement inverts the result. Example:
      /// mirrored true, tilt mode on, helper requires true gives false then true; mirrored true,
      /// tilt mode off, helper requires true gives false; helper requires false leaves the flag as
      /// tilt mode left it.
      /// </summary>
      private bool AdjustMirrorFlagToTiltableCamera(bool aIsMirrored, IBP2Base bp2Base)
      {
         if (bp2Base.CameraModusTiltHead)
            aIsMirrored = false;

         bool requiresMirrorForLightExtentions = m_VmHelperForCameraLightExt.RequiresRotationAngleToMirrorLightExtentions();
         if (aIsMirrored && requiresMirrorForLightExtentions)
         {
            aIsMirrored = false;
         }
         else if (!aIsMirrored && requiresMirrorForLightExtentions)
         {
            aIsMirrored = true;
         }
         return aIsMirrored;
      }

      private void ModifyCameraLaser(ISvgDocumentWrapper aSvgDocument)
      {
         // A null device or one without a laser hides the laser element.
         aSvgDocument.SetVisibility(m_ModifierType, "Laser", Device?.LaserAvailable ?? false);
         // Without an available laser, both LaserOn elements are forced off so an old on state is
         // not shown.
         if (Device != null && Device.LaserAvailable)
         {
            aSvgDocument.SetVisibility(m_ModifierType, "LaserOn", Device.Laser);
            aSvgDocument.SetVisibility(m_ModifierType, "LaserOn2", Device.Laser);
         }
         else
         {
            aSvgDocument.SetVisibility(m_ModifierType, "LaserOn", false);
            aSvgDocument.SetVisibility(m_ModifierType, "LaserOn2", false);
         }
      }

      protected override void AfterSetDevice(IBop aDevice)
      {
         // Passes null when the device is not an IBP2Base.
         m_VmHelperForCameraLightExt.SetDevcie(aDevice as IBP2Base);
      }

      /// <summary>
      /// Runs after AfterSetDevice, so the helper already holds the new device when its events are
      /// registered.
      /// </summary>
      protected override void RegisterCustomEvents()
      {
         m_VmHelperForCameraLightExt.RegisterEvents();
         if (Device != null)
         {
            Device.OnLaserChanged += Device_OnLaserChanged;
            if (Device as IBP2Base is IBP2Base bp2Base)
            {
               m_CameraInfo = bp2Base.GetImplemented<ICameraInfo>();
               m_CameraData = bp2Base.GetImplemented<ICameraData>();
               bp2Base.OnCameraModusTiltHeadChanged += m_Bp2Base_OnCameraModusTiltHeadChanged;
            }

            if (m_CameraInfo != null)
            {
               m_CameraInfo.OnCameraDeviceChanged += M_CameraInfo_OnCameraDeviceChanged;
            }
            if (m_CameraData != null)
            {
               m_CameraData.OnLightingStatusChanged += M_CameraData_OnLightingStatusChanged;
            }
         }
      }

      /// <summary>
      /// The setter calls this before storing the new value, so Device and the cached fields still
      /// refer to the previous device here.
      /// </summary>
      protected override void UnregisterCustomEvents()
      {
         m_VmHelperForCameraLightExt.UnregisterEvents();
         if (Device != null)
         {
            Device.OnLaserChanged -= Device_OnLaserChanged;
         }
         if (Device as IBP2Base is IBP2Base bp2Base)
         {
            bp2Base.OnCameraModusTiltHeadChanged -= m_Bp2Base_OnCameraModusTiltHeadChanged;
         }
         if (m_CameraInfo != null)
         {
            m_CameraInfo.OnCameraDeviceChanged -= M_CameraInfo_OnCameraDeviceChanged;
            // Clearing the fields makes ModifyCameraLighting skip lighting until the next
            // registration.
            m_CameraInfo = null;
         }
         if (m_CameraData != null)
         {
            m_CameraData.OnLightingStatusChanged -= M_CameraData_OnLightingStatusChanged;
            m_CameraData = null;
         }
      }

      private void M_CameraData_OnLightingStatusChanged(object aSender, System.EventArgs aEventArgs)
      {
         VmBobSvg?.RefreshSvgImage();
      }

      private void M_CameraInfo_OnCameraDeviceChanged(object aSender, int aValue)
      {
         VmBobSvg?.RefreshSvgImage();
      }

      private void Device_OnLaserChanged(object aSender, System.EventArgs aEventArgs)
      {
         VmBobSvg?.RefreshSvgImage();
      }

      private void m_Bp2Base_OnCameraModusTiltHeadChanged(object aSender, bool aValue)
      {
         VmBobSvg?.RefreshSvgImage();
      }

      public ESvgId ModifierType => m_ModifierType;
   }
}
