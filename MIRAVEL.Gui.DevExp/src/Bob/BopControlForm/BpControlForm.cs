/*
 * Shows a borderless touch panel that never takes focus and exposes each designer-built child
 * control through a view interface. An application-wide message filter remembers the cursor
 * position when a pointer enters on a single tap. When the pointer leaves, it moves the cursor
 * back there and nudges it. Clicks on the transparent overlays are translated into SVG control
 * coordinates, so the SVG control's menu logic handles them. Size changes of menu items are copied
 * onto their wrapping panels before the button containers recompute. Screen placement is reapplied
 * on the UI thread whenever the target screen changes and when the form is shown.
 */
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class BpControlForm: PopUpMenuPanelForm, IViBpControlForm, IMessageFilter, IForm
    {
        private const Int32 WM_POINTERENTER = 0x0249;
        private const Int32 WM_POINTERLEAVE = 0x024A;
        
        /// <summary>
        /// Cursor position restored on every pointer-leave message; it is seeded in the
        /// constructor, so a leave before any enter still has a defined target.
        /// </summary>
        private Point m_LastMousePosition;
        private readonly int m_DblClickTimeInMs;//use the standard mouse double click speed

        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern void mouse_event(int dwFlags, int dx, int dy,
                   int cButtons, int dwExtraInfo);
        [DllImport("User32.dll")]
        public static extern int GetDoubleClickTime();


        /// <summary>
        /// Drawable width of the SVG control, its width minus left and right padding; for example,
        /// 800 with padding 10 and 10 gives 780.
        /// </summary>
        public float SvgPictureWidth
        {
            get
            {
                return ucBpControlSvg1.Width - (ucBpControlSvg1.Padding.Left + ucBpControlSvg1.Padding.Right);
            }
        }
        public float SvgPictureHeight
        {
            get
            {
                return ucBpControlSvg1.Height - (ucBpControlSvg1.Padding.Top + ucBpControlSvg1.Padding.Bottom);
            }
        }
        public Padding SvgPicturePadding
        {
            get
            {
                return this.ucBpControlSvg1.Padding;
            }
        }

        public BpControlForm()
        {
            // Must run first, because every later step in the constructor uses controls that
            // InitializeComponent creates.
            InitializeComponent();
            // The skin assembly is registered before the skin name is set, so the name can be
            // resolved against it.
            DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.SolteRex).Assembly);
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "miravelThe Asphalt World";
            m_LastMousePosition = new Point();
            m_LastMousePosition.X = Cursor.Position.X;
            m_LastMousePosition.Y = Cursor.Position.Y;
            // Same value as GetDoubleClickTime on Windows; also answers under Mono, which has no user32.
            m_DblClickTimeInMs = SystemInformation.DoubleClickTime;
            // The filter sees messages for the whole application thread, not only this form's
            // windows.
            Application.AddMessageFilter(this);
            // Applies the default layout at construction: winch controls on the left panel, camera
            // controls on the right.
            ArrangeCameraAndWinchControls(ETouchPanelControlsArrangement.Left);
            ucBpControlSvg1.OnSvgRecreated += UcBpControlSvg1_OnSvgRecreation;
            Load += BpControlForm_Load;
        }

        private void BpControlForm_Load(object sender, EventArgs e)
        {
            // Re-raised with the original sender, so subscribers get the form itself.
            TouchPanelFormLoad?.Invoke(sender, e);
        }

        public event EventHandler TouchPanelFormLoad;

        /// <summary>
        /// Only direct children of the form are searched, so transparent controls nested inside
        /// panels are not invalidated when the SVG is recreated.
        /// </summary>
        private void UcBpControlSvg1_OnSvgRecreation(object aSender, EventArgs aEventArgs)
        {
            foreach(var viTactControlVisualBop in Controls.OfType<IViBopTransparentControl>())
            {
                viTactControlVisualBop.Invalidate();
            }
        }

        /// <summary>
        /// The form is a Control, so callers can use it to marshal work onto the UI thread.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Any value other than Left puts winch controls right and camera controls left. The two
        /// groups are reparented rather than rebuilt, and Fill docking makes each take its new
        /// panel's full area.
        /// </summary>
        public void ArrangeCameraAndWinchControls(ETouchPanelControlsArrangement aControlsArrangement = ETouchPanelControlsArrangement.Left)
        {
            PanelControl panelWithWinchControls = panelRight;
            PanelControl panelWithCameraControls = panelLeft;

            if (aControlsArrangement == ETouchPanelControlsArrangement.Left)
            {
                panelWithWinchControls = panelLeft;
                panelWithCameraControls = panelRight;
            }

            panelWinchAndFriends.Parent = panelWithWinchControls;
            panelWinchAndFriends.Dock = DockStyle.Fill;
            panelCameraAndFriends.Parent = panelWithCameraControls;
            panelCameraAndFriends.Dock = DockStyle.Fill;
        }

        private readonly Stopwatch m_DoubleTapStopwatch = new Stopwatch();

        /// <summary>
        /// The first call sees a never-started stopwatch with zero elapsed time and reports no
        /// double tap. Each call restarts timing. For example, with a 500 ms double-click time, a
        /// second enter 300 ms after the first counts as a double tap, while one 600 ms later does
        /// not.
        /// </summary>
        bool IsDoubleTap(ref Message m)
        {
            var elapsed = m_DoubleTapStopwatch.Elapsed;
            m_DoubleTapStopwatch.Restart();
            if (elapsed == TimeSpan.Zero || elapsed >= TimeSpan.FromMilliseconds(m_DblClickTimeInMs))
            {
                return false;
            }

            return true;
        }

        public Boolean PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_POINTERENTER)
            {
                // On a double tap the stored position is kept, so the next leave returns the
                // cursor to where the first tap entered.
                if (!IsDoubleTap(ref m))
                    {
                    m_LastMousePosition.X = Cursor.Position.X;
                    m_LastMousePosition.Y = Cursor.Position.Y;
                    }
                }
            else if(m.Msg == WM_POINTERLEAVE)
                {
                Cursor.Position = m_LastMousePosition;
                MoveMousePositionOnePixel();
                }

            // Returning false lets every message continue to normal dispatch; the filter only
            // observes.
            return false;
        }

        private void MoveMousePositionOnePixel()
        {
            Cursor.Current = Cursors.Default;
            // The second call moves by the opposite amount, so the net displacement is zero.
            mouse_event((int)0x0001, 1, 0, 0, 0);
            mouse_event((int)0x0001, -1, 0, 0, 0);
        }

        protected override bool ShowWithoutActivation
        {
            get
            {
                return true;
            }
        }
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                const int WS_EX_NOACTIVATE = 0x08000000;
                var result = base.CreateParams;
                // Together with ShowWithoutActivation, this extended style stops the window from
                // becoming the active window when it is shown or clicked.
                result.ExStyle |= WS_EX_NOACTIVATE;
                return result;
            }
        }

        public IVmBpControlForm ViewModel { get; set; }
        public IViBobCamera ViewBobCamera { get { return this.ucBpControlCamera1; } }

        public IViBobTractorChassis ViewBobTractorChassis { get { return ucBpTractorChassis1; } }

        public IViBobWinch ViewBobWinch { get { return ucBpControlWinch1; } }
        public IViBobCameraDirection ViewBobCameraDirection { get { return ucBpControlCameraDirection1; } }
        public IViBobLengthCounter ViewBobLengthCounter { get { return ucBpControlLengthCounter1; } }
        public IViBobAiControl ViewBobAiControl { get { return this.ucBpControlAiControl1; } }

        /// <summary>
        /// This view is not provided by this form; callers must handle null.
        /// </summary>
        public IViBobRearCamera ViewBobRearCamera { get { return null; } }
        public IViBobIntercom ViewBobIntercom { get { return ucBpControlIntercom1; } }
        public IViBobSvg ViewBobSvg { get { return ucBpControlSvg1; } }
        public IViBobLocationSender ViewBobLocationSender
        {
            get
            {
                // Delegated to the chassis control; ViewBobAtc below works the same way.
                return ucBpTractorChassis1.ViewBobLocationSender;
            }
        }
        public IViBobExternalWinchControl ViewBobExternalWinchControl { get { return ucBpExternalWinchControl1; } }
        public IViBobTractorMotorCurrents ViewBobTractorMotorCurrents { get { return ucBpControlMotorCurrent1; } }
        public IViBobLisy ViewBobLisy { get { return ucBpLisy1; } }
        public IViBobCameraCleaning ViewBobCameraCleaning { get { return ucBpControlCameraCleaning1; } }
        public IViBobAtc ViewBobAtc { get { return ucBpTractorChassis1.ViewBobAtc; } }
        public IViBobCutter ViewBobCutter { get { return ucBpControlCutter1; } }
        public IViBobEexProtectionState ViewEexProtection { get { return ucBpControlEexProtection1; } }
        public IViBobEexProtection ViewEexProtectionPopUp { get { return ucBpControlEexProtection1; } }
        public IViBobTractorRollAngle ViewRollAngleView { get { return ucBpControlRollAngle1; } }
        public IViBobPipeVentilation  ViewPipeVentilation { get { return ucBpControlPipeVentilation1; } }
        public IViBobWaterPump ViewWaterPump { get { return ucBpControlWaterPump1; } }
        public IViBobBlastWinch ViewBlastWinch {  get { return ucBpControlBlastWinch1; } }
        public int ShowingOnScreen 
        { 
            get { return m_ShowingOnScreen; } 
            set
            {
                // The value is stored before placement, because SetFormOnScreen reads it back
                // through the property.
                m_ShowingOnScreen = value;
                SetFormOnScreen();
            }
        }
        private void SetFormOnScreen()
        {
            // Calls from other threads are queued asynchronously to the UI thread, so the setter
            // returns before the form moves.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(SetFormOnScreen));
                return;
            }

            // A hidden form is not moved here; the Shown handler calls again once it becomes
            // visible.
            if (Visible)
            {
                MonitorSelectionHelper.Instance.ShowOnScreen(ShowingOnScreen, this);
                // The form is maximized after being assigned to the screen, so it fills the chosen
                // monitor.
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void BpControlForm_Shown(object sender, EventArgs e)
        {
            SetFormOnScreen();
        }

        private int m_ShowingOnScreen;

        private void ucBpControlSvg1_OnClickThePicture(object sender, EventArgs e)
        {
            PopUpMenuPanelForm_Click(sender, e);
        }

        private void ucBpControlCameraDirection1_Click(object sender, EventArgs e)
        {
            MouseEventArgs mouseArgs = e as MouseEventArgs;
            if (mouseArgs != null)
            {
                // The click is converted from overlay coordinates to SVG control coordinates by
                // adding the overlay's offset from the SVG control. For example, an overlay Left
                // of 200, an SVG Left of 50 and a click X of 10 give 160; Y is shifted the same
                // way.
                int newX = ucBpControlCameraDirection1.Left - ucBpControlSvg1.Left + mouseArgs.X;
                int newY = mouseArgs.Y - (ucBpControlSvg1.Top - ucBpControlCameraDirection1.Top);
                ucBpControlSvg1.OnMouseUp(sender, new MouseEventArgs(mouseArgs.Button, mouseArgs.Clicks,
                    newX, newY, mouseArgs.Delta));
            }
            else
            {
                // A click without mouse data cannot be mapped, so it goes to the panel form's
                // general click handling instead.
                PopUpMenuPanelForm_Click(sender, e);
            }
        }


        /// <summary>
        /// Translating the <see cref="BpControlForm.ucBpControlRollAngle1"/> click position
        /// to the position in the <see cref="BpControlForm.ucBpControlSvg1"/> in order to call up the right tractor menu.
        /// </summary>
        private void ucBpControlRollAngle1_Click(object sender, EventArgs e)
        {
            MouseEventArgs mouseArgs = e as MouseEventArgs;
            // Unlike the camera direction handler, a click without mouse data is ignored here.
            if (mouseArgs != null)
            {
                int newX = ucBpControlRollAngle1.Left - ucBpControlSvg1.Left + mouseArgs.X;
                int newY = mouseArgs.Y - (ucBpControlSvg1.Top - ucBpControlRollAngle1.Top);
                ucBpControlSvg1.OnMouseUp(sender, new MouseEventArgs(mouseArgs.Button, mouseArgs.Clicks,
                    newX, newY, mouseArgs.Delta));
            }
        }


        public Boolean IsVisible
        {
            get
            {
                return base.Visible;
            }
        }

        private void ucBpControlSvg1_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            // The view model may be unset, in which case the resize does not refresh the image.
            this.ViewBobSvg.ViewModelSvg?.RefreshSvgImage();
        }

        private void TractorMenuItem_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            // Each wrapping panel takes its inner control's current width before the container
            // recomputes, so the layout uses the new sizes.
            cameraPanelCutter.Width = ucBpControlCutter1.Width;
            cameraPanelLisy.Width = ucBpLisy1.Width;
            cameraPanelTractorChassis.Width = ucBpTractorChassis1.Width;
            cameraPanelLegthCounter.Width = ucBpControlLengthCounter1.Width;
            cameraPanelMotorCurrent.Width = ucBpControlMotorCurrent1.Width;
            cameraButtonContainer1.CalculatePanelWidth();
        }

        private void WinchSpecialMenuItem_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            // In this vertically aligned container, the panels follow the inner controls' heights
            // instead of their widths.
            cameraPanelPipeVentilation.Height = ucBpControlPipeVentilation1.Height;

            cameraPanelWaterPump.Height = ucBpControlWaterPump1.Height;

            cameraPanelExternalControl.Height = ucBpExternalWinchControl1.Height;

            cameraPanelIntercom.Height = ucBpControlIntercom1.Height;

            cameraPanelBlastWinch.Height = ucBpControlBlastWinch1.Height;

            cameraButtonContainerSpecialWinchControls.CalculatePanelWidth();
        }

        private void panelWinchAndFriends_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            // Width is taken from the camera group panel before the container recomputes its panel
            // layout.
            this.cameraButtonContainerSpecialWinchControls.Width = this.panelCameraAndFriends.Width;
            this.cameraButtonContainerSpecialWinchControls.CalculatePanelWidth();
        }

        DialogResult IViBpControlForm.ShowDialog()
        {
            // The explicit interface members forward to the Form base, so callers holding only the
            // interface reach the real window.
            return base.ShowDialog();
        }

        void IViBpControlForm.Close()
        {
            base.Close();
        }

        bool IViBpControlForm.IsHandleCreated => base.IsHandleCreated;

        #region IForm-Props
        Point IForm.Location { get { return base.Location; } set { base.Location = value; } }

        int IForm.Height { get { return base.Height;} set { base.Height = value; } }

        int IForm.Width { get { return base.Width; } set { base.Width = value; } }

        FormWindowState IForm.WindowState { get { return base.WindowState; } set { base.WindowState = value; } }
        #endregion
    }
}
