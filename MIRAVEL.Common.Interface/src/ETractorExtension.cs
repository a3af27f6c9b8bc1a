/*
 * Tractor extensions from None at 0; NoExtension is 7, a value distinct from None.
 */
namespace MIRAVEL.Common.Interface
{
  public enum
    ETractorExtension
  {
    None,
    T66,
    Universal,
    EggShaped,
    Horst,
    InvertingHydraulic, UnknownDueToIbpElectricDriveInput, NoExtension, AllNotBetribOptimiert, Electric,
    Hydraulic, Extension_0, CCLift, Pylon, UniversalPylon, EggshapedPylon
  }
}
