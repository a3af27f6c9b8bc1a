/*
 * Base for camera modifiers that show a "VideoSource" element when the device's inspection video
 * monitor reports the subclass's source. AfterSetDevice casts the device to IKra before
 * registration subscribes to the monitor's source change event. That event triggers a refresh.
 * Subclasses supply the SVG id and the source; a null source hides the element.
 */
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
   public abstract class BobSvgModifierInspectionVideoSource : BobSvgModifierBase
   {
      /// <summary>
      /// Null when the device is not an IKra; ModifySvgImage then leaves the element untouched.
      /// </summary>
      private IKra m_Kra;

      protected abstract ESvgId CameraSvgId { get; }
      protected abstract EVideoSource? VideoSource { get; }

      protected override void AfterSetDevice(IBop aDevice)
      {
         m_Kra = aDevice as IKra;
      }

      public override void ModifySvgImage(ISvgDocumentWrapper aSvgDocument, bool aIsMirrored)
      {
         if (aSvgDocument != null && m_Kra != null)
         {
            // Example: VideoSource is ObserverCamera and the monitor reports ObserverCamera, so
            // the element is visible; any other reported source hides it.
            if (m_Kra.BopInspectionVideoSignalMonitor != null && VideoSource.HasValue)
            {
               aSvgDocument.SetVisibility(CameraSvgId, "VideoSource", m_Kra.BopInspectionVideoSignalMonitor.InspectionVideoSource == VideoSource.Value);
            }
            else
            {
               aSvgDocument.SetVisibility(CameraSvgId, "VideoSource", false);
            }
         }
      }

      protected override void RegisterCustomEvents()
      {
         // m_Kra is already set for the new device, because the setter calls AfterSetDevice before
         // this.
         if (m_Kra?.BopInspectionVideoSignalMonitor != null)
         {
            m_Kra.BopInspectionVideoSignalMonitor.OnInspectionVideoSourceChanged += m_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged;
         }
      }

      private void m_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged(object sender, EVideoSource e)
      {
         VmBobSvg?.RefreshSvgImage();
      }

      protected override void UnregisterCustomEvents()
      {
         // m_Kra still holds the previous device here, because AfterSetDevice has not yet run for
         // the new one.
         if (m_Kra?.BopInspectionVideoSignalMonitor != null)
         {
            m_Kra.BopInspectionVideoSignalMonitor.OnInspectionVideoSourceChanged -= m_InspectionVideoSignalMonitor_OnInspectionVideoSourceChanged;
         }
      }
   }
}
