/*
 * View contract for the two-laser diameter measurement. Callers set the instruction text and state
 * icon, the start/stop and init buttons, and the OK and Clippord buttons. They also read and write
 * the run settings: speed, delay, rotations, the simulation flags and interlaced mode. The results
 * (width, height, circumference, shape, diameter reduction, CSAP, ovality) and the Gisobject
 * inside sizes are read-write. TransferResults carries results out to subscribers.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
  public interface IViMeasurementDiameter2Laser
  {

    #region Pubilc
    IVmMeasurementDiameter2Laser ViewModel { get; set; }
    /// <summary>
    /// SynchronizingObject is a Control rather than an ISynchronizeInvoke, so callers get Invoke
    /// together with every other Control member.
    /// </summary>
    Control SynchronizingObject { get; }
    bool ShowOKButton { set; }
    string InstructionText { set; }
    void SetInstructionIcon(EMeasurementTwoLaserDiameterState aEMesurementTwoLaserDiameteIconState);
    /// <summary>
    /// Only the implementing class can raise this event; other code can only add or remove
    /// handlers.
    /// </summary>
    event TransferResultsHandler TransferResults;
    void SetStartStopButton(bool aStart, bool aEnable);
    void SetOKandClippordButtonsEnable(bool aEnable);
    void SetInitButtons(bool aEnable);
    void SetViewMetricImperial();

    void RefreshGui();
    bool CloseView();
    bool ProcessCmdKeyIntern(ref Message msg, Keys keyData);
    int SpeedValue { get; set; }
    int DelayValue { get; set; }
    int NumRotations { get; set; }
    bool Simulation { get; set; }
    bool SimulationProfilArt { get; set; }

    bool Interlaced { get; set; }

    /// <summary>
    /// Write-only: callers can set the number of decimal places but cannot read it back.
    /// </summary>
    int DecimalPlace { set; }

    void SetMeasurementType(EMeasurementTypes? aEMeasurementType);
    void SetShapeType(EShapeType aEShapeType);

    EMeasurement2LaserUseVersion Measurement2LaserUseVersion { get; set; }

    double Result_Width { get;  set; }
    double Result_Height { get; set; }
    double Result_Circumference { get; set; }
    EShapeType ShapeType { get; set; }
    double Result_DiameterReductionMMValue { get; set; }
    double Result_DiameterReductionProcentValue { get; set; }
    double Result_CSAPValue { get; set; }
    double Result_OvalityValue { get; set; }
    double GisobjectHeightInside { get; set; }
    double GisobjectWidthInside { get; set; }

    string CameraType { set; }
    int CalibrationDate { set; }

    void SetGisobjectProfileTypeHeightWidthEnable(bool aEnable);
    void SetGisobjectProfileTypeHeightWidthValueVisible();

    string WarningsAndErrors { set; }

    void SetVerify2Laser(EVerify2Laser aaEVerify2Laser);
    #endregion

  }
}
