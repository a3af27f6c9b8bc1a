/*
 * Shows a settings page of check boxes that switch on-screen system data overlays on or off, and
 * keeps a working position for each overlay. When the page is shown, the load handler fills
 * m_positions from the view model's ServiceOSD, clamped to the OSD resolution, and then sets the
 * check boxes from ServiceOSD's toggles. Each CheckedChanged handler refreshes m_positions, asks
 * the view model to add or remove that overlay at its slot's position, and writes the new toggle
 * back to ServiceOSD. SetNewOverlayPosition moves a working position, and the button click copies
 * the positions of the checked overlays into ServiceOSD.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Ede.Overlays;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex
{
	public partial class ucEdeiPEKPositionSystemData : XtraUserControl, IViEdeiPEKConfigPositionSystemData
	{
		#region Member definitions

		/// <summary>
		/// Backing field for IsKnownTraktor. It defaults to false until the setter runs.
		/// </summary>
		private bool m_IsKnownTraktor;
		/// <summary>
		/// Holds the assigned value only when it implements IVmEde79ConfigSecondLevelSystemData.
		/// The `as` cast in the setter turns any other value into null.
		/// </summary>
		private IVmEde79ConfigSecondLevelSystemData m_ViewModelConfigSecondLevelSystemData;
        private IVmEdeiPEKConfigPositionSystemData m_ViewModel;

		/// <summary>
		/// Enables or disables the LC2 and temperature boxes as a pair: true disables both, false
		/// enables both. Their Checked state and the ServiceOSD toggles stay unchanged.
		/// </summary>
		public void InitDeType(bool aIsDE03)
		{
			LC2CheckBox.Enabled = !aIsDE03;
			TemperatureCheckBox.Enabled = !aIsDE03;

		}

        /// <summary>
        /// Each set swaps the picture and caption of both LC1 and LC2 between two fixed sets.
        /// Setting the same value again reapplies the same resources.
        /// </summary>
        public bool IsKnownTraktor
		{
			get { return m_IsKnownTraktor; }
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
		/// The getter returns null after a value of another type was assigned, because the setter
		/// uses an `as` cast.
		/// </summary>
		public IVmEdeConfigSecondLevelDialog ViewModelConfigSecondLevelSystemData
		{
			get { return m_ViewModelConfigSecondLevelSystemData; }
			set { m_ViewModelConfigSecondLevelSystemData = value as IVmEde79ConfigSecondLevelSystemData; }
		}

		private readonly OverlayList m_CheckedOverlays = new OverlayList();
		/// <summary>
		/// One working position per overlay, indexed by slot: 0 date, 1 time, 2 video counter, 3
		/// photo counter, 4 speedometer number, 5 speedometer graph, 6 LC1, 7 LC2, 8 inclination, 9
		/// temperature, 10 and 11 angle of view, 12 Ex, 13 text line, 14 data line. The load
		/// handler, the handlers, the button and SetNewOverlayPosition all rely on this mapping.
		/// </summary>
		private readonly PointPos[] m_positions = new PointPos[15];


		#endregion //Member definitions	

		#region constructor

		public ucEdeiPEKPositionSystemData()
		{
			InitializeComponent();
		}

		#endregion //constructor

		#region Synchronization

		/// <summary>
		/// Returns the control itself. Callers can then use Control's ISynchronizeInvoke to marshal
		/// calls onto the thread that owns this page.
		/// </summary>
		public ISynchronizeInvoke SynchronizingObject
		{
			get { return this; }
		}

		#endregion //Synchronization

		#region View

	    /// <summary>
	    /// The setter stores null unless the value implements IVmEdeiPEKConfigPositionSystemData.
	    /// StartHiding, FinishedShowing, the button and every CheckedChanged handler dereference
	    /// m_ViewModel directly, so it must be set before the page is shown or used.
	    /// </summary>
	    public IVmEdeConfigSecondLevelDialog ViewModel
	    {
	        get { return m_ViewModel; }
            set { m_ViewModel = value as IVmEdeiPEKConfigPositionSystemData; }
	    }

		public string HeaderText
		{
			get { return resMessageText.EDEPositionSystemDaten; }
		}

		public Image HeaderImage
		{
			get { return resEdeConfigImages.ConfigPositionSystemData; }
		}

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

		/// <summary>
		/// Leaving is always allowed, while closing and entering are always refused. So this page
		/// is left only by navigating away, not through close or enter actions.
		/// </summary>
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
		/// Reruns the load handler with null arguments, which the handler ignores. As a result,
		/// each show re-reads positions and toggles from ServiceOSD.
		/// </summary>
		public bool StartShowing()
		{
            ucEdeMIRAVEL7PositionSystemData_Load(null, null);
            return true;
		}

		/// <summary>
		/// Hides the video counter through the view model before the page goes away. It returns
		/// true, so hiding is never vetoed.
		/// </summary>
		public bool StartHiding()
		{
			m_ViewModel.OnHideVideocounter();
			return true;
		}

		public bool Closing() { return true; }

		/// <summary>
		/// The video counter is shown again first. The scroll-complete notice follows only when the
		/// view model also implements ICoScrollableControl.
		/// </summary>
		public void FinishedShowing()
		{
			m_ViewModel.OnShowVideocounter();

			if (m_ViewModel is ICoScrollableControl)
				((ICoScrollableControl) m_ViewModel).OnScrollVisibleComplete();
		}

		/// <summary>
		/// Sends the scroll notice only when the view model implements ICoScrollableControl.
		/// Otherwise it does nothing.
		/// </summary>
		public void FinishedHiding()
		{
			if (m_ViewModel is ICoScrollableControl)
				((ICoScrollableControl) m_ViewModel).OnScrollInvisibleComplete();
		}
		#endregion //View

		#region Event handlers

		private void ucEdeMIRAVEL7PositionSystemData_VisibleChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Does nothing while the view model or its ServiceOSD is null, so the check boxes keep
		/// whatever state they had.
		/// </summary>
		private void ucEdeMIRAVEL7PositionSystemData_Load(object sender, EventArgs e)
		{
			if (m_ViewModel != null && m_ViewModel.ServiceOSD != null)
			{
				// Runs before any Checked assignment below. A CheckedChanged handler raised by
				// those assignments therefore finds m_positions already filled.
				UpdatePositions();

                // Needs ServiceOSD to implement IOSDDevice. Otherwise the cast
                // or the name lookup throws before any check box is set.
                if (((IOSDDevice)ViewModel.ServiceOSD).OSDDeviceName.Contains("2253"))
			    {
			        // On a device whose OSDDeviceName contains "2253", the speedometer graph box
			        // is disabled and unchecked, whatever the stored SystemDataSpeedoGraph toggle
			        // says.
			        SpeedoGraphCheckBox.Enabled = false;
			        SpeedoGraphCheckBox.Checked = false;
			    }
			    else
			    {
			        SpeedoGraphCheckBox.Enabled = true;
			        // Any EEde79Toggle value other than TOGGLE_ON leaves the box unchecked.
			        SpeedoGraphCheckBox.Checked = (m_ViewModel.ServiceOSD).SystemDataSpeedoGraph == EEde79Toggle.TOGGLE_ON;
			    }
                
				// Only these eight toggles, plus the speedometer graph above, are read back. The
				// text line, speedometer number, angle-of-view and Ex boxes keep their current
				// state.
				DateCheckBox.Checked = (m_ViewModel.ServiceOSD).SystemDataDate == EEde79Toggle.TOGGLE_ON;
				TimeCheckBox.Checked = (m_ViewModel.ServiceOSD).SystemDataTime == EEde79Toggle.TOGGLE_ON;
				VideoCounterCheckBox.Checked = (m_ViewModel.ServiceOSD).SystemDataVideoCounter == EEde79Toggle.TOGGLE_ON;
				FotoCounterCheckBox.Checked = (m_ViewModel.ServiceOSD).SystemDataFotoCounter == EEde79Toggle.TOGGLE_ON;
				LC1CheckBox.Checked = (m_ViewModel.ServiceOSD).SystemDataLC1 == EEde79Toggle.TOGGLE_ON;
				LC2CheckBox.Checked = (m_ViewModel.ServiceOSD).SystemDataLC2 == EEde79Toggle.TOGGLE_ON;
				InclinationCheckBox.Checked = (m_ViewModel.ServiceOSD).SystemDataInclination == EEde79Toggle.TOGGLE_ON;
                TemperatureCheckBox.Checked = (m_ViewModel.ServiceOSD).SystemDataTemperature == EEde79Toggle.TOGGLE_ON;
            }
		}

		/// <summary>
		/// Am Click des ResetSimpleButton: schreibt die Arbeitspositionen der angehakten Overlays ins
		/// ServiceOSD; die übrigen behalten die Position, die das ServiceOSD schon hat.
		/// </summary>
		private void OkSimpleButton_Click(object sender, EventArgs e)
		{
			// The slot indexes match those filled by UpdatePositions and SetNewOverlayPosition. An
			// unchecked overlay's ServiceOSD position is left as it is.
			if (DateCheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataDate = m_positions[0];
			if (TimeCheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataTime = m_positions[1];
			if (VideoCounterCheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataVideoCounter = m_positions[2];
			if (FotoCounterCheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataFotoCounter = m_positions[3];
			if (LC1CheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataLC1 = m_positions[6];
			if (LC2CheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataLC2 = m_positions[7];
			if (InclinationCheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataInclination = m_positions[8];
			if (TemperatureCheckBox.Checked) m_ViewModel.ServiceOSD.PositionSystemDataTemperature = m_positions[9];
		}

		/// <summary>
		/// Copies eight ServiceOSD positions into slots 0 to 3 and 6 to 9, clamping each coordinate
		/// to the OSD resolution. For example, a stored date position of (800, 50) with a
		/// resolution of (720, 576) becomes (720, 50). A position at or below the resolution is
		/// kept unchanged. Every call overwrites those eight slots, including values set by
		/// SetNewOverlayPosition.
		/// </summary>
		private void UpdatePositions()
		{
			if (m_ViewModel != null && m_ViewModel.ServiceOSD != null)
			{
				m_positions[0].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataDate.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[0].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataDate.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
				m_positions[1].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataTime.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[1].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataTime.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
				m_positions[2].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataVideoCounter.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[2].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataVideoCounter.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
				m_positions[3].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataFotoCounter.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[3].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataFotoCounter.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);

				m_positions[6].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC1.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[6].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC1.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
				m_positions[7].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC2.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[7].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC2.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
				m_positions[8].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataInclination.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[8].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataInclination.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
				m_positions[9].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataTemperature.X, m_ViewModel.ServiceOSD.OSDResolution.X);
				m_positions[9].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataTemperature.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
			}
		}

		public OverlayList CheckedOverlays
		{
			get
			{
				m_CheckedOverlays.Clear();
				return m_CheckedOverlays;
			}
		}

		/// <summary>
		/// Copies the given X and Y into the overlay's slot without clamping. Overlays missing from
		/// the switch are ignored. Because every CheckedChanged handler calls UpdatePositions
		/// first, a moved position in slots 0 to 3 or 6 to 9 lasts only until the next check box
		/// change, unless ServiceOSD already holds it.
		/// </summary>
		public void SetNewOverlayPosition(EEde79Overlay aOverlay, PointPos aPosition)
		{
			switch (aOverlay)
			{
				case EEde79Overlay.DateOverlay:
					m_positions[0].X = aPosition.X;
					m_positions[0].Y = aPosition.Y;
					break;
				case EEde79Overlay.TimeOverlay:
					m_positions[1].X = aPosition.X;
					m_positions[1].Y = aPosition.Y;
					break;
				case EEde79Overlay.VideocounterOverlay:
					m_positions[2].X = aPosition.X;
					m_positions[2].Y = aPosition.Y;
					break;
				case EEde79Overlay.FotocounterOverlay:
					m_positions[3].X = aPosition.X;
					m_positions[3].Y = aPosition.Y;
					break;
				case EEde79Overlay.LengthCounter1Overlay:
					m_positions[6].X = aPosition.X;
					m_positions[6].Y = aPosition.Y;
					break;
				case EEde79Overlay.LengthCounter2Overlay:
					m_positions[7].X = aPosition.X;
					m_positions[7].Y = aPosition.Y;
					break;
				case EEde79Overlay.InclinationOverlay:
					m_positions[8].X = aPosition.X;
					m_positions[8].Y = aPosition.Y;
					break;
				case EEde79Overlay.TemperatureOverlay:
					m_positions[9].X = aPosition.X;
					m_positions[9].Y = aPosition.Y;
					break;
				// The data line has its own slot, 14. It is kept apart from the text line slot,
				// 13.
				case EEde79Overlay.DataLine:
					m_positions[14].X = aPosition.X;
					m_positions[14].Y = aPosition.Y;
					break;
			}
		}

		/// <summary>
		/// Every CheckedChanged handler follows the same three steps: refresh positions, ask the
		/// view model to add or remove the overlay, then store the new toggle. When ServiceOSD is
		/// null, the overlay is still added or removed, but no toggle is written.
		/// </summary>
		private void DateCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.DateOverlay, m_positions[0], DateCheckBox.Checked);
		    if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataDate = DateCheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		/// <summary>
		/// Same steps as the date handler, using slot 1.
		/// </summary>
		private void TimeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.TimeOverlay, m_positions[1], TimeCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataTime = TimeCheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		private void TextLineCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.TextLine, m_positions[13], TextLineCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataTextLine = TextLineCheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		/// <summary>
		/// Same steps as the date handler, using slot 2 and the video counter overlay.
		/// </summary>
		private void VideoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.VideocounterOverlay, m_positions[2], VideoCounterCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataVideoCounter = VideoCounterCheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		/// <summary>
		/// Same steps as the date handler, using slot 3 and the photo counter overlay.
		/// </summary>
		private void FotoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.FotocounterOverlay, m_positions[3], FotoCounterCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataFotoCounter = FotoCounterCheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		private void SpeedoNumCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SpeedometerNumOverlay, m_positions[4], SpeedoNumCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataSpeedoNum = SpeedoNumCheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		/// <summary>
		/// The load handler can set this box to unchecked on a "2253" device. If that raises this
		/// handler, SystemDataSpeedoGraph is written back as TOGGLE_OFF.
		/// </summary>
		private void SpeedoGraphCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SpeedometerGraphOverlay, m_positions[5], SpeedoGraphCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataSpeedoGraph = SpeedoGraphCheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		/// <summary>
		/// Uses slot 6. The caption and picture of this box depend on IsKnownTraktor, but the
		/// overlay it toggles does not.
		/// </summary>
		private void LC1CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.LengthCounter1Overlay, m_positions[6], LC1CheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataLC1 = LC1CheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		/// <summary>
		/// Uses slot 7. InitDeType(true) disables the box without clearing its Checked state or the
		/// stored toggle.
		/// </summary>
		private void LC2CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.LengthCounter2Overlay, m_positions[7], LC2CheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataLC2 = LC2CheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		/// <summary>
		/// Same steps as the date handler, using slot 8 and the inclination overlay.
		/// </summary>
		private void InclinationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.InclinationOverlay, m_positions[8], InclinationCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataInclination = InclinationCheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		/// <summary>
		/// Uses slot 9. Like LC2, this box is disabled by InitDeType(true) while its toggle stays
		/// as stored.
		/// </summary>
		private void TemperatureCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.TemperatureOverlay, m_positions[9], TemperatureCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataTemperature = TemperatureCheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		private void AngleOfViewNumCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.PanTiltNumOverlay, m_positions[10], AngleOfViewNumCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
		    {
                m_ViewModel.ServiceOSD.SystemDataAngleOfViewNum = AngleOfViewNumCheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		private void AngleOfViewGraphCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.PanTiltGraphOverlay, m_positions[11], AngleOfViewGraphCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
            {
                m_ViewModel.ServiceOSD.SystemDataAngleOfViewGraph = AngleOfViewGraphCheckBox.Checked
		                                                    ? EEde79Toggle.TOGGLE_ON
		                                                    : EEde79Toggle.TOGGLE_OFF;
		    }
		}

		/// <summary>
		/// Same steps as the date handler, using slot 12 and the Ex overlay.
		/// </summary>
		private void ExCheckBox_CheckedChanged(object sender, EventArgs e)
        {
			UpdatePositions();
			m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.ExOverlay, m_positions[12], ExCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
            {
                m_ViewModel.ServiceOSD.SystemDataEx = ExCheckBox.Checked
                                            ? EEde79Toggle.TOGGLE_ON
                                            : EEde79Toggle.TOGGLE_OFF;
            }
		}


		public bool AngleOfViewGraphCheckBoxEnabled { get; set; }
		public bool LengthCounterAvailable { get; set; }
		

        #endregion //Event handlers
    }
}
