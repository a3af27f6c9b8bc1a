/*
 * A user control that hosts a second-level configuration view in a borderless panel and acts as a
 * scrollable page for it. Assigning View docks a Control view to fill the panel. Page and header
 * queries then go to the view when it implements the matching interface, with fixed resource
 * values otherwise. A closing flag links the calls: Closing sets it, FinishedShowing clears it,
 * and FinishedHiding reads it to decide whether the hide was a close that the use case must hear
 * about.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using System.Drawing;

namespace MIRAVEL.Gui.DevExp.Ede
{
    public class ucEdeSecondLevelConfigContainer : XtraUserControl,
        IViEdeConfigSecondLevelContainer, IScrollablePage, IScrollablePageHeaderInfo, IFocusable
    {
        /// <summary>
        /// Result of the latest Closing call; FinishedShowing resets it and FinishedHiding reads it
        /// to tell a close from an ordinary hide.
        /// </summary>
        private bool m_Closing;
        private IViEdeConfigSecondLevelDialog m_View;
        /// <summary>
        /// Receives the scroll-complete notifications; when null, FinishedShowing and
        /// FinishedHiding skip them.
        /// </summary>
        private ICoScrollableControl m_CoUseCase;
        private IContainer components;
        private PanelControl panelViewContainer;

        public ucEdeSecondLevelConfigContainer()
        {
            InitializeComponent();
        }

        #region 作为Page，实现IScrollablePage方法

        public bool CanLeave
        {
            get { return this.m_View == null || !(this.m_View is IScrollablePage) || ((IScrollablePage) this.m_View).CanLeave; }
        }

        public bool CanClose
        {
            // With no hosted page view, leaving, closing, entering and the show/hide starts are
            // allowed; otherwise the view decides.
            get { return this.m_View == null || !(this.m_View is IScrollablePage) || ((IScrollablePage) this.m_View).CanClose; }
        }

        public bool CanEnter
        {
            get { return this.m_View == null || !(this.m_View is IScrollablePage) || ((IScrollablePage) this.m_View).CanEnter; }
        }

        public bool StartShowing()
        {
            return this.m_View == null || !(this.m_View is IScrollablePage) || ((IScrollablePage) this.m_View).StartShowing();
        }

        public bool StartHiding()
        {
            return this.m_View == null || !(this.m_View is IScrollablePage) || ((IScrollablePage) this.m_View).StartHiding();
        }

        /// <summary>
        /// With no page view the close is accepted; either way the answer is kept in m_Closing so
        /// that a later FinishedHiding can act on it.
        /// </summary>
        public bool Closing()
        {
            if (this.m_View != null && this.m_View is IScrollablePage)
            {
                this.m_Closing = ((IScrollablePage) this.m_View).Closing();
            }
            else
            {
                this.m_Closing = true;
            }

            return this.m_Closing;
        }

        /// <summary>
        /// The view finishes first, then the flag is reset, so a close that was asked for before
        /// this show does not make the next hide count as a close.
        /// </summary>
        public void FinishedShowing()
        {
            if (this.m_View != null && this.m_View is IScrollablePage)
            {
                ((IScrollablePage) this.m_View).FinishedShowing();
            }

            this.m_Closing = false;

            if (this.m_CoUseCase != null)
            {
                this.m_CoUseCase.OnScrollVisibleComplete();
            }
        }

        public void FinishedHiding()
        {
            if (this.m_View != null && this.m_View is IScrollablePage)
            {
                ((IScrollablePage) this.m_View).FinishedHiding();
            }

            // The use case is told only when the last Closing returned true; a hide with no
            // Closing since the last show, or after a refused Closing, stays silent.
            if (this.m_CoUseCase != null && this.m_Closing)
            {
                this.m_CoUseCase.OnScrollInvisibleComplete();
            }
        }

        #endregion

        #region 作为Page，实现 IScrollablePageHeaderInfo

        /// <summary>
        /// Each header member uses the view's own value when it implements
        /// IScrollablePageHeaderInfo; otherwise it uses this control's text or image resources.
        /// </summary>
        public string HeaderText
        {
            get
            {
                if (this.m_View != null && this.m_View is IScrollablePageHeaderInfo)
                {
                    return ((IScrollablePageHeaderInfo) this.m_View).HeaderText;
                }
                return resMessageText.EdeConfigSecondLevelHeadText;
            }
        }

        public Image HeaderImage
        {
            get
            {
                if (this.m_View != null && this.m_View is IScrollablePageHeaderInfo)
                {
                    return ((IScrollablePageHeaderInfo) this.m_View).HeaderImage;
                }
                return resEdeConfigImages.EdeConfigSmartPanel;
            }
        }

        /// <summary>
        /// Unlike the other header members, this one has no resource default: without header info
        /// from the view it is false.
        /// </summary>
        public bool DisableHeader
        {
            get { return this.m_View != null && this.m_View is IScrollablePageHeaderInfo && ((IScrollablePageHeaderInfo) this.m_View).DisableHeader; }
        }

        /// <summary>
        /// Fixed at false, whatever the hosted view implements.
        /// </summary>
        public bool PreserveHeader
        {
            get { return false; }
        }

        public string CloseTooltip
        {
            get
            {
                if (this.m_View != null && this.m_View is IScrollablePageHeaderInfo)
                {
                    return ((IScrollablePageHeaderInfo) this.m_View).CloseTooltip;
                }
                return resMessageText.EdeConfigSecondLevelCloseText;
            }
        }

        public Image EnterImage
        {
            get
            {
                if (this.m_View != null && this.m_View is IScrollablePageHeaderInfo)
                {
                    return ((IScrollablePageHeaderInfo) this.m_View).EnterImage;
                }
                return resEdeConfigImages.EdeConfigBackButton;
            }
        }

        public string EnterTooltip
        {
            get
            {
                if (this.m_View != null && this.m_View is IScrollablePageHeaderInfo)
                {
                    return ((IScrollablePageHeaderInfo) this.m_View).EnterTooltip;
                }
                return resMessageText.EdeConfigSecondLevelGoBackText;
            }
        }

        #endregion

        public IViEdeConfigSecondLevelDialog View
        {
            get { return this.m_View; }
            // Any view may be stored, but only one that is a Control is placed in the panel and
            // docked to fill it; other views get page and header forwarding only.
            set
            {
                this.m_View = value;
                if (this.m_View is Control)
                {
                    ((Control) this.m_View).Parent = this.panelViewContainer;
                    ((Control) this.m_View).Dock = DockStyle.Fill;
                }
            }
        }

        public ICoScrollableControl CoUseCase
        {
            get { return this.m_CoUseCase; }
            set { this.m_CoUseCase = value; }
        }

        /// <summary>
        /// Returns false when the view is null or not IFocusable; otherwise it returns whatever the
        /// view's SetFocus reports.
        /// </summary>
        public bool SetFocus()
        {
            var viewFocused = View as IFocusable;
            return viewFocused != null && viewFocused.SetFocus();
        }

        /// <summary>
        /// The designer component container is disposed, when present, before the base disposal
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel and control properties are applied from the resource manager under the given keys.
        /// Layout is suspended while the panel is added and resumed without forcing an immediate
        /// layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucEdeSecondLevelConfigContainer));
            this.panelViewContainer = new PanelControl();
            ((ISupportInitialize) this.panelViewContainer).BeginInit();
            this.SuspendLayout();
            // 
            // panelViewContainer
            // 
            this.panelViewContainer.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(this.panelViewContainer, "panelViewContainer");
            this.panelViewContainer.Name = "panelViewContainer";
            // 
            // ucEdeSecondLevelConfigContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelViewContainer);
            this.Name = "ucEdeSecondLevelConfigContainer";
            ((ISupportInitialize) this.panelViewContainer).EndInit();
            this.ResumeLayout(false);
        }
    }
}
