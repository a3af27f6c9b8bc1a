/*
 * Reuses the inspection video source check for the observer camera SVG and the observer camera
 * source.
 */
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
   public class BobObserverCameraSvgModifier : BobSvgModifierInspectionVideoSource
   {
      protected override ESvgId CameraSvgId => ESvgId.Camera_Observer;
      protected override EVideoSource? VideoSource => EVideoSource.ObserverCamera;
   }
}
