/*
 * Shows one page at a time in PnlView and animates a page change by sliding snapshots across a
 * strip of three panels, each as wide as the control. SlideLeft or SlideRight records the page to
 * hide and the page to show. BeginScrolling puts snapshot images into the side and centre panels,
 * hides PnlView and starts a timer. Each tick moves the strip one step until it reaches an end.
 * FinalizeScrolling, run on the UI thread, puts the real page into PnlView, disposes the
 * snapshots, re-centres the strip, sends notifications and replays at most one slide that was
 * requested while the animation was running.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Service.Interface.ApplicationEvents;
using log4net;
using Timer = System.Windows.Forms.Timer;

namespace MIRAVEL.Gui.DevExp.Common.ScrollablePagesControl
{
   
    public class ucScrollablePagesControl : XtraUserControl, IViScrollablePagesControl
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);   
        public bool IsScrolling { get; private set; }

        private Control m_CurrentPage;
        private EDirection m_Direction = EDirection.Right;
        private bool m_HistoryDirectionLeft;
        private Control m_HistoryPage;
        private bool m_IsAppClosing;
        private Control m_PageToHide;
        private Control m_PageToShow;
        /// <summary>
        /// Total animation length in ms; with 25 steps per second, 150 * 25 / 1000 gives 3 steps.
        /// </summary>
        private int m_ScrollTime = 150; // 150 msec - full scrolling
        private int m_StepsPerSecond = 25; // 25 frames per second
        /// <summary>
        /// Pixels per tick, recomputed at each BeginScrolling; the scroll methods halve it near the
        /// end of a slide so the motion slows down.
        /// </summary>
        private int m_StepWidth = 20; // default
        /// <summary>
        /// Runs the animation; its Elapsed handler can run off the UI thread, so panel moves and
        /// finalizing are marshalled back through BeginInvoke.
        /// </summary>
        private readonly System.Timers.Timer m_Timer = new System.Timers.Timer();

        private System.ComponentModel.IContainer components;
        private PanelControl PnlScrollContainer;
        private PanelControl PnlRight;
        private PanelControl PnlLeft;
        private Timer TimerMove;
        private PanelControl PnlCenter;
        private PanelControl PnlView;

        public int ScrollTime { get { return m_ScrollTime; } set { m_ScrollTime = value; } }

        public event EventHandler OnFinishedScrolling;

        /// <summary>
        /// Flag to indicate whether <see cref="IScrollablePage.FinishedHiding" /> will be sent by this panel control, when <see cref="ClosePage" /> is called
        /// </summary>
        public bool SendFinishedHidingOnClose { get; set; }

        /// <summary>
        /// Frames per second; default is 25
        /// </summary>
        public int StepsPerSecond { get { return m_StepsPerSecond; } set { m_StepsPerSecond = value; } }

        #region CTor

        public ucScrollablePagesControl()
        {
            InitializeComponent();

            m_Timer.Elapsed += TimerMove_Tick;
            // Keeps firing until a scroll method or AppClosing disables it.
            m_Timer.AutoReset = true;
        }

        #endregion CTor

        #region IViScrollablePagesControl Members

        public void AppClosing()
        {
            // Also makes any tick still in flight return without moving the strip.
            m_IsAppClosing = true;
            m_Timer.Enabled = false;
        }

        void IViScrollablePagesControl.ResumeLayout()
        {
            base.ResumeLayout();
        }

        void IViScrollablePagesControl.SuspendLayout()
        {
            base.SuspendLayout();
        }

        public void ClosePage()
        {
            if (Log.IsDebugEnabled) Log.Debug("ClosePage - (Enter)");

            if (m_CurrentPage == null)
            {
                if (Log.IsInfoEnabled) Log.Info("ClosePage - No current page!");
                return;
            }

            // Opt-in, because closing is not an animated transition and sends no other page
            // notifications.
            if (SendFinishedHidingOnClose)
                (m_CurrentPage as IScrollablePage)?.FinishedHiding();

            // The page is only detached, not disposed; the caller keeps ownership.
            m_CurrentPage.Parent = null;
            m_CurrentPage = null;

            if (Log.IsDebugEnabled) Log.Debug("ClosePage - (Leave)");
        }

        public void DisplayPage(Control page)
        {
            if (Log.IsDebugEnabled) Log.Debug("DisplayPage - (Enter)");

            //remove current page
            if (m_CurrentPage != null)
            {
                // Replaces the page at once, without animation or page notifications for the old
                // page; passing null leaves the view empty.
                m_CurrentPage.Parent = null;
                m_CurrentPage.Visible = false;
                PnlView.Controls.Clear();
            }

            m_CurrentPage = page;

            if (page != null)
            {
                m_CurrentPage.Visible = true;
                m_CurrentPage.Dock = DockStyle.Fill;
                m_CurrentPage.Parent = PnlView;
            }

            if (Log.IsDebugEnabled) Log.Debug("DisplayPage - (Leave)");
        }

        public void DisplayPage(IScrollablePage page)
        {
            // The cast throws if the page is not a Control; the previous page gets no hiding
            // notifications here.
            page.StartShowing();
            DisplayPage((Control)page);
            page.FinishedShowing();
        }

        public void FocusScrollablePage()
        {
            if (m_CurrentPage == null)
                return;

            // Pages that implement IFocusable choose which child gets focus; any other page gets
            // plain control focus.
            var scrollablePage = m_CurrentPage as IFocusable;
            if (scrollablePage != null)
                scrollablePage.SetFocus();
            else
                m_CurrentPage.Focus();
        }

        public void SetFocus()
        {
            PnlView.Focus();
        }

        public bool SlideLeft(IScrollablePage page)
        {
            // A page that is not a Control becomes null here and causes ArgumentNullException
            // below.
            return SlideLeft(page as Control);
        }

        public bool SlideLeft(Control page)
        {
            if (Log.IsDebugEnabled) Log.Debug("SlideLeft - (Enter)");

            //check 
            if (page == null)
                throw new ArgumentNullException("page");

            //check before slide is ready
            if (IsScrolling)
            {
                // Only one pending request is kept, and a later call overwrites an earlier one;
                // FinalizeScrolling replays it through DoHistorySlide.
                m_HistoryDirectionLeft = true;
                m_HistoryPage = page;

                return false;
            }

            m_PageToHide = m_CurrentPage;
            m_PageToShow = page;

            // Moving the strip to the right-hand end reveals PnlRight, so the new page comes in
            // from the right.
            m_Direction = EDirection.Right;
            BeginScrolling();

            if (Log.IsDebugEnabled) Log.Debug("SlideLeft - (Leave)");

            return true;
        }

        public bool SlideRight(IScrollablePage page)
        {
            // A page that is not a Control becomes null here and causes ArgumentNullException
            // below.
            return SlideRight(page as Control);
        }

        public bool SlideRight(Control page)
        {
            if (Log.IsDebugEnabled) Log.Debug("SlideRight - (Enter)");

            //check 
            if (page == null)
                throw new ArgumentNullException("page");

            //check before slide is ready
            if (IsScrolling)
            {
                m_HistoryDirectionLeft = false;
                m_HistoryPage = page;
                return false;
            }

            m_PageToHide = m_CurrentPage;
            m_PageToShow = page;

            // Moving the strip toward Left = 0 reveals PnlLeft, so the new page comes in from the
            // left.
            m_Direction = EDirection.Left;
            BeginScrolling();

            if (Log.IsDebugEnabled) Log.Debug("SlideRight - (Leave)");

            return true;
        }
        #endregion IViScrollablePagesControl Members

        #region Event

        protected override void OnSizeChanged(EventArgs e)
        {
            // Once the handle exists, the base size handling, including the Resize handler that
            // lays out the panels, is posted to run later on the UI thread.
            if (!DesignMode && IsHandleCreated)
                BeginInvoke(new MethodInvoker(() => { SizeChangeBaseControl(e); }));
            else
                SizeChangeBaseControl(e);
        }

        #endregion Event

        #region Methods

        /// <summary>
        /// Prepare to begin scrolling
        /// taking snap shot of pages to be scrolled
        /// </summary>
        private void BeginScrolling()
        {
            // Set before the start notifications, so a slide requested from those callbacks is
            // queued and not started again.
            IsScrolling = true; //begin scrolling

            NotifyStartScrolling();

            //page to show without smooth operation
            m_PageToShow.Width = PnlView.Width;
            m_PageToShow.Height = PnlView.Height;

            m_PageToShow.Visible = true;

            //create screenshot of pages
            Image newPageImage = null;
            Image oldPageImage = null;

            if (m_PageToShow != null)
                newPageImage = Control2BitmapTool.PaintControl(m_PageToShow);

            if (m_PageToHide != null)
                oldPageImage = Control2BitmapTool.CaptureCtrl(m_PageToHide);

            //create picture boxes
            var newPagePictureBox = new PictureBox();
            var oldPagePictureBox = new PictureBox();

            newPagePictureBox.Image = newPageImage;
            newPagePictureBox.Dock = DockStyle.Fill;

            oldPagePictureBox.Image = oldPageImage;
            oldPagePictureBox.Dock = DockStyle.Fill;

            m_PageToShow.Dock = DockStyle.Fill;
            m_PageToShow.Visible = true;

            //add picture boxes to scrollpanels
            if (m_PageToHide != null)
                oldPagePictureBox.Parent = PnlCenter;

            // PnlView is on top of the strip, so hiding it uncovers the animation; the real page
            // goes back into it in FinalizeScrolling.
            PnlView.Visible = false;
            PnlView.Controls.Clear();

            if (m_Direction == EDirection.Left)
                newPagePictureBox.Parent = PnlLeft;
            else
                newPagePictureBox.Parent = PnlRight;

            ComputeScrollingParameters();

            // Layout stays suspended for the whole animation and is resumed in FinalizeScrolling.
            m_PageToHide?.SuspendLayout();
            m_PageToShow?.SuspendLayout();

            m_Timer.Enabled = true;
        }

        private void ComputeScrollingParameters()
        {
            //width and steps
            int width = PnlLeft.Width;
            // Integer steps: 150 ms at 25 fps gives 3; with a width of 600 that makes steps of 200
            // px every 1000/25 = 40 ms.
            int steps = m_ScrollTime*m_StepsPerSecond/1000;

            if (steps == 0)
            {
                // Durations under one frame, for example 30 * 25 / 1000 = 0, fall back to 5 steps.
                steps = 5; // default zero devide 
            }
            m_StepWidth = width/steps;
            m_Timer.Interval = 1000/m_StepsPerSecond;
        }

        private void DoHistorySlide()
        {
            if (m_HistoryPage == null)
                return;

            //performs left scrolling from history
            if (m_HistoryDirectionLeft)
                SlideLeft(m_HistoryPage);
            else
                SlideRight(m_HistoryPage);

            // Cleared only after the replayed slide has started, so it runs once.
            m_HistoryPage = null;
        }

        /// <summary>
        /// call the after scrolling
        /// </summary>
        private void FinalizeScrolling()
        {
           

            // Matches the SuspendLayout calls in BeginScrolling.
            m_PageToHide?.ResumeLayout();
            m_PageToShow?.ResumeLayout();
            
            m_CurrentPage = m_PageToShow;
            if (m_CurrentPage != null)
            {
                // The shown page moves from being a snapshot to being the live control inside
                // PnlView.
                m_CurrentPage.Parent = PnlView;
                m_CurrentPage.Dock = DockStyle.Fill;
                m_CurrentPage.BringToFront();
            }

            PnlView.Visible = true;
            // Runs before the snapshots are removed, while PnlView already covers the strip.
            NotifyFinishedScrolling();

            // Re-centres the strip so the next animation starts with the centre panel in view.
            PnlScrollContainer.Left = -Width;
            DisposeSnapshots(PnlLeft);
            DisposeSnapshots(PnlRight);
            DisposeSnapshots(PnlCenter);
            PnlLeft.Controls.Clear();
            PnlRight.Controls.Clear();
            PnlCenter.Controls.Clear();

            // If a page was slid to itself, it stays attached.
            if (m_PageToHide != null && m_PageToHide != m_PageToShow)
                m_PageToHide.Parent = null;

            m_PageToShow = null;
            m_PageToHide = null;

            // Cleared before DoHistorySlide, so the queued slide starts and is not queued again.
            IsScrolling = false;

            DoHistorySlide();
        }

        /// <summary>
        /// call the after scrolling as thread save call
        /// </summary>
        private void FinalizeScrollingTS()
        {
            // Called from the timer thread, so it posts itself to the UI thread.
            if (PnlScrollContainer.InvokeRequired)
            {
                PnlScrollContainer.BeginInvoke(new FinalizeScrollingDelegate(FinalizeScrolling));
            }
            else
            {
                FinalizeScrolling();
            }
        }

        private void NotifyFinishedScrolling()
        {
            var showPage = m_PageToShow as IScrollablePage;
            var hidePage = m_PageToHide as IScrollablePage;

            IScrollablePageExpandAndCollapse showPageExpandAndCollapse = null;
            IScrollablePageExpandAndCollapse hidePageExpandAndCollapse = null;

            // Expand and collapse rules come from the inner page of a container page; pages
            // without a container raise no such event.
            if (m_PageToShow as IScrollablePageContainer != null)
                showPageExpandAndCollapse = (m_PageToShow as IScrollablePageContainer).ScrollablePage as IScrollablePageExpandAndCollapse;

            if (m_PageToHide as IScrollablePageContainer != null)
                hidePageExpandAndCollapse = (m_PageToHide as IScrollablePageContainer).ScrollablePage as IScrollablePageExpandAndCollapse;


            // At most one ExpandAndCollapseRequired event is raised, chosen by the first rule that
            // matches: the shown page's collapse, expand or width, then the hidden page's
            // collapse, expand or width.
            if (showPageExpandAndCollapse != null && showPageExpandAndCollapse.AutoCollapseAfterShowing)
            {
                ApplicationEventManager.Instance.RaiseEvent(new ApplicationEventArgs(EIBAKApplicationEvent.ExpandAndCollapseRequired.ToString(), EApplicationEventType.Request,
                                                                                    new ExpandAndCollapseInfos() { AutoCollapseAfterFinishedShowing = true, Page = showPageExpandAndCollapse }, null, null, this, EApplicationEventSenderType.Gui), ESyncEventReceiver.Local);
            }
            else if (showPageExpandAndCollapse != null && showPageExpandAndCollapse.AutoExpandAfterShowing)
            {
                ApplicationEventManager.Instance.RaiseEvent(new ApplicationEventArgs(EIBAKApplicationEvent.ExpandAndCollapseRequired.ToString(), EApplicationEventType.Request,
                                                                                   new ExpandAndCollapseInfos { AutoExpandAfterFinishedShowing = true, Page = showPageExpandAndCollapse }, null, null, this, EApplicationEventSenderType.Gui), ESyncEventReceiver.Local);
            }
            else if ((showPageExpandAndCollapse != null && showPageExpandAndCollapse.WidthAfterFinishedShowing.HasValue))
            {
                ApplicationEventManager.Instance.RaiseEvent(new ApplicationEventArgs(EIBAKApplicationEvent.ExpandAndCollapseRequired.ToString(), EApplicationEventType.Request,
                                                                                 new ExpandAndCollapseInfos { WidthAfterFinishedShowing = showPageExpandAndCollapse.WidthAfterFinishedShowing, Page = showPageExpandAndCollapse }, null, null, this, EApplicationEventSenderType.Gui), ESyncEventReceiver.Local);
            }
            else if (hidePageExpandAndCollapse != null && hidePageExpandAndCollapse.AutoCollapseAfterHiding)
            {
                ApplicationEventManager.Instance.RaiseEvent(new ApplicationEventArgs(EIBAKApplicationEvent.ExpandAndCollapseRequired.ToString(), EApplicationEventType.Request,
                                                                                  new ExpandAndCollapseInfos { AutoCollapseAfterFinishedHiding = true, Page = hidePageExpandAndCollapse }, null, null, this, EApplicationEventSenderType.Gui), ESyncEventReceiver.Local);
            }
            else if (hidePageExpandAndCollapse != null && hidePageExpandAndCollapse.AutoExpandAfterHiding)
            {
                ApplicationEventManager.Instance.RaiseEvent(new ApplicationEventArgs(EIBAKApplicationEvent.ExpandAndCollapseRequired.ToString(), EApplicationEventType.Request,
                                                                                  new ExpandAndCollapseInfos { AutoExpandAfterFinishedHiding = true, Page = hidePageExpandAndCollapse }, null, null, this, EApplicationEventSenderType.Gui), ESyncEventReceiver.Local);
            }
            else if (hidePageExpandAndCollapse != null && hidePageExpandAndCollapse.WidthAfterFinishedHiding.HasValue)
            {
                ApplicationEventManager.Instance.RaiseEvent(new ApplicationEventArgs(EIBAKApplicationEvent.ExpandAndCollapseRequired.ToString(), EApplicationEventType.Request,
                                                        new ExpandAndCollapseInfos { WidthAfterFinishedHiding = hidePageExpandAndCollapse.WidthAfterFinishedHiding, Page = hidePageExpandAndCollapse }, null, null, this, EApplicationEventSenderType.Gui), ESyncEventReceiver.Local);
            }


            // The hidden page is told before the shown page, and both before OnFinishedScrolling.
            if (hidePage != null)
                hidePage.FinishedHiding();

            if (showPage != null)
                showPage.FinishedShowing();

            if (OnFinishedScrolling != null)
                OnFinishedScrolling(this, EventArgs.Empty);

        }

        private void NotifyStartScrolling()
        {
            var showPage = m_PageToShow as IScrollablePage;
            if (showPage != null)
                showPage.StartShowing();

            var hidePage = m_PageToHide as IScrollablePage;
            if (hidePage != null)
                hidePage.StartHiding();
        }

        /// <summary>
        /// Sets the widths of all containing panels
        /// </summary>
        private void ScrollablePagesControl_Resize(Object sender, EventArgs e)
        {
            // Batches the size changes so the panels are not redrawn after every assignment.
            PnlScrollContainer.BeginInit();
            PnlView.BeginInit();
            PnlLeft.BeginInit();
            PnlCenter.BeginInit();
            PnlRight.BeginInit();

            // The strip holds three control-wide panels side by side; at Left = -Width only the
            // centre panel shows.
            PnlScrollContainer.Width = this.Width * 3;
            PnlScrollContainer.Height = this.Height;
            PnlLeft.Width = this.Width;
            PnlLeft.Height = this.Height;
            PnlCenter.Width = this.Width;
            PnlCenter.Height = this.Height;
            PnlRight.Width = this.Width;
            PnlRight.Height = this.Height;

            PnlCenter.Left = this.Width;
            PnlRight.Left = this.Width * 2;
            PnlScrollContainer.Left = -this.Width;

            PnlScrollContainer.EndInit();
            PnlView.EndInit();
            PnlLeft.EndInit();
            PnlCenter.EndInit();
            PnlRight.EndInit();
        }

        private void ScrollLeft()
        {
            // The step halves when fewer than two steps remain before Left = 0. With width 600 and
            // step 200, Left goes -600, -400, -300, -200, -150, -100, -75 and so on, getting
            // closer as the step shrinks.
            if ((Math.Abs(PnlScrollContainer.Left + m_StepWidth) < 2*m_StepWidth))
                m_StepWidth /= 2;

            // Ends when the next step would pass 0 or the step has halved to 0; the strip then
            // snaps exactly to 0.
            if (PnlScrollContainer.Left + m_StepWidth > 0 || m_StepWidth == 0)
            {
                if (m_Timer.Enabled)
                {
                    // First set animation timer to false before using Invoke Required to finalize scrolling
                    // worst case it may be executed more than once if we start new scrolling
                    m_Timer.Enabled = false;
                    SetScrollPanelPosition(0);
                    FinalizeScrollingTS();
                }
                return;
            }

            SetScrollPanelPosition(PnlScrollContainer.Left + m_StepWidth);
        }

        private void ScrollRight()
        {
            // Mirror of ScrollLeft: the step halves when fewer than two steps remain before Left =
            // -2 * Width.
            if ((2*Width - Math.Abs(PnlScrollContainer.Left - m_StepWidth) < 2*m_StepWidth))
                m_StepWidth /= 2;

            // Ends past -2 * Width or when the step reaches 0, then snaps to -2 * Width so
            // PnlRight fills the view.
            if (PnlScrollContainer.Left - m_StepWidth < -(Width*2) || m_StepWidth == 0)
            {
                if (m_Timer.Enabled)
                {
                    // First set animation timer to false before using Invoke Required to finalize scrolling
                    // worst case it may be executed more than once if we start new scrolling
                    m_Timer.Enabled = false;
                    SetScrollPanelPosition(-(Width*2));
                    FinalizeScrollingTS();
                }
                return;
            }

            SetScrollPanelPosition(PnlScrollContainer.Left - m_StepWidth);
        }

        private void SetScrollPanelPosition(int position)
        {
            // Timer ticks arrive off the UI thread, so the same position is posted to the UI
            // thread instead.
            if (PnlScrollContainer.InvokeRequired)
            {
                PnlScrollContainer.BeginInvoke(new SetScrollPanelPositionDelegate(SetScrollPanelPosition), position);
            }
            else
            {
                PnlScrollContainer.Left = position;
            }
        }

        

        private void SizeChangeBaseControl(EventArgs aE)
        {
            base.OnSizeChanged(aE);
        }

        /// <summary>
        /// Disposes the snapshot picture boxes of a scroll panel together with their images.
        /// </summary>
        private static void DisposeSnapshots(Control panel)
        {
            // Loops backward because disposing a PictureBox removes it from panel.Controls.
            for (int i = panel.Controls.Count - 1; i >= 0; i--)
            {
                var box = panel.Controls[i] as PictureBox;
                if (box == null)
                    continue;

                var image = box.Image;
                // The image is taken from the box before the box is disposed, and is then disposed
                // on its own.
                box.Image = null;
                box.Dispose();
                image?.Dispose();
            }
        }

        private void TimerMove_Tick(object sender, EventArgs e)
        {
            if (m_IsAppClosing)
            {
                m_Timer.Enabled = false;
                return;
            }
            // Exceptions from a step are caught and ignored, so the timer keeps firing.
            try
            {
                if (m_Direction == EDirection.Left)
                    ScrollLeft();
                else if (m_Direction == EDirection.Right)
                    ScrollRight();
            }
            catch (Exception)
            {
            }
        }

        #endregion Methods

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ucScrollablePagesControl));
            PnlScrollContainer = new PanelControl();
            PnlCenter = new PanelControl();
            PnlRight = new PanelControl();
            PnlLeft = new PanelControl();
            TimerMove = new Timer(components);
            PnlView = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)PnlScrollContainer).BeginInit();
            PnlScrollContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PnlCenter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PnlRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PnlLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PnlView).BeginInit();
            SuspendLayout();
            // 
            // PnlScrollContainer
            // 
            resources.ApplyResources(PnlScrollContainer, "PnlScrollContainer");
            PnlScrollContainer.Controls.Add(PnlCenter);
            PnlScrollContainer.Controls.Add(PnlRight);
            PnlScrollContainer.Controls.Add(PnlLeft);
            PnlScrollContainer.Name = "PnlScrollContainer";
            // 
            // PnlCenter
            // 
            resources.ApplyResources(PnlCenter, "PnlCenter");
            PnlCenter.Appearance.BackColor = Color.FromArgb(247, 245, 241);
            PnlCenter.Appearance.Options.UseBackColor = true;
            PnlCenter.BorderStyle = BorderStyles.NoBorder;
            PnlCenter.Name = "PnlCenter";
            // 
            // PnlRight
            // 
            resources.ApplyResources(PnlRight, "PnlRight");
            PnlRight.Appearance.BackColor = Color.FromArgb(247, 245, 241);
            PnlRight.Appearance.Options.UseBackColor = true;
            PnlRight.BorderStyle = BorderStyles.NoBorder;
            PnlRight.Name = "PnlRight";
            // 
            // PnlLeft
            // 
            resources.ApplyResources(PnlLeft, "PnlLeft");
            PnlLeft.Appearance.BackColor = Color.FromArgb(247, 245, 241);
            PnlLeft.Appearance.Options.UseBackColor = true;
            PnlLeft.BorderStyle = BorderStyles.NoBorder;
            PnlLeft.Name = "PnlLeft";
            // 
            // TimerMove
            // 
            TimerMove.Interval = 20;
            TimerMove.Tick += TimerMove_Tick;
            // 
            // PnlView
            // 
            PnlView.Appearance.BackColor = Color.FromArgb(247, 245, 241);
            PnlView.Appearance.Options.UseBackColor = true;
            PnlView.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(PnlView, "PnlView");
            PnlView.Name = "PnlView";
            // 
            // ucScrollablePagesControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(PnlView);
            Controls.Add(PnlScrollContainer);
            Name = "ucScrollablePagesControl";
            Resize += ScrollablePagesControl_Resize;
            ((System.ComponentModel.ISupportInitialize)PnlScrollContainer).EndInit();
            PnlScrollContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PnlCenter).EndInit();
            ((System.ComponentModel.ISupportInitialize)PnlRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)PnlLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)PnlView).EndInit();
            ResumeLayout(false);
        }

        #endregion Designer

        #region Nested type: FinalizeScrollingDelegate

        /// <summary>
        /// Used to marshal FinalizeScrolling to the UI thread.
        /// </summary>
        private delegate void FinalizeScrollingDelegate();

        #endregion Nested type: FinalizeScrollingDelegate

        #region Nested type: SetScrollPanelPositionDelegate

        /// <summary>
        /// Used to marshal a strip position to the UI thread.
        /// </summary>
        private delegate void SetScrollPanelPositionDelegate(int aPosition);
        #endregion Nested type: SetScrollPanelPositionDelegate
    }
}
