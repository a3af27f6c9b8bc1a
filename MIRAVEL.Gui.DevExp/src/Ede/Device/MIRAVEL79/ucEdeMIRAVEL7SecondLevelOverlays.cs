/*
 * Lets the operator choose which overlay items are shown and keeps each check box in step with a
 * view model. StartShowing copies the current toggles from the view model's ServiceOSD into the
 * check boxes, and each check box change goes back through OnClickSystemData under a fixed key
 * string. Setters such as IsKnownTraktor and LengthCounterAvailable steer layout and availability
 * from outside. m_Updating marks programmatic changes so the radio and date format handlers do not
 * echo them. Showing and hiding the page also shows and hides the video counter and Ex overlays.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Gui.Ede;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using log4net;
using DevExpress.XtraEditors;
using System.Resources;
using System.ComponentModel;
using MIRAVEL.Gui.Interface.Common;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using MIRAVEL.Gui.DevExp.Common;

namespace MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Besides the view interface, the control acts as a scrollable page. The header, tooltip and
    /// Can properties answer with fixed values or resource strings, and the Start and Finished
    /// methods are its show and hide steps.
    /// </summary>
    public class ucEdeMIRAVEL7SecondLevelOverlays : XtraUserControl, IViEde79ConfigSecondLevelSystemData, IScrollablePageHeaderInfo, IScrollablePage
    {
        /// <summary>
        /// Flipped by the position button and forced back to false by StartShowing and StartHiding,
        /// so each visit to the page begins with it off.
        /// </summary>
        private bool Positioning;
        /// <summary>
        /// Null until ViewModel is given an IVmEde79ConfigSecondLevelSystemData. Every check box,
        /// radio and click handler tests it before calling out, so without one the UI still reacts
        /// locally.
        /// </summary>
        private IVmEde79ConfigSecondLevelSystemData m_ViewModel = null;
		private bool m_IsKnownTraktor = false;
        /// <summary>
        /// Starts true and changes only through the LengthCounterAvailable setter, which also
        /// enables or disables the boxes tied to it.
        /// </summary>
        private bool m_LengthCounterAvailable = true;
		/// <summary>
		/// Holds the last value set from outside. An operator's radio choice is sent to the view
		/// model and is not stored here, so the getter keeps the old value until the setter is
		/// called again.
		/// </summary>
		private LengthCounterDuringLateralInspection m_LengthCounterDuringLateralInspection;

		/// <summary>
		/// True only inside the LengthCounterDuringLateralInspection setter and InitDateFormat. The
		/// radio and date format handlers return early while it is set.
		/// </summary>
		private bool m_Updating;

		public ucEdeMIRAVEL7SecondLevelOverlays()
        {
            // Builds and wires all child controls. Until a view model is assigned, the handlers
            // make only local UI changes.
            InitializeComponent();
		}

		/// <summary>
		/// The setter casts with "as", so a view model of another type is stored as null. The
		/// handlers that check for null then do nothing.
		/// </summary>
		public IVmEdeConfigSecondLevelDialog ViewModel { get => m_ViewModel; set => m_ViewModel = value as IVmEde79ConfigSecondLevelSystemData; }

		/// <summary>
		/// The control itself is returned. As a Windows Forms control it implements
		/// ISynchronizeInvoke, so callers can check InvokeRequired and marshal updates onto the UI
		/// thread.
		/// </summary>
		public ISynchronizeInvoke SynchronizingObject => this;

		/// <summary>
		/// The header and the enter button share one text resource and one image, so changing
		/// either resource changes both places.
		/// </summary>
		public string HeaderText => resMessageText.EDEDatenzeileConfig;

		public Image HeaderImage => resEdeConfigImages.EinblendungDatenzeileKonfigurieren;

		public bool DisableHeader => false;

		public string CloseTooltip => resMessageText.EDEDatenzeileConfigBeenden;

		public Image EnterImage => resEdeConfigImages.EinblendungDatenzeileKonfigurieren;

		public string EnterTooltip => resMessageText.EDEDatenzeileConfig;

		public bool PreserveHeader => true;

		public bool CanLeave => true;

		public bool CanClose => false;

		public bool CanEnter => true;

		/// <summary>
		/// Returns true in every case. Without a view model only the positioning state is reset,
		/// and the check boxes keep whatever they showed before.
		/// </summary>
		public bool StartShowing()
        {
            if(m_ViewModel != null)
            {
				// A current device of type ISensorayMID2253 gets no speed graph: the box is locked
				// and forced off instead of taking the service value. Any other device unlocks it
				// again, so a device change between visits is picked up on the next show.
				if ( m_ViewModel.ServiceOSD.CurrentDevice is ISensorayMID2253)
				{
					SpeedoGraphCheckBox.Enabled = false;
					SystemDataSpeedoGraph = EEde79Toggle.off;
				}
				else
				{
					SpeedoGraphCheckBox.Enabled = true;
					SystemDataSpeedoGraph = ViewModel.ServiceOSD.SystemDataSpeedoGraph;
				}

				// The remaining toggles are copied from the service into the check boxes. Each
				// setter changes Checked, so if the check box raises CheckedChanged on these
				// assignments, the matching handler sends the same value back through
				// OnClickSystemData.
				SystemDataDate = ViewModel.ServiceOSD.SystemDataDate;
                SystemDataTime = ViewModel.ServiceOSD.SystemDataTime;
                SystemDataLC1 = ViewModel.ServiceOSD.SystemDataLC1;
                SystemDataLC2 = ViewModel.ServiceOSD.SystemDataLC2;
                SystemDataVideoCounter = ViewModel.ServiceOSD.SystemDataVideoCounter;
                SystemDataInclination = ViewModel.ServiceOSD.SystemDataInclination;
                SystemDataTextLine = ViewModel.ServiceOSD.SystemDataTextLine;
                SystemDataSpeedoNum = ViewModel.ServiceOSD.SystemDataSpeedoNum;
                SystemDataEx = ViewModel.ServiceOSD.SystemDataEx;
                SystemDataAngleOfViewNum = ViewModel.ServiceOSD.SystemDataAngleOfViewNum;
                SystemDataAngleOfViewGraph = ViewModel.ServiceOSD.SystemDataAngleOfViewGraph;
                SystemDataTemperature = ViewModel.ServiceOSD.SystemDataTemperature;
                SystemDataFotoCounter = ViewModel.ServiceOSD.SystemDataFotoCounter;
            }
            // Every time the page is shown, the position-editing toggle starts in the off state,
            // whatever it was left at.
            Positioning = false;
            return true;
        }

        public bool StartHiding()
        {
            // The video counter and the Ex logo are shown while this page is visible and hidden
            // again when it is left. Showing is paired with FinishedShowing.
            m_ViewModel?.OnHideVideocounter();
            m_ViewModel?.OnHideEx();
            Positioning = false;
            return true;
        }

        /// <summary>
        /// Always returns true. The page keeps no pending edits, since each check box, radio and
        /// date format change is passed on as it happens.
        /// </summary>
        public bool Closing()
        {
            return true;
        }

        public void FinishedShowing()
        {
            // This is the counterpart of the hide calls in StartHiding. It runs only after the
            // page has finished showing.
            m_ViewModel?.OnShowVideocounter();
            m_ViewModel?.OnShowEx();
        }

        /// <summary>
        /// Nothing is undone here, because the overlays were already hidden in StartHiding.
        /// </summary>
        public void FinishedHiding()
        {

        }

        private void DateCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if( m_ViewModel != null)
            {
				// The key string identifies the overlay item to the view model. The current state
				// and the toggle value are passed with it. The date format choice only makes sense
				// while the date is shown.
				m_ViewModel.OnClickSystemData("Date", DateCheckBox.Checked, SystemDataDate);
            }
			// Runs even without a view model, so the date format list follows the date box in
			// every case, including when StartShowing sets it.
			dateFormat_comboBoxEdit.Enabled = DateCheckBox.Checked;
		}
		
		private void TimeCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                // The toggle argument is read back from the same Checked flag, so it is on when
                // the bool is true and off when it is false. Both carry the same state.
                m_ViewModel.OnClickSystemData("Time", TimeCheckBox.Checked, SystemDataTime);
            }
		}

		private void LC1CheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                // LC1 and LC2 send their own keys. LengthCounterAvailable also unchecks both
                // boxes, and if that raises CheckedChanged, off is reported here.
                m_ViewModel.OnClickSystemData("LC1", LC1CheckBox.Checked, SystemDataLC1);
            }
		}

		private void LC2CheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickSystemData("LC2", LC2CheckBox.Checked, SystemDataLC2);
            }
		}

		private void VideoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                // This toggle is separate from the OnShowVideocounter and OnHideVideocounter calls
                // that are made when the page is shown and hidden.
                m_ViewModel.OnClickSystemData("VideoCounter", VideoCounterCheckBox.Checked, SystemDataVideoCounter);
            }
		}

		private void InclinationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                // The key here is "Tilt", not the check box name. The prefix controls are enabled
                // only while the tilt overlay is on, which matches the SystemDataInclination
                // setter.
                m_ViewModel.OnClickSystemData("Tilt", InclinationCheckBox.Checked, SystemDataInclination);
            }
            // This also runs without a view model, so the prefix controls follow the box whenever
            // CheckedChanged fires.
            tiltPrefix_labelControl.Enabled = InclinationCheckBox.Checked;
            tiltPrefix_textEdit.Enabled = InclinationCheckBox.Checked;
		}

		private void TextLineCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickSystemData("TextLine", TextLineCheckBox.Checked, SystemDataTextLine);
            }
		}

		private void SpeedoNumCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickSystemData("SpeedoNum", SpeedoNumCheckBox.Checked, SystemDataSpeedoNum);
            }
		}

		private void SpeedoGraphCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {
                // For an ISensorayMID2253 device the box is disabled, so the operator cannot
                // change it. Changes that reach this handler then come from code, such as the
                // forced off in StartShowing.
                m_ViewModel.OnClickSystemData("SpeedoGraph", SpeedoGraphCheckBox.Checked, SystemDataSpeedoGraph);
            }
		}

		private void ExCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                // The key is ExLogo, while the check box and property use Ex. The key string is
                // what the view model receives.
                m_ViewModel.OnClickSystemData("ExLogo", ExCheckBox.Checked, SystemDataEx);
            }
		}

		private void AngleOfViewGraphCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                // The view angle graph is reported as "ViewDirection" and the number as
                // "NumViewDirection". These keys must stay as the view model expects them.
                m_ViewModel.OnClickSystemData("ViewDirection", AngleOfViewGraphCheckBox.Checked, SystemDataAngleOfViewGraph);
            }
		}

		private void AngleOfViewNumCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickSystemData("NumViewDirection", AngleOfViewNumCheckBox.Checked, SystemDataAngleOfViewNum);
            }
		}

		private void TemperatureCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickSystemData("Temperature", TemperatureCheckBox.Checked, SystemDataTemperature);
            }
		}

		private void FotoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (m_ViewModel != null)
            {
                // The key is spelled PhotoCounter, while the box and property use Foto.
                m_ViewModel.OnClickSystemData("PhotoCounter", FotoCounterCheckBox.Checked, SystemDataFotoCounter);
            }
        }

        /// <summary>
        /// Switches the camera group between two layouts. The pictures and texts of LC1 and LC2
        /// change, the radio buttons appear or vanish, and the rows below LC2 are moved.
        /// </summary>
        public bool IsKnownTraktor
        {
            get
            {
                return m_IsKnownTraktor;
            }
            set
            {
                m_IsKnownTraktor = value;
                // Every row position derives from LC2CheckBox.Top, which neither branch moves.
                // Setting the same value twice gives the same layout, and the two layouts can be
                // switched back and forth.
                if (m_IsKnownTraktor)
                {
                    LC1CheckBox.Picture = resEdeConfigImages.KleineKamera;
                    LC2CheckBox.Picture = resEdeConfigImages.SatellitenKamera;
                    LC1CheckBox.CheckBoxText = resMessageText.LengthCounterText_TraktorKnown;
                    LC2CheckBox.CheckBoxText = resMessageText.LisyCounterText_Known;
                    radioButtonLC1UndLC2.Visible = true;
                    radioButtonNurLC2.Visible = true;
                    // With a known traktor, the two radio buttons take up the band below LC2.
                    // Every lower row is pushed down by 65 and the group grows by the same 65 (319
                    // against 254). For example, with LC2 at Top 100 the tilt row sits at 195 here
                    // and at 130 otherwise. The rows stay 30 apart.
                    InclinationCheckBox.Top = 65 + LC2CheckBox.Top + 30;
                    TemperatureCheckBox.Top = 65 + LC2CheckBox.Top + 60;
                    AngleOfViewNumCheckBox.Top = 65 + LC2CheckBox.Top + 90;
                    AngleOfViewGraphCheckBox.Top = 65 + LC2CheckBox.Top + 120;
                    ExCheckBox.Top = 65 + LC2CheckBox.Top + 150;
                    CameraGroupControl.Height = 319;
                    // The tilt prefix label and field follow the tilt row with small fixed offsets
                    // (+8 and +5), so they stay level with it after the move.
                    tiltPrefix_labelControl.Top = InclinationCheckBox.Top + 8;
                    tiltPrefix_textEdit.Top = InclinationCheckBox.Top + 5;
                }
                else
                {
                    // These are the same pictures the check boxes get at creation, so this branch
                    // restores their starting pictures.
                    LC1CheckBox.Picture = resEdeConfigImages.lc1;
                    LC2CheckBox.Picture = resEdeConfigImages.lc2;
                    LC1CheckBox.CheckBoxText = resMessageText.LengthCounterText_TraktorUnknown;
                    LC2CheckBox.CheckBoxText = resMessageText.LisyCounterText_Unknown;
					radioButtonLC1UndLC2.Visible = false;
					radioButtonNurLC2.Visible = false;
					// In the layout without the radio buttons, the rows sit straight under LC2.
					// The group keeps the shorter height, which is 65 less.
					InclinationCheckBox.Top = LC2CheckBox.Top + 30;
                    TemperatureCheckBox.Top = LC2CheckBox.Top + 60;
                    AngleOfViewNumCheckBox.Top = LC2CheckBox.Top + 90;
                    AngleOfViewGraphCheckBox.Top = LC2CheckBox.Top + 120;
                    ExCheckBox.Top = LC2CheckBox.Top + 150;
					CameraGroupControl.Height = 254;
					tiltPrefix_labelControl.Top = InclinationCheckBox.Top + 8;
					tiltPrefix_textEdit.Top = InclinationCheckBox.Top + 5;
				}
            }
        }

		public LengthCounterDuringLateralInspection LengthCounterDuringLateralInspection
        {
            get
            {
                return m_LengthCounterDuringLateralInspection;
            }
            set
            {
				// m_Updating is raised while the radio buttons are set from outside. Without it,
				// the radio handler would report the programmatic change back to the view model as
				// if the operator had chosen it.
				m_Updating = true;
                // The value is stored before the radio buttons change, so a getter call made
                // during their events already sees it.
                m_LengthCounterDuringLateralInspection = value;
                // Any value other than onlyLC2 or LC1AndLC2 is stored, but it leaves both radio
                // buttons as they were.
                if (m_LengthCounterDuringLateralInspection == LengthCounterDuringLateralInspection.onlyLC2)
                {
					// Both radio buttons have the camera group as parent, so checking one unchecks
					// the other. The handler on radioButtonLC1UndLC2 still fires, but it returns
					// early while m_Updating is set.
					radioButtonNurLC2.Checked = true;
                }
                else if  (m_LengthCounterDuringLateralInspection == LengthCounterDuringLateralInspection.LC1AndLC2)
                {
					radioButtonLC1UndLC2.Checked = true;
                }
				m_Updating = false;
			}
		}

		/// <summary>
		/// The getter maps a checked box to on and an unchecked box to off. The setter checks the
		/// box only for on, so any other toggle value unchecks it. The remaining SystemData
		/// properties follow this pattern for their own boxes.
		/// </summary>
		public EEde79Toggle SystemDataDate
        {
            get
            {
                // The initial value is never returned. Both branches overwrite it, so the result
                // always follows the check box. The other SystemData getters below work the same
                // way.
                EEde79Toggle retWert = EEde79Toggle.on;
                if (DateCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    DateCheckBox.Checked = true;
                }
                else
                {
                    DateCheckBox.Checked = false;
                }
            }
        }

        public EEde79Toggle SystemDataTime
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (TimeCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    TimeCheckBox.Checked = true;
                }
                else
                {
                    TimeCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// When LengthCounterAvailable is set to false, this box is unchecked together with LC2,
        /// tilt, temperature and speed number.
        /// </summary>
        public EEde79Toggle SystemDataLC1
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (LC1CheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    LC1CheckBox.Checked = true;
                }
                else
                {
                    LC1CheckBox.Checked = false;
                }
            }
        }

        public EEde79Toggle SystemDataLC2
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (LC2CheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    LC2CheckBox.Checked = true;
                }
                else
                {
                    LC2CheckBox.Checked = false;
                }
            }
        }

        public EEde79Toggle SystemDataVideoCounter
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (VideoCounterCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    VideoCounterCheckBox.Checked = true;
                }
                else
                {
                    VideoCounterCheckBox.Checked = false;
                }
            }
        }

        public EEde79Toggle SystemDataInclination
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (InclinationCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                // Setting the value from outside also enables or disables the prefix controls.
                // This way they agree with the check box even if no CheckedChanged handler runs.
                if (value == EEde79Toggle.on)
                {
                    InclinationCheckBox.Checked = true;
                    tiltPrefix_textEdit.Enabled = true;
                    tiltPrefix_labelControl.Enabled = true;
                }
                else
                {
                    InclinationCheckBox.Checked = false;
                    tiltPrefix_textEdit.Enabled = false;
                    tiltPrefix_labelControl.Enabled = false;
                }
            }
        }

        public EEde79Toggle SystemDataTextLine
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (TextLineCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    TextLineCheckBox.Checked = true;
                }
                else
                {
                    TextLineCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// This box is locked and unchecked by LengthCounterAvailable, while the speed graph box is
        /// not.
        /// </summary>
        public EEde79Toggle SystemDataSpeedoNum
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (SpeedoNumCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    SpeedoNumCheckBox.Checked = true;
                }
                else
                {
                    SpeedoNumCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// StartShowing writes off here for an ISensorayMID2253 device instead of the service
        /// value.
        /// </summary>
        public EEde79Toggle SystemDataSpeedoGraph
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (SpeedoGraphCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    SpeedoGraphCheckBox.Checked = true;
                }
                else
                {
                    SpeedoGraphCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// The Ex box sits in the camera group and moves with the rows under LC2 whenever
        /// IsKnownTraktor is set.
        /// </summary>
        public EEde79Toggle SystemDataEx
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (ExCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    ExCheckBox.Checked = true;
                }
                else
                {
                    ExCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// This box is enabled and disabled together with the graph box through
        /// AngleOfViewGraphCheckBoxEnabled.
        /// </summary>
        public EEde79Toggle SystemDataAngleOfViewNum
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (AngleOfViewNumCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    AngleOfViewNumCheckBox.Checked = true;
                }
                else
                {
                    AngleOfViewNumCheckBox.Checked = false;
                }
            }
        }

        public EEde79Toggle SystemDataAngleOfViewGraph
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (AngleOfViewGraphCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    AngleOfViewGraphCheckBox.Checked = true;
                }
                else
                {
                    AngleOfViewGraphCheckBox.Checked = false;
                }
            }
        }

        public EEde79Toggle SystemDataTemperature
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (TemperatureCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    TemperatureCheckBox.Checked = true;
                }
                else
                {
                    TemperatureCheckBox.Checked = false;
                }
            }
        }

        public EEde79Toggle SystemDataFotoCounter
        {
            get
            {
                EEde79Toggle retWert = EEde79Toggle.on;
                if (FotoCounterCheckBox.Checked)
                {
                    retWert = EEde79Toggle.on;
                }
                else
                {
                    retWert = EEde79Toggle.off;
                }
                return retWert;
            }
            set
            {
                if (value == EEde79Toggle.on)
                {
                    FotoCounterCheckBox.Checked = true;
                }
                else
                {
                    FotoCounterCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// The prefix is the raw text of the field, and an empty field gives an empty string.
        /// </summary>
        public string TiltPrefix
        {
            get
            {
                return tiltPrefix_textEdit.Text;
            }
            set
            {
                tiltPrefix_textEdit.Text = value;
            }
        }

        /// <summary>
        /// The state flips before the view model check, so it changes even when no view model is
        /// set.
        /// </summary>
        private void ConfigPositionSystemData_Click(object sender, EventArgs e)
        {
            // Each click flips the positioning state. StartShowing and StartHiding reset it to
            // off.
            Positioning = !Positioning;
            if (m_ViewModel != null)
            {
                m_ViewModel.OnClickConfigPositionSystemData();
            }
        }

		private void radioButtonLC1UndLC2_CheckedChanged(object sender, EventArgs e)
		{
			// Only this radio button has a handler wired up. Checking either button in the group
			// unchecks the other, so this handler runs for both choices and reads which one is now
			// checked.
			if( m_Updating)
			{
				return;
			}

			if ( m_ViewModel != null)
			{
				if(radioButtonLC1UndLC2.Checked)
				{
					m_ViewModel.OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection.LC1AndLC2);
				}
				else if(radioButtonNurLC2.Checked)
				{
					m_ViewModel.OnChoseLengthCounterDuringLateralInspection(LengthCounterDuringLateralInspection.onlyLC2);
				}
			}
		}

		/// <summary>
		/// The prefix field is read-only and cannot take focus, so clicking it is the only way to
		/// edit the text. The click asks the view model to edit the prefix, and the text then
		/// arrives through TiltPrefix. MaxLength limits typed input to 4 characters.
		/// </summary>
		private void tiltPrefix_textEdit_Click(object sender, EventArgs e)
		{
            if( m_ViewModel!= null)
            {
				m_ViewModel.OnEditTiltPrefix();
            }
		}

        /// <summary>
        /// The getter reads only the graph box. The setter gives both view angle boxes the same
        /// value, so the two agree unless something else changes one of them.
        /// </summary>
        public bool AngleOfViewGraphCheckBoxEnabled
        {
            get
            {
                return AngleOfViewGraphCheckBox.Enabled;
            }
            set
            {
                AngleOfViewGraphCheckBox.Enabled = value;
                AngleOfViewNumCheckBox.Enabled = value;
                
                // When the view angle overlays become unavailable, both are also unchecked, so no
                // overlay stays on while its box is locked. Re-enabling does not check them again.
                if (!value)
                {
                    // If these assignments raise CheckedChanged, the handlers report ViewDirection
                    // and NumViewDirection as off to the view model.
                    AngleOfViewGraphCheckBox.Checked = false;
                    AngleOfViewNumCheckBox.Checked = false;
                }
            }
        }

        public bool LengthCounterAvailable
        {
            get
            {
                return m_LengthCounterAvailable;
            }
            set
            {
                // All five boxes tied to the length counter are enabled together. This includes
                // temperature and tilt.
                m_LengthCounterAvailable = value;
                TemperatureCheckBox.Enabled = value;
                InclinationCheckBox.Enabled = value;
                LC1CheckBox.Enabled = value;
                LC2CheckBox.Enabled = value;
                SpeedoNumCheckBox.Enabled = value;

                // When the length counter is unavailable, all five boxes are unchecked.
                // Re-enabling leaves them unchecked until set again.
                if (!value)
                {
                    // Unchecking the tilt box here does not go through SystemDataInclination. The
                    // prefix controls follow only if InclinationCheckBox_CheckedChanged runs.
                    TemperatureCheckBox.Checked = false;
                    InclinationCheckBox.Checked = false;
                    LC1CheckBox.Checked = false;
                    LC2CheckBox.Checked = false;
                    SpeedoNumCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// Hiding the selector does not change the stored date format.
        /// </summary>
        public bool ShowDateFormatSelector 
        {
            get => dateFormat_comboBoxEdit.Visible;
            set => dateFormat_comboBoxEdit.Visible = value;
        }

        /// <summary>
        /// The list index is used as the EDateFormat value, so the order of the added items must
        /// match the order of the enum members. Each entry shows the current date in that format,
        /// for example day.month.year first and year-month-day second.
        /// </summary>
        public void InitDateFormat(EDateFormat aDateFormat)
        {
            // The list is rebuilt on each call, so repeated calls do not add duplicate entries.
            dateFormat_comboBoxEdit.Properties.Items.Clear();
            // m_Updating keeps the selection made here from being written back to the service as
            // an operator choice.
            m_Updating = true;
            // The current date only fills the sample text. Dots and dashes are literal characters
            // in these .NET custom formats, so the samples look the same in every culture.
            DateTime myDate = DateTime.Now;
            dateFormat_comboBoxEdit.Properties.Items.Add(myDate.ToString("dd.MM.yyyy"));
            dateFormat_comboBoxEdit.Properties.Items.Add(myDate.ToString("yyyy-MM-dd"));
            // A value of 0 selects the dd.MM.yyyy sample and a value of 1 selects the yyyy-MM-dd
            // sample.
            dateFormat_comboBoxEdit.SelectedIndex = (int)aDateFormat;
            m_Updating = false;
        }

        private void dateFormat_comboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_Updating)
            {
                // An index at or beyond the number of EDateFormat members is never cast and
                // stored.
                if (dateFormat_comboBoxEdit.SelectedIndex >= 0 && dateFormat_comboBoxEdit.SelectedIndex < Enum.GetNames(typeof(EDateFormat)).Length)
                {
                    // Unlike the check boxes, the choice goes straight to ServiceOSD.OsdDateFormat
                    // and not through an OnClick call on the view model.
                    ViewModel.ServiceOSD.OsdDateFormat = (EDateFormat)dateFormat_comboBoxEdit.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// No code in this control adds to this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only the designer's components container is disposed here. Child controls are released
        /// by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the page as nested containers: panelControl1 holds a scrollable control, which
        /// holds ContentPanelControl with the title row and three groups. Most text, sizes and
        /// positions come from the resource file. The camera group holds the length counter, tilt,
        /// temperature, view angle and Ex rows and the radio buttons. The inspection group holds
        /// the speed and counter boxes, and the general group holds date, time, text line and date
        /// format. Every check box starts unchecked, radioButtonLC1UndLC2 starts checked, and only
        /// that radio button gets a CheckedChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucEdeMIRAVEL7SecondLevelOverlays));
            this.ConfigSystemDataLabelControl = new LabelControl();
            this.Sep1PanelControl = new PanelControl();
            this.Sep2PanelControl = new PanelControl();
            this.ContentPanelControl = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.ConfigPositionSystemData = new SimpleButton();
            this.CameraGroupControl = new GroupControl();
            this.tiltPrefix_labelControl = new LabelControl();
            this.tiltPrefix_textEdit = new TextEdit();
            this.ExCheckBox = new ucCheckBox();
            this.AngleOfViewGraphCheckBox = new ucCheckBox();
            this.AngleOfViewNumCheckBox = new ucCheckBox();
            this.TemperatureCheckBox = new ucCheckBox();
            this.LC2CheckBox = new ucCheckBox();
            this.LC1CheckBox = new ucCheckBox();
            this.radioButtonNurLC2 = new RadioButton();
            this.radioButtonLC1UndLC2 = new RadioButton();
            this.InclinationCheckBox = new ucCheckBox();
            this.InspectionGroupControl = new GroupControl();
            this.SpeedoGraphCheckBox = new ucCheckBox();
            this.SpeedoNumCheckBox = new ucCheckBox();
            this.FotoCounterCheckBox = new ucCheckBox();
            this.VideoCounterCheckBox = new ucCheckBox();
            this.GeneralGroupControl = new GroupControl();
            this.dateFormat_comboBoxEdit = new ComboBoxEdit();
            this.TextLineCheckBox = new ucCheckBox();
            this.TimeCheckBox = new ucCheckBox();
            this.DateCheckBox = new ucCheckBox();
            this.xtraScrollableControl1 = new XtraScrollableControl();
            this.panelControl1 = new PanelControl();
            ((ISupportInitialize)(this.Sep1PanelControl)).BeginInit();
            ((ISupportInitialize)(this.Sep2PanelControl)).BeginInit();
            ((ISupportInitialize)(this.ContentPanelControl)).BeginInit();
            this.ContentPanelControl.SuspendLayout();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.CameraGroupControl)).BeginInit();
            this.CameraGroupControl.SuspendLayout();
            ((ISupportInitialize)(this.tiltPrefix_textEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.InspectionGroupControl)).BeginInit();
            this.InspectionGroupControl.SuspendLayout();
            ((ISupportInitialize)(this.GeneralGroupControl)).BeginInit();
            this.GeneralGroupControl.SuspendLayout();
            ((ISupportInitialize)(this.dateFormat_comboBoxEdit.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConfigSystemDataLabelControl
            // 
            resources.ApplyResources(this.ConfigSystemDataLabelControl, "ConfigSystemDataLabelControl");
            this.ConfigSystemDataLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ConfigSystemDataLabelControl.Name = "ConfigSystemDataLabelControl";
            // 
            // Sep1PanelControl
            // 
            this.Sep1PanelControl.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(this.Sep1PanelControl, "Sep1PanelControl");
            this.Sep1PanelControl.Name = "Sep1PanelControl";
            // 
            // Sep2PanelControl
            // 
            this.Sep2PanelControl.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(this.Sep2PanelControl, "Sep2PanelControl");
            this.Sep2PanelControl.Name = "Sep2PanelControl";
            // 
            // ContentPanelControl
            // 
            resources.ApplyResources(this.ContentPanelControl, "ContentPanelControl");
            this.ContentPanelControl.BorderStyle = BorderStyles.NoBorder;
            this.ContentPanelControl.Controls.Add(this.panelControl2);
            this.ContentPanelControl.Controls.Add(this.CameraGroupControl);
            this.ContentPanelControl.Controls.Add(this.Sep2PanelControl);
            this.ContentPanelControl.Controls.Add(this.InspectionGroupControl);
            this.ContentPanelControl.Controls.Add(this.Sep1PanelControl);
            this.ContentPanelControl.Controls.Add(this.GeneralGroupControl);
            this.ContentPanelControl.Name = "ContentPanelControl";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ConfigSystemDataLabelControl);
            this.panelControl2.Controls.Add(this.ConfigPositionSystemData);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // ConfigPositionSystemData
            // 
            this.ConfigPositionSystemData.AllowFocus = false;
            resources.ApplyResources(this.ConfigPositionSystemData, "ConfigPositionSystemData");
            this.ConfigPositionSystemData.Image = resEdeConfigImages.ConfigPositionSystemData;
            this.ConfigPositionSystemData.Name = "ConfigPositionSystemData";
            this.ConfigPositionSystemData.TabStop = false;
            this.ConfigPositionSystemData.Click += new EventHandler(this.ConfigPositionSystemData_Click);
            // 
            // CameraGroupControl
            // 
            this.CameraGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.CameraGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CameraGroupControl.CaptionImage = resEdeConfigImages.KleineKamera;
            this.CameraGroupControl.Controls.Add(this.tiltPrefix_labelControl);
            this.CameraGroupControl.Controls.Add(this.tiltPrefix_textEdit);
            this.CameraGroupControl.Controls.Add(this.ExCheckBox);
            this.CameraGroupControl.Controls.Add(this.AngleOfViewGraphCheckBox);
            this.CameraGroupControl.Controls.Add(this.AngleOfViewNumCheckBox);
            this.CameraGroupControl.Controls.Add(this.TemperatureCheckBox);
            this.CameraGroupControl.Controls.Add(this.LC2CheckBox);
            this.CameraGroupControl.Controls.Add(this.LC1CheckBox);
            this.CameraGroupControl.Controls.Add(this.radioButtonNurLC2);
            this.CameraGroupControl.Controls.Add(this.radioButtonLC1UndLC2);
            this.CameraGroupControl.Controls.Add(this.InclinationCheckBox);
            resources.ApplyResources(this.CameraGroupControl, "CameraGroupControl");
            this.CameraGroupControl.Name = "CameraGroupControl";
            // 
            // tiltPrefix_labelControl
            // 
            resources.ApplyResources(this.tiltPrefix_labelControl, "tiltPrefix_labelControl");
            this.tiltPrefix_labelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tiltPrefix_labelControl.Name = "tiltPrefix_labelControl";
            // 
            // tiltPrefix_textEdit
            // 
            resources.ApplyResources(this.tiltPrefix_textEdit, "tiltPrefix_textEdit");
            this.tiltPrefix_textEdit.Name = "tiltPrefix_textEdit";
            this.tiltPrefix_textEdit.Properties.AllowFocused = false;
            this.tiltPrefix_textEdit.Properties.MaxLength = 4;
            this.tiltPrefix_textEdit.Properties.ReadOnly = true;
            this.tiltPrefix_textEdit.Click += new EventHandler(this.tiltPrefix_textEdit_Click);
            // 
            // ExCheckBox
            // 
            resources.ApplyResources(this.ExCheckBox, "ExCheckBox");
            this.ExCheckBox.Checked = false;
            this.ExCheckBox.CheckStyle = CheckStyles.Default;
            this.ExCheckBox.Name = "ExCheckBox";
            this.ExCheckBox.Picture = resEdeConfigImages.Ex;
            this.ExCheckBox.ToolTip = "";
            this.ExCheckBox.CheckedChanged += new EventHandler(this.ExCheckBox_CheckedChanged);
            // 
            // AngleOfViewGraphCheckBox
            // 
            resources.ApplyResources(this.AngleOfViewGraphCheckBox, "AngleOfViewGraphCheckBox");
            this.AngleOfViewGraphCheckBox.Checked = false;
            this.AngleOfViewGraphCheckBox.CheckStyle = CheckStyles.Default;
            this.AngleOfViewGraphCheckBox.Name = "AngleOfViewGraphCheckBox";
            this.AngleOfViewGraphCheckBox.Picture = resEdeConfigImages.findVA;
            this.AngleOfViewGraphCheckBox.ToolTip = "";
            this.AngleOfViewGraphCheckBox.CheckedChanged += new EventHandler(this.AngleOfViewGraphCheckBox_CheckedChanged);
            // 
            // AngleOfViewNumCheckBox
            // 
            resources.ApplyResources(this.AngleOfViewNumCheckBox, "AngleOfViewNumCheckBox");
            this.AngleOfViewNumCheckBox.Checked = false;
            this.AngleOfViewNumCheckBox.CheckStyle = CheckStyles.Default;
            this.AngleOfViewNumCheckBox.Name = "AngleOfViewNumCheckBox";
            this.AngleOfViewNumCheckBox.Picture = resEdeConfigImages.findVAb;
            this.AngleOfViewNumCheckBox.ToolTip = "";
            this.AngleOfViewNumCheckBox.CheckedChanged += new EventHandler(this.AngleOfViewNumCheckBox_CheckedChanged);
            // 
            // TemperatureCheckBox
            // 
            resources.ApplyResources(this.TemperatureCheckBox, "TemperatureCheckBox");
            this.TemperatureCheckBox.Checked = false;
            this.TemperatureCheckBox.CheckStyle = CheckStyles.Default;
            this.TemperatureCheckBox.Name = "TemperatureCheckBox";
            this.TemperatureCheckBox.Picture = resEdeConfigImages.thermometer;
            this.TemperatureCheckBox.ToolTip = "";
            this.TemperatureCheckBox.CheckedChanged += new EventHandler(this.TemperatureCheckBox_CheckedChanged);
            // 
            // LC2CheckBox
            // 
            resources.ApplyResources(this.LC2CheckBox, "LC2CheckBox");
            this.LC2CheckBox.Checked = false;
            this.LC2CheckBox.CheckStyle = CheckStyles.Default;
            this.LC2CheckBox.Name = "LC2CheckBox";
            this.LC2CheckBox.Picture = resEdeConfigImages.lc2;
            this.LC2CheckBox.ToolTip = "";
            this.LC2CheckBox.CheckedChanged += new EventHandler(this.LC2CheckBox_CheckedChanged);
            // 
            // LC1CheckBox
            // 
            resources.ApplyResources(this.LC1CheckBox, "LC1CheckBox");
            this.LC1CheckBox.Checked = false;
            this.LC1CheckBox.CheckStyle = CheckStyles.Default;
            this.LC1CheckBox.Name = "LC1CheckBox";
            this.LC1CheckBox.Picture = resEdeConfigImages.lc1;
            this.LC1CheckBox.ToolTip = "";
            this.LC1CheckBox.CheckedChanged += new EventHandler(this.LC1CheckBox_CheckedChanged);
            // 
            // radioButtonNurLC2
            // 
            resources.ApplyResources(this.radioButtonNurLC2, "radioButtonNurLC2");
            this.radioButtonNurLC2.AutoEllipsis = true;
            this.radioButtonNurLC2.Image = resEdeConfigImages.EinblendungEntfernung;
            this.radioButtonNurLC2.Name = "radioButtonNurLC2";
            this.radioButtonNurLC2.UseVisualStyleBackColor = true;
            // 
            // radioButtonLC1UndLC2
            // 
            resources.ApplyResources(this.radioButtonLC1UndLC2, "radioButtonLC1UndLC2");
            this.radioButtonLC1UndLC2.AutoEllipsis = true;
            this.radioButtonLC1UndLC2.Checked = true;
            this.radioButtonLC1UndLC2.Image = resEdeConfigImages.EinblendungKameraUndLisy;
            this.radioButtonLC1UndLC2.Name = "radioButtonLC1UndLC2";
            this.radioButtonLC1UndLC2.TabStop = true;
            this.radioButtonLC1UndLC2.UseVisualStyleBackColor = true;
            this.radioButtonLC1UndLC2.CheckedChanged += new EventHandler(this.radioButtonLC1UndLC2_CheckedChanged);
            // 
            // InclinationCheckBox
            // 
            resources.ApplyResources(this.InclinationCheckBox, "InclinationCheckBox");
            this.InclinationCheckBox.Checked = false;
            this.InclinationCheckBox.CheckStyle = CheckStyles.Default;
            this.InclinationCheckBox.Name = "InclinationCheckBox";
            this.InclinationCheckBox.Picture = resEdeConfigImages.tilt2;
            this.InclinationCheckBox.ToolTip = "";
            this.InclinationCheckBox.CheckedChanged += new EventHandler(this.InclinationCheckBox_CheckedChanged);
            // 
            // InspectionGroupControl
            // 
            this.InspectionGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.InspectionGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InspectionGroupControl.CaptionImage = resEdeConfigImages.Inspection;
            this.InspectionGroupControl.Controls.Add(this.SpeedoGraphCheckBox);
            this.InspectionGroupControl.Controls.Add(this.SpeedoNumCheckBox);
            this.InspectionGroupControl.Controls.Add(this.FotoCounterCheckBox);
            this.InspectionGroupControl.Controls.Add(this.VideoCounterCheckBox);
            resources.ApplyResources(this.InspectionGroupControl, "InspectionGroupControl");
            this.InspectionGroupControl.Name = "InspectionGroupControl";
            // 
            // SpeedoGraphCheckBox
            // 
            resources.ApplyResources(this.SpeedoGraphCheckBox, "SpeedoGraphCheckBox");
            this.SpeedoGraphCheckBox.Checked = false;
            this.SpeedoGraphCheckBox.CheckStyle = CheckStyles.Default;
            this.SpeedoGraphCheckBox.Name = "SpeedoGraphCheckBox";
            this.SpeedoGraphCheckBox.Picture = resEdeConfigImages.gauge;
            this.SpeedoGraphCheckBox.ToolTip = "";
            this.SpeedoGraphCheckBox.CheckedChanged += new EventHandler(this.SpeedoGraphCheckBox_CheckedChanged);
            // 
            // SpeedoNumCheckBox
            // 
            resources.ApplyResources(this.SpeedoNumCheckBox, "SpeedoNumCheckBox");
            this.SpeedoNumCheckBox.Checked = false;
            this.SpeedoNumCheckBox.CheckStyle = CheckStyles.Default;
            this.SpeedoNumCheckBox.Name = "SpeedoNumCheckBox";
            this.SpeedoNumCheckBox.Picture = resEdeConfigImages.gauge4;
            this.SpeedoNumCheckBox.ToolTip = "";
            this.SpeedoNumCheckBox.CheckedChanged += new EventHandler(this.SpeedoNumCheckBox_CheckedChanged);
            // 
            // FotoCounterCheckBox
            // 
            resources.ApplyResources(this.FotoCounterCheckBox, "FotoCounterCheckBox");
            this.FotoCounterCheckBox.Checked = false;
            this.FotoCounterCheckBox.CheckStyle = CheckStyles.Default;
            this.FotoCounterCheckBox.Name = "FotoCounterCheckBox";
            this.FotoCounterCheckBox.Picture = resEdeConfigImages.camera2;
            this.FotoCounterCheckBox.ToolTip = "";
            this.FotoCounterCheckBox.CheckedChanged += new EventHandler(this.FotoCounterCheckBox_CheckedChanged);
            // 
            // VideoCounterCheckBox
            // 
            resources.ApplyResources(this.VideoCounterCheckBox, "VideoCounterCheckBox");
            this.VideoCounterCheckBox.Checked = false;
            this.VideoCounterCheckBox.CheckStyle = CheckStyles.Default;
            this.VideoCounterCheckBox.Name = "VideoCounterCheckBox";
            this.VideoCounterCheckBox.Picture = resEdeConfigImages.videocamera;
            this.VideoCounterCheckBox.ToolTip = "";
            this.VideoCounterCheckBox.CheckedChanged += new EventHandler(this.VideoCounterCheckBox_CheckedChanged);
            // 
            // GeneralGroupControl
            // 
            this.GeneralGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.GeneralGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GeneralGroupControl.CaptionImage = resEdeConfigImages.EinblendungDatenzeile2;
            this.GeneralGroupControl.Controls.Add(this.dateFormat_comboBoxEdit);
            this.GeneralGroupControl.Controls.Add(this.TextLineCheckBox);
            this.GeneralGroupControl.Controls.Add(this.TimeCheckBox);
            this.GeneralGroupControl.Controls.Add(this.DateCheckBox);
            resources.ApplyResources(this.GeneralGroupControl, "GeneralGroupControl");
            this.GeneralGroupControl.Name = "GeneralGroupControl";
            // 
            // dateFormat_comboBoxEdit
            // 
            resources.ApplyResources(this.dateFormat_comboBoxEdit, "dateFormat_comboBoxEdit");
            this.dateFormat_comboBoxEdit.Name = "dateFormat_comboBoxEdit";
            this.dateFormat_comboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("dateFormat_comboBoxEdit.Properties.Buttons"))))});
            this.dateFormat_comboBoxEdit.SelectedIndexChanged += new EventHandler(this.dateFormat_comboBoxEdit_SelectedIndexChanged);
            // 
            // TextLineCheckBox
            // 
            resources.ApplyResources(this.TextLineCheckBox, "TextLineCheckBox");
            this.TextLineCheckBox.Checked = false;
            this.TextLineCheckBox.CheckStyle = CheckStyles.Default;
            this.TextLineCheckBox.Name = "TextLineCheckBox";
            this.TextLineCheckBox.Picture = resEdeConfigImages.textzeile;
            this.TextLineCheckBox.ToolTip = "";
            this.TextLineCheckBox.CheckedChanged += new EventHandler(this.TextLineCheckBox_CheckedChanged);
            // 
            // TimeCheckBox
            // 
            resources.ApplyResources(this.TimeCheckBox, "TimeCheckBox");
            this.TimeCheckBox.Checked = false;
            this.TimeCheckBox.CheckStyle = CheckStyles.Default;
            this.TimeCheckBox.Name = "TimeCheckBox";
            this.TimeCheckBox.Picture = resEdeConfigImages.clock;
            this.TimeCheckBox.Tag = "1";
            this.TimeCheckBox.ToolTip = "";
            this.TimeCheckBox.CheckedChanged += new EventHandler(this.TimeCheckBox_CheckedChanged);
            // 
            // DateCheckBox
            // 
            resources.ApplyResources(this.DateCheckBox, "DateCheckBox");
            this.DateCheckBox.Checked = false;
            this.DateCheckBox.CheckStyle = CheckStyles.Default;
            this.DateCheckBox.Name = "DateCheckBox";
            this.DateCheckBox.Picture = resEdeConfigImages.calendar;
            this.DateCheckBox.Tag = "0";
            this.DateCheckBox.ToolTip = "";
            this.DateCheckBox.CheckedChanged += new EventHandler(this.DateCheckBox_CheckedChanged);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.ContentPanelControl);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraScrollableControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // ucEdeMIRAVEL7SecondLevelOverlays
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucEdeMIRAVEL7SecondLevelOverlays";
            ((ISupportInitialize)(this.Sep1PanelControl)).EndInit();
            ((ISupportInitialize)(this.Sep2PanelControl)).EndInit();
            ((ISupportInitialize)(this.ContentPanelControl)).EndInit();
            this.ContentPanelControl.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((ISupportInitialize)(this.CameraGroupControl)).EndInit();
            this.CameraGroupControl.ResumeLayout(false);
            this.CameraGroupControl.PerformLayout();
            ((ISupportInitialize)(this.tiltPrefix_textEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.InspectionGroupControl)).EndInit();
            this.InspectionGroupControl.ResumeLayout(false);
            this.InspectionGroupControl.PerformLayout();
            ((ISupportInitialize)(this.GeneralGroupControl)).EndInit();
            this.GeneralGroupControl.ResumeLayout(false);
            this.GeneralGroupControl.PerformLayout();
            ((ISupportInitialize)(this.dateFormat_comboBoxEdit.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LabelControl ConfigSystemDataLabelControl;
        private SimpleButton ConfigPositionSystemData;
        /// <summary>
        /// Its height is set to 319 or 254 by IsKnownTraktor.
        /// </summary>
        private GroupControl CameraGroupControl;
        private GroupControl InspectionGroupControl;
        private GroupControl GeneralGroupControl;
        private PanelControl Sep1PanelControl;
        private PanelControl Sep2PanelControl;
        private PanelControl ContentPanelControl;
        /// <summary>
        /// Visible only in the known-traktor layout. The pair maps to the onlyLC2 and LC1AndLC2
        /// values of LengthCounterDuringLateralInspection.
        /// </summary>
        private RadioButton radioButtonNurLC2;
        private RadioButton radioButtonLC1UndLC2;
        private ucCheckBox TextLineCheckBox;
        private ucCheckBox TimeCheckBox;
        private ucCheckBox DateCheckBox;
        private ucCheckBox SpeedoGraphCheckBox;
        private ucCheckBox SpeedoNumCheckBox;
        private ucCheckBox FotoCounterCheckBox;
        private ucCheckBox VideoCounterCheckBox;
        private ucCheckBox ExCheckBox;
        private ucCheckBox AngleOfViewGraphCheckBox;
        private ucCheckBox AngleOfViewNumCheckBox;
        private ucCheckBox TemperatureCheckBox;
        private ucCheckBox InclinationCheckBox;
        /// <summary>
        /// This is the fixed anchor for the rows below it. IsKnownTraktor places those rows from
        /// its Top and never moves it.
        /// </summary>
        private ucCheckBox LC2CheckBox;
        private ucCheckBox LC1CheckBox;
        private XtraScrollableControl xtraScrollableControl1;
        private PanelControl panelControl1;
        /// <summary>
        /// It is read-only and cannot take focus, and in this control its text is set only through
        /// TiltPrefix.
        /// </summary>
        private TextEdit tiltPrefix_textEdit;
        private LabelControl tiltPrefix_labelControl;
        /// <summary>
        /// InitDateFormat fills the list, and DateCheckBox_CheckedChanged enables it only while the
        /// date box is checked.
        /// </summary>
        private ComboBoxEdit dateFormat_comboBoxEdit;
        private PanelControl panelControl2;
    }
}
