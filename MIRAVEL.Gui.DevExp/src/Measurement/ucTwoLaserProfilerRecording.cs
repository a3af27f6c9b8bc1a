/*
 * Acts as the view for a two-laser profiler recording page. Button clicks and keyboard shortcuts
 * are forwarded to the IVmTwoLaserProfilerRecording held in ViewModel. The ViewModel in turn
 * drives the page through setters that update buttons, icons, texts and the recording counter.
 * Setters that may be called off the UI thread marshal through SynchronizingObject, which is the
 * control itself. Page state lives on the controls and in fields: the record and tilt buttons keep
 * their mode in Tag, and the last instruction state and the pending focus target are read back by
 * the click handlers, Closing and FinishedShowing. SetViewMetricImperial should run before
 * DnMeasurementValue is set, because it supplies the threshold and the button captions that the
 * value is compared with and copied from.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using log4net;

using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp;

using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Common.Interface.Container;
using Spring.Context.Support;
using Spring.Objects.Factory;
using System.ComponentModel;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    public partial class ucTwoLaserProfilerRecording : XtraUserControl, IViTwoLaserProfilerRecording, IScrollablePage, IScrollablePageHeaderInfo, INotifyPropertyChanged, IScrollablePageCloseable, IFocusable
	{
		#region Member 

		/// <summary>
		/// Set by Closing only when it allows the close, and reset by FinishedShowing.
		/// FinishedHiding reports invisibility to the ViewModel only while this is true.
		/// </summary>
		private bool m_Closing = false;
		/// <summary>
		/// Backing field for DecimalPlace. For imperial units SetViewMetricImperial raises it to at
		/// least 1.
		/// </summary>
		private int m_DecimalPlace;
		/// <summary>
		/// Resolved from ContainerProvider on the first SetViewMetricImperial call and reused after
		/// that.
		/// </summary>
		private IUnitHelper m_UnitsHelper;
		private string m_UnitMmOrInch;
		/// <summary>
		/// Threshold that DnMeasurementValue compares against: 500 for metric or an unknown system,
		/// 20 for imperial. It stays 0 until SetViewMetricImperial runs, so before that any
		/// non-negative value takes the larger-DN branch.
		/// </summary>
		private double m_Schwellwert;
		/// <summary>
		/// Starts at -1, meaning no level has been set. FinishedShowing re-initialises the camera
		/// only for 0 or 1, the same arguments the small and big init buttons pass.
		/// </summary>
		private int m_RecordingTestZoollevel = -1;
		/// <summary>
		/// Init button chosen by DnMeasurementValue. FinishedShowing focuses it once and then
		/// clears it; a NaN value or a click on the assistant button also clears it.
		/// </summary>
		private Control m_FocusControlAfterCheckKamera = null;
		private bool m_VideoRecordEnable = true;
		/// <summary>
		/// Created on first use in SetToolTooltip and shared by every button registered there.
		/// </summary>
		private DevExpress.Utils.ToolTipController m_ToolTipController_View = null;
		/// <summary>
		/// Backing field for RecordingTestResultConfirmed, which FinishedShowing reads to decide
		/// whether to re-initialise the camera.
		/// </summary>
		private bool m_RcordingTestResultConfirmed;

		/// <summary>
		/// Last state passed to SetInstructionIcon. FinishedShowing checks it for HelpStartCenter.
		/// </summary>
		private EMeasurementTwoLaserDiameterState m_EMeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.Undefined;

		#endregion

		public ucTwoLaserProfilerRecording()
		{
			InitializeComponent();

			// Tag must hold an ERecButtonState before any click, Ctrl+R/Ctrl+S or Closing, because
			// those code paths unbox it directly with a cast.
			this.recordProfiler_simpleButton.Tag = ERecButtonState.Start;
			this.recordProfiler_simpleButton.Image = resTwoLaser.media_rec;

			// The tilt click handler reads this Tag to choose between starting a tilt measurement
			// and switching to one.
			this.tiltTemperatureMeasurement_simpleButton.Tag = EButtonModeSwitch.Start;
			this.tiltTemperatureMeasurement_simpleButton.Text = resMessageText.Button_TiltMeasStart;

			// Index 3 is the fourth of the four radio items. The record click sends SelectedIndex
			// + 1, so the default speed passed on is 4.
			this.speed_radioGroup.SelectedIndex = 3;

            this.RecordingMustHave_Calibriert.Text = resMessageText.RecordingMustHave_Calibriert;
            this.RecordingMustHave_Center.Text = resMessageText.RecordingMustHave_Center;
            this.RecordingMustHave_Dry.Text = resMessageText.RecordingMustHave_Dry;
            this.RacordingMustHave_Laserpoints.Text = resMessageText.RacordingMustHave_Laserpoints;
            this.RecordingMustHave_LZ1.Text = resMessageText.RecordingMustHave_LZ1;
            this.RecordingMustHave_Caption.Text = resMessageText.RecordingMustHave_Caption;

            // The speed selector is hidden, so recordings use the index set above unless other
            // code changes SelectedIndex.
            this.speed_Test_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Registers a titled tooltip on the assistant button through the shared tooltip
            // controller.
            SetToolTooltip(this.Assistent_simpleButton, resMessageText.Measurement_CameraCheckCaption, resMessageText.Measurement_CameraCheckTooltip);

            // Both init buttons start hidden and disabled; ButtonsInitEnable can enable them
            // later.
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;			
            ButtonsInitEnable = false;


            // The assistant button stays usable so the measurement flow can be started from it.
            this.ButtonAssistentEnable = true;
        }


        #region IScrollablePage Members

        /// <summary>
        /// This property, CanClose and CanEnter always return true, so the page never blocks
        /// navigation through these checks; closing is guarded in Closing instead.
        /// </summary>
        public bool CanLeave
        {
            get
            {
                return (true);
            }
        }

        public bool CanClose
        {
            get
            {
                return (true);
            }
        }

        public bool CanEnter
        {
            get
            {
                return (true);
            }
        }

        /// <summary>
        /// This method is called before the client starts the "show/hide" sequence. In this
        /// method all preparations are made that are needed to be able to complete the 
        /// "show/hide" sequence in the method FinishedShowing(). This includes preparing
        /// the UI for the final View (rendering it into a hidden window for a faster appearance)
        /// and setting the data into this view.
        /// This method is especially useful to make changes that do not affect the visible 
        /// elements of the control (because the "show" - sequence may take some time in which
        /// the page may get hidden again and we do not want the user to see those steps).
        /// If this method returns false, the "show/hide" sequence will not be performed.
        /// </summary>
        /// <returns></returns>
        public bool StartShowing()
        {
            return (true);
        }

        /// <summary>
        /// This method is called before the client starts the "hide" sequence. In this
        /// method all preparations are made that are needed to be able to complete the 
        /// "hide" sequence in the method FinishedHiding(). 
        /// This method is especially useful to make changes that do not affect the visible 
        /// elements of the control (because the "hide" - sequence may take some time in which 
        /// the user could notice the changed elements).
        /// If this method returns false, the "show/hide" sequence will not be performed.
        /// </summary>
        /// <returns></returns>
        public bool StartHiding()
        {
            return (true);
        }

        /// <summary>
        /// If the main window is closing, this page may want to cancel the closing or initiate 
        /// any tasks that must be performed before the window closes.
        /// </summary>
        public bool Closing()
        {
			// Refuses to close while the record button is in Running mode. It shows an OK-only
			// message box obtained from the Spring context and returns false.
			if ( (ERecButtonState)this.recordProfiler_simpleButton.Tag == ERecButtonState.Running )
			{
				( ( MIRAVEL.Gui.Interface.Dialogs.IMessageDialog )Spring.Context.Support.ContextRegistry.GetContext().GetObject ( "MessageDialog" ) ).ShowMessageBox ( resMessageText.Profiler_CloseRecordingsFirst, resMessageText.Profiler_CannotBeClosed,
					MIRAVEL.Gui.Interface.Dialogs.EMessageDialogType.OKOnly, false );
				return ( false );
			}
			// Also refuses to close while the ViewModel reports a running tilt measurement.
			if ( this.ViewModel.TiltMeasurementRunning )
			{
				( ( MIRAVEL.Gui.Interface.Dialogs.IMessageDialog )Spring.Context.Support.ContextRegistry.GetContext().GetObject ( "MessageDialog" ) ).ShowMessageBox ( resMessageText.Profiler_CloseTiltMeasFirst, resMessageText.Profiler_CannotBeClosed,
					MIRAVEL.Gui.Interface.Dialogs.EMessageDialogType.OKOnly, false );
				return ( false );
			}
            // Remembers that the close was accepted so that FinishedHiding sends the invisibility
            // notification.
            m_Closing = true;
            return (true);
        }

        public void FinishedShowing()
        {
            // Clears the flag on every show, so a later hide that did not come through Closing
            // does not notify the ViewModel.
            m_Closing = false;
            if ( this.ViewModel != null )
                this.ViewModel.OnScrollVisibleComplete();

            // Kamera überprüfen
            if ( this.m_FocusControlAfterCheckKamera != null )
            {
                // Moves focus to the init button picked from the last measured value. Clearing the
                // field afterwards means only the first show after a measurement moves focus.
                this.m_FocusControlAfterCheckKamera.Focus();
                this.m_FocusControlAfterCheckKamera = null;
            }
            // The camera is re-initialised only when three conditions all hold: the recording test
            // was confirmed, its zoom level is 0 or 1, and the last instruction state is
            // HelpStartCenter. For example, level 1 calls OnInitCamera(1), the same call the
            // big-DN button makes.
            if ( this.RecordingTestResultConfirmed )
            {
                if ( this.RecordingTestZoomlevel == 0 || this.RecordingTestZoomlevel == 1 )
                {
                    if ( this.m_EMeasurementTwoLaserDiameterState == EMeasurementTwoLaserDiameterState.HelpStartCenter )
                    {
                        this.ViewModel?.OnInitCamera ( this.RecordingTestZoomlevel );
                    }
                }
            }
        }

        public int RecordingTestZoomlevel
        {
            get
            {
                return ( this.m_RecordingTestZoollevel );
            }
            set
            {
                this.m_RecordingTestZoollevel = value;
            }
        }

        /// <summary>
        /// The ViewModel is told about invisibility only after Closing has accepted a close and
        /// before the next FinishedShowing.
        /// </summary>
        public void FinishedHiding()
        {
            if ( this.ViewModel != null )
                if ( m_Closing )
                    this.ViewModel.OnScrollInvisibleComplete();
        }
        #endregion


        #region INotifyPropertyChange

        // Update Properties der Datenbindung (in diesem Formular nicht benötigt)
        [Category ( "MIRAVEL Scrollable Control" )]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is subscribed.
        /// </summary>
        private void NotifyPropertyChanged ( String attributeName )
        {
            if ( PropertyChanged != null )
                PropertyChanged ( this, new PropertyChangedEventArgs ( attributeName ) );
        }

        #endregion

        #region IScrollablePageHeaderInfo Members

        /// <summary>
        /// The header caption and image are fixed resource values; this, DisableHeader and
        /// PreserveHeader do not depend on page state.
        /// </summary>
        public string HeaderText
        {
            get
            {
                return ( resMessageText.Spirallaser_Caption );
            }
        }

        public Image HeaderImage
        {
            get
            {
                return ( resTwoLaser.Profiler );
            }
        }

        public bool DisableHeader
        {
            get
            {
                return ( false );
            }
        }

        public bool PreserveHeader
        {
            get
            {
                return ( true );
            }
        }

        #endregion

        #region IScrollablePageCloseable Members

        /// <summary>
        /// Raised by ProcessCmdKeyIntern when Escape is pressed and no lookup popup is open.
        /// </summary>
        public event CloseRequestedHandler CloseRequested;

        public string CloseTooltip
        {
            get
            {
                return ( resMessageText.Spirallaser_Close );
            }
        }

        #endregion

        #region IHeaderSkinnable Members

        public Image EnterImage
        {
            get
            {
                return ( resTwoLaser.Profiler );
            }
        }

        public string EnterTooltip
        {
            get
            {
                return ( resMessageText.Spirallaser_Caption );
            }
        }
        #endregion

        #region IFocusable Members

        /// <summary>
        /// Returns the result of the base Control.Focus call.
        /// </summary>
        public bool SetFocus()
        {
            return (base.Focus());
        }

        #endregion

        #region IViewModelView Member
        /// <summary>
        /// Assigned from outside the control. Most handlers check it for null before forwarding.
        /// </summary>
        public IVmTwoLaserProfilerRecording ViewModel
        {
            get;
            set;
        }

        #endregion


        #region IViTwoLaserProfilerRecording

        /// <summary>
        /// Shows or hides the tilt group, the camera-position button and the record controls
        /// together; the value is also kept for the getter.
        /// </summary>
        public bool VideoRecordEnable
        {
            get 
            {
                return ( m_VideoRecordEnable );
            }
            set
            {
                m_VideoRecordEnable = value;
                // Tilt und Record Begin schwarz ausblenden
                if ( m_VideoRecordEnable )
                {
                    this.tiltMeasurement_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.setCameraPosition_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.recordControls_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.tiltMeasurement_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.setCameraPosition_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.recordControls_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        public bool SetCamPosEnable
        {
            set
            {
                // Invoke blocks the caller until the UI thread has applied the enabled state.
                if ( this.SynchronizingObject.InvokeRequired )
                {
                    this.SynchronizingObject.Invoke ( new System.Windows.Forms.MethodInvoker ( () => { this.setCamPos_simpleButton.Enabled = value; } ), null );
                    return;
                }
                this.setCamPos_simpleButton.Enabled = value;
            }
        }

        // Aufnahme
        public bool RecordStopProfilerEnable
        {
            set
            {
                // Invoke zur Sicherheit wegen ev. Timer-Ereignis
                if ( this.SynchronizingObject.InvokeRequired )
                {
                    // Sets the enabled state of the record button through the lambda, which runs
                    // on the UI thread.
                    this.SynchronizingObject.Invoke ( new System.Windows.Forms.MethodInvoker ( () => { this.recordProfiler_simpleButton.Enabled = value; } ), null );
                    return;
                }
                this.recordProfiler_simpleButton.Enabled = value;
            }
        }

        public bool DeleteButtonProfilerEnable
        {
            set
            {
                // Invoke zur Sicherheit wegen ev. Timer-Ereignis
                if ( this.SynchronizingObject.InvokeRequired )
                {
                    // Same marshalling pattern as above, applied to the delete button.
                    this.SynchronizingObject.Invoke ( new System.Windows.Forms.MethodInvoker ( () => { this.deleteProfilerRecording_simpleButton.Enabled = value; } ), null );
                    return;
                }
                this.deleteProfilerRecording_simpleButton.Enabled = value;
            }
        }

        public bool ButtonAssistentEnable
        {
            set
            {
                if ( this.SynchronizingObject.InvokeRequired )
                {
                    // BeginInvoke queues the call and returns at once, so the button may change
                    // after the caller has continued. The queued lambda re-enters this setter on
                    // the UI thread.
                    SynchronizingObject.BeginInvoke ( new System.Windows.Forms.MethodInvoker ( () => { this.ButtonAssistentEnable = value; } ), null );
                    return;
                }
                this.Assistent_simpleButton.Enabled = value;
            }
        }

        public bool RecordingMustHave_Enable
        {
            set
            {
                if ( this.SynchronizingObject.InvokeRequired )
                {
                    // Re-enters this setter through Invoke, so all five checkboxes change together
                    // on the UI thread.
                    SynchronizingObject.Invoke ( new System.Windows.Forms.MethodInvoker ( () => { this.RecordingMustHave_Enable = value;  } ), null );
                    return;
                }
                this.RecordingMustHave_Calibriert.Enabled = value;
                this.RecordingMustHave_Center.Enabled = value;
                this.RecordingMustHave_Dry.Enabled = value;
                this.RacordingMustHave_Laserpoints.Enabled = value;
                this.RecordingMustHave_LZ1.Enabled = value;
            }
        }

        public ERecButtonState RecStopButtonProfilerState
        {
            set
            {
                // Invoke zur Sicherheit wegen ev. Timer-Ereignis
                if ( this.SynchronizingObject.InvokeRequired )
                {
                    this.SynchronizingObject.Invoke ( new System.Windows.Forms.MethodInvoker ( () => { this.RecStopButtonProfilerState = value; } ), null );
                    return;
                }
                // The Tag is written before the caption so that clicks and shortcuts see the new
                // mode. Values other than Start and Running update only the Tag and leave the
                // text, image and tooltip unchanged.
                this.recordProfiler_simpleButton.Tag = value;
                switch ( value )
                {
                    case ERecButtonState.Start:
                        this.recordProfiler_simpleButton.Text = "REC";
                        this.recordProfiler_simpleButton.Image = resTwoLaser.media_rec;
                        this.recordProfiler_simpleButton.ToolTip = resMessageText.Profiler_StartRecordToolTip;
                        break;
                    case ERecButtonState.Running:
                        this.recordProfiler_simpleButton.Text = "Stopp";
                        this.recordProfiler_simpleButton.Image = resTwoLaser.media_stop;
                        this.recordProfiler_simpleButton.ToolTip = resMessageText.Profiler_StopRecordToolTip;
                        break;
                    default:
                        break;
                }

            }
        }

        public EVideorecStateLook VideoRecStateProfiler
        {
            set
            {
                // Invoke zur Sicherheit wegen ev. Timer-Ereignis
                if ( this.SynchronizingObject.InvokeRequired )
                {
                    this.SynchronizingObject.Invoke ( new System.Windows.Forms.MethodInvoker ( () => { this.VideoRecStateProfiler = value; } ), null );
                    return;
                }
                // Maps the recording look to the camera status icon. Any unlisted value falls back
                // to the Off icon.
                switch ( value )
                {
                    case EVideorecStateLook.Off:
                        this.LabelImageRecStatusProfiler.Appearance.Image = resTwoLaser.videocamera;
                        break;
                    case EVideorecStateLook.On:
                        this.LabelImageRecStatusProfiler.Appearance.Image = resTwoLaser.videocameraRec;
                        break;
                    case EVideorecStateLook.Recording:
                        this.LabelImageRecStatusProfiler.Appearance.Image = resTwoLaser.videocameraRecPause;
                        break;
                    default:
                        this.LabelImageRecStatusProfiler.Appearance.Image = resTwoLaser.videocamera;
                        break;
                }
            }
        }

        public string VideoCounterProfiler
        {
            set
            {
                // Writes the six-digit fourteen-segment gauge directly. Unlike the neighbouring
                // setters it does not marshal, so it expects to be called on the UI thread.
                this.digitalGauge3.Text = value;
            }
        }

        // Tilt Temperatur Messung Button
        public EButtonModeSwitch TiltMeasurementButtonModeSwitch
        {
            set
            {
                // Stores the mode in Tag for tiltTemperatureMeasurement_simpleButton_Click.
                // Unlisted values keep the previous caption.
                this.tiltTemperatureMeasurement_simpleButton.Tag = value;
                switch ( value )
                {
                    case EButtonModeSwitch.Start:
                        this.tiltTemperatureMeasurement_simpleButton.Text = resMessageText.Button_TiltMeasStart;
                        break;
                    case EButtonModeSwitch.Switch:
                        this.tiltTemperatureMeasurement_simpleButton.Text = resMessageText.Button_TiltMeasSwitchTo;
                        break;
                    default:
                        break;
                }
            }
        }

        public bool TiltMeasButtonsVisible
        {
            set
            {
                // Has the same effect as SetTiltMeasurementButtonVisibility.
                this.tiltMeasurement_layoutControlGroup.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        // Anweisung und Icon für Messwert-DN
        public string InstructionText
        {
            set
            {
                // Invoke zur Sicherheit wegen ev. Timer-Ereignis
                if ( this.SynchronizingObject.InvokeRequired )
                {
                    // Sets the instruction text through the marshalled lambda, which runs on the
                    // UI thread.
                    this.SynchronizingObject.Invoke ( new System.Windows.Forms.MethodInvoker ( () => { this.instructionText_labelControl.Text = value; } ), null );
                    return;
                }
                this.instructionText_labelControl.Text = value;
            }
        }

        public void SetInstructionIcon ( EMeasurementTwoLaserDiameterState aEMesurementTwoLaserDiameteIconState )
        {
            // Invoke zur Sicherheit wegen ev. Timer-Ereignis
            if ( this.SynchronizingObject.InvokeRequired )
            {
                this.SynchronizingObject.Invoke ( new System.Windows.Forms.MethodInvoker ( () => { this.SetInstructionIcon ( aEMesurementTwoLaserDiameteIconState ); } ), null );
                return;
            }
            // The state is stored before the image is chosen, so FinishedShowing sees the latest
            // state even when no image matches.
            this.m_EMeasurementTwoLaserDiameterState = aEMesurementTwoLaserDiameteIconState;
            switch ( aEMesurementTwoLaserDiameteIconState )
            {
                case EMeasurementTwoLaserDiameterState.HelpStartCenter:
                    this.instructionImage_labelControl.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2Hilfe1;
                    break;
                case EMeasurementTwoLaserDiameterState.HelpLaserPointsMarkedInBlue:
                    this.instructionImage_labelControl.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2Hilfe2;
                    break;
                case EMeasurementTwoLaserDiameterState.HelpPipeInsideSelectedInYellow:
                    this.instructionImage_labelControl.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2Hilfe31;
                    break;
                case EMeasurementTwoLaserDiameterState.IdleRecord:
                    this.instructionImage_labelControl.Appearance.Image = resMeasurementPictures.ProfilerOrpheus2_Record;
                    break;
                case EMeasurementTwoLaserDiameterState.Recording:
                    this.instructionImage_labelControl.Appearance.Image = resMeasurementPictures.ProfilerOrpheus2_Recording;
                    break;
                case EMeasurementTwoLaserDiameterState.RecordingFinished:
                    this.instructionImage_labelControl.Appearance.Image = resMeasurementPictures.ProfilerOrpheus2_Finished;
                    break;
                case EMeasurementTwoLaserDiameterState.ErrorCard:
                    this.instructionImage_labelControl.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2ErrorVideocard;
                    break;
                case EMeasurementTwoLaserDiameterState.ErrorSettingsBp:
                    this.instructionImage_labelControl.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2ErrorBP;
                    break;
                // Any state not listed clears the instruction image.
                default:
                    this.instructionImage_labelControl.Appearance.Image = null;
                    break;
            }
        }

        public string CameraType
        {
            set
            {
                // Sets the label directly without marshalling.
                this.cameraType_labelControl.Text = value;
            }
        }

        public int CalibrationDate
        {
            set
            {
                // Uses the control's own Invoke, which is equivalent to going through
                // SynchronizingObject.
                if ( this.InvokeRequired )
                {
                    this.Invoke ( new MethodInvoker ( () => { this.CalibrationDate = value; } ) );
                    return;
                }
                
                // A positive value is converted with GetDateTimeFromInt and shown as a short date
                // in the current culture. Zero or a negative value shows the "unknown" resource
                // text.
                if ( value > 0 )
                {
                    DateTime datum = value.GetDateTimeFromInt();
                    this.calibrationDate_labelControl.Text = datum.ToShortDateString ();
                    
                }
                else
                    this.calibrationDate_labelControl.Text = resMessageText.Verify2LaserFocus_LastCalibrationUnknow;
            }
        }

		/// <summary>
		/// Synchronisationsbetriebsmittel für die Aktualisierung der Gui
		/// </summary>
		public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
		{
			// Because this returns the control itself, InvokeRequired compares the calling thread
			// with the thread that owns the control's handle.
			get
			{
				return this;
			}
		}

        public int DecimalPlace
        {
            get
            {
                return ( this.m_DecimalPlace );
            }

            set
            {
                this.m_DecimalPlace = value;
            }
        }

        public void SetViewMetricImperial()
        {
            if ( this.m_UnitsHelper == null )
            {
                // The unit helper is fetched only once; later calls reuse it.
                this.m_UnitsHelper = ContainerProvider.GetInstance<IUnitHelper> ();
            }

            // The display sign for distance units is stored for the current project.
            this.m_UnitMmOrInch = this.m_UnitsHelper.GetUnitSignDisplayText4CurrentProject ( EUnits.Distance, EUnits.Meter );
            // The unit system sets both the init-button captions and the threshold that
            // DnMeasurementValue uses. An unknown system is treated as metric.
            switch ( m_UnitsHelper.GetUnitSystem () )
            {
                case EUnitSystem.Metric:
                    this.SetViewMetric ();
                    this.m_Schwellwert = 500;
                    break;

                case EUnitSystem.Imperial:
                    // Imperial values need at least one decimal place: 0 becomes 1, while 2 stays
                    // 2.
                    if ( this.DecimalPlace < 1 )
                    {
                        this.DecimalPlace = 1;
                    }

                    this.SetViewImperial ();
                    this.m_Schwellwert = 20;
                    break;

                default:
                    this.SetViewMetric ();
                    this.m_Schwellwert = 500;
                    break;
            }
        }

        /// <summary>
        /// These captions are also copied into lcDNgemessen by DnMeasurementValue.
        /// </summary>
        private void SetViewMetric()
        {
            this.initSmallDN_simpleButton.Text = resMessageText.Measurement_ButtonsLess_Metric;
            this.initBigDN_simpleButton.Text = resMessageText.Measurement_ButtonsBigEqual_Metric;
        }

        private void SetViewImperial()
        {
            this.initSmallDN_simpleButton.Text = resMessageText.Measurement_ButtonsLess_Imperial;
            this.initBigDN_simpleButton.Text = resMessageText.Measurement_ButtonsBigEqual_Imperial;
        }

        #endregion

        // Profiler stat/stop
        private void recordProfiler_simpleButton_Click ( object sender, EventArgs e )
        {
            // The Tag decides the action, so the same button starts and stops recording. Speed
            // maps radio index 0..3 to 1..4.
            ERecButtonState eButtonState = ( ERecButtonState )this.recordProfiler_simpleButton.Tag;
            var speed = this.speed_radioGroup.SelectedIndex + 1;
            switch ( eButtonState )
            {
                case ERecButtonState.Start:
                    this.ViewModel?.OnStartRecordProfiler ( speed );
                    break;
                case ERecButtonState.Running:
                    this.ViewModel?.OnStopProfiler ();
                    break;
                // Any other Tag state does nothing.
                default:
                    break;
            }
        }

        private void tiltTemperatureMeasurement_simpleButton_Click ( object sender, EventArgs e )
        {
            if ( this.ViewModel != null )
            {
                // The `is` check guards the cast. Any Tag other than Start, including null, leads
                // to OnSwitchToTiltMeasurement.
                if ( this.tiltTemperatureMeasurement_simpleButton.Tag is EButtonModeSwitch && ( EButtonModeSwitch )this.tiltTemperatureMeasurement_simpleButton.Tag == EButtonModeSwitch.Start )
                    this.ViewModel.OnStartTiltMeasurement ();
                else
                    this.ViewModel.OnSwitchToTiltMeasurement ();
            }
        }


        private void setCamPos_simpleButton_Click ( object sender, EventArgs e )
        {
            // Forwards the camera-position request to the ViewModel when one is set.
            this.ViewModel?.OnControlSetCamPos ();
        }


        /// <summary>
        /// Prozessiert Tastaturbefehle.
        /// Anmerkungen: Tastenbelegung in der ViewController.KeyAccelerator().
        /// </summary>
        public bool ProcessCmdKeyIntern ( ref Message msg, Keys keyData )
        {
            bool ret = false;
            // When the page is hidden it handles no keys, so the shortcuts reach other handlers.
            if ( !this.Visible )
                return ret;

            switch ( keyData )
            {
                // Ctrl+R acts only in Start mode and Ctrl+S only in Running mode. Both call the
                // same click handler, which then starts or stops according to the Tag.
                case ( Keys.R | Keys.Control ):
                    if ( ( ERecButtonState )this.recordProfiler_simpleButton.Tag == ERecButtonState.Start )
                    {
                        this.recordProfiler_simpleButton.Focus ();
                        this.recordProfiler_simpleButton_Click ( this, new System.EventArgs () );
                        ret = true;
                    }
                    break;
                case ( Keys.S | Keys.Control ):
                    if ( ( ERecButtonState )this.recordProfiler_simpleButton.Tag == ERecButtonState.Running )
                    {
                        this.recordProfiler_simpleButton.Focus ();
                        this.recordProfiler_simpleButton_Click ( this, new System.EventArgs () );
                        ret = true;
                    }
                    break;
                case ( Keys.T | Keys.Control ):
                    // Ctrl+T always triggers the camera-position action, whatever the recording
                    // state.
                    this.setCamPos_simpleButton.Focus ();
                    this.setCamPos_simpleButton_Click ( this, new System.EventArgs () );
                    ret = true;
                    break;
                case Keys.Escape:
                    Control ctrl = Win32UserApi.GetFocusedControl();
                    // If the focused control is a LookUpEdit with its popup open, Escape is left
                    // unhandled so the popup can close instead of the page.
                    if ( ctrl is LookUpEdit && ( ( LookUpEdit )ctrl ).IsPopupOpen )
                        break;
                    // The page is closed only when a handler is subscribed; otherwise Escape falls
                    // through to the base handling.
                    if ( this.CloseRequested != null )
                    {
                        CloseRequested ();
                        ret = true;
                    }
                    break;
                default:
                    break;
            }

            return ( ret );
        }

        protected override bool ProcessCmdKey ( ref Message msg, Keys keyData )
        {
            // The page's own shortcuts are tried first; the base class sees the key only when none
            // of them matched.
            bool ret = this.ProcessCmdKeyIntern ( ref msg, keyData );
            if ( !ret )
                ret = base.ProcessCmdKey ( ref msg, keyData );
            return ( ret );
        }

        public bool DnMeasuerementValueVisible
		{
			set
			{
                // Shows or hides the label that DnMeasurementValue fills.
                this.lcDNgemessen.Visible = value;
			}
		}

		public double DnMeasurementValue
		{
			set
			{
                // NaN clears both the label and the pending focus target.
                if ( double.IsNaN ( value ) )
                {
                    this.lcDNgemessen.Text = string.Empty;
                    this.m_FocusControlAfterCheckKamera = null;
                }
				else if ( value < m_Schwellwert )
				{
					this.lcDNgemessen.Text = this.initSmallDN_simpleButton.Text;
					// FinishedShowing later focuses the button chosen here.
					this.m_FocusControlAfterCheckKamera = this.initSmallDN_simpleButton;
				}
				else
				{
					this.lcDNgemessen.Text = this.initBigDN_simpleButton.Text;
					this.m_FocusControlAfterCheckKamera = this.initBigDN_simpleButton;
				}
			}
		}

        private void deleteProfilerRecording_simpleButton_Click ( object sender, EventArgs e )
		{
            this.ViewModel?.OnDeleteProfiler ();
		}

        private void initSmallDN_simpleButton_Click ( object sender, EventArgs e )
		{
			// Argument 0 is the level FinishedShowing also accepts for re-initialising the camera.
			this.ViewModel?.OnInitCamera ( 0 );
		}

        private void initBigDN_simpleButton_Click ( object sender, EventArgs e )
		{
			// Argument 1 is the level FinishedShowing also accepts for re-initialising the camera.
			this.ViewModel?.OnInitCamera ( 1 );
		}

		private void Assistent_simpleButton_Click(object sender, EventArgs e)
		{
			// Kamera überprüfen
			if ( this.m_FocusControlAfterCheckKamera != null )
				this.m_FocusControlAfterCheckKamera = null;
			if ( this.ViewModel != null )
				this.ViewModel.OnStart2LaserDnMeasurement ();
		}

		// prüfen ob alle RecodingMustHave Felder true sind.
		public bool RecordingMustHave_Release()
		{
			// Returns true only when all five checkboxes are checked.
			if ( RecordingMustHave_Calibriert.Checked && RecordingMustHave_Center.Checked && RecordingMustHave_Dry.Checked && RacordingMustHave_Laserpoints.Checked && RecordingMustHave_LZ1.Checked )
				return ( true );
			return false;
		}

		private void RecordingMustHave_CheckedChanged(object sender, EventArgs e)
		{
			// All five checkboxes are wired to this handler. It notifies the ViewModel without
			// passing which box changed.
			ViewModel.RecordingMustHave_CheckedChanged();
		}

		public void RecordingMustHave_ReleaseSetDefault()
		{
				// Each box that was checked fires CheckedChanged when cleared, so the ViewModel
				// may be notified up to five times before the boxes are disabled.
				RecordingMustHave_Calibriert.Checked = false;
				RecordingMustHave_Center.Checked = false;
				RecordingMustHave_Dry.Checked = false;
				RacordingMustHave_Laserpoints.Checked = false;
                RecordingMustHave_LZ1.Checked = false;
                // Disables the checkboxes through the marshalling setter after they have been
                // cleared.
                this.RecordingMustHave_Enable = false;
        }

        public void SetTiltMeasurementButtonVisibility(bool aVisibility)
        {
            // false hides the tilt group and true shows it.
            if ( !aVisibility )
            {
                this.tiltMeasurement_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }
            this.tiltMeasurement_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void SetToolTooltip ( SimpleButton aSimpleButton, string aCaption, string aHint )
        {
            if ( this.m_ToolTipController_View == null )
                this.m_ToolTipController_View = new DevExpress.Utils.ToolTipController ();
            // Registers the button with the shared controller, then sets its title and hint text.
            this.m_ToolTipController_View.AddClientControl ( aSimpleButton );
            this.m_ToolTipController_View.SetTitle ( aSimpleButton, aCaption );
            this.m_ToolTipController_View.SetToolTip ( aSimpleButton, aHint );
        }

        public bool ButtonsInitEnable
        {
            set
            {
                if ( this.SynchronizingObject.InvokeRequired )
                {
                    // Queued asynchronously, like ButtonAssistentEnable. The constructor call runs
                    // on the UI thread and therefore sets the buttons directly.
                    SynchronizingObject.BeginInvoke ( new System.Windows.Forms.MethodInvoker ( () => { this.ButtonsInitEnable = value; } ), null );
                    return;
                }
                // The small and big init buttons are always enabled or disabled together.
                this.initBigDN_simpleButton.Enabled = value;
                this.initSmallDN_simpleButton.Enabled = value;
            }
        }

        /// <summary>
        /// Set from outside the control and read only by FinishedShowing.
        /// </summary>
        public bool RecordingTestResultConfirmed
        {
            get
            {
                return ( this.m_RcordingTestResultConfirmed );
            }
            set
            {
                this.m_RcordingTestResultConfirmed = value;
            }
        }
    }
}
