/*
 * Runs a three-step two-laser camera calibration dialog. Init checks the camera, the device
 * (ModelBob), its connection and its firmware, and snapshots the calibration the device holds. It
 * then walks the user through an optional laser-focus verification and three reference
 * measurements. The controller reports each measurement through OnCalibMeasurementFinished, which
 * validates it, stores it and advances m_NextCalibIdx; after the third it writes all values to the
 * device. A write counts as confirmed only when the device raises OnTwoLaserCalibChanged with
 * matching values, otherwise a five-second timer ends the wait. UpdateInstruction derives the
 * instruction, image and button states from m_VerifiedLaser, m_NextCalibIdx and the save flags, so
 * it is called after every state change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Common;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Tools;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Default;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using log4net;

namespace MIRAVEL.Gui.Measurement
{
	/// <summary>
	/// Serves both as the view model of the view and as the object the controller reports to; Init
	/// must succeed first, since the save and event paths dereference m_BpTwoLaserMeasurement
	/// without a null check.
	/// </summary>
	public class VmCalibration2LaserCamera : IVmCalibration2LaserCamera, IVmCoCalibration2LaserCamera
	{
		private readonly ILog m_Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		#region Fields
		/// <summary>
		/// Set by CloseRequest once closing is allowed; OnScrollInvisibleComplete detaches and
		/// forwards only while it is true.
		/// </summary>
		private bool m_Closing;
		private ITwoLaserMeasurement m_BpTwoLaserMeasurement;
		/// <summary>
		/// Values of the current run, indexed by step minus one; each is stored rounded to two
		/// decimals, and Reset replaces the array with zeros.
		/// </summary>
		private double[] m_CalibVals = new double[3];
		/// <summary>
		/// Device values read in Init and used by CheckResults as the reference; zeroed when the
		/// focus verification writes the unusable marker or clears it.
		/// </summary>
		private double[] m_CalibValsOld = new double[3];
		/// <summary>
		/// Calibration date read in Init; CheckResults compares against it only when it is above
		/// zero and not CAMERAUNUSALEDATE.
		/// </summary>
		private int m_CalibDateOld;
		/// <summary>
		/// One-based step counter: 1 to 3 select the next reference measurement, and 4 means all
		/// three were accepted and the save state is shown.
		/// </summary>
		private int m_NextCalibIdx;
		/// <summary>
		/// Bounds the wait for the device to confirm a write; both save methods start it, and
		/// either the confirm handler or its own Elapsed handler stops it.
		/// </summary>
		private readonly System.Timers.Timer m_WaitForSaveTimer = new System.Timers.Timer();
		/// <summary>
		/// True only after the device has echoed the values of this run.
		/// </summary>
		private bool m_ResultsSaved;
		/// <summary>
		/// True between a write to the device and its confirmation or timeout.
		/// </summary>
		private bool m_WaitForResultsToBeSaved;
		/// <summary>
		/// Date value written to the device to mark the camera as unusable after a failed or
		/// missing focus verification.
		/// </summary>
		private const int CAMERAUNUSALEDATE = 991231;
		/// <summary>
		/// Absolute tolerance used when matching the values echoed by the device against
		/// m_CalibVals.
		/// </summary>
		private const double DOUBLEEPSILON = 0.0001;
		#endregion
		/// <summary>
		/// Parallel tables indexed by step minus one: reference value, reference object named in
		/// the instruction, and zoom level passed to the controller; step 3 reuses object 2 at zoom
		/// level 1.
		/// </summary>
		private static readonly double[] REFVALUES = { 200, 500, 500 };
		private static readonly int[] REFOBJECTNUMBER = { 1, 2, 2 };
		private static readonly int[] ZOOMLEVEL = { 0, 0, 1 };
		/// <summary>
		/// Largest relative deviation CheckResults allows between new and previous values, as a
		/// fraction of the new value.
		/// </summary>
		private const double MAXABWEICHUNG = 0.03;

		#region Interface IVmCalibration2LaserCamera
		public IViCalibration2LaserCamera View { get; set; }
		/// <summary>
		/// Focus-verification state; it is forced to Verified whenever verification is disabled in
		/// configuration, so the measurement steps can be reached.
		/// </summary>
		private EVerify2LaserFocusMode m_VerifiedLaser;
		private bool m_VerifyLaserFocusPossible;

		//---------------------------------------------------------------------
		// Controller
		//---------------------------------------------------------------------
		public ICoCalibration2LaserCamera Controller { private get; set; }
		//---------------------------------------------------------------------
		// CameraUnusableDate
		//---------------------------------------------------------------------
		int IVmCalibration2LaserCamera.CameraUnusableDate => CAMERAUNUSALEDATE;


		//---------------------------------------------------------------------
		// Init
		//---------------------------------------------------------------------
		public bool Init()
		{
			// Falls back to false when the key is absent.
			m_VerifyLaserFocusPossible = (bool)ConfigurationManager.Instance.GetValue(ConfigurationManager.Keys.Measurement.CalibrationTwoLaser.VerifyLaserFocusPossible, false);
			View.VerifyLaserFocusPossible = m_VerifyLaserFocusPossible;
			if (!m_VerifyLaserFocusPossible) m_VerifiedLaser = EVerify2LaserFocusMode.Verified;

			m_Closing = false;
			m_WaitForSaveTimer.Interval = 5000;
			// Detaching before attaching keeps a repeated Init from adding a second handler.
			m_WaitForSaveTimer.Elapsed -= M_WaitForSaveTimer_Elapsed;
			m_WaitForSaveTimer.Elapsed += M_WaitForSaveTimer_Elapsed;


			// Is Camera valid
			if (!CameraDevice.IsPropertyAvailable(ServiceSystemData.CameraDevice, ECameraDeviceProperties.TwoLaserCalibration))
			{
				MessageDialog.Instance.ShowMessageBox(
					EDlgIcons.WARNING,
					string.Format(resMessageText.CalibTwoLaserCamera_InvalidCamera, ServiceSystemData.CameraDevice.GetText()),
					resMessageText.CalibTwoLaserCamera_HeadText,
					EMessageDialogButtons.OK);
				return false;
			}

			// Is BP valid
			if (ServiceSystemData.ModelBob is IBP2Base ibp2)
				m_BpTwoLaserMeasurement = ibp2.GetImplemented<ITwoLaserMeasurement>();
			else
				m_BpTwoLaserMeasurement = ServiceSystemData.ModelBob as ITwoLaserMeasurement;

			if (m_BpTwoLaserMeasurement == null)
			{
				MessageDialog.Instance.ShowMessageBox(
					EDlgIcons.WARNING,
					resMessageText.CalibTwoLaserCamera_InvalidBP,
					resMessageText.CalibTwoLaserCamera_HeadText,
					EMessageDialogButtons.OK);
				return false;
			}

			// Is BP connected
			if (ServiceSystemData.ModelBob.DeviceStatus != EDeviceStatus.Connected)
			{
				string sName = ServiceSystemData.ModelBob.DeviceName;
				MessageDialog.Instance.ShowMessageBox(
					EDlgIcons.WARNING,
					string.Format(resMessageText.TwoLaserProfiler_NoConnectionControlPanel, sName),
					resMessageText.CalibTwoLaserCamera_HeadText,
					EMessageDialogButtons.OK);
				return false;
			}

			// On Calib Changed
			m_BpTwoLaserMeasurement.OnTwoLaserCalibChanged -= M_BpTwoLaserMeasurement_OnTwoLaserCalibChanged;
			m_BpTwoLaserMeasurement.OnTwoLaserCalibChanged += M_BpTwoLaserMeasurement_OnTwoLaserCalibChanged;

			// Save Old Calib Values
			m_CalibValsOld[0] = m_BpTwoLaserMeasurement.CalibrationMeasuredValue01;
			m_CalibValsOld[1] = m_BpTwoLaserMeasurement.CalibrationMeasuredValue02;
			m_CalibValsOld[2] = m_BpTwoLaserMeasurement.CalibrationMeasuredValue03;
			m_CalibDateOld = m_BpTwoLaserMeasurement.CalibrationDate;

			// Init View
			View.CalibDate = m_BpTwoLaserMeasurement.CalibrationDate;
			View.Calib01Value = m_BpTwoLaserMeasurement.CalibrationMeasuredValue01;
			View.Calib02Value = m_BpTwoLaserMeasurement.CalibrationMeasuredValue02;
			View.Calib03Value = m_BpTwoLaserMeasurement.CalibrationMeasuredValue03;
			// NaN marks that no measurement has been taken yet.
			View.Meas01Result = double.NaN;
			View.Meas02Result = double.NaN;
			View.Meas03Result = double.NaN;
			View.CameraType = ServiceSystemData.CameraDevice;

			// Is firmware version supported
			if (!m_BpTwoLaserMeasurement.CanBpVersionSaveReadCalibValues)
			{
				MessageDialog.Instance.ShowMessageBox(
					EDlgIcons.WARNING,
					resMessageText.CalibTwoLaserCamera_InvalidBpFirmware,
					resMessageText.CalibTwoLaserCamera_HeadText,
					EMessageDialogButtons.OK);
				return false;
			}
			if (!m_BpTwoLaserMeasurement.CanCameraVersionSaveReadCalibValues)
			{
				MessageDialog.Instance.ShowMessageBox(
					EDlgIcons.WARNING,
					resMessageText.CalibTwoLaserCamera_InvalidCameraFirmware,
					resMessageText.CalibTwoLaserCamera_HeadText,
					EMessageDialogButtons.OK);
				return false;
			}

			IBP2Base ibp2DefaultHeadPositions;
			if ((ibp2DefaultHeadPositions = ServiceSystemData.ModelBob as IBP2Base) != null && ibp2DefaultHeadPositions.UPCAvailable)
				ibp2DefaultHeadPositions.SetUprightPicture();

			// Reset runs after all checks, so the step counter and focus state start fresh before
			// the first instruction is drawn.
			Reset();
			UpdateInstruction();
			return true;
		}
		#endregion

		/// <summary>
		/// Timeout path: the device did not confirm within 5000 ms, so the wait ends with
		/// m_ResultsSaved still false, and at step 4 UpdateInstruction shows the not-saved text.
		/// </summary>
		private void M_WaitForSaveTimer_Elapsed(object aSender, System.Timers.ElapsedEventArgs aE)
		{
			string Method = System.Reflection.MethodBase.GetCurrentMethod().Name;
			m_Log.Error(Method + " No Calibration saved!");
			m_WaitForSaveTimer.Stop();
			m_WaitForResultsToBeSaved = false;
			UpdateInstruction();
		}

		/// <summary>
		/// Raised by the device after its calibration changes; while a write is pending, all three
		/// values matching within DOUBLEEPSILON confirm the save, and in every case the instruction
		/// is refreshed.
		/// </summary>
		private void M_BpTwoLaserMeasurement_OnTwoLaserCalibChanged(object aSender, EventArgs aE)
		{
			if (m_WaitForResultsToBeSaved)
			{
				if (CheckDoubleEqual(m_BpTwoLaserMeasurement.CalibrationMeasuredValue01, m_CalibVals[0]) &&
					CheckDoubleEqual(m_BpTwoLaserMeasurement.CalibrationMeasuredValue02, m_CalibVals[1]) &&
					CheckDoubleEqual(m_BpTwoLaserMeasurement.CalibrationMeasuredValue03, m_CalibVals[2]))
				{
					m_WaitForResultsToBeSaved = false;
					m_ResultsSaved = true;
					m_WaitForSaveTimer.Stop();
				}
			}

			UpdateInstruction();
		}

		/// <summary>
		/// Example: 500.004 and 500.00 differ by 0.004, which is not below 0.0001, so they count as
		/// unequal.
		/// </summary>
		private bool CheckDoubleEqual(double aVal1, double aVal2)
		{
			return Math.Abs(aVal1 - aVal2) < DOUBLEEPSILON;
		}


		//---------------------------------------------------------------------
		// Reset
		//---------------------------------------------------------------------
		private void Reset()
		{
			// A fresh zero array keeps values accepted earlier out of a new run.
			m_CalibVals = new double[3];
			m_NextCalibIdx = 1;
			m_ResultsSaved = false;

			View.Meas01Status = EMeasurementResult.UnKnown;
			View.Meas02Status = EMeasurementResult.UnKnown;
			View.Meas03Status = EMeasurementResult.UnKnown;
			View.Meas01Result = double.NaN;
			View.Meas02Result = double.NaN;
			View.Meas03Result = double.NaN;

			// Reads the flag from the view, which Init set from configuration.
			if (View.VerifyLaserFocusPossible) m_VerifiedLaser = EVerify2LaserFocusMode.NotVerified;
			else m_VerifiedLaser = EVerify2LaserFocusMode.Verified;
		}


		//---------------------------------------------------------------------
		// UpdateInstruction
		//---------------------------------------------------------------------
		private void UpdateInstruction()
		{
			// Branches on the focus state; in NotVerified and Bad only the verify button is
			// enabled and every step status shows unknown.
			if (m_VerifiedLaser == EVerify2LaserFocusMode.NotVerified)
			{
				View.InstructionText = string.Format(resMessageText.CalibTwoLaserCamera_InstructionStartVerify2LaserFocus,
					REFOBJECTNUMBER[0], REFVALUES[0]);
				View.InstructionImage = EMeasurementImage.ContinueCameraVerification;

				View.StartVerify2LaserFocusButtonEnable = true;
				View.Verify2LaserFocusMode = EVerify2LaserFocusMode.NotVerified;

				View.StartMeasButtonEnable = false;
				View.StartMeasButtonText = string.Format(resMessageText.CalibTwoLaserCamera_StartMeasurementText, 1);

				View.Meas01Status = EMeasurementResult.UnKnown;
				View.Meas02Status = EMeasurementResult.UnKnown;
				View.Meas03Status = EMeasurementResult.UnKnown;
			}
			else if (m_VerifiedLaser == EVerify2LaserFocusMode.Bad)
			{
				View.InstructionText = resMessageText.CalibTwoLaserCamera_InstructionStartVerify2LaserFocusBad;
				View.InstructionImage = EMeasurementImage.CameraVerificationBad;
				View.StartVerify2LaserFocusButtonEnable = true;
				View.Verify2LaserFocusMode = EVerify2LaserFocusMode.Bad;

				View.StartMeasButtonEnable = false;
				View.StartMeasButtonText = string.Format(resMessageText.CalibTwoLaserCamera_StartMeasurementText, 1);

				View.Meas01Status = EMeasurementResult.UnKnown;
				View.Meas02Status = EMeasurementResult.UnKnown;
				View.Meas03Status = EMeasurementResult.UnKnown;
			}
			else if (m_VerifiedLaser == EVerify2LaserFocusMode.Verified)
			{
				View.StartVerify2LaserFocusButtonEnable = false;
				View.Verify2LaserFocusMode = EVerify2LaserFocusMode.Verified;

				// Example: at step 2 the instruction is formatted with object REFOBJECTNUMBER[1] =
				// 2, reference REFVALUES[1] = 500 and step number 2.
				switch (m_NextCalibIdx)
				{
					case 1:
						View.InstructionText = string.Format(resMessageText.CalibTwoLaserCamera_InstructionCameraStartMeasurement,
							REFOBJECTNUMBER[m_NextCalibIdx - 1], REFVALUES[m_NextCalibIdx - 1], m_NextCalibIdx);
						View.InstructionImage = EMeasurementImage.ContinueCameraVerification;
						View.StartMeasButtonEnable = true;
						View.StartMeasButtonText = string.Format(resMessageText.CalibTwoLaserCamera_StartMeasurementText, 1);
						break;
					case 2:
						View.InstructionText = string.Format(resMessageText.CalibTwoLaserCamera_InstructionCameraStartMeasurement,
							REFOBJECTNUMBER[m_NextCalibIdx - 1], REFVALUES[m_NextCalibIdx - 1], m_NextCalibIdx);
						View.InstructionImage = EMeasurementImage.SetLenseToDistance;
						View.StartMeasButtonEnable = true;
						View.StartMeasButtonText = string.Format(resMessageText.CalibTwoLaserCamera_StartMeasurementText, 2);
						break;
					case 3:
						View.InstructionText = string.Format(resMessageText.CalibTwoLaserCamera_InstructionCameraStartMeasurement,
							REFOBJECTNUMBER[m_NextCalibIdx - 1], REFVALUES[m_NextCalibIdx - 1], m_NextCalibIdx);
						View.InstructionImage = EMeasurementImage.SetLenseToDistance;
						View.StartMeasButtonEnable = true;
						View.StartMeasButtonText = string.Format(resMessageText.CalibTwoLaserCamera_StartMeasurementText, 3);
						break;
					// Reached at step 4 after the third accepted measurement; the text shows
					// whether the write is still pending, confirmed or timed out.
					default:
						if (m_WaitForResultsToBeSaved)
						{
							View.InstructionImage = EMeasurementImage.WaitForSave;
							View.InstructionText = resMessageText.CalibTwoLaserCamera_WaitForSave;
						}
						else if (m_ResultsSaved)
						{
							View.InstructionImage = EMeasurementImage.CalibSaved;
							View.InstructionText = resMessageText.CalibTwoLaserCamera_CalibDone;
						}
						else
						{
							View.InstructionImage = EMeasurementImage.CalibNotSaved;
							View.InstructionText = resMessageText.CalibTwoLaserCamera_ErrorSavingValues;
						}
						View.StartMeasButtonEnable = false;
						View.StartMeasButtonText = string.Format(resMessageText.CalibTwoLaserCamera_StartMeasurementText, 1);
						break;
				}
			}
		}

		//---------------------------------------------------------------------
		// OnVerify2LaserFocusDone
		//---------------------------------------------------------------------
		public void OnVerify2LaserFocusDone(EVerify2LaserFocusState aVerify2LaserFocusState)
		{
			// States other than Bad and Verified leave m_VerifiedLaser unchanged, and the save
			// below still runs with the current state.
			if (aVerify2LaserFocusState == EVerify2LaserFocusState.Bad) m_VerifiedLaser = EVerify2LaserFocusMode.Bad;
			else if (aVerify2LaserFocusState == EVerify2LaserFocusState.Verified) m_VerifiedLaser = EVerify2LaserFocusMode.Verified;

			SaveResultVerify2LaserFocusSetCameraUnusable(m_VerifiedLaser);

			UpdateInstruction();
		}

		//---------------------------------------------------------------------
		// CheckResults
		//---------------------------------------------------------------------
		private bool CheckResults()
		{
			bool Rtn = true;

			// With no earlier date (zero or less) or with the unusable marker there is nothing to
			// compare, so the run passes.
			if (m_CalibDateOld > 0 && m_CalibDateOld != CAMERAUNUSALEDATE) // we have a reference calibration value
			{
				for (int i = 0; i < 3; i++)
				{
					// The deviation is relative to the new value. Example: new 500 and old 520
					// give 20 / 500 = 0.04 > 0.03, which fails. The divisor is non-zero because
					// only values within 20 percent of their reference are stored.
					if (Math.Abs(m_CalibVals[i] - m_CalibValsOld[i]) / m_CalibVals[i] > MAXABWEICHUNG)
					{
						Rtn = false;
					}
				}
			}

			// A failure only logs and returns false; the caller warns and still saves.
			if (!Rtn)
			{//log some debugging
				string Method = System.Reflection.MethodBase.GetCurrentMethod().Name;
				m_Log.Error(Method + " High variance to old calibration values.");
				m_Log.Error(Method + " m_CalibValsOld: " + (m_CalibValsOld == null ? "" : string.Join(" ", m_CalibValsOld)) + " m_CalibDateOld: " + m_CalibDateOld);
				m_Log.Error(Method + " m_CalibVals: " + (m_CalibVals == null ? "" : string.Join(" ", m_CalibVals)));
			}

			return Rtn;
		}

		//---------------------------------------------------------------------
		// ProcessCmdKeyIntern
		//---------------------------------------------------------------------
		public bool ProcessCmdKeyIntern(ref Message aMsg, Keys aKeyData)
		{
			// Handles no keys and always returns false.
			return false;
		}


		#region Interface ICoDefaultControl
		//---------------------------------------------------------------------
		// CloseRequest
		//---------------------------------------------------------------------
		public bool CloseRequest()
		{
			// Closing needs no confirmation before the first accepted measurement or after a
			// confirmed save; in between, the user must agree to drop the partial run.
			if (m_NextCalibIdx == 1 || m_ResultsSaved)
			{
				m_Closing = true;
				return true;
			}
			else
			{
				EDialogResult Res = MessageDialog.Instance.ShowMessageBox(
					EDlgIcons.WARNING,
					resMessageText.CalibTwoLaserCamera_CancelCalibration,
					resMessageText.CalibTwoLaserCamera_HeadText,
					EMessageDialogButtons.YesNo);
				if (Res == EDialogResult.Yes)
				{
					m_Closing = true;
					return true;
				}
				// Resetting the flag keeps a later scroll-out from detaching the device handler.
				m_Closing = false;
				return false;
			}
		}
		#endregion


		#region Interface ICoScrollableControl
		//---------------------------------------------------------------------
		// OnScrollVisibleComplete
		//---------------------------------------------------------------------
		public void OnScrollVisibleComplete()
		{
			((ICoScrollableControl)Controller).OnScrollVisibleComplete();
		}

		//---------------------------------------------------------------------
		// OnScrollInvisibleComplete
		//---------------------------------------------------------------------
		public void OnScrollInvisibleComplete()
		{
			// A scroll-out without an approved close is ignored, so the device subscription stays
			// alive.
			if (m_Closing)
			{
				m_BpTwoLaserMeasurement.OnTwoLaserCalibChanged -= M_BpTwoLaserMeasurement_OnTwoLaserCalibChanged;
				((ICoScrollableControl)Controller).OnScrollInvisibleComplete();
			}
		}
		#endregion


		#region Interface IVmCalibration2LaserCamera

		//---------------------------------------------------------------------
		// OnClickStartVerify2LaserFocus
		//---------------------------------------------------------------------
		public void OnClickStartVerify2LaserFocus()
		{
			Controller.StartVerify2LaserFocus();
		}

		//---------------------------------------------------------------------
		// OnClickStart
		//---------------------------------------------------------------------
		public void OnClickStart()
		{
			// The step index picks the zoom level; it is valid only for steps 1 to 3, which is
			// when UpdateInstruction enables the start button.
			Controller.StartCalibrationMeasurement(ZOOMLEVEL[m_NextCalibIdx - 1]);
		}

		//---------------------------------------------------------------------
		// SaveResults
		//---------------------------------------------------------------------
		public void SaveResults()
		{
			DateTime time = DateTime.Now;
			// Packs the current date as (year mod 1000) * 10000 + month * 100 + day, the same
			// integer form as CalibrationDate.
			int nDate = (time.Year % 1000) * 10000 + time.Month * 100 + time.Day;
			m_BpTwoLaserMeasurement.Save2LaserCalibrationValues(REFVALUES[0], m_CalibVals[0],
				REFVALUES[1], m_CalibVals[1], REFVALUES[2], m_CalibVals[2], nDate);
			// Confirmation arrives through OnTwoLaserCalibChanged, or else the timer ends the
			// wait.
			m_WaitForResultsToBeSaved = true;
			m_ResultsSaved = false;
			m_WaitForSaveTimer.Start();

			// Log
			MIRAVELApplication.Instance?.Logger?.Info("Two Laser Calibration: " +
					string.Format("{0:0.00}", REFVALUES[0]) + string.Format(" {0:0.00}", m_CalibVals[0]) +
					string.Format(" {0:0.00}", REFVALUES[1]) + string.Format(" {0:0.00}", m_CalibVals[1]) +
					string.Format(" {0:0.00}", REFVALUES[2]) + string.Format(" {0:0.00} ", m_CalibVals[2]) +
					nDate.ToString());
		}

		//---------------------------------------------------------------------
		// SaveResultVerify2LaserFocusSetCameraUnusable
		//---------------------------------------------------------------------
		public void SaveResultVerify2LaserFocusSetCameraUnusable(EVerify2LaserFocusMode aEVerify2LaserFocusMode)
		{
			// Defaults to the unusable marker for any state other than Verified.
			int nDate = CAMERAUNUSALEDATE;

			if (aEVerify2LaserFocusMode == EVerify2LaserFocusMode.Verified)
			{
				// A passed verification writes only when the device currently carries the marker,
				// replacing it with date 0 and zero values; if the device holds a normal
				// calibration, nothing is written.
				if (m_CalibDateOld == CAMERAUNUSALEDATE)
				{
					nDate = 0;
					m_CalibValsOld[0] = 0;
					m_CalibValsOld[1] = 0;
					m_CalibValsOld[2] = 0;
				}
				else return;
			}
			else
			{
				// Failed or unverified focus: zero values with the marker date, which CheckResults
				// later treats as having no reference.
				m_CalibValsOld[0] = 0;
				m_CalibValsOld[1] = 0;
				m_CalibValsOld[2] = 0;
			}


			// Kept in step with the device, so later CheckResults and repeated calls see the new
			// date.
			m_CalibDateOld = nDate;
			m_BpTwoLaserMeasurement.Save2LaserCalibrationValues(REFVALUES[0], m_CalibValsOld[0],
				REFVALUES[1], m_CalibValsOld[1], REFVALUES[2], m_CalibValsOld[2], nDate);
			m_WaitForResultsToBeSaved = true;
			m_ResultsSaved = false;
			m_WaitForSaveTimer.Start();

			// Log
			MIRAVELApplication.Instance?.Logger?.Info("Two Laser Verify2LaserFocusSetCameraUnusable: " +
					string.Format("{0:0.00}", REFVALUES[0]) + string.Format(" {0:0.00}", m_CalibValsOld[0]) +
					string.Format(" {0:0.00}", REFVALUES[1]) + string.Format(" {0:0.00}", m_CalibValsOld[1]) +
					string.Format(" {0:0.00}", REFVALUES[2]) + string.Format(" {0:0.00} ", m_CalibValsOld[2]) +
					nDate.ToString());
		}

		//---------------------------------------------------------------------
		// OnResetCamera
		//---------------------------------------------------------------------
		public void OnResetCamera()
		{
			// Writes all zeros including date 0; unlike the save methods, it sets no wait flag and
			// starts no timer, and m_CalibDateOld and m_CalibValsOld stay unchanged.
			m_BpTwoLaserMeasurement?.Save2LaserCalibrationValues(0, 0, 0, 0, 0, 0, 0);
			Reset();
			// After Reset these are fresh zeros, so the view shows 0 rather than NaN.
			View.Meas01Result = m_CalibVals[0];
			View.Meas02Result = m_CalibVals[1];
			View.Meas03Result = m_CalibVals[2];
		}

		//---------------------------------------------------------------------
		// OnCalibMeasurementFinished
		//---------------------------------------------------------------------
		public void OnCalibMeasurementFinished(bool aResult, double aCalibMeasResult)
		{
			bool b = false;
			// m_NextCalibIdx must be 1 to 3 here. Example with 20e-2: at step 1 the reference is
			// 200, so a result of 230 deviates by 0.15 and is accepted, 250 deviates by 0.25 and
			// is rejected, and any result with aResult false is rejected.
			double SollWert = REFVALUES[m_NextCalibIdx - 1];
			if (!aResult || (Math.Abs(aCalibMeasResult - SollWert) / SollWert) > 20e-2)
			{//Wrong measurement
				MessageDialog.Instance.ShowMessageBox(EDlgIcons.WARNING,
					resMessageText.CalibTwoLaserCamera_ResultVariance,
					resMessageText.CalibTwoLaserCamera_HeadText,
					EMessageDialogButtons.OK);
				b = false;
			}
			else
			{
				// Stored rounded to two decimals, while the view below shows the unrounded value.
				m_CalibVals[m_NextCalibIdx - 1] = Math.Round(aCalibMeasResult, 2);
				b = true;
			}

			if (b)
			{
				switch (m_NextCalibIdx)
				{
					// Step 1 clears later results, so a restarted run shows no stale values.
					case 1:
						View.Meas01Result = aCalibMeasResult;
						View.Meas02Result = double.NaN;
						View.Meas03Result = double.NaN;
						View.Meas01Status = EMeasurementResult.Good;
						break;
					case 2:
						View.Meas02Result = aCalibMeasResult;
						View.Meas02Status = EMeasurementResult.Good;
						break;
					case 3:
						View.Meas03Result = aCalibMeasResult;
						View.Meas03Status = EMeasurementResult.Good;
						// A variance failure only warns; the values are still saved.
						if (!CheckResults())
						{
							// For the marker date, the caption text replaces the formatted date in
							// the message.
							DateTime Dt = DateTimeEx.GetDateTimeFromInt(m_CalibDateOld);
							string sDate = Dt.ToShortDateString();

							if (m_CalibDateOld == CAMERAUNUSALEDATE)
							{
								sDate = "\"" + resMessageText.Verify2LaserFocus_Caption + "\"";
							}

							MessageDialog.Instance.ShowMessageBox(EDlgIcons.WARNING,
								string.Format(resMessageText.CalibTwoLaserCamera_MeasurementVariance, sDate),
								resMessageText.CalibTwoLaserCamera_HeadText,
								EMessageDialogButtons.OK);
						}
						// Writes all three values and starts waiting for confirmation.
						SaveResults();
						break;
				}
				// Advances only on acceptance; step 3 moves to 4, the finished state.
				m_NextCalibIdx += 1;
			}
			else
			{
				// On rejection the step stays the same so the measurement can be retried, and it
				// is marked Bad.
				switch (m_NextCalibIdx)
				{
					case 1:
						View.Meas01Result = aCalibMeasResult;
						View.Meas02Result = double.NaN;
						View.Meas03Result = double.NaN;
						View.Meas01Status = EMeasurementResult.Bad;
						break;
					case 2:
						View.Meas02Result = aCalibMeasResult;
						View.Meas02Status = EMeasurementResult.Bad;
						break;
					case 3:
						View.Meas03Result = aCalibMeasResult;
						View.Meas03Status = EMeasurementResult.Bad;
						break;
				}
			}

			UpdateInstruction();
		}
		#endregion

		#region Properties
		private IServiceSystemData m_ServiceSystemData;
		/// <summary>
		/// Resolved from the container on first use and cached afterwards.
		/// </summary>
		private IServiceSystemData ServiceSystemData =>
			m_ServiceSystemData ?? (m_ServiceSystemData = ContainerProvider.GetInstance<IServiceSystemData>(nameof(ServiceSystemData)));
		#endregion
	}
}
