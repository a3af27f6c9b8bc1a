/*
 * Wraps an XtraTabControl so that a set of scrollable pages acts as one page: each added page is
 * docked into its own tab, show, hide and close calls are forwarded to the pages, and header text,
 * image and tooltips come from whichever page is current. Selecting a tab runs the lifecycle calls
 * on the incoming and outgoing pages in a fixed order, makes the incoming page current and raises
 * PropertyChanged for the header. A map from each tab to its page control lets pages that were
 * removed from their tab be put back. Two factories create this control and a
 * ScrollablePageContainer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using log4net;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;
using DevExpress.XtraBars;
using DevExpress.XtraTab.ViewInfo;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using MIRAVEL.Service.Interface.ApplicationEvents;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using System.Collections.Generic;

namespace MIRAVEL.Gui.DevExp.Common.ScrollablePagesControl
{
    #region ScrollableTabControl

    public class ScrollableTabControl :
        XtraTabControl,
        IScrollableTabControl, IScrollablePage, IScrollablePageHeaderInfo, INotifyPropertyChanged, IFocusable, IScrollablePageWithExpandAndCollapseButton, IScrollablePageExpandAndCollapse
    {
        /// <summary>
        /// Property names sent with PropertyChanged; they match the HeaderText and HeaderImage
        /// properties below.
        /// </summary>
        private const string HEADER_TEXT = "HeaderText";
        private const string HEADER_IMAGE = "HeaderImage";

        /// <summary>
        /// Records the page control placed in each tab so RestoreControls can put it back into a
        /// tab that has been emptied; entries are added in AddPage and never removed here.
        /// </summary>
        private readonly IDictionary<XtraTabPage, Control> m_Controls = new Dictionary<XtraTabPage, Control>();

        /// <summary>
        /// The page whose header data this control reports: the first page added, then the page of
        /// each newly selected tab; it stays null until a page is added.
        /// </summary>
        private IScrollablePage m_CurrentTabPage;

        private EExpandAndCollapseState m_ButtonState;

        private System.ComponentModel.IContainer components = null;

        public event PropertyChangedEventHandler PropertyChanged;

        public ScrollableTabControl()
        {
            InitializeComponent();
            SelectedPageChanged += OnSelectedPageChanged;
        }

        /// <summary>
        /// The Can properties are true if at least one page allows the action and false when there
        /// are no pages; every stored control must implement IScrollablePage for the cast to
        /// succeed.
        /// </summary>
        public bool CanClose
        {
            get { return m_Controls.Values.Any(x => ((IScrollablePage)x).CanClose); }
        }

        public bool CanEnter
        {
            get { return m_Controls.Values.Any(x => ((IScrollablePage)x).CanEnter); }
        }

        public bool CanLeave
        {
            get { return m_Controls.Values.Any(x => ((IScrollablePage)x).CanLeave); }
        }

        public string CloseTooltip
        {
            get
            {
                if (m_CurrentTabPage != null)
                {
                    return ((IScrollablePageHeaderInfo)m_CurrentTabPage).CloseTooltip;
                }

                return string.Empty;
            }
        }

        public bool DisableHeader
        {
            get { return m_CurrentTabPage != null && ((IScrollablePageHeaderInfo)m_CurrentTabPage).DisableHeader; }
        }

        /// <summary>
        /// Returns the current page's HeaderImage, the same value as the HeaderImage property.
        /// </summary>
        public Image EnterImage
        {
            get
            {
                if (m_CurrentTabPage != null)
                {
                    return ((IScrollablePageHeaderInfo)m_CurrentTabPage).HeaderImage;
                }

                return null;
            }
        }

        public string EnterTooltip
        {
            get
            {
                if (m_CurrentTabPage != null)
                {
                    return ((IScrollablePageHeaderInfo)m_CurrentTabPage).EnterTooltip;
                }

                return string.Empty;
            }
        }

        public Image HeaderImage
        {
            get
            {
                if (m_CurrentTabPage != null)
                {
                    return ((IScrollablePageHeaderInfo)m_CurrentTabPage).HeaderImage;
                }

                return null;
            }
        }

        public string HeaderText
        {
            get
            {
                if (m_CurrentTabPage != null)
                {
                    return ((IScrollablePageHeaderInfo)m_CurrentTabPage).HeaderText;
                }

                return string.Empty;
            }
        }

        public bool PreserveHeader
        {
            // Reports true when no page is current, while DisableHeader reports false in that
            // case.
            get { return m_CurrentTabPage == null || ((IScrollablePageHeaderInfo)m_CurrentTabPage).PreserveHeader; }
        }

        /// <summary>
        /// The first page added becomes current and triggers the header notifications at once;
        /// later pages only get a tab. The tab name carries a fixed prefix so that ShowTabPage and
        /// the selection handler can map it back, e.g. name "Orders" gives the tab
        /// "ScrollableTabOrders".
        /// </summary>
        public void AddPage(IScrollablePage page, string name)
        {
            if (m_CurrentTabPage == null)
            {
                m_CurrentTabPage = page;

                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(HEADER_TEXT));
                    PropertyChanged(this, new PropertyChangedEventArgs(HEADER_IMAGE));
                }
            }

            var modul = new XtraTabPage();
            modul.Name = "ScrollableTab" + name;

            var pageInfo = page as IScrollablePageHeaderInfo;
            if (pageInfo != null)
            {
                modul.Text = pageInfo.HeaderText;
                modul.Image = pageInfo.HeaderImage;
                modul.Tooltip = pageInfo.EnterTooltip;
            }
            else
            {
                modul.Text = "Kein Titel";
            }

            // Pages that can change their header receive UpdateHeaderInfos as a callback; it
            // refreshes whichever page is current, not necessarily the page that called it.
            var pageADI = page as IScrollablePageHeaderInfoUpdate;
            if (pageADI != null)
            {
                pageADI.RegisterHeaderUpdateAction(UpdateHeaderInfos);
            }

            modul.Controls.Add(page as Control);
            modul.Dock = DockStyle.Fill;
            BeginUpdate();
            TabPages.Add(modul);
            EndUpdate();

            m_Controls.Add(modul, page as Control);

            // The tab strip is hidden while there is a single page and shown once there are two or
            // more.
            if (TabPages.Count < 2)
            {
                ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            }
            else
            {
                ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            }
        }

        /// <summary>
        /// Asks each page in tab order and stops at the first one that refuses; the result is true
        /// when every page agreed, and also when there are no pages.
        /// </summary>
        public bool Closing()
        {
            return DoPageFunctionToAllSubTabPages(x => x.Closing());
        }

        /// <summary>
        /// Runs the action on every page except the current one; the callers notify the current
        /// page first themselves.
        /// </summary>
        private void DoPageActionToAllSubTabPages(Action<IScrollablePage> aPageAction)
        {
            foreach (var tabPage in GetSubTabPages())
            {
                if (tabPage != m_CurrentTabPage)
                {
                    aPageAction(tabPage);
                }
            }
        }

        /// <summary>
        /// Returns false as soon as one page does, so later pages are never called; with no pages
        /// the result stays true.
        /// </summary>
        private bool DoPageFunctionToAllSubTabPages(Func<IScrollablePage, bool> aPageFunc)
        {
            var allPages = GetSubTabPages();
            bool res = true;

            foreach (var tabPage in allPages)
            {
                res = aPageFunc(tabPage);

                if (!res)
                {
                    break;
                }
            }

            return (res);
        }

        /// <summary>
        /// Collects every IScrollablePage child of every tab; a tab whose control has been removed
        /// contributes nothing.
        /// </summary>
        private IEnumerable<IScrollablePage> GetSubTabPages()
        {
            var allPages = new List<IScrollablePage>();

            foreach (XtraTabPage page in TabPages)
            {
                foreach (Control control in page.Controls)
                {
                    var scrollablePage = control as IScrollablePage;
                    if (scrollablePage != null)
                    {
                        allPages.Add(scrollablePage);
                    }
                }
            }

            return (allPages);
        }

        public void FinishedHiding()
        {
            if (m_CurrentTabPage != null)
            {
                m_CurrentTabPage.FinishedHiding();
            }

            DoPageActionToAllSubTabPages(x => x.FinishedHiding());
        }

        public void FinishedShowing()
        {
            if (m_CurrentTabPage != null)
            {
                m_CurrentTabPage.FinishedShowing();
            }

            DoPageActionToAllSubTabPages(x => x.FinishedShowing());
        }

        /// <summary>
        /// Returns false when there is no current page or when it does not implement IFocusable.
        /// </summary>
        public bool SetFocus()
        {
            if (m_CurrentTabPage == null)
            {
                return (false);
            }

            var currentFocusable = m_CurrentTabPage as IFocusable;

            return (currentFocusable != null && currentFocusable.SetFocus());
        }

        public void SetName(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Uses the same prefix as AddPage; an unknown name leaves the selection unchanged.
        /// </summary>
        public void ShowTabPage(string pageName)
        {
            var aPageName = "ScrollableTab" + pageName;

            foreach (XtraTabPage xtraTabPage in TabPages)
            {
                if (xtraTabPage.Name.Equals(aPageName))
                {
                    SelectedTabPage = xtraTabPage;
                    break;
                }
            }
        }

        /// <summary>
        /// Name of the selected tab without its prefix; it stays null until a selection change has
        /// run.
        /// </summary>
        public string CurrentTabPage { get; private set; }

        /// <summary>
        /// Unlike FinishedShowing and FinishedHiding, StartShowing and StartHiding go to every
        /// page, the current one included.
        /// </summary>
        public bool StartHiding()
        {
            return DoPageFunctionToAllSubTabPages(x => x.StartHiding());
        }

        public bool StartShowing()
        {
            // Pages are put back first so that GetSubTabPages finds all of them; the current page
            // is then docked and brought to the front before any page is told to start showing.
            RestoreControls();
            if (m_CurrentTabPage != null)
            {
                (m_CurrentTabPage as Control).Dock = DockStyle.Fill;
                (m_CurrentTabPage as Control).BringToFront();
            }
            return DoPageFunctionToAllSubTabPages(x => x.StartShowing());
        }

        /// <summary>
        /// Runs in this order: incoming StartShowing, outgoing StartHiding, incoming
        /// FinishedShowing, incoming becomes current and gets focus, header notifications, outgoing
        /// FinishedHiding. Only the first child of each tab is treated as its page.
        /// </summary>
        private void OnSelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Selection changes made while updates are locked are ignored, so no lifecycle calls
            // run for them.
            if (IsLockUpdate)
            {
                return;
            }

            IScrollablePage iNext = null, iPrevious = null;
            // An empty tab means its control was removed; RestoreControls refills every empty tab
            // before the page is looked up.
            if (e.Page != null && e.Page.Controls.Count == 0)
            {
                RestoreControls();
            }

            if (e.Page != null && e.Page.Controls.Count != 0)
            {
                iNext = e.Page.Controls[0] as IScrollablePage;
            }

            if (e.PrevPage != null && e.PrevPage.Controls.Count == 0)
            {
                RestoreControls();
            }

            if (e.PrevPage != null && e.PrevPage.Controls.Count != 0)
            {
                iPrevious = e.PrevPage.Controls[0] as IScrollablePage;
            }

            if (iNext != null)
            {
                (iNext as Control).Dock = DockStyle.Fill;
                (iNext as Control).BringToFront();

                // Removes the 13-character prefix added in AddPage, e.g. "ScrollableTabOrders"
                // gives "Orders".
                CurrentTabPage = e.Page.Name.Remove(0, 13);

                iNext.StartShowing();
            }

            if (iPrevious != null)
            {
                iPrevious.StartHiding();
            }

            if (iNext != null)
            {
                iNext.FinishedShowing();
                m_CurrentTabPage = iNext;

                (m_CurrentTabPage as Control).Focus();

                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(HEADER_TEXT));
                    PropertyChanged(this, new PropertyChangedEventArgs(HEADER_IMAGE));
                }
            }

            if (iPrevious != null)
            {
                iPrevious.FinishedHiding();
            }
        }

        /// <summary>
        /// Does nothing when there are no subscribers or when the current page cannot supply
        /// updates; otherwise it notifies listeners and copies the page's text, image and tooltip
        /// onto the tab that holds it.
        /// </summary>
        private void UpdateHeaderInfos()
        {
            if (PropertyChanged != null)
            {
                var pageADI = m_CurrentTabPage as IScrollablePageHeaderInfoUpdate;

                if (pageADI != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(HEADER_TEXT));
                    PropertyChanged(this, new PropertyChangedEventArgs(HEADER_IMAGE));

                    foreach (XtraTabPage xtraTabPage in TabPages)
                    {
                        if (xtraTabPage.Controls.Contains(m_CurrentTabPage as Control))
                        {
                            xtraTabPage.Text = pageADI.HeaderText;
                            xtraTabPage.Image = pageADI.HeaderImage;
                            xtraTabPage.Tooltip = pageADI.EnterTooltip;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-adds the recorded control to each tab that has no children; tabs that still hold a
        /// control are left alone.
        /// </summary>
        private void RestoreControls()
        {
            foreach (var tabPageAndControl in m_Controls)
            {
                if (tabPageAndControl.Key.Controls.Count == 0 && tabPageAndControl.Value != null)
                {
                    tabPageAndControl.Key.Controls.Add(tabPageAndControl.Value);
                }
            }
        }

        /// <summary>
        /// Handles the expand/collapse header button by publishing an asynchronous application
        /// event with this control as the source; ButtonState is not changed here.
        /// </summary>
        private void ScrollableTabControl_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            IApplicationEventManager appEventManager = ApplicationEventManager.Instance;

            ApplicationEventArgs eventArgs = new ApplicationEventArgs(EIBAKApplicationEvent.MenuContentControlExpandOrCollapseAfterClick.ToString(),
                                                          EApplicationEventType.Async,
                                                          new ExpandAndCollapseInfos() { ExpandOrCollapseAfterClick = true },
                                                          null,
                                                          null,
                                                          this,
                                                          EApplicationEventSenderType.None);
            appEventManager.RaiseEvent(eventArgs);
        }

        /// <summary>
        /// Sets the first custom header button to show the opposite action: expand while collapsed,
        /// collapse while expanded; any other state only stores the value.
        /// </summary>
        public EExpandAndCollapseState ButtonState
        {
            get
            {
                return m_ButtonState;
            }
            set
            {
                m_ButtonState = value;

                if (m_ButtonState == EExpandAndCollapseState.Collapsed)
                {
                    CustomHeaderButtons[0].Image = resToolbox.ExpandScrollableControl;
                    CustomHeaderButtons[0].ToolTip = resToolbox.ExpandScrollableControlTooltip;
                }
                else if (m_ButtonState == EExpandAndCollapseState.Expanded)
                {
                    CustomHeaderButtons[0].Image = resToolbox.CollapsScrollableControl;
                    CustomHeaderButtons[0].ToolTip = resToolbox.CollapseScrollableControlTooltip;
                }
            }
        }

        public bool ButtonVisible
        {
            get { return Visible; }
        }

        /// <summary>
        /// Fixed policy: expand after showing and collapse after hiding, never the reverse.
        /// </summary>
        public bool AutoCollapseAfterShowing
        {
            get { return false; }
        }

        public bool AutoExpandAfterShowing
        {
            get { return true; }
        }

        public bool AutoCollapseAfterHiding
        {
            get { return true; }
        }

        public bool AutoExpandAfterHiding
        {
            get { return false; }
        }

        public int? WidthAfterFinishedShowing
        {
            get;
            set;
        }

        public int? WidthAfterFinishedHiding
        {
            get;
            set;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the single custom header button, starting with the expand image, and wires its
        /// click handler; ButtonState reaches it as CustomHeaderButtons[0].
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
                new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, resToolbox.ExpandScrollableControl, serializableAppearanceObject1, "", null, null, true)});
            this.Size = new System.Drawing.Size(292, 178);
            this.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.ScrollableTabControl_CustomHeaderButtonClick);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }

    public class ScrollableTabControlFactory : IScrollableTabControlFactory
    {
        #region IScrollableTabControlFactory Members

        /// <summary>
        /// Returns a new, empty ScrollableTabControl on each call.
        /// </summary>
        public IScrollableTabControl Create()
        {
            return (new ScrollableTabControl());
        }

        #endregion
    }

    #endregion

    #region ucScrollablePageContainerFactory

    public class ucScrollablePageContainerFactory : IViScrollablePageContainerFactory
    {
        #region IViScrollablePageContainerFactory Members

        /// <summary>
        /// Returns a new ScrollablePageContainer built from the given name and page on each call.
        /// </summary>
        public IScrollablePageContainer Create(string scrollablePageName, IScrollablePage page)
        {
            return new ScrollablePageContainer(scrollablePageName, page);
        }

        #endregion
    }

    #endregion
}
