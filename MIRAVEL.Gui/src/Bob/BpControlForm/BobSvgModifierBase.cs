/*
 * Base for SVG modifiers, holding the device the image reflects and the view model to refresh.
 * Setting Device unregisters the old device's events, stores the new one, calls AfterSetDevice,
 * then registers events. Subclasses rely on that order of hooks.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
   public abstract class BobSvgModifierBase : IBobSvgModifier
   {
      protected IBop m_Device;
      /// <summary>
      /// Set by the owner; handlers use null-conditional calls, so refreshes are skipped while it
      /// is unset.
      /// </summary>
      public IVmBobSvg VmBobSvg { get; set; }

      public abstract void ModifySvgImage(ISvgDocumentWrapper aSvgDocument, bool aIsMirrored);

      public IBop Device
      {
         get => m_Device;
         set
         {
            // Unregistering before assignment lets subclasses detach from the old device's
            // objects. Setting the same device again does not leave a duplicate subscription.
            UnregisterCustomEvents();
            m_Device = value;
            AfterSetDevice(value);
            RegisterCustomEvents();
         }
      }

      protected virtual void AfterSetDevice(IBop aDevice)
      {
      }

      protected virtual void RegisterCustomEvents()
      {
      }

      protected virtual void UnregisterCustomEvents()
      {
      }
   }
}
