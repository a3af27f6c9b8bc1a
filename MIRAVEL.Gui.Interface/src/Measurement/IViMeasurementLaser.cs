/*
 * View contract for the laser measurement screen. Callers set the laser mode and the measurement
 * mode, both of which can be read back. They also push angle, diameter and reduction texts, the
 * device status and the camera constants, and switch among the set-point page, the result page and
 * the hardware info. ResultPage holds a separate IViMeasurementLaserResult that declares the same
 * diameter and reduction strings. OnLateralCameraSelectChanged lets subscribers react to the
 * lateral camera choice.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
  public interface IViMeasurementLaser
  {
    IVmMeasurementLaser ViewModel { get; set; }
    IViMeasurementLaserResult ResultPage { get; set; }

    ISynchronizeInvoke SynchronizingObject { get; }
    EMeasurementLaserMode Mode { get; set; }
    EMeasurementMode MeasurementMode { get; set; }
    EAutoMeasurementStatus AutoMeasurementStatus { set; }

    bool MeasurementModeSelectVisible { set; }

    IViMeasurementCamPosition CamView { get; }
    string PanAngle { get; set; }
    string RotationAngle { get; set; }
    /// <summary>
    /// Diameter can be read and written here, but on the result page it is write-only.
    /// </summary>
    string Diameter { get; set; }
    string DiameterReductionPercent { set; }
    string DiameterReductionMm { set; }
    string CrossSectionReductionPercent { set; }
    string MinDiameter { set; }
    string MaxDiameter { set; }
    string AverageDiameter { set; }
    EDeviceStatus Status { get; set; }

    bool SetMeasPointEnable { set; }
    bool ResetButtonEnabled { set; }
    bool NextMeasPointEnabled { set; }

    string Instruction { set; }
    string ClassDN { set; }
    string camDevice { set; }
    string camConst1 { set; }
    string camConst2 { set; }
    string camConst3 { set; }
    bool LateralCamInfoVisible { set; }
    bool CamConstsVisible { set; }
    event EventHandler OnLateralCameraSelectChanged;
    ECameraDevices LateralCamDevice { set; }

    bool SimulateCam { get; set; }

    void ShowSetMeasPointPage();
    void ShowSetMeasPointPageNoScroll();

    void ShowResultPage();
    void ShowHardwareInfo();
    /// <summary>
    /// Read-only, so it can be queried but changed only through ShowHardwareInfo and the other Show
    /// methods.
    /// </summary>
    bool IsHardwareInfoDisplayed { get; }

    string RotationSpeed { set; }
    bool ProcessCmdKeyIntern(ref Message msg, Keys keyData);
  }
}
