/*
 * Laser result page holding diameter, reduction and DN class strings, plus unit setup; its
 * Diameter uses new to hide the inherited member.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Interface.Measurement
{
  public interface IViMeasurementLaserResult : IViMeasurementResult
  {
    new string Diameter { set; }
    string ClassDN { set; }
    string DiameterReductionPercent { set; }
    string DiameterReductionMm { set; }
    string CrossSectionReductionPercent { set; }
    string MinDiameter { set; }
    string MaxDiameter { set; }
    string AverageDiameter { set; }


    void InitializeUnits();


  }
}
