/*
 * Shows fourteen checkboxes, in three group boxes, that switch a device's on-screen system data
 * overlays on or off, and keeps a working set of overlay positions. The load routine reads each
 * On/Off toggle and position from the view model's ServiceOSD, fills the boxes while m_Updating
 * mutes their handlers, then runs every handler once. A handler refreshes positions from the
 * device, writes its box state back as a toggle and asks the view model to add or remove that
 * overlay at the slot position. The page host calls StartShowing, FinishedShowing, StartHiding and
 * FinishedHiding, and the handlers and these calls use m_ViewModel without a null check, so it has
 * to be assigned first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using MIRAVEL.Gui.DevExp.Ede.Overlays;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;



namespace MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79
{
    public partial class ucEdeMIRAVEL7PositionSystemData : DevExpress.XtraEditors.XtraUserControl, IViEde79ConfigPositionSystemData, IScrollablePage, IScrollablePageHeaderInfo
    {
        /// <summary>
        /// Read back by the getter; inside the class it only decides which picture and text the two
        /// length counter boxes show.
        /// </summary>
        private bool m_IsKnownTraktor;
        /// <summary>
        /// Stored and returned by ViewModelConfigSecondLevelSystemData; no method of this class
        /// calls anything on it.
        /// </summary>
        private IVmEde79ConfigSecondLevelSystemData m_ViewModelConfigSecondLevelSystemData;
        #region member
        /// <summary>
        /// Every handler and show/hide call goes through this view model, and its ServiceOSD is the
        /// device object whose toggles and positions the page reads and writes. It stays null until
        /// ViewModel is given a value of this type.
        /// </summary>
        private IVmEde79ConfigPositionSystemData m_ViewModel;
        /// <summary>
        /// Raised only for the thirteen box assignments in the load routine and lowered before the
        /// handler pass. Nothing else sets it, so the enable setters at the end run the handlers in
        /// full.
        /// </summary>
        bool m_Updating;
        OverlayList m_CheckedOverlays = new OverlayList();
        /// <summary>
        /// One slot per overlay. Slots 0 to 13 are refilled from the device by UpdatePositions, and
        /// slot 14 changes only through SetNewOverlayPosition. The handlers pick a slot by the
        /// overlay enum's integer value, while SetNewOverlayPosition and OkSimpleButton_Click use
        /// fixed slot numbers, so both numberings have to agree.
        /// </summary>
        PointPos[] m_positions = new PointPos[15];
        /// <summary>
        /// Starts true, matching the five dependent boxes, which are enabled after construction.
        /// </summary>
        bool m_LengthCounterAvailable = true;
        #endregion
        #region IViEdeConfigPositionSystemData Members
        public bool IsKnownTraktor
        {
            get
            {
                return m_IsKnownTraktor;
            }
            set
            {
                m_IsKnownTraktor = value;
                // Both boxes switch picture and text as a pair, from resource entries.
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
        
        public Gui.Interface.Ede.IVmEdeConfigSecondLevelDialog ViewModelConfigSecondLevelSystemData
        {
            get
            {
                return m_ViewModelConfigSecondLevelSystemData;
            }
            set
            {
                // The as cast stores null for a value of any other type instead of throwing, and
                // the getter then returns null.
                m_ViewModelConfigSecondLevelSystemData = value as IVmEde79ConfigSecondLevelSystemData;
            }
        }
        #endregion
        #region Construction
        public ucEdeMIRAVEL7PositionSystemData()
        {
            InitializeComponent();
        }
        #endregion
        #region ISynchronizeInvoke
        /// <summary>
        /// Returns the control itself. As a WinForms Control it implements ISynchronizeInvoke, so
        /// callers on other threads can marshal work onto the UI thread through it.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this;
            }
        }
        #endregion
        #region IV

        /// <summary>
        /// Same pattern: a value that is not an IVmEde79ConfigPositionSystemData leaves m_ViewModel
        /// null, and the load routine then does nothing.
        /// </summary>
        public Gui.Interface.Ede.IVmEdeConfigSecondLevelDialog ViewModel
        {
            get
            {
                return m_ViewModel;
            }
            set
            {
                m_ViewModel = value as IVmEde79ConfigPositionSystemData;
            }
        }

        #endregion
        #region IViEdeConfigSecondLevelDialog Members

        public string HeaderText
        {
            get
            {
                return resMessageText.EDEPositionSystemDaten;
            }
        }

        public Image HeaderImage
        {
            get
            {
                return resEdeConfigImages.ConfigPositionSystemData;
            }
        }
        /// <summary>
        /// Fixed flags for the page host: the header is shown and kept, and the page may be left
        /// but not closed or entered. EnterImage and EnterTooltip below are null.
        /// </summary>
        public bool DisableHeader
        {
            get
            {
                return false;
            }
        }

        public string CloseTooltip
        {
            get
            {
                return resMessageText.EDEHintBackToConfigSystemDaten;
            }
        }

        public Image EnterImage
        {
            get
            {
                return null;
            }
        }

        public string EnterTooltip
        {
            get
            {
                return null;
            }
        }

        public bool PreserveHeader
        {
            get
            {
                return true;
            }
        }

        public bool CanLeave
        {
            get
            {
                return true;
            }
        }

        public bool CanClose
        {
            get
            {
                return false;
            }
        }

        public bool CanEnter
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the load routine on every show, so boxes and overlays are rebuilt from the device's
        /// current values and not only on the first Load event. The routine never reads its sender
        /// or arguments, so passing null is enough.
        /// </summary>
        public bool StartShowing()
        {
            ucEdeMIRAVEL7PositionSystemData_Load(null, null);
            return true;
        }

        /// <summary>
        /// Hides the video counter and Ex displays through the view model before the page goes
        /// away. Unlike the load routine, this does not check m_ViewModel for null.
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
        /// Counterpart of StartHiding, run once the page is fully shown. The scroll-complete notice
        /// goes only to view models that also implement ICoScrollableControl.
        /// </summary>
        public void FinishedShowing()
        {
            m_ViewModel.OnShowVideocounter();
            m_ViewModel.OnShowEx();
            if (m_ViewModel is ICoScrollableControl)
                ((ICoScrollableControl)m_ViewModel).OnScrollVisibleComplete();
        }

        /// <summary>
        /// Sends only the scroll notice; the displays hidden in StartHiding are not touched here.
        /// </summary>
        public void FinishedHiding()
        {
            if (m_ViewModel is ICoScrollableControl)
                ((ICoScrollableControl)m_ViewModel).OnScrollInvisibleComplete();
        }

        #endregion

        #region Event handlers
        /// <summary>
        /// Empty: reloading is driven by StartShowing and the Load event instead.
        /// </summary>
        private void ucEdeMIRAVEL7PositionSystemData_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the page from the device in three steps: positions, box states with handlers
        /// muted, then one explicit pass through all fourteen handlers. Without a view model of the
        /// expected type, nothing happens.
        /// </summary>
        private void ucEdeMIRAVEL7PositionSystemData_Load(object sender, EventArgs e)
        {
            if (m_ViewModel != null)
            {

                // Positions come first, so the handler pass below sends clamped device positions
                // with each overlay.
                UpdatePositions();

                // A device name containing this substring disables the speedo graph box and forces
                // it off. For any other device the box is enabled and takes its state from the
                // device toggle. ViewModel is the same object as m_ViewModel, seen through its
                // base interface.
                if (ViewModel.ServiceOSD.OSDDeviceName.Contains("2253"))
                {
                    SpeedoGraphCheckBox.Enabled = false;
                    SpeedoGraphCheckBox.Checked = false;
                }
                else
                {
                    SpeedoGraphCheckBox.Enabled = true;
                    SpeedoGraphCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataSpeedoGraph == EEde79Toggle.On;
                }

                // While m_Updating is set, every CheckedChanged handler returns at once. Loading
                // the other thirteen boxes therefore neither writes each value back to the device
                // nor adds overlays one by one.
                m_Updating = true;
                // A box is checked exactly when its toggle equals EEde79Toggle.On, and any other
                // value leaves it unchecked. The casts are unchecked, so a ServiceOSD that does
                // not implement IEde79SecondLevelSystemData throws InvalidCastException here.
                DateCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataDate == EEde79Toggle.On;
                TimeCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataTime == EEde79Toggle.On;
                TextLineCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataTextLine == EEde79Toggle.On;
                VideoCounterCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataVideoCounter == EEde79Toggle.On;
                FotoCounterCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataFotoCounter == EEde79Toggle.On;
                SpeedoNumCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataSpeedoNum == EEde79Toggle.On;
                LC1CheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataLC1 == EEde79Toggle.On;
                LC2CheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataLC2 == EEde79Toggle.On;
                InclinationCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataInclination == EEde79Toggle.On;
                TemperatureCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataTemperature == EEde79Toggle.On;
                AngleOfViewNumCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataAngleOfViewNum == EEde79Toggle.On;
                AngleOfViewGraphCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataAngleOfViewGraph == EEde79Toggle.On;
                ExCheckBox.Checked = ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataEx == EEde79Toggle.On;
                m_Updating = false;


                // With the flag lowered, each handler runs once with a null sender. It rewrites
                // the toggle it was just loaded from and calls OnAddRemoveOverlay, so the view
                // model ends up with exactly the checked overlays. The speedo graph handler is
                // called here as well, so it runs twice when the assignment above already changed
                // that box.
                DateCheckBox_CheckedChanged(null, EventArgs.Empty);
                TimeCheckBox_CheckedChanged(null, EventArgs.Empty);
                TextLineCheckBox_CheckedChanged(null, EventArgs.Empty);
                VideoCounterCheckBox_CheckedChanged(null, EventArgs.Empty);
                FotoCounterCheckBox_CheckedChanged(null, EventArgs.Empty);
                SpeedoNumCheckBox_CheckedChanged(null, EventArgs.Empty);
                SpeedoGraphCheckBox_CheckedChanged(null, EventArgs.Empty);
                LC1CheckBox_CheckedChanged(null, EventArgs.Empty);
                LC2CheckBox_CheckedChanged(null, EventArgs.Empty);
                InclinationCheckBox_CheckedChanged(null, EventArgs.Empty);
                TemperatureCheckBox_CheckedChanged(null, EventArgs.Empty);
                AngleOfViewNumCheckBox_CheckedChanged(null, EventArgs.Empty);
                AngleOfViewGraphCheckBox_CheckedChanged(null, EventArgs.Empty);
                ExCheckBox_CheckedChanged(null, EventArgs.Empty);
            }

        }
        #endregion
        #region IVmEde75PositionSystemData-Member
        /// <summary>
        /// Each read clears the one shared list and returns that same instance empty, so a list a
        /// caller kept from an earlier read is emptied too.
        /// </summary>
        public OverlayList CheckedOverlays
        {
            get
            {
                m_CheckedOverlays.Clear();
                return m_CheckedOverlays;
            }
        }

        /// <summary>
        /// Stores a position in the overlay's fixed slot, and an overlay not listed changes no
        /// slot. Nothing is sent to the device here. The next UpdatePositions call, made by every
        /// checkbox handler and the load routine, replaces slots 0 to 13 with device positions. A
        /// new position therefore reaches the device through OkSimpleButton_Click only if no
        /// handler ran in between.
        /// </summary>
        public void SetNewOverlayPosition(EEde79Overlay aOverlay, PointPos aPosition)
        {
            switch (aOverlay)
            {
                case EEde79Overlay.Date:
                    m_positions[0].X = aPosition.X;
                    m_positions[0].Y = aPosition.Y;
                    break;
                case EEde79Overlay.Time:
                    m_positions[1].X = aPosition.X;
                    m_positions[1].Y = aPosition.Y;
                    break;
                case EEde79Overlay.VideoCounter:
                    m_positions[2].X = aPosition.X;
                    m_positions[2].Y = aPosition.Y;
                    break;
                case EEde79Overlay.FotoCounter:
                    m_positions[3].X = aPosition.X;
                    m_positions[3].Y = aPosition.Y;
                    break;
                case EEde79Overlay.SpeedoNum:
                    m_positions[4].X = aPosition.X;
                    m_positions[4].Y = aPosition.Y;
                    break;
                case EEde79Overlay.SpeedoGraph:
                    m_positions[5].X = aPosition.X;
                    m_positions[5].Y = aPosition.Y;
                    break;
                case EEde79Overlay.LengthCounter1:
                    m_positions[6].X = aPosition.X;
                    m_positions[6].Y = aPosition.Y;
                    break;
                case EEde79Overlay.LengthCounter2:
                    m_positions[7].X = aPosition.X;
                    m_positions[7].Y = aPosition.Y;
                    break;
                case EEde79Overlay.Inclination:
                    m_positions[8].X = aPosition.X;
                    m_positions[8].Y = aPosition.Y;
                    break;
                case EEde79Overlay.Temperature:
                    m_positions[9].X = aPosition.X;
                    m_positions[9].Y = aPosition.Y;
                    break;
                case EEde79Overlay.AngleOfViewNum:
                    m_positions[10].X = aPosition.X;
                    m_positions[10].Y = aPosition.Y;
                    break;
                case EEde79Overlay.AngleOfViewGraph:
                    m_positions[11].X = aPosition.X;
                    m_positions[11].Y = aPosition.Y;
                    break;
                case EEde79Overlay.ExValue:
                    m_positions[12].X = aPosition.X;
                    m_positions[12].Y = aPosition.Y;
                    break;
                case EEde79Overlay.TextLine:
                    m_positions[13].X = aPosition.X;
                    m_positions[13].Y = aPosition.Y;
                    break;
                // Distance has no checkbox and no device position read in UpdatePositions, so this
                // is the only slot that later refreshes leave alone.
                case EEde79Overlay.Distance:
                    m_positions[14].X = aPosition.X;
                    m_positions[14].Y = aPosition.Y;
                    break;


            }
        }
        #endregion
        #region GUI functions
        /// <summary>
        /// Übernimmt die Positionen des Geräts in m_positions, je Achse auf die OSD-Auflösung
        /// begrenzt (nur nach oben). Ohne ViewModel oder ServiceOSD bleiben die bisherigen Werte.
        /// </summary>
        private void UpdatePositions()
        {
            // The as cast also returns early when ServiceOSD has some other type, not only when it
            // is null.
            IEde79ConfigPositionSystemData osd = m_ViewModel?.ServiceOSD as IEde79ConfigPositionSystemData;
            if (osd == null)
                return;
            // Fourteen device positions in slot order. The loop runs over this array's length, so
            // slot 14 of m_positions is never written here.
            PointPos[] positions = { osd.PositionSystemDataDate, osd.PositionSystemDataTime, osd.PositionSystemDataVideoCounter, osd.PositionSystemDataFotoCounter,
                osd.PositionSystemDataSpeedo, osd.PositionSystemDataSpeedoGraph, osd.PositionSystemDataLC1, osd.PositionSystemDataLC2, osd.PositionSystemDataInclination,
                osd.PositionSystemDataTemperature, osd.PositionSystemDataAngleOfViewNum, osd.PositionSystemDataAngleOfViewGraph, osd.PositionSystemDataEx, osd.PositionSystemDataTextLine };
            // Reihenfolge wie in SetNewOverlayPosition (Date = 0 ... TextLine = 13).
            for (int i = 0; i < positions.Length; i++)
            {
                // Each axis is capped separately: with an OSD resolution of 720 by 576, a device
                // position of (800, 100) is stored as (720, 100).
                m_positions[i].X = Math.Min(positions[i].X, osd.OSDResolution.X);
                m_positions[i].Y = Math.Min(positions[i].Y, osd.OSDResolution.Y);
            }
        }

        /// <summary>
        /// Am Click des ResetSimpleButton: schreibt die Arbeitspositionen der angehakten Overlays
        /// ins ServiceOSD; die übrigen behalten die Position, die das ServiceOSD schon hat.
        /// </summary>
        private void OkSimpleButton_Click(object sender, EventArgs e)
        {
            // Unchecked cast: ServiceOSD has to implement IEde79ConfigPositionSystemData, or the
            // click throws InvalidCastException before anything is written.
            IEde79ConfigPositionSystemData osd = (IEde79ConfigPositionSystemData)m_ViewModel.ServiceOSD;
            // Only slots 0 to 3 and 6 to 9 are written. Positions of checked speedo, angle of
            // view, Ex and text line boxes are not sent, and neither is slot 14.
            if (DateCheckBox.Checked) osd.PositionSystemDataDate = m_positions[0];
            if (TimeCheckBox.Checked) osd.PositionSystemDataTime = m_positions[1];
            if (VideoCounterCheckBox.Checked) osd.PositionSystemDataVideoCounter = m_positions[2];
            if (FotoCounterCheckBox.Checked) osd.PositionSystemDataFotoCounter = m_positions[3];
            if (LC1CheckBox.Checked) osd.PositionSystemDataLC1 = m_positions[6];
            if (LC2CheckBox.Checked) osd.PositionSystemDataLC2 = m_positions[7];
            if (InclinationCheckBox.Checked) osd.PositionSystemDataInclination = m_positions[8];
            if (TemperatureCheckBox.Checked) osd.PositionSystemDataTemperature = m_positions[9];
        }
        #endregion
        #region Event handler for CheckBox
        /// <summary>
        /// Pattern shared by all fourteen handlers: return while loading, refresh positions, write
        /// the box state as On or Off, then have the view model add the overlay if checked or
        /// remove it if not. The device write is skipped when ServiceOSD is null, but
        /// OnAddRemoveOverlay still runs.
        /// </summary>
        private void DateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            // Because this refresh comes before the overlay call, the position sent is the
            // device's clamped one, not one stored earlier through SetNewOverlayPosition.
            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
            ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataDate = DateCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.Date, m_positions[(int)EEde79Overlay.Date], DateCheckBox.Checked);
        }

        private void TimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataTime = TimeCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.Time, m_positions[(int)EEde79Overlay.Time], TimeCheckBox.Checked);
        }
        private void TextLineCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataTextLine = TextLineCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            // The TextLine overlay reads the slot its enum value gives, which
            // SetNewOverlayPosition and UpdatePositions fill as slot 13.
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.TextLine, m_positions[(int)EEde79Overlay.TextLine], TextLineCheckBox.Checked);
        }
        private void VideoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataVideoCounter = VideoCounterCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.VideoCounter, m_positions[(int)EEde79Overlay.VideoCounter], VideoCounterCheckBox.Checked);
        }

        private void FotoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataFotoCounter = FotoCounterCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.FotoCounter, m_positions[(int)EEde79Overlay.FotoCounter], FotoCounterCheckBox.Checked);
        }

        private void SpeedoNumCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataSpeedoNum = SpeedoNumCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SpeedoNum, m_positions[(int)EEde79Overlay.SpeedoNum], SpeedoNumCheckBox.Checked);
        }

        private void SpeedoGraphCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // SpeedoGraphCheckBox is set before m_Updating is raised in the load routine. A
            // change at that point reaches this handler and writes straight to the device.
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataSpeedoGraph = SpeedoGraphCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.SpeedoGraph, m_positions[(int)EEde79Overlay.SpeedoGraph], SpeedoGraphCheckBox.Checked);
        }

        private void LC1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataLC1 = LC1CheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            // LC1 maps to the LengthCounter1 overlay, just as LC2 maps to LengthCounter2 below.
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.LengthCounter1, m_positions[(int)EEde79Overlay.LengthCounter1], LC1CheckBox.Checked);
        }

        private void LC2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataLC2 = LC2CheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.LengthCounter2, m_positions[(int)EEde79Overlay.LengthCounter2], LC2CheckBox.Checked);
        }

        private void InclinationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataInclination = InclinationCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.Inclination, m_positions[(int)EEde79Overlay.Inclination], InclinationCheckBox.Checked);
        }

        private void TemperatureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataTemperature = TemperatureCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.Temperature, m_positions[(int)EEde79Overlay.Temperature], TemperatureCheckBox.Checked);
        }

        private void AngleOfViewNumCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataAngleOfViewNum = AngleOfViewNumCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.AngleOfViewNum, m_positions[(int)EEde79Overlay.AngleOfViewNum], AngleOfViewNumCheckBox.Checked);
        }

        private void AngleOfViewGraphCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataAngleOfViewGraph = AngleOfViewGraphCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.AngleOfViewGraph, m_positions[(int)EEde79Overlay.AngleOfViewGraph], AngleOfViewGraphCheckBox.Checked);
        }

        private void ExCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            UpdatePositions();
            if (m_ViewModel.ServiceOSD != null)
                ((IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataEx = ExCheckBox.Checked ? EEde79Toggle.On : EEde79Toggle.Off;
            // The Ex box drives the ExValue overlay, whose position is filled as slot 12.
            m_ViewModel.OnAddRemoveOverlay(EEde79Overlay.ExValue, m_positions[(int)EEde79Overlay.ExValue], ExCheckBox.Checked);
        }


        #endregion

        #region  enable/Disable

        /// <summary>
        /// Enables or disables both angle of view boxes as a pair. Disabling also unchecks them,
        /// and enabling again leaves them unchecked. The getter reads only the graph box, which
        /// matches the numeric box as long as this setter is the only code that changes their
        /// Enabled state.
        /// </summary>
        public bool AngleOfViewGraphCheckBoxEnabled
        {
            set
            {
                AngleOfViewGraphCheckBox.Enabled = value;
                AngleOfViewNumCheckBox.Enabled = value;
                if (!value)
                {
                    // m_Updating is false here, so a box that actually changes goes through its
                    // handler: it writes Off to the device and removes its overlay.
                    AngleOfViewGraphCheckBox.Checked = false;
                    AngleOfViewNumCheckBox.Checked = false;
                }
            }

            get
            {
                return this.AngleOfViewGraphCheckBox.Enabled;
            }
        }

        /// <summary>
        /// Same pairing for the five boxes tied to it: temperature, inclination, both length
        /// counters and the numeric speedo. The getter returns the stored flag, not a box's Enabled
        /// state.
        /// </summary>
        public bool LengthCounterAvailable
        {
            set
            {
                m_LengthCounterAvailable = value;
                TemperatureCheckBox.Enabled = value;
                InclinationCheckBox.Enabled = value;
                LC1CheckBox.Enabled = value;
                LC2CheckBox.Enabled = value;
                SpeedoNumCheckBox.Enabled = value;
                if (!value)
                {
                    // Each box that flips from checked to unchecked runs its handler, so Off is
                    // written to the device and the overlay is removed, one box at a time in this
                    // order.
                    TemperatureCheckBox.Checked = false;
                    InclinationCheckBox.Checked = false;
                    LC1CheckBox.Checked = false;
                    LC2CheckBox.Checked = false;
                    SpeedoNumCheckBox.Checked = false;
                }
            }

            get
            {
                return m_LengthCounterAvailable;
            }
        }
        #endregion
    }
}
