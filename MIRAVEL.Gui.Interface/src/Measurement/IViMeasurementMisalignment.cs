/*
 * Misalignment measurement view: callers set a diameter and two lengths, push the result, the
 * instruction text and image, and enable length measuring, the OK button and the diameter display.
 */
using MIRAVEL.Measurement.Interface;

using System.ComponentModel;

using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
  public interface IViMeasurementMisalignment
  {
    IVmMeasurementMisalignment ViewModel { get; set; }
    ISynchronizeInvoke SynchronizingObject { get; }

    /// <summary>
    /// Diameter is an int, while both lengths are doubles.
    /// </summary>
    int Diameter { get; set; }
    double Length01 { get; set; }
    double Length02 { get; set; }
    string Result { set; }
    string Instruction { set; }
    EMeasurementImage InstructionImage { set; }

    bool EnableLengthMeas { set; }
    bool EnableLengthMeasButton { set; }
    bool EnableOkButton { set; }
    bool ShowDiameter { set; }
    /// <summary>
    /// ShowOKButton can be read, unlike EnableOkButton, so callers can check whether the button is
    /// shown.
    /// </summary>
    bool ShowOKButton { get;set; }
    bool ProcessCmdKeyIntern(ref Message msg, Keys keyData);
    void InitImperialMetricUnitSystem(IMetricImperialSettings aMetricImperialSettings);

  }
}
