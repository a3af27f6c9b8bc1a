/*
 * Write-only enable flags for the lift page's three button pairs.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
  public interface IViMeasurementDiameterWithLiftMeasPage
  {
    bool ButtonsLeftRightEnable { set; }
    bool  BottonsUpDownEnable { set; }
    bool  ButtonsPlusMinusEnable { set; }

  }
}
