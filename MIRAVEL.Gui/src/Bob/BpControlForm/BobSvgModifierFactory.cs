/*
 * Builds one new modifier per call for each graphic kind. Only the inspection camera takes an SVG
 * id, which that modifier uses for all its lookups.
 */
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
   public class BobSvgModifierFactory : IBobSvgModifierFactory
   {
      public IBobSvgModifier CreateRearCamera()
      {
         return new BobRearCameraSvgModifier();
      }

      public IBobSvgModifier CreateInspectionCamera(ESvgId aCameraSvgId)
      {
         return new BobCameraSvgModifier(aCameraSvgId);
      }

      public IBobSvgModifier CreateObserverCamera()
      {
         return new BobObserverCameraSvgModifier();
      }

      public IBobSvgModifier CreateTractor()
      {
         return new BobTractorSvgModifier();
      }
   }
}
