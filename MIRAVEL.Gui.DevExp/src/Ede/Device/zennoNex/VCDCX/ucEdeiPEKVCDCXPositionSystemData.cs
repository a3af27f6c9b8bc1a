/*
 * Lets the user choose which system-data overlays (Date, Time, VideoCounter, SpeedoNum, LC1, LC2,
 * Inclination and three crawler values) appear in the on-screen display, and stores their on/off
 * state and positions in the view model's ServiceOSD. When shown, the control reads each toggle
 * from ServiceOSD into its checkboxes. Each checkbox change refreshes a shared position array from
 * ServiceOSD, asks the view model to add or remove that overlay at the refreshed position, and
 * then writes the toggle back. Positions reported through SetNewOverlayPosition stay in the same
 * array until the button handler copies those of checked overlays into ServiceOSD. The dialog host
 * drives the control through StartShowing, FinishedShowing, StartHiding and FinishedHiding.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Ede.Overlays;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex.VCDCX
{
	public partial class ucEdeiPEKVCDCXPositionSystemData : XtraUserControl, IViEde79ConfigPositionSystemData, IViEdeConfigSecondLevelDialog
	{
		private bool m_IsKnownTraktor;
		private IVmEde79ConfigSecondLevelSystemData m_ViewModelConfigSecondLevelSystemData;
		/// <summary>
		/// Must be set before any checkbox changes and before the showing and hiding calls, because
		/// those use it without a null check; only the Load handler tolerates null here.
		/// </summary>
		IVmEdeiPEKConfigPositionSystemData m_ViewModel;

		public ucEdeiPEKVCDCXPositionSystemData()
		{
			InitializeComponent();
		}

		public bool IsKnownTraktor
		{
			get { return m_IsKnownTraktor; }
			// Only the pictures and labels of the LC1 and LC2 checkboxes change; their Checked
			// state and the toggles stored in ServiceOSD stay as they are.
			set
			{
				m_IsKnownTraktor = value;

				if (m_IsKnownTraktor)
				{
					LC1CheckBox.Picture = resEdeConfigImages.KleineKamera;
					LC2CheckBox.Picture = resEdeConfigImages.SatellitenKamera;
					LC1CheckBox.CheckBoxText = resMessageText.LengthCounterText_TraktorKnown;
					LC2CheckBox.CheckBoxText = resMessageText.LisyCounterText_Known;
				}
				else
				{
					LC1CheckBox.Picture = resEdeConfigImages.lc1;
					LC2CheckBox.Picture = resEdeConfigImages.lc2;
					LC1CheckBox.CheckBoxText = resMessageText.LengthCounterText_TraktorUnknown;
					LC2CheckBox.CheckBoxText = resMessageText.LisyCounterText_Unknown;
				}
			}
		}

		/// <summary>
		/// Returns the control itself, which as a WinForms Control implements ISynchronizeInvoke,
		/// so other code can marshal calls onto the thread that created it.
		/// </summary>
		public ISynchronizeInvoke SynchronizingObject
		{
			get { return this; }
		}

		#region IViEde79ConfigPositionSystemData Member
		public IVmEdeConfigSecondLevelDialog ViewModel
		{
			get { return m_ViewModel; }
			// The 'as' cast stores null when the object is not an
			// IVmEdeiPEKConfigPositionSystemData, and the getter then returns null rather than the
			// object that was passed in.
			set { m_ViewModel = value as IVmEdeiPEKConfigPositionSystemData; }
		}

		public IVmEdeConfigSecondLevelDialog ViewModelConfigSecondLevelSystemData
		{
			get { return m_ViewModelConfigSecondLevelSystemData; }
			// Same 'as' rule: an object that is not an IVmEde79ConfigSecondLevelSystemData is
			// stored as null.
			set { m_ViewModelConfigSecondLevelSystemData = value as IVmEde79ConfigSecondLevelSystemData; }
		}
		#endregion

		#region IViEdeConfigSecondLevelDialog Member

		public string HeaderText
		{
			get { return resMessageText.EDEPositionSystemDaten; }
		}

		public Image HeaderImage
		{
			get { return resEdeConfigImages.ConfigPositionSystemData; }
		}

		/// <summary>
		/// These are fixed answers to the dialog host. The header is shown and preserved, leaving
		/// is always allowed, CanClose and CanEnter are false, and no enter image or tooltip is
		/// given.
		/// </summary>
		public bool DisableHeader
		{
			get { return false; }
		}

		public string CloseTooltip
		{
			get { return resMessageText.EDEHintBackToConfigSystemDaten; }
		}

		public Image EnterImage
		{
			get { return null; }
		}

		public string EnterTooltip
		{
			get { return null; }
		}

		public bool PreserveHeader
		{
			get { return true; }
		}

		public bool CanLeave
		{
			get { return true; }
		}

		public bool CanClose
		{
			get { return false; }
		}
		public bool CanEnter
		{
			get { return false; }
		}
		/// <summary>
		/// Reruns the Load handler with null arguments, so the checkboxes are read again from
		/// ServiceOSD every time the dialog is shown, not only on the control's first Load.
		/// </summary>
		public bool StartShowing()
		{
			ucEdeMIRAVEL7PositionSystemData_Load(null, null);
			return true;
		}
		public bool StartHiding()
		{
			// The video counter is hidden as the dialog starts to leave and shown again in
			// FinishedShowing, so these two calls work as a pair.
			m_ViewModel.OnHideVideocounter();
			return true;
		}
		public bool Closing()
		{
			return true;
		}
		public void FinishedShowing()
		{
			m_ViewModel.OnShowVideocounter();
			// The scroll notification is sent only when the view model also implements
			// ICoScrollableControl; any other view model just gets the video counter shown.
			if (m_ViewModel is ICoScrollableControl)
				((ICoScrollableControl)m_ViewModel).OnScrollVisibleComplete();
		}
		public void FinishedHiding()
		{
			// As in FinishedShowing, only a view model that implements ICoScrollableControl is
			// told that scrolling out has finished.
			if (m_ViewModel is ICoScrollableControl)
				((ICoScrollableControl)m_ViewModel).OnScrollInvisibleComplete();
		}
		#endregion

		private void ucEdeMIRAVEL7PositionSystemData_VisibleChanged(object aSender, EventArgs aEventArgs)
		{
		}

		private void ucEdeMIRAVEL7PositionSystemData_Load(object aSender, EventArgs aEventArgs)
		{
			// ServiceOSD is checked for null here, as UpdatePositions and the handlers also
			// check it.
			if (m_ViewModel?.ServiceOSD != null)
			{
				// Runs before the checkboxes are set, so m_positions already holds clamped
				// positions by the time any handler reads it.
				UpdatePositions();

				// A checkbox is checked only for EEde79Toggle.On; any other toggle value leaves it
				// unchecked.
				DateCheckBox.Checked = (m_ViewModel.ServiceOSD.SystemDataDate == EEde79Toggle.On);
				TimeCheckBox.Checked = (m_ViewModel.ServiceOSD.SystemDataTime == EEde79Toggle.On);
				VideoCounterCheckBox.Checked = (m_ViewModel.ServiceOSD.SystemDataVideoCounter == EEde79Toggle.On);
				SpeedoNumCheckBox.Checked = (m_ViewModel.ServiceOSD.SystemDataSpeedoNum == EEde79Toggle.On);
				LC1CheckBox.Checked = (m_ViewModel.ServiceOSD.SystemDataLC1 == EEde79Toggle.On);
				LC2CheckBox.Checked = (m_ViewModel.ServiceOSD.SystemDataLC2 == EEde79Toggle.On);
				InclinationCheckBox.Checked = (m_ViewModel.ServiceOSD.SystemDataInclination == EEde79Toggle.On);
				// zennoNex
				CrawlerTemperatureUcCheckBox.Checked = (m_ViewModel.ServiceOSD.SystemDataCrawlerTemperature == EEde79Toggle.On);
				CrawlerPressureUcCheckBox.Checked = (m_ViewModel.ServiceOSD.SystemDataCrawlerPressure == EEde79Toggle.On);
				CrawlerRollUcCheckBox.Checked = (m_ViewModel.ServiceOSD.SystemDataCrawlerRoll == EEde79Toggle.On);
			}
		}

		/// <summary>
		/// Am Click des ResetSimpleButton: schreibt die Arbeitspositionen der angehakten Overlays ins
		/// ServiceOSD; die übrigen behalten die Position, die das ServiceOSD schon hat.
		/// </summary>
		private void OkSimpleButton_Click(object sender, EventArgs e)
		{
			// Slots 0, 1, 2, 6, 7 and 8 are the ones UpdatePositions fills for Date, Time,
			// VideoCounter, LC1, LC2 and Inclination, so the value written is the last one loaded
			// or reported for that overlay.
			if (DateCheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataDate = m_positions[0];
			if (TimeCheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataTime = m_positions[1];
			if (VideoCounterCheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataVideoCounter = m_positions[2];
			if (LC1CheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataLC1 = m_positions[6];
			if (LC2CheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataLC2 = m_positions[7];
			if (InclinationCheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataInclination = m_positions[8];
		}

		/// <summary>
		/// Copies each overlay position from ServiceOSD into m_positions, clamping X and Y
		/// separately to OSDResolution. For example, a stored date position of (800, 300) with a
		/// resolution of (720, 576) becomes (720, 300). Slots 5 and 9 to 14 are not refreshed here.
		/// A position set through SetNewOverlayPosition for a refreshed slot is overwritten, so the
		/// button must be pressed before another checkbox is toggled if that position is to be
		/// kept.
		/// </summary>
		private void UpdatePositions()
		{
			if (m_ViewModel?.ServiceOSD != null)
			{
				// [0] SystemDataDate
				m_positions[0].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataDate.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[0].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataDate.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);

				// [1] SystemDataTime
				m_positions[1].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataTime.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[1].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataTime.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);

				// [2] SystemDataVideoCounter
				m_positions[2].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataVideoCounter.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[2].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataVideoCounter.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);

				// [3] SystemDataFotoCounter
				m_positions[3].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataFotoCounter.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[3].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataFotoCounter.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);

				// [4] SystemDataSpeedo
				m_positions[4].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataSpeedo.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[4].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataSpeedo.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);

				// [6] SystemDataLC1
				m_positions[6].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC1.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[6].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC1.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);

				// [7] SystemDataLC2
				m_positions[7].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC2.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[7].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC2.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);

				// [8] SystemDataInclination
				m_positions[8].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataInclination.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[8].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataInclination.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);

				// [15] Temperature
				m_positions[15].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataCrawlerTemperature.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[15].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataCrawlerTemperature.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);

				// [16] Pressure
				m_positions[16].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataCrawlerPressure.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[16].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataCrawlerPressure.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);

				// [17] Roll
				m_positions[17].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataCrawlerRoll.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[17].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataCrawlerRoll.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
			}
		}

		private readonly OverlayList m_CheckedOverlays = new OverlayList();
		public OverlayList CheckedOverlays
		{
			get
			{
				m_CheckedOverlays.Clear();
				return m_CheckedOverlays;
			}
		}

		/// <summary>
		/// Working positions. SetNewOverlayPosition and the handlers index this array by the
		/// integer value of EEde79Overlay, while UpdatePositions and the button handler use literal
		/// slots. With 18 slots, the valid indices are 0 to 17.
		/// </summary>
		private readonly PointPos[] m_positions = new PointPos[18];

		/// <summary>
		/// Stores the reported position in the overlay's slot without clamping it and without
		/// writing it to ServiceOSD. Overlays not listed in the switch are ignored, and an overlay
		/// whose integer value is 18 or more would throw IndexOutOfRangeException.
		/// </summary>
		public void SetNewOverlayPosition(EEde79Overlay aOverlay, PointPos aPosition)
		{
			switch (aOverlay)
			{
				case EEde79Overlay.SystemDataDate:
					m_positions[(int)EEde79Overlay.SystemDataDate].X = aPosition.X;
					m_positions[(int)EEde79Overlay.SystemDataDate].Y = aPosition.Y;
					break;

				case EEde79Overlay.SystemDataTime:
					m_positions[(int)EEde79Overlay.SystemDataTime].X = aPosition.X;
					m_positions[(int)EEde79Overlay.SystemDataTime].Y = aPosition.Y;
					break;

				case EEde79Overlay.VideoCounter:
					m_positions[(int)EEde79Overlay.VideoCounter].X = aPosition.X;
					m_positions[(int)EEde79Overlay.VideoCounter].Y = aPosition.Y;
					break;

				case EEde79Overlay.SystemDataFotoCounter:
					m_positions[(int)EEde79Overlay.SystemDataFotoCounter].X = aPosition.X;
					m_positions[(int)EEde79Overlay.SystemDataFotoCounter].Y = aPosition.Y;
					break;

				case EEde79Overlay.SpeedoNum:
					m_positions[(int)EEde79Overlay.SpeedoNum].X = aPosition.X;
					m_positions[(int)EEde79Overlay.SpeedoNum].Y = aPosition.Y;
					break;

				case EEde79Overlay.LC1:
					m_positions[(int)EEde79Overlay.LC1].X = aPosition.X;
					m_positions[(int)EEde79Overlay.LC1].Y = aPosition.Y;
					break;

				case EEde79Overlay.LC2:
					m_positions[(int)EEde79Overlay.LC2].X = aPosition.X;
					m_positions[(int)EEde79Overlay.LC2].Y = aPosition.Y;
					break;

				case EEde79Overlay.Inclination:
					m_positions[(int)EEde79Overlay.Inclination].X = aPosition.X;
					m_positions[(int)EEde79Overlay.Inclination].Y = aPosition.Y;
					break;

				case EEde79Overlay.ConnectionLossIndicator:
					m_positions[(int)EEde79Overlay.ConnectionLossIndicator].X = aPosition.X;
					m_positions[(int)EEde79Overlay.ConnectionLossIndicator].Y = aPosition.Y;
					break;

				case EEde79Overlay.CrawlerTemperature:
					// zennoNex
					m_positions[(int)EEde79Overlay.CrawlerTemperature].X = aPosition.X;
					m_positions[(int)EEde79Overlay.CrawlerTemperature].Y = aPosition.Y;
					break;

				case EEde79Overlay.CrawlerPressure:
					// zennoNex 
					m_positions[(int)EEde79Overlay.CrawlerPressure].X = aPosition.X;
					m_positions[(int)EEde79Overlay.CrawlerPressure].Y = aPosition.Y;
					break;

				case EEde79Overlay.CrawlerRoll:
					// zennoNex
					m_positions[(int)EEde79Overlay.CrawlerRoll].X = aPosition.X;
					m_positions[(int)EEde79Overlay.CrawlerRoll].Y = aPosition.Y;
					break;
			}
		}

		/// <summary>
		/// Every checkbox handler follows the same order: refresh positions, tell the view model to
		/// add or remove the overlay at that position, then store the toggle in ServiceOSD. When
		/// ServiceOSD is null, UpdatePositions does nothing, so the overlay is still added or
		/// removed at whatever position its slot held before.
		/// </summary>
		private void DateCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SystemDataDate, m_positions[(int)EEde79Overlay.SystemDataDate], DateCheckBox.Checked);

			if (m_ViewModel.ServiceOSD != null)
			{
				m_ViewModel.ServiceOSD.SystemDataDate = (DateCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off);
			}
		}

		private void TimeCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SystemDataTime, m_positions[(int)EEde79Overlay.SystemDataTime], TimeCheckBox.Checked);

			if (m_ViewModel.ServiceOSD != null)
			{
				m_ViewModel.ServiceOSD.SystemDataTime = (TimeCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off);
			}
		}

		private void VideoCounterCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.VideoCounter, m_positions[(int)EEde79Overlay.VideoCounter], VideoCounterCheckBox.Checked);

			if (m_ViewModel.ServiceOSD != null)
			{
				m_ViewModel.ServiceOSD.SystemDataVideoCounter = (VideoCounterCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off);
			}
		}

		private void SpeedoNumCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SpeedoNum, m_positions[(int)EEde79Overlay.SpeedoNum], SpeedoNumCheckBox.Checked);

			if (m_ViewModel.ServiceOSD != null)
			{
				m_ViewModel.ServiceOSD.SystemDataSpeedoNum = (SpeedoNumCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off);
			}
		}

		/// <summary>
		/// The LC1 and LC2 handlers work the same way whichever labels IsKnownTraktor has set; only
		/// the stored toggle field differs.
		/// </summary>
		private void LC1CheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.LC1, m_positions[(int)EEde79Overlay.LC1], LC1CheckBox.Checked);

			if (m_ViewModel.ServiceOSD != null)
			{
				m_ViewModel.ServiceOSD.SystemDataLC1 = (LC1CheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off);
			}
		}

		private void LC2CheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.LC2, m_positions[(int)EEde79Overlay.LC2], LC2CheckBox.Checked);

			if (m_ViewModel.ServiceOSD != null)
			{
				m_ViewModel.ServiceOSD.SystemDataLC2 = (LC2CheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off);
			}
		}

		private void InclinationCheckBox_CheckedChanged(object aSender, EventArgs aEventArgs)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.Inclination, m_positions[(int)EEde79Overlay.Inclination], InclinationCheckBox.Checked);

			if (m_ViewModel.ServiceOSD != null)
			{
				m_ViewModel.ServiceOSD.SystemDataInclination = (InclinationCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off);
			}
		}

		/// <summary>
		/// The three crawler handlers follow the same sequence as DateCheckBox_CheckedChanged, with
		/// their toggles stored in the SystemDataCrawler fields of ServiceOSD.
		/// </summary>
		private void CrawlerTemperatureUcCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.CrawlerTemperature, m_positions[(int)EEde79Overlay.CrawlerTemperature], CrawlerTemperatureUcCheckBox.Checked);

			if (m_ViewModel.ServiceOSD != null)
			{
				// zennoNex
				m_ViewModel.ServiceOSD.SystemDataCrawlerTemperature = (CrawlerTemperatureUcCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off);
			}
		}

		private void CrawlerPressureUcCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.CrawlerPressure, m_positions[(int)EEde79Overlay.CrawlerPressure], CrawlerPressureUcCheckBox.Checked);

			if (m_ViewModel.ServiceOSD != null)
			{
				// zennoNex
				m_ViewModel.ServiceOSD.SystemDataCrawlerPressure = (CrawlerPressureUcCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off);
			}
		}

		private void CrawlerRollUcCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.CrawlerRoll, m_positions[(int)EEde79Overlay.CrawlerRoll], CrawlerRollUcCheckBox.Checked);

			if (m_ViewModel.ServiceOSD != null)
			{
				// zennoNex
				m_ViewModel.ServiceOSD.SystemDataCrawlerRoll = (CrawlerRollUcCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off);
			}
		}

		public bool AngleOfViewGraphCheckBoxEnabled { get; set; }
		public bool LengthCounterAvailable { get; set; }
	}
}
