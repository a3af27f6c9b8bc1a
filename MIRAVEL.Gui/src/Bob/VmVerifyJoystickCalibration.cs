using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
  public class VmVerifyJoystickCalibration : IVmVerifyJoystickCalibration
  {
    #region Fields

    /// <summary> ``True`` if a value of a thumb has past the <see cref="CALIB_THRESHOLD"/> after calibration, ``False`` otherwise. Key: The thumb position of the joystick. </summary>
    private readonly IDictionary<EVerifyJoystickCalibrationPosition, bool> m_CalibDictionary =
      new Dictionary<EVerifyJoystickCalibrationPosition, bool>
      {
        {EVerifyJoystickCalibrationPosition.Forward, false},
        {EVerifyJoystickCalibrationPosition.Backward, false}
      };

    #endregion   

    #region Consts

    /// <summary> The value in percent for verifying the thumb is in calibrated position after calibration. </summary>
    private const int CALIB_THRESHOLD = 97;

    #endregion Consts

    #region Events
    public event BoolDataChangedEventHandler OnCalibrationDialogClosed;
    #endregion Events
    #region Properties
    /// <inheritdoc />
    public IViVerifyJoystickCalibration View { get; set; }

    #endregion Properties
    #region Interface IVmVerifyJoystickCalibration

    /// <inheritdoc />
    public void SetRxValue(int aValue)
    {
      if (View == null)
        return;

      View.ShowJoystickValueInLabel(aValue);

      // Zero and positive readings count as forward and negative readings as backward; the
      // opposite side is always fed 0.
      if (aValue >= 0)
      {
        // Feeding 0 to the side not being pushed redraws that side's bar at zero unless it has
        // already passed.
        HandleFrontBackCalibration(EVerifyJoystickCalibrationPosition.Backward, 0);
        HandleFrontBackCalibration(EVerifyJoystickCalibrationPosition.Forward, aValue);
        if (m_CalibDictionary[EVerifyJoystickCalibrationPosition.Forward] && !m_CalibDictionary[EVerifyJoystickCalibrationPosition.Backward])
        {
          // At this point the user situps at the endofscop and needs to tilt the endofscop down to verify the calibration
          View.SetTextAndImageForDownCalibration();
        }
      }
      else
      {
        HandleFrontBackCalibration(EVerifyJoystickCalibrationPosition.Forward, 0);
        HandleFrontBackCalibration(EVerifyJoystickCalibrationPosition.Backward, Math.Abs(aValue));
        // Shown when only backward has passed, so the user is prompted to push the other way.
        if (m_CalibDictionary[EVerifyJoystickCalibrationPosition.Backward] && !m_CalibDictionary[EVerifyJoystickCalibrationPosition.Forward])
        {
          // At this point the user situps at the endofscop and needs to tilt the endofscop up to verify the calibration
          View.SetTextAndImageForUpCalibration();
        }
      }

      // Closes only once the joystick is back at 0 after both sides passed, so releasing the stick
      // finishes the check.
      if (aValue == 0 && IsCalibrationVerified())
        View.CloseDialog();
    }

    /// <inheritdoc />
    public bool IsCalibrationVerified()
    {
      return m_CalibDictionary.All(x => x.Value);
    }

    /// <inheritdoc />
    public bool IsCalibrationVerifiedForPosition(EVerifyJoystickCalibrationPosition aPosition)
    {
      return m_CalibDictionary[aPosition];
    }

    private void HandleFrontBackCalibration(EVerifyJoystickCalibrationPosition aPosition, int aValue)
    {
      // Once a side has passed it stays passed and its bar stays at 100, even if later readings
      // drop.
      if (m_CalibDictionary[aPosition] == false)
      {
        // For example, a reading of 97 or more passes and the bar is shown as 100; 96 is drawn as
        // 96.
        if (aValue >= CALIB_THRESHOLD)
        {
          // User changed the joystick pointing over calib threshold
          m_CalibDictionary[aPosition] = true;
          View?.SetJoystickColor(aPosition, Color.LimeGreen);
          View?.SetJoystickValue(aPosition, 100);
        }
        else
        {
          View?.SetJoystickValue(aPosition, aValue);
        }
      }
    }

    /// <inheritdoc />
    public void OnDialogClosed()
    {
      // Reports true only if both forward and backward passed before the dialog closed.
      OnCalibrationDialogClosed?.Invoke(this, IsCalibrationVerified());
    }

    #endregion Interface IVmVerifyJoystickCalibration
    /// <summary>
    /// Opens the dialog for verifying the effects of the joystick calibration via the 'KRA technician'.
    /// </summary>
    public void ShowCalibrationVerifyDialog()
    {
      // May be called from a non-UI thread; opening the dialog is posted to the UI thread when
      // needed.
      if (MIRAVELApplication.Instance.SynchronizeControl != null
          && MIRAVELApplication.Instance.SynchronizeControl.InvokeRequired)
      {
        MIRAVELApplication.Instance.SynchronizeControl.BeginInvoke(new Action(() =>
        {
          View?.ShowCalibrationDialog();
        }));
      }
      else
      {
        View?.ShowCalibrationDialog();
      }
    }
  }
}
