/*
 * Hosts a live video preview panel and layers three kinds of content over it: a grid of text
 * labels, a borderless transparent form that draws AI detection boxes, and an embedded overlay
 * control such as a soft joystick that floats above the video. A video view model receives resize,
 * double-click and button events, and a camera-control view model receives mouse input on the
 * preview while CamCtrlEnabled is true. Overlay text is laid out into rows and columns inside the
 * borders given to SetBorders, and a 50 ms timer re-runs that layout after resizing. The
 * camera-control strip can be docked on any side or hidden, which attaches or detaches a view
 * model resolved from the Spring context. Several entry points re-post themselves onto the UI
 * thread with BeginInvoke or Invoke before touching controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.SoftJoystick;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Service.Interface.GrpcAutoCam;
using MIRAVEL.Utils;
using log4net;
using Spring.Context.Support;
using Rect = System.Windows.Rect;

namespace MIRAVEL.Gui.DevExp.Video
{
    public partial class ucVideoPreview : HandledViewBase, IViVideoPreview, IViCameraCtrl, IHandledView, IViVideoPreviewOverlayedControlContainer
    {
        /// <summary>
        /// Latest detection boxes drawn by AiOverlayFormOnPaint; ShowAiDetection resets it to an
        /// empty list, so the first paint after showing draws no boxes.
        /// </summary>
        private IList<IDetectionResponseStream> m_AiDetectionList;
        /// <summary>
        /// Borderless top-level form that is moved over the preview's screen area on each paint;
        /// created in CreateAiOverlayForm.
        /// </summary>
        private XtraForm m_AiOverlayForm;
        /// <summary>
        /// Overlay labels, one per overlay text entry; the list only grows, and surplus labels stay
        /// hidden. Null until ShowOverlayText first gets a non-null storage.
        /// </summary>
        private IList<LabelControl> m_LabelControls;
        private ITextStorage m_OverlayTextStorage;
        /// <summary>
        /// Created together with m_LabelControls, so it is non-null exactly when the label list is.
        /// </summary>
        private Timer m_TextOverlayResize;
        /// <summary>
        /// Borders in pixels around the text grid, set by SetBorders and subtracted from the
        /// preview size in ShowOverlayText.
        /// </summary>
        private int RandUnten;
        private int RandOben;
        private int RandRechts;
        private int RandLinks;

        private Color m_FontColor = Color.White;
        private Color m_ShadingColor = Color.Black;
        private bool m_TextShading;
        private bool m_TextContur;

        /// <summary>
        /// Per-type logger; the declaring type is read by reflection so each class logs under its
        /// own name.
        /// </summary>
        protected readonly ILog m_Log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );

        /// <summary>
        /// Guards CreateAndInitializeViewModelBob so the context lookup and Initialize run once per
        /// attach.
        /// </summary>
        private bool m_VmBobIsInitalized = false;
        private IVmVideoPreview m_ViewModel;
        private IVmCameraCtrl m_VmCameraCtrl;

        private Point mouseDownLocation;

        private bool m_CamCtrlEnabled = false;
        private bool m_ButtonNormalScreenVisible;
        private bool m_ButtonShowEdeControlVisible;
        /// <summary>
        /// Initial value only; the layout switch in the PositionCameraCtrlButtons setter runs only
        /// when the property is assigned.
        /// </summary>
        private DockStyle m_PositionCameraCtrlButtons = DockStyle.Bottom;
        private bool m_HardwareActive = true;
        private EDialogPositions m_SoftJoystickPosition;
        private IViVideoPreviewOverlayedControl m_EmbeddedControl;
        /// <summary>
        /// Set before the modal dialog is queued and cleared after it closes, so repeated
        /// ShowModalEmbeddedControl calls do not open a second dialog.
        /// </summary>
        private bool m_EmbeddedControlIsShownModal;

        public ucVideoPreview()
        {
            if ( m_Log.IsDebugEnabled )
                m_Log.Debug( MethodBase.GetCurrentMethod().Name + " (Enter)" );

            InitializeComponent();

            // In design mode the method returns here, so the label text is not set and the preview
            // handle is not created.
            if ( ExecutionMode.IsDesignMode )
                return;

            this.recorderPreview_LabelControl.Text = resMessageText.RecorderView;

            // Reading Handle creates the native window of the preview panel if it does not exist
            // yet, so WindowHandle is valid right after construction.
            WindowHandle = PanelPreview.Handle;

            if ( m_Log.IsDebugEnabled )
                m_Log.Debug( MethodBase.GetCurrentMethod().Name + " (Leave)" );
        }

        /// <summary>
        /// Lays out overlay texts on a grid: available height minus top and bottom borders is split
        /// into RowCount rows, width into ColumnCount columns. Example: preview 800x600, all
        /// borders 20, RowCount 14, ColumnCount 38: row height (600-40)/14 = 40, column width
        /// (800-40)/38 = 20, font size round(40*0.6) = 24, and an entry at row 3, column 5 lands at
        /// Top = preview top + 20 + 120, Left = preview left + 20 + 100.
        /// </summary>
        public void ShowOverlayText( ITextStorage aOverlayTextStorage )
        {
            if ( this.InvokeRequired )
            {
                this.BeginInvoke( new MethodInvoker( () =>
                {
                    ShowOverlayText( aOverlayTextStorage );
                } ) );
                return;
            }

            m_OverlayTextStorage = aOverlayTextStorage;

            // Every label is hidden first, so entries that are now empty or absent no longer show
            // old text.
            if ( m_LabelControls != null )
            {
                foreach ( LabelControl vLabel in m_LabelControls )
                {
                    vLabel.Visible = false;
                }
            }
            // A null storage only clears the overlay; it is still stored so UpdateOverlaytext and
            // the resize timer reproduce the cleared state.
            if ( aOverlayTextStorage == null )
            {
                return;
            }

            if ( m_LabelControls == null )
            {
                m_LabelControls = new List<LabelControl>();
                m_TextOverlayResize = new Timer();
                m_TextOverlayResize.Interval = 50;
                m_TextOverlayResize.Tick += m_TextOverlayResize_Tick;
            }

            // The preview panel is taken out and added back after the new labels, which leaves it
            // last in the Controls collection and therefore behind the labels in z-order.
            this.panelVideoWindow.Controls.Remove( PanelPreview );
            for ( int i = m_LabelControls.Count; i < aOverlayTextStorage.OverlayText.Count; i++ )
            {
                LabelControl vLabelControl = CreateLabelControl();
                m_LabelControls.Add( vLabelControl );
                panelVideoWindow.Controls.Add( vLabelControl );
            }
            this.panelVideoWindow.Controls.Add( PanelPreview );

            // RowCount and ColumnCount must be non-zero here; the integer divisions round down, so
            // leftover pixels stay at the right and bottom.
            int vRowHeight = ( PanelPreview.Height - ( RandOben + RandUnten ) ) / aOverlayTextStorage.RowCount;
            int vColumnWidth = ( PanelPreview.Width - ( RandLinks + RandRechts ) ) / aOverlayTextStorage.ColumnCount;

            int vTextSize = (int) Math.Round( vRowHeight * 0.6 );
            // A preview too small for the borders gives zero or negative sizes, and then all
            // labels are left hidden.
            if ( vTextSize > 0 && vColumnWidth > 0 && vRowHeight > 0 )
            {
                for ( int i = 0; i < aOverlayTextStorage.OverlayText.Count; i++ )
                {
                    // Entries with null or empty text keep their label hidden; label index i
                    // always belongs to entry i.
                    if ( !string.IsNullOrEmpty( aOverlayTextStorage.OverlayText[i].Text ) )
                    {
                        // A new Font is built on every layout pass so the size follows the current
                        // row height.
                        m_LabelControls[i].Font = new Font( FontFamily.GenericSansSerif, vTextSize );
                        m_LabelControls[i].Text = aOverlayTextStorage.OverlayText[i].Text;
                        m_LabelControls[i].Top = PanelPreview.Top + RandOben + aOverlayTextStorage.OverlayText[i].Row * vRowHeight;
                        m_LabelControls[i].Left = PanelPreview.Left + RandLinks + aOverlayTextStorage.OverlayText[i].Column * vColumnWidth;
                        m_LabelControls[i].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the borders; they take effect at the next ShowOverlayText, UpdateOverlaytext
        /// or resize pass.
        /// </summary>
        public void SetBorders( int aBorderLeft, int aBorderRight, int aBorderTop, int aBorderBottom )
        {
            RandUnten = aBorderBottom;
            RandOben = aBorderTop;
            RandRechts = aBorderRight;
            RandLinks = aBorderLeft;
        }

        /// <summary>
        /// Restyles the existing labels at once; labels created later pick up the same values
        /// through CreateLabelControl. Positions and texts are not recomputed.
        /// </summary>
        public void SetOverlayTextPresentation( Color aFontColor, Color aShadingColor, bool aTextShading, bool aTextContur )
        {
            m_FontColor = aFontColor;
            m_ShadingColor = aShadingColor;
            m_TextShading = aTextShading;
            m_TextContur = aTextContur;
            if ( m_LabelControls != null )
            {
                foreach ( LabelControl vLabel in m_LabelControls )
                {
                    SetLabelPresentation( vLabel );
                }
            }
        }

        private void SetLabelPresentation( LabelControl aLabel )
        {
            // Without shading the background falls back to gray rather than the shading color.
            if ( m_TextShading )
            {
                aLabel.BackColor = m_ShadingColor;
            }
            else
            {
                aLabel.BackColor = Color.Gray;
            }
            aLabel.ForeColor = m_FontColor;
            // The contour is a simple border whose color ImageOverlayHelper derives from the font
            // color.
            if ( m_TextContur )
            {
                aLabel.Appearance.BorderColor = ImageOverlayHelper.GetConturColor( m_FontColor );
                aLabel.BorderStyle = BorderStyles.Simple;
            }
            else
            {
                aLabel.BorderStyle = BorderStyles.Default;
            }
        }

        /// <summary>
        /// Re-runs the layout with the stored storage, for example after SetBorders.
        /// </summary>
        public void UpdateOverlaytext()
        {
            ShowOverlayText( m_OverlayTextStorage );
        }

        /// <summary>
        /// Can be called from any thread; the call is re-posted to the UI thread and the list is
        /// stored for the next paint of the overlay form.
        /// </summary>
        public void UpdateAiControlDetectionBox( IList<IDetectionResponseStream> aDetectionResponseList )
        {
            if ( this.InvokeRequired )
            {
                this.BeginInvoke( new MethodInvoker( () =>
                {
                    UpdateAiControlDetectionBox( aDetectionResponseList );
                } ) );
                return;
            }

            DrawRectAiControl( aDetectionResponseList );
        }

        /// <summary>
        /// Storing the list and invalidating makes the overlay form repaint, and
        /// AiOverlayFormOnPaint draws the stored list.
        /// </summary>
        private void DrawRectAiControl( IList<IDetectionResponseStream> aDetectionList )
        {
            m_AiDetectionList = aDetectionList;
            m_AiOverlayForm.Invalidate();
        }

        /// <summary>
        /// One-shot: stopping first means the layout runs once per burst of resize events.
        /// </summary>
        private void m_TextOverlayResize_Tick( object sender, EventArgs e )
        {
            m_TextOverlayResize.Stop();
            ShowOverlayText( m_OverlayTextStorage );
        }

        /// <summary>
        /// New labels get the current presentation and a warning image to the left of the text.
        /// </summary>
        private LabelControl CreateLabelControl()
        {
            LabelControl vLabel = new LabelControl();
            SetLabelPresentation( vLabel );
            vLabel.Appearance.Image = resPicturesVideo.WarningWithoutOverlay;
            vLabel.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            vLabel.ImageAlignToText = ImageAlignToText.LeftCenter;
            return vLabel;
        }

        /// <summary>
        /// Resolves the object named VmBob from the Spring context, links it both ways with the
        /// camera panel and initializes it; the flag makes repeated calls do nothing until
        /// DeinitializeViewModelBob resets it.
        /// </summary>
        public void CreateAndInitializeViewModelBob()
        {
            if ( !m_VmBobIsInitalized )
            {
                IVmBob vmBob = (IVmBob) ContextRegistry.GetContext().GetObject( "VmBob" );
                vmBob.View = this.ucBobPanel1;
                vmBob.View.Centered = true;
                ucBobPanel1.ViewModel = vmBob;
                vmBob.Initialize();
                m_VmBobIsInitalized = true;
            }
        }

        /// <summary>
        /// Only detaches the panel's view model; the next CreateAndInitializeViewModelBob resolves
        /// and initializes again.
        /// </summary>
        private void DeinitializeViewModelBob()
        {
            if ( m_VmBobIsInitalized )
            {
                ucBobPanel1.ViewModel = null;
                m_VmBobIsInitalized = false;
            }
        }

        /// <summary>
        /// Setting the position rebuilds the camera strip: Top or Bottom gives a 45 px high
        /// horizontal strip with 50 px buttons at its ends, Left or Right a 50 px wide vertical
        /// strip with the buttons at top and bottom, None hides it and detaches its view model, and
        /// Fill stores the value without changing the layout.
        /// </summary>
        public DockStyle PositionCameraCtrlButtons
        {
            get
            {
                return m_PositionCameraCtrlButtons;
            }
            set
            {
                m_PositionCameraCtrlButtons = value;
                switch ( m_PositionCameraCtrlButtons )
                {
                    case DockStyle.Top:
                    case DockStyle.Bottom:
                        CreateAndInitializeViewModelBob();
                        this.panelCameraControl.Visible = true;
                        this.panelCameraControl.Height = 45;
                        this.panelCameraControl.Dock = m_PositionCameraCtrlButtons;
                        this.buttonNormalScreen.Dock = DockStyle.Right;
                        this.buttonNormalScreen.Width = 50;
                        this.buttonShowEdeControl.Dock = DockStyle.Left;
                        this.buttonShowEdeControl.Width = 50;
                        // The video view model is told about the size change because the strip
                        // takes space from the video area.
                        m_ViewModel?.OnResize();
                        this.ucBobPanel1.VerticalAlignment = false;
                        break;
                    case DockStyle.None:
                        DeinitializeViewModelBob();
                        this.panelCameraControl.Visible = false;
                        break;
                    case DockStyle.Left:
                    case DockStyle.Right:
                        CreateAndInitializeViewModelBob();
                        this.panelCameraControl.Visible = true;
                        this.panelCameraControl.Width = 50;
                        this.panelCameraControl.Dock = m_PositionCameraCtrlButtons;
                        this.buttonNormalScreen.Dock = DockStyle.Top;
                        this.buttonShowEdeControl.Dock = DockStyle.Bottom;
                        m_ViewModel?.OnResize();
                        this.ucBobPanel1.VerticalAlignment = true;
                        break;
                    case DockStyle.Fill:
                        break;
                }
                // The floating embedded control is repositioned because the preview panel may have
                // moved.
                AdjustEmbeddedControl();
            }
        }

        public IVmVideoPreview ViewModel { get => m_ViewModel; set => m_ViewModel = value; }
        public IVmCameraCtrl ViewModelCameraControl { get => m_VmCameraCtrl; set => m_VmCameraCtrl = value; }
        /// <summary>
        /// The preview panel is returned here, while SynchronizingObject returns this control.
        /// </summary>
        public ISynchronizeInvoke SynchronizeControl { get => PanelPreview; }
        public string DeviceName { get; set; }
        public IntPtr WindowHandle { get; set; }
        public Rectangle WindowRectangle => panelVideoWindow.ClientRectangle;
        /// <summary>
        /// Write-only; places the preview panel inside the video window, which also changes the
        /// area used for text, detection and joystick overlays.
        /// </summary>
        public Rectangle VideoRectangle
        {
            set
            {
                PanelPreview.Left = value.Left;
                PanelPreview.Top = value.Top;
                PanelPreview.Width = value.Width;
                PanelPreview.Height = value.Height;
            }
        }
        public bool RecorderPreviewText { set => recorderPreview_LabelControl.Visible = value; }
        /// <summary>
        /// Values that are not a Control are ignored; a Control becomes the parent and this view
        /// fills it.
        /// </summary>
        public object ParentControl
        {
            get
            {
                return this.Parent;
            }
            set
            {
                if ( value is Control c )
                {
                    this.Parent = c;
                    this.Dock = DockStyle.Fill;
                }
            }
        }

        /// <summary>
        /// Resizing restarts the 50 ms overlay timer, so text layout runs only once resizing
        /// pauses, and repositions a visible embedded control.
        /// </summary>
        private void ucVideoPreview_Resize( object sender, EventArgs e )
        {
            if ( this.InvokeRequired )
            {
                this.BeginInvoke( new MethodInvoker( () =>
                {
                    ucVideoPreview_Resize( sender, e );
                } ) );
                return;
            }

            if ( m_LabelControls != null && m_LabelControls.Count > 0 )
            {
                m_TextOverlayResize.Stop();
                m_TextOverlayResize.Start();
            }

            m_ViewModel?.OnResize();

            if ( m_EmbeddedControl != null && m_EmbeddedControl.Visible )
            {
                AdjustEmbeddedControl();
            }
        }

        /// <summary>
        /// Showing or hiding the view also shows or hides the soft joystick, subject to the
        /// conditions in SoftJoystickActive.
        /// </summary>
        private void ucVideoPreview_VisibleChanged( object sender, EventArgs e )
        {
            m_ViewModel?.OnResize();
            SoftJoystickActive = Visible;
        }

        private void ucVideoPreview_Move( object sender, EventArgs e )
        {
        }

        private void ucVideoPreview_Paint( object sender, PaintEventArgs e )
        {
        }

        /// <summary>
        /// The empty override suppresses default background painting of this control.
        /// </summary>
        protected override void OnPaintBackground( PaintEventArgs e )
        {
        }

        private void PanelPreview_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            m_ViewModel?.OnDoubleClickInLivevideo();
        }


        /// <summary>
        /// The down location is recorded only for the left button, but the view model is notified
        /// for any button; after a right press MouseUp still receives the last left-press location.
        /// </summary>
        private void PanelPreview_MouseDown( object sender, MouseEventArgs e )
        {
            if ( e.Button == MouseButtons.Left )
            {
                mouseDownLocation = e.Location;
            }

            ViewModelCameraControl?.OnMouseLeftDown( e.Location );
        }

        /// <summary>
        /// The view model receives both the release and the stored press position so it can compare
        /// them.
        /// </summary>
        private void PanelPreview_MouseUp( object sender, MouseEventArgs e )
        {
            ViewModelCameraControl?.OnMouseUp( e.Location, mouseDownLocation );
        }

        private void PanelPreview_MouseMove( object sender, MouseEventArgs e )
        {
            ViewModelCameraControl?.OnMouseMove( e );
        }

        private void PanelPreview_MouseClick( object sender, MouseEventArgs e )
        {
        }

        public Rectangle VideoArea => PanelPreview.ClientRectangle;
        public ISynchronizeInvoke SynchronizingObject => this;

        /// <summary>
        /// Mouse handlers are attached only while enabled; the change check keeps them from being
        /// subscribed twice, which would deliver each mouse event twice.
        /// </summary>
        public bool CamCtrlEnabled
        {
            get
            {
                return m_CamCtrlEnabled;
            }
            set
            {
                if ( m_CamCtrlEnabled != value )
                {
                    m_CamCtrlEnabled = value;
                    if ( m_CamCtrlEnabled )
                    {
                        PanelPreview.MouseClick += PanelPreview_MouseClick;
                        PanelPreview.MouseDown += PanelPreview_MouseDown;
                        PanelPreview.MouseMove += PanelPreview_MouseMove;
                        PanelPreview.MouseUp += PanelPreview_MouseUp;
                    }
                    else
                    {
                        PanelPreview.MouseClick -= PanelPreview_MouseClick;
                        PanelPreview.MouseDown -= PanelPreview_MouseDown;
                        PanelPreview.MouseMove -= PanelPreview_MouseMove;
                        PanelPreview.MouseUp -= PanelPreview_MouseUp;
                    }
                }
            }
        }

        public bool ButtonNormalScreenVisible { get => m_ButtonNormalScreenVisible; set { m_ButtonNormalScreenVisible = value; this.buttonNormalScreen.Visible = value; } }
        public bool ButtonShowEdeControlVisible { get => m_ButtonShowEdeControlVisible; set { m_ButtonShowEdeControlVisible = value; this.buttonShowEdeControl.Visible = value; } }
        public bool CameraControlVisible { get => this.panelCameraControl.Visible; set => this.panelCameraControl.Visible = value; }
        /// <summary>
        /// Suspends redrawing of this control; pair each call with EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            SuspendRedrawTool.SuspendRedraw( this );
        }

        public void EndUpdate()
        {
            SuspendRedrawTool.ResumeRedraw( this );
        }

        /// <summary>
        /// Closes the overlay form; ShowAiDetection creates a new form on its next call.
        /// </summary>
        public void HideAiDetection()
        {
            if ( InvokeRequired )
            {
                BeginInvoke( new MethodInvoker( HideAiDetection ) );
                return;
            }
            m_AiOverlayForm?.Close();
        }

        /// <summary>
        /// Each call builds a new overlay form and starts from an empty detection list.
        /// </summary>
        public void ShowAiDetection()
        {
            if ( InvokeRequired )
            {
                BeginInvoke( new MethodInvoker( ShowAiDetection ) );
                return;
            }

            CreateAiOverlayForm();
            m_AiDetectionList = new List<IDetectionResponseStream>();
            m_AiOverlayForm?.Show();
            m_AiOverlayForm?.BringToFront();
        }

        /// <summary>
        /// Write-only: shows the joystick only when the view is asked to be active, the camera view
        /// model exists and reports the joystick as available and active, and the preview panel is
        /// visible; otherwise any embedded control is hidden.
        /// </summary>
        public bool SoftJoystickActive
        {
            set
            {
                if ( value && ViewModelCameraControl != null && ViewModelCameraControl.SoftJoystickAvailable && ViewModelCameraControl.SoftJoystickActive && PanelPreview.Visible )
                {
                    // Any embedded control that is not a soft joystick is replaced by a new
                    // joystick.
                    if ( !( m_EmbeddedControl is IViCameraSoftJoystick ) )
                    {
                        InitEmbeddedControl();
                    }
                    ShowEmbeddedControl();
                }
                else
                {
                    HideEmbeddedControl();
                }
            }
        }

        /// <summary>
        /// Resolves joystick view and view model from the container and binds them; if no
        /// ServiceSystemData instance is found, Init receives null.
        /// </summary>
        private void InitEmbeddedControl()
        {
            var vi = ContainerProvider.Container.GetInstance<IViCameraSoftJoystick>();
            var vm = ContainerProvider.Container.GetInstance<IVmCameraSoftJoystick>();
            vm.Init( ContainerProvider.GetInstance<IServiceSystemData>( "ServiceSystemData" )?.BopDevice );
            vi.ViewModel = vm;
            m_EmbeddedControl = vi;
        }

        /// <summary>
        /// Setting the position moves a visible embedded control at once.
        /// </summary>
        public EDialogPositions SoftJoystickPosition
        {
            get
            {
                return m_SoftJoystickPosition;
            }
            set
            {
                m_SoftJoystickPosition = value;
                AdjustEmbeddedControl();
            }
        }

        public void UpdateSoftJoystickPosition()
        {
            AdjustEmbeddedControl();
        }

        /// <summary>
        /// Lime is both background and transparency key, so only the drawn rectangles and labels
        /// show over the video.
        /// </summary>
        private void CreateAiOverlayForm()
        {
            m_AiOverlayForm = new XtraForm();
            m_AiOverlayForm.BackColor = Color.Lime;
            m_AiOverlayForm.TransparencyKey = Color.Lime;
            m_AiOverlayForm.FormBorderStyle = FormBorderStyle.None;
            m_AiOverlayForm.Paint += AiOverlayFormOnPaint;
            m_AiOverlayForm.ShowIcon = false;
            m_AiOverlayForm.ShowInTaskbar = false;
        }

        /// <summary>
        /// The strip follows the camera panel's PanelVisible flag but stays hidden while the
        /// position is None.
        /// </summary>
        private void ucBobPanel1_VisibleChanged( object sender, EventArgs e )
        {
            if ( ucBobPanel1.PanelVisible )
            {
                if ( this.PositionCameraCtrlButtons != DockStyle.None )
                    this.panelCameraControl.Visible = true;
            }
            else
            {
                this.panelCameraControl.Visible = false;
            }

            m_ViewModel?.OnResize();
        }

        private void buttonNormalScreen_Click( object sender, EventArgs e )
        {
            m_ViewModel?.OnClickLivevideoToNormalScreen();
        }

        private void buttonShowEdeControl_Click( object sender, EventArgs e )
        {
            m_ViewModel?.OnClickShowEdeControlInFullScreenModus();
        }

        public IViVideoPreviewOverlayedControl EmbeddedControl { get => m_EmbeddedControl; set => m_EmbeddedControl = value; }

        /// <summary>
        /// Uses synchronous Invoke so the result can be returned to the calling thread. Returns
        /// false without an embedded control and true if it is already visible.
        /// </summary>
        public bool ShowEmbeddedControl()
        {
            if ( InvokeRequired )
            {
                return (bool) Invoke( new Func<bool>( ShowEmbeddedControl ) );
            }
            if ( m_EmbeddedControl == null )
            {
                return false;
            }
            if ( m_EmbeddedControl.Visible )
            {
                return true;
            }

            // Walks to the top-level parent so moving the main window also moves the floating
            // control.
            Control c = this;
            while ( c.Parent != null )
            {
                c = c.Parent;
            }
            // Removing before adding keeps exactly one subscription when this method runs several
            // times.
            c.Move -= MainWindow_Move;
            c.Move += MainWindow_Move;

            m_EmbeddedControl.Show( this );
            AdjustEmbeddedControl();
            return true;
        }

        /// <summary>
        /// Returns false when there is no embedded control or this view is hidden. The dialog is
        /// queued with BeginInvoke, so this method first sizes and places the control and returns
        /// true; ShowDialog then blocks in the queued callback until the dialog closes and the flag
        /// is cleared.
        /// </summary>
        public bool ShowModalEmbeddedControl()
        {
            if ( InvokeRequired )
            {
                return (bool) Invoke( new Func<bool>( ShowModalEmbeddedControl ) );
            }
            if ( m_EmbeddedControl == null )
            {
                return false;
            }
            if ( !this.Visible )
            {
                return false;
            }
            if ( m_EmbeddedControlIsShownModal )
            {
                return true;
            }

            m_EmbeddedControlIsShownModal = true;
            BeginInvoke( new MethodInvoker( () =>
            {
                m_EmbeddedControl.ShowDialog();
                m_EmbeddedControlIsShownModal = false;
            } ) );

            m_EmbeddedControl.Width = Width;
            m_EmbeddedControl.Height = Height;
            Point pp = PointToScreen( new Point( Top, Left ) );
            m_EmbeddedControl.Top = pp.Y;
            m_EmbeddedControl.Left = pp.X;
            return true;
        }

        /// <summary>
        /// Returns true whenever an embedded control exists, even if it was already hidden.
        /// </summary>
        public bool HideEmbeddedControl()
        {
            if ( InvokeRequired )
            {
                return (bool) Invoke( new Func<bool>( HideEmbeddedControl ) );
            }
            if ( m_EmbeddedControl == null )
            {
                return false;
            }
            if ( m_EmbeddedControl.Visible )
            {
                m_EmbeddedControl.Visible = false;
            }
            return true;
        }

        public bool EmbeddedControlVisible => m_EmbeddedControl != null && m_EmbeddedControl.Visible;

        /// <summary>
        /// Hiding the preview panel also keeps SoftJoystickActive from showing the joystick.
        /// </summary>
        public bool HardwareActive
        {
            get => m_HardwareActive;
            set
            {
                m_HardwareActive = value;
                PanelPreview.Visible = value;
            }
        }

        /// <summary>
        /// On each paint the form is moved and sized to cover the preview panel's client area in
        /// screen coordinates, then each detection is drawn as a 2 px box in its category color
        /// with the category name one font height above the box.
        /// </summary>
        private void AiOverlayFormOnPaint( object aSender, PaintEventArgs e )
        {
            if ( InvokeRequired )
            {
                BeginInvoke( new MethodInvoker( () =>
                {
                    AiOverlayFormOnPaint( aSender, e );
                } ) );
                return;
            }

            // Nothing is drawn while this view is hidden; the form is not repositioned either.
            if ( !Visible )
            {
                return;
            }

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

            Point vOverlayPosition = new Point();
            vOverlayPosition.X = PanelPreview.ClientRectangle.Left;
            vOverlayPosition.Y = PanelPreview.ClientRectangle.Top;
            vOverlayPosition = PanelPreview.PointToScreen( vOverlayPosition );
            m_AiOverlayForm.Left = vOverlayPosition.X;
            m_AiOverlayForm.Top = vOverlayPosition.Y;
            m_AiOverlayForm.Width = PanelPreview.ClientRectangle.Width;
            m_AiOverlayForm.Height = PanelPreview.ClientRectangle.Height;
            m_AiOverlayForm.BringToFront();

            foreach ( var vCurrentDetection in m_AiDetectionList )
            {
                Color vDetectionColor = GetDetectionColor( vCurrentDetection );
                Rect vScaledDetectionRect = ScaleAiRectToCurrentVideoSize( vCurrentDetection.BoxRect );
                e.Graphics.DrawRectangle( new Pen( vDetectionColor, 2 ), (int) vScaledDetectionRect.X, (int) vScaledDetectionRect.Y,
                                          (int) vScaledDetectionRect.Width, (int) vScaledDetectionRect.Height );
                if ( !string.IsNullOrEmpty( vCurrentDetection.CategoryName ) )
                {
                    e.Graphics.DrawString( vCurrentDetection.CategoryName, Font, Brushes.LawnGreen, (float) vScaledDetectionRect.X,
                                           (float) vScaledDetectionRect.Y - Font.Height );
                }
            }
        }

        /// <summary>
        /// Category 1 draws aqua, category 2 magenta, and every other id red.
        /// </summary>
        private Color GetDetectionColor( IDetectionResponseStream aDetection )
        {
            Color vColor = Color.Red;
            if ( aDetection.CategoryId == 1 )
            {
                vColor = Color.Aqua;
            }
            else if ( aDetection.CategoryId == 2 )
            {
                vColor = Color.Magenta;
            }

            return vColor;
        }

        /// <summary>
        /// Box coordinates are scaled from a 1920 by 1080 space to the overlay form's size.
        /// Example: form 960x540 gives ratios 0.5 and 0.5, so a box at (400, 300) sized 200x100 is
        /// drawn at (200, 150) sized 100x50.
        /// </summary>
        private Rect ScaleAiRectToCurrentVideoSize( Rect aDetectionRect )
        {
            Rect vScaledRect = new Rect();
            double widthRatio = m_AiOverlayForm.Width / 1920d;
            double heightRatio = m_AiOverlayForm.Height / 1080d;
            vScaledRect.X = aDetectionRect.X * widthRatio;
            vScaledRect.Y = aDetectionRect.Y * heightRatio;
            vScaledRect.Width = aDetectionRect.Width * widthRatio;
            vScaledRect.Height = aDetectionRect.Height * heightRatio;
            return vScaledRect;
        }

        /// <summary>
        /// Attached to the top-level parent by ShowEmbeddedControl.
        /// </summary>
        private void MainWindow_Move( object sender, EventArgs e )
        {
            AdjustEmbeddedControl();
        }

        /// <summary>
        /// Runs only while the embedded control is visible. Starting from the preview's screen
        /// position, BottomLeft keeps the left edge and sits 10 px above the bottom, Center centers
        /// it, and any other value puts it 10 px from the bottom-right corner. Example: start (100,
        /// 200), preview 800x600, control 200x150 gives bottom-right (690, 640).
        /// </summary>
        private void AdjustEmbeddedControl()
        {
            if ( InvokeRequired )
            {
                BeginInvoke( new MethodInvoker( AdjustEmbeddedControl ) );
                return;
            }

            if ( m_EmbeddedControl == null || !m_EmbeddedControl.Visible )
            {
                return;
            }

            var p = PointToScreen( PanelPreview.Location );

            if ( m_SoftJoystickPosition == EDialogPositions.BottomLeft )
            {
                p.Y = p.Y + PanelPreview.Height - m_EmbeddedControl.Height - 10;
            }
            else if ( m_SoftJoystickPosition == EDialogPositions.Center )
            {
                p.X = p.X + PanelPreview.Width / 2 - m_EmbeddedControl.Width / 2;
                p.Y = p.Y + PanelPreview.Height / 2 - m_EmbeddedControl.Height / 2;
            }
            else
            {
                p.X = p.X + PanelPreview.Width - m_EmbeddedControl.Width - 10;
                p.Y = p.Y + PanelPreview.Height - m_EmbeddedControl.Height - 10;
            }

            m_EmbeddedControl.Location = p;
        }//AdjustEmbeddedControl

        /// <summary>
        /// Explicit interface member that forwards to the inherited IsHandleCreated.
        /// </summary>
        bool IHandledView.IsHandleCreated => base.IsHandleCreated;
    }
}
