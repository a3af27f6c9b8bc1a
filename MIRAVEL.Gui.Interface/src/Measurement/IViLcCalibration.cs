using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Measurement
{
  /// <summary>
  /// View of the length counter calibration.
  /// </summary>
  public interface IViLcCalibration 
  {
    IVmLcCalibration ViewModel { set; }
        /// <summary>
        /// Anweisungen
        /// </summary>
    string Instruction { set; }
        /// <summary>
        /// Anzeige des aktuellen Längenmesswertes 
        /// </summary>
    string LengthCounter { set; }
        /// <summary>
        /// Abstand der Laser in Metern
        /// </summary>
    double ReferenceDistance { get; }

    /// <summary>
    /// Both buttons can be read back so their state can be checked.
    /// </summary>
    bool ButtonStartEnable { get; set; }


    bool ButtonConfirmEnable { get; set; }

    ELCUnit LcUnit { set; }

  }
}
