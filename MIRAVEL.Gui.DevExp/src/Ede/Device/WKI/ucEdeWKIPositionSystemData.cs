/*
 * Lets the user pick which system-data items (date, time, video and photo counters, LC1, LC2,
 * inclination and temperature) appear as overlays and where, keeping a local table of positions
 * between the view model's OSD service and the overlay editor. When the page is shown, the load
 * handler copies the service's positions into m_positions, capped to the OSD resolution, and sets
 * each check box from its toggle in the service. Each check box change then refreshes that table,
 * asks the view model to add or remove the matching overlay at its position, and writes the toggle
 * back. SetNewOverlayPosition updates the table as overlays are moved, and the button click copies
 * the positions of checked items back into the service. The view model must be assigned before the
 * page is shown or hidden, or any check box changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.DevExp.Ede.Overlays;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Ede.Device.WKI
{
    public partial class ucEdeWKIPositionSystemData : DevExpress.XtraEditors.XtraUserControl, IViEde79ConfigPositionSystemData
    {
        /// <summary>
        /// Setting the flag swaps both the picture and the caption of LC1 and LC2 between the known
        /// and unknown variants. Their checked state and every other check box are left as they
        /// are, so only the presentation changes.
        /// </summary>
        public bool IsKnownTraktor
        {
            get { return m_IsKnownTraktor; }
            set
            {
                m_IsKnownTraktor = value;
                if (m_IsKnownTraktor == true)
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
        /// The setter keeps the value only if it implements IVmEde79ConfigSecondLevelSystemData;
        /// any other object is stored as null through the as cast, and the getter then returns
        /// null.
        /// </summary>
        public IVmEdeConfigSecondLevelDialog ViewModelConfigSecondLevelSystemData
        {
            get { return m_ViewModelConfigSecondLevelSystemData; }
            set { m_ViewModelConfigSecondLevelSystemData = value as IVmEde79ConfigSecondLevelSystemData; }
        }

        #region members
        private bool m_IsKnownTraktor;
        private IVmEde79ConfigSecondLevelSystemData m_ViewModelConfigSecondLevelSystemData;
        /// <summary>
        /// Narrowed view model used by the page callbacks and check box handlers; it is null until
        /// ViewModel is given an object of the matching interface.
        /// </summary>
        private IVmEde79ConfigPositionSystemData m_ViewModel;
        /// <summary>
        /// Single list instance handed out by CheckedOverlays.
        /// </summary>
        private OverlayList m_CheckedOverlays = new OverlayList();
        /// <summary>
        /// Working copy of the overlay positions, indexed by an EEde79ButtonClick value cast to
        /// int. UpdatePositions fills it from the OSD service and SetNewOverlayPosition overwrites
        /// it; it is read when overlays are added and on the button click.
        /// </summary>
        private PointPos[] m_positions = new PointPos[14];
        #endregion

        /// <summary>
        /// Only builds the controls; nothing is read from the view model until the load handler
        /// runs.
        /// </summary>
        public ucEdeWKIPositionSystemData()
        {
            InitializeComponent();
        }

        #region IViEdeConfigSecondLevelDialog Members
        /// <summary>
        /// Returns the control itself, so work marshalled through it runs on the thread that owns
        /// this control's window handle.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        /// <summary>
        /// As with the second-level property, an object not implementing
        /// IVmEde79ConfigPositionSystemData is stored as null. The load handler tolerates that, but
        /// the page callbacks and check box handlers expect a non-null view model.
        /// </summary>
        public IVmEdeConfigSecondLevelDialog ViewModel
        {
            get { return m_ViewModel; }
            set { m_ViewModel = value as IVmEde79ConfigPositionSystemData; }
        }

        #endregion

        #region IScrollablePageHeaderInfo Members
        
        /// <summary>
        /// Fixed header content: caption and image come from the resources, the header is never
        /// disabled and is preserved, and there is no enter image or enter tooltip (both null).
        /// </summary>
        public string HeaderText
        {
            get { return resMessageText.EDEPositionSystemDaten; }
        }
        public System.Drawing.Image HeaderImage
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
        public System.Drawing.Image EnterImage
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
        
        #endregion

        #region IScrollablePage Members
        /// <summary>
        /// The page can always be left, but it can be neither closed nor entered from here.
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
        /// Reuses the load handler with null arguments, so each time the page starts showing, the
        /// positions are re-capped and the check boxes are re-read from the OSD service. It always
        /// reports success.
        /// </summary>
        public bool StartShowing()
        {
            this.ucEdeMIRAVEL7PositionSystemData_Load(null, null);

            return true;
        }

        /// <summary>
        /// Calls OnHideVideocounter first and then OnHideEx on the view model. It needs the view
        /// model to be set and always returns true.
        /// </summary>
        public bool StartHiding()
        {
            m_ViewModel.OnHideVideocounter();
            m_ViewModel.OnHideEx();

            return true;
        }

        public bool Closing()
        {
            return true;
        }

        /// <summary>
        /// Counterpart of StartHiding once the page is fully visible. It calls OnShowVideocounter
        /// and then OnShowEx, and it reports that scrolling into view is complete only if the view
        /// model also implements ICoScrollableControl.
        /// </summary>
        public void FinishedShowing()
        {
            m_ViewModel.OnShowVideocounter();
            m_ViewModel.OnShowEx();
            
            if (m_ViewModel is ICoScrollableControl)
            {
                ((ICoScrollableControl)m_ViewModel).OnScrollVisibleComplete();
            }
        }

        /// <summary>
        /// Only a view model that also implements ICoScrollableControl is told that scrolling out
        /// of view has finished; otherwise nothing happens.
        /// </summary>
        public void FinishedHiding()
        {
            if (m_ViewModel is ICoScrollableControl)
            {
                ((ICoScrollableControl)m_ViewModel).OnScrollInvisibleComplete();
            }
        }
        #endregion

        #region GUI funtioncs

        /// <summary>
        /// Bound to ResetSimpleButton. Copies the working position of each checked item back into
        /// the OSD service as a new PointPos. Unchecked items keep the position the service already
        /// had, even if they were moved meanwhile. Example: with only Date checked and m_positions
        /// holding (120, 40) for it, only PositionSystemDataDate changes, to (120, 40).
        /// </summary>
        private void OkSimpleButton_Click(object sender, EventArgs e)
        {
            if (this.DateCheckBox.Checked == true)
            {
                m_ViewModel.ServiceOSD.PositionSystemDataDate = new PointPos(m_positions[(int)EEde79ButtonClick.SystemDataDate].X, m_positions[(int)EEde79ButtonClick.SystemDataDate].Y);
            }
            if (this.TimeCheckBox.Checked == true)
            {
                m_ViewModel.ServiceOSD.PositionSystemDataTime = new PointPos(m_positions[(int)EEde79ButtonClick.SystemDataTime].X, m_positions[(int)EEde79ButtonClick.SystemDataTime].Y);
            }
            if (this.VideoCounterCheckBox.Checked == true)
            {
                m_ViewModel.ServiceOSD.PositionSystemDataVideoCounter = new PointPos(m_positions[(int)EEde79ButtonClick.SystemDataVideoCounter].X, m_positions[(int)EEde79ButtonClick.SystemDataVideoCounter].Y);
            }
            if (this.FotoCounterCheckBox.Checked == true)
            {
                m_ViewModel.ServiceOSD.PositionSystemDataFotoCounter = new PointPos(m_positions[(int)EEde79ButtonClick.SystemDataFotoCounter].X, m_positions[(int)EEde79ButtonClick.SystemDataFotoCounter].Y);
            }
            if (this.LC1CheckBox.Checked == true)
            {
                m_ViewModel.ServiceOSD.PositionSystemDataLC1 = new PointPos(m_positions[(int)EEde79ButtonClick.SystemDataLC1].X, m_positions[(int)EEde79ButtonClick.SystemDataLC1].Y);
            }
            if (this.LC2CheckBox.Checked == true)
            {
                m_ViewModel.ServiceOSD.PositionSystemDataLC2 = new PointPos(m_positions[(int)EEde79ButtonClick.SystemDataLC2].X, m_positions[(int)EEde79ButtonClick.SystemDataLC2].Y);
            }
            if (this.InclinationCheckBox.Checked == true)
            {
                m_ViewModel.ServiceOSD.PositionSystemDataInclination = new PointPos(m_positions[(int)EEde79ButtonClick.SystemDataInclination].X, m_positions[(int)EEde79ButtonClick.SystemDataInclination].Y);
            }
            if (this.TemperatureCheckBox.Checked == true)
            {
                m_ViewModel.ServiceOSD.PositionSystemDataTemperature = new PointPos(m_positions[(int)EEde79ButtonClick.SystemDataTemperature].X, m_positions[(int)EEde79ButtonClick.SystemDataTemperature].Y);
            }
        }
        private void ucEdeMIRAVEL7PositionSystemData_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs both as the Load handler and from StartShowing. It does nothing when no view model
        /// is set.
        /// </summary>
        private void ucEdeMIRAVEL7PositionSystemData_Load(object sender, EventArgs e)
        {
            if (this.m_ViewModel != null)
            {
                // Refreshes m_positions first, so any CheckedChanged handler raised by the
                // assignments below finds capped positions ready.
                UpdatePositions();

                // An item counts as checked only when its toggle equals C4_37_31; any other value
                // leaves its box unchecked.
                this.DateCheckBox.Checked = m_ViewModel.ServiceOSD.SystemDataDate == EEde79Toggle.C4_37_31;
                this.TimeCheckBox.Checked = m_ViewModel.ServiceOSD.SystemDataTime == EEde79Toggle.C4_37_31;
                this.VideoCounterCheckBox.Checked = m_ViewModel.ServiceOSD.SystemDataVideoCounter == EEde79Toggle.C4_37_31;
                this.FotoCounterCheckBox.Checked = m_ViewModel.ServiceOSD.SystemDataFotoCounter == EEde79Toggle.C4_37_31;
                this.LC1CheckBox.Checked = m_ViewModel.ServiceOSD.SystemDataLC1 == EEde79Toggle.C4_37_31;
                this.LC2CheckBox.Checked = m_ViewModel.ServiceOSD.SystemDataLC2 == EEde79Toggle.C4_37_31;
                this.InclinationCheckBox.Checked = m_ViewModel.ServiceOSD.SystemDataInclination == EEde79Toggle.C4_37_31;
                this.TemperatureCheckBox.Checked = m_ViewModel.ServiceOSD.SystemDataTemperature == EEde79Toggle.C4_37_31;
            }
        }

        /// <summary>
        /// Rebuilds the working table from the OSD service, capping each coordinate to the OSD
        /// resolution on its own axis. Example: a stored date position of (800, 50) with a
        /// resolution of (720, 576) becomes (720, 50). Math.Min caps only from above, so values
        /// below zero pass through unchanged. Nothing happens when the view model or its service is
        /// null.
        /// </summary>
        private void UpdatePositions()
        {
            if (m_ViewModel != null && m_ViewModel.ServiceOSD != null)
            {
                m_positions[(int)EEde79ButtonClick.SystemDataDate].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataDate.X, m_ViewModel.ServiceOSD.OSDResolution.X);
                m_positions[(int)EEde79ButtonClick.SystemDataDate].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataDate.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
                m_positions[(int)EEde79ButtonClick.SystemDataTime].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataTime.X, m_ViewModel.ServiceOSD.OSDResolution.X);
                m_positions[(int)EEde79ButtonClick.SystemDataTime].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataTime.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
                m_positions[(int)EEde79ButtonClick.SystemDataVideoCounter].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataVideoCounter.X, m_ViewModel.ServiceOSD.OSDResolution.X);
                m_positions[(int)EEde79ButtonClick.SystemDataVideoCounter].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataVideoCounter.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
                m_positions[(int)EEde79ButtonClick.SystemDataFotoCounter].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataFotoCounter.X, m_ViewModel.ServiceOSD.OSDResolution.X);
                m_positions[(int)EEde79ButtonClick.SystemDataFotoCounter].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataFotoCounter.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
                m_positions[(int)EEde79ButtonClick.SystemDataLC1].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC1.X, m_ViewModel.ServiceOSD.OSDResolution.X);
                m_positions[(int)EEde79ButtonClick.SystemDataLC1].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC1.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
                m_positions[(int)EEde79ButtonClick.SystemDataLC2].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC2.X, m_ViewModel.ServiceOSD.OSDResolution.X);
                m_positions[(int)EEde79ButtonClick.SystemDataLC2].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataLC2.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
                m_positions[(int)EEde79ButtonClick.SystemDataInclination].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataInclination.X, m_ViewModel.ServiceOSD.OSDResolution.X);
                m_positions[(int)EEde79ButtonClick.SystemDataInclination].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataInclination.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
                m_positions[(int)EEde79ButtonClick.SystemDataTemperature].X = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataTemperature.X, m_ViewModel.ServiceOSD.OSDResolution.X);
                m_positions[(int)EEde79ButtonClick.SystemDataTemperature].Y = Math.Min(m_ViewModel.ServiceOSD.PositionSystemDataTemperature.Y, m_ViewModel.ServiceOSD.OSDResolution.Y);
            }
        }

        /// <summary>
        /// Each read empties the shared list and returns it, so every caller gets the same instance
        /// with no entries.
        /// </summary>
        public OverlayList CheckedOverlays
        {
            get
            {
                this.m_CheckedOverlays.Clear();
                return m_CheckedOverlays;
            }
        }

        /// <summary>
        /// Records a new position for one overlay in the working table only. The value is not
        /// capped to the resolution and not written to the OSD service; it reaches the service only
        /// through the button click. Overlay values other than the eight listed match no case and
        /// are ignored.
        /// </summary>
        public void SetNewOverlayPosition(EEde79Overlay aOverlay, PointPos aPosition)
        {
            // A later check box change runs UpdatePositions, which replaces the entry stored here
            // with the service's capped value. A moved position is therefore kept only if the
            // button was clicked before another box is toggled.
            switch (aOverlay)
            {
                case EEde79Overlay.SystemDataDate:
                    m_positions[(int)EEde79ButtonClick.SystemDataDate].X = aPosition.X;
                    m_positions[(int)EEde79ButtonClick.SystemDataDate].Y = aPosition.Y;
                    break;
                case EEde79Overlay.SystemDataTime:
                    m_positions[(int)EEde79ButtonClick.SystemDataTime].X = aPosition.X;
                    m_positions[(int)EEde79ButtonClick.SystemDataTime].Y = aPosition.Y;
                    break;
                case EEde79Overlay.SystemDataVideoCounter:
                    m_positions[(int)EEde79ButtonClick.SystemDataVideoCounter].X = aPosition.X;
                    m_positions[(int)EEde79ButtonClick.SystemDataVideoCounter].Y = aPosition.Y;
                    break;
                case EEde79Overlay.SystemDataFotoCounter:
                    m_positions[(int)EEde79ButtonClick.SystemDataFotoCounter].X = aPosition.X;
                    m_positions[(int)EEde79ButtonClick.SystemDataFotoCounter].Y = aPosition.Y;
                    break;
                case EEde79Overlay.SystemDataLC1:
                    m_positions[(int)EEde79ButtonClick.SystemDataLC1].X = aPosition.X;
                    m_positions[(int)EEde79ButtonClick.SystemDataLC1].Y = aPosition.Y;
                    break;
                case EEde79Overlay.SystemDataLC2:
                    m_positions[(int)EEde79ButtonClick.SystemDataLC2].X = aPosition.X;
                    m_positions[(int)EEde79ButtonClick.SystemDataLC2].Y = aPosition.Y;
                    break;
                case EEde79Overlay.SystemDataInclination:
                    m_positions[(int)EEde79ButtonClick.SystemDataInclination].X = aPosition.X;
                    m_positions[(int)EEde79ButtonClick.SystemDataInclination].Y = aPosition.Y;
                    break;
                case EEde79Overlay.SystemDataTemperature:
                    m_positions[(int)EEde79ButtonClick.SystemDataTemperature].X = aPosition.X;
                    m_positions[(int)EEde79ButtonClick.SystemDataTemperature].Y = aPosition.Y;
                    break;
            }
        }

        #endregion

        #region check box event handling
        /// <summary>
        /// Each check box handler keeps the same order: refresh and cap the positions, ask the view
        /// model to add or remove the overlay at that position according to the new checked state,
        /// then store the toggle. The handlers need a view model; the service is checked for null
        /// only before the toggle is written.
        /// </summary>
        private void DateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdatePositions();
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SystemDataDate, this.m_positions[(int)EEde79ButtonClick.SystemDataDate], this.DateCheckBox.Checked);
            // Checked writes C4_37_31 and unchecked writes C4_37_30; the load handler treats only
            // C4_37_31 as checked.
            if (m_ViewModel.ServiceOSD != null)
                m_ViewModel.ServiceOSD.SystemDataDate = this.DateCheckBox.Checked == true ? EEde79Toggle.C4_37_31 : EEde79Toggle.C4_37_30;
        }

        /// <summary>
        /// Same sequence for the time item, using its own slot in m_positions and its own toggle in
        /// the service.
        /// </summary>
        private void TimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdatePositions();
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SystemDataTime, this.m_positions[(int)EEde79ButtonClick.SystemDataTime], this.TimeCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
                m_ViewModel.ServiceOSD.SystemDataTime = this.TimeCheckBox.Checked == true ? EEde79Toggle.C4_37_31 : EEde79Toggle.C4_37_30;
        
        }

        /// <summary>
        /// Same sequence for the video counter. Its overlay is added at the position just re-read
        /// from the service, not one set through SetNewOverlayPosition.
        /// </summary>
        private void VideoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdatePositions();
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SystemDataVideoCounter, this.m_positions[(int)EEde79ButtonClick.SystemDataVideoCounter], this.VideoCounterCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
                m_ViewModel.ServiceOSD.SystemDataVideoCounter = this.VideoCounterCheckBox.Checked == true ? EEde79Toggle.C4_37_31 : EEde79Toggle.C4_37_30;
        }

        /// <summary>
        /// Same sequence for the photo counter item.
        /// </summary>
        private void FotoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdatePositions();
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SystemDataFotoCounter, this.m_positions[(int)EEde79ButtonClick.SystemDataFotoCounter], this.FotoCounterCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
                m_ViewModel.ServiceOSD.SystemDataFotoCounter = this.FotoCounterCheckBox.Checked == true ? EEde79Toggle.C4_37_31 : EEde79Toggle.C4_37_30;
        }

        /// <summary>
        /// Same sequence for LC1. Its caption and picture depend on IsKnownTraktor, but the overlay
        /// and toggle written here do not.
        /// </summary>
        private void LC1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdatePositions();
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SystemDataLC1, this.m_positions[(int)EEde79ButtonClick.SystemDataLC1], this.LC1CheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
                m_ViewModel.ServiceOSD.SystemDataLC1 = this.LC1CheckBox.Checked == true ? EEde79Toggle.C4_37_31 : EEde79Toggle.C4_37_30;
        }

        /// <summary>
        /// Same sequence for LC2, which is likewise unaffected by IsKnownTraktor in what it writes.
        /// </summary>
        private void LC2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdatePositions();
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SystemDataLC2, this.m_positions[(int)EEde79ButtonClick.SystemDataLC2], this.LC2CheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
                m_ViewModel.ServiceOSD.SystemDataLC2 = this.LC2CheckBox.Checked == true ? EEde79Toggle.C4_37_31 : EEde79Toggle.C4_37_30;
        }

        /// <summary>
        /// Same sequence for the inclination item.
        /// </summary>
        private void InclinationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdatePositions();
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SystemDataInclination, this.m_positions[(int)EEde79ButtonClick.SystemDataInclination], this.InclinationCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
                m_ViewModel.ServiceOSD.SystemDataInclination = this.InclinationCheckBox.Checked == true ? EEde79Toggle.C4_37_31 : EEde79Toggle.C4_37_30;
        }

        /// <summary>
        /// Same sequence for temperature, the last of the eight items. A new item would need
        /// matching entries here, in the load handler, UpdatePositions, SetNewOverlayPosition and
        /// the button click.
        /// </summary>
        private void TemperatureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdatePositions();
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SystemDataTemperature, this.m_positions[(int)EEde79ButtonClick.SystemDataTemperature], this.TemperatureCheckBox.Checked);
            if (m_ViewModel.ServiceOSD != null)
                m_ViewModel.ServiceOSD.SystemDataTemperature = this.TemperatureCheckBox.Checked == true ? EEde79Toggle.C4_37_31 : EEde79Toggle.C4_37_30;
        }
        #endregion

        #region additional properties
        public bool AngleOfViewGraphCheckBoxEnabled { get; set; }
        public bool LengthCounterAvailable { get; set; }
        #endregion
    }
}
