/*
 * Hosts one scrollable page control inside a panel with a header strip, and moves the page in and
 * out of that panel around a slide. The host drives StartShowing then FinishedShowing, or
 * StartHiding then FinishedHiding. Between each Start and Finished call a flag drops close, Escape
 * and slide requests coming from the header buttons or the page. Header text, image, tooltips and
 * scroll buttons follow PropertyChanged notifications from the page and its two neighbours, while
 * UpdateHeader rebuilds them all at once. Left and right neighbours are linked both ways: each
 * setter also sets the back-link on the other container.
 */
#region Using-Directives

using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using MIRAVEL.Gui.Interface.Common;
using log4net;

#endregion Using-Directives

namespace MIRAVEL.Gui.DevExp.Common.ScrollablePagesControl
{
    /// <summary>
    /// Dieser Container beherbergt einen IScrollablePage-Usercontrol.
    /// Er sorgt für das geordnete An- bzw. Abschalten der darin enthaltenen Usercontrols.
    /// Man kann den Kopfbereich des Containers auch nachträglich noch mit UpdateHeader aktualisieren.
    /// 
    /// Es können auch direkt verknüpfte rechte bzw. linke Nachbarn angegeben werden.
    /// Dann wird auch ein Button-Panel eingeblendet, welches das Aufrufen dieser Nachbarn ermöglicht.
    ///
    /// Das Schliessen inkl. Meldung an den Benutzer geschieht ebenfalls automatisiert.
    /// </summary>
    [ToolboxItem(false)]
    public class ScrollablePageContainer : XtraUserControl, IScrollablePageContainer, IScrollablePageCloseable
    {
        #region Fields & variables

        /// <summary>
        /// The wrapped page. The code casts it to Control and to IScrollablePageHeaderInfo without
        /// checking, so the page has to implement both; the constructor already fails on the second
        /// cast through InitializeHeader.
        /// </summary>
        private readonly IScrollablePage m_ScrollablePage;
        /// <summary>
        /// Passed as the argument of CloseByKeyRequested when Escape closes this page.
        /// </summary>
        private readonly string m_ScrollablePageName;
        /// <summary>
        /// Snapshot of the page, shown in the page's original parent while the page itself sits in
        /// PnlPage; used only when m_DoPreserveImage is set.
        /// </summary>
        private readonly PictureBox m_DummyImage = new PictureBox();
        /// <summary>
        /// Both preserve flags are set once in the constructor from the page's
        /// IScrollablePagePreserveParent settings and never change afterwards.
        /// </summary>
        private bool m_DoPreserveParent;
        private bool m_DoPreserveImage;
        private IScrollablePageContainer m_LeftNeighbour;
        /// <summary>
        /// The page's Parent as captured at construction. FinishedHiding hands the page back to it,
        /// and StartShowing docks the dummy image into it.
        /// </summary>
        private Control m_ParentControl;
        private IScrollablePageContainer m_RightNeighbour;
        /// <summary>
        /// True from StartShowing or StartHiding until the matching Finished call; while set,
        /// close, Escape and slide requests are ignored.
        /// </summary>
        private bool m_SuppressScrollRequest;

        private IContainer components;
        private ScrollablePageHeader PageHeader;
        private PanelControl PnlPage;

        #region Logger

        /// <summary>
        /// One logger for the class, used only for Enter/Leave debug traces of header changes.
        /// </summary>
        private static readonly ILog m_Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion Logger

        #endregion Fields & variables

        #region Events

        /// <summary>
        /// All four events are raised only when a handler is attached and no show or hide is in
        /// progress; only CloseByKeyRequested carries an argument, the page name.
        /// </summary>
        public event CloseByKeyRequestedHandler CloseByKeyRequested;
        public event CloseRequestedHandler CloseRequested;
        public event SlideLeftRequestHandler OnSlideLeftRequested;
        public event SlideRightRequestHandler OnSlideRightRequested;

        #endregion Events

        #region Construction & Finalization

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aScrollablePageName">Name of the page</param>
        /// <param name="aPage">Page</param>
        public ScrollablePageContainer(string aScrollablePageName, IScrollablePage aPage)
        {
            // Must run first, because InitializeHeader below writes into PageHeader, which only
            // exists after this call.
            InitializeComponent();

            m_ScrollablePageName = aScrollablePageName;
            m_ScrollablePage = aPage;

            if (aPage is IScrollablePagePreserveParent)
            {
                if (((IScrollablePagePreserveParent) m_ScrollablePage).PreserveParent)
                {
                    // Read before StartShowing re-parents the page into PnlPage; after that,
                    // Parent would point at this container's panel instead.
                    m_ParentControl = ((Control) m_ScrollablePage).Parent;

                    m_DoPreserveParent = true;
                }
                if (((IScrollablePagePreserveParent) m_ScrollablePage).CreateDummyImage)
                {
                    // First snapshot taken at construction; StartShowing repaints it each time so
                    // it shows the page's latest state.
                    var dummyImage = Control2BitmapTool.PaintControl((Control) m_ScrollablePage);
                    m_DummyImage.Image = dummyImage;
                    m_DoPreserveImage = true;
                }
            }

            // Copies header text, image and close tooltip from the page; buttons and visibility
            // are left to UpdateHeader.
            InitializeHeader();

            // Removing the handler before adding it keeps this container's handler attached to the
            // page's close event at most once.
            if (aPage is IScrollablePageCloseable)
            {
                ((IScrollablePageCloseable) m_ScrollablePage).CloseRequested -= HandleCloseRequest;
                ((IScrollablePageCloseable) m_ScrollablePage).CloseRequested += HandleCloseRequest;
            }
            // From here on, changes to the page's header properties and CanLeave are pushed into
            // the header as they happen.
            if (aPage is INotifyPropertyChanged)
            {
                ((INotifyPropertyChanged) m_ScrollablePage).PropertyChanged -= HandlePropertyChanged;
                ((INotifyPropertyChanged) m_ScrollablePage).PropertyChanged += HandlePropertyChanged;
            }
        }

        /// <summary>
        /// Disposes the components container if one exists, then lets the base class dispose the
        /// child controls PnlPage and PageHeader.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Construction & Finalization

        #region IScrollablePageContainer Members

        /// <summary>
        /// CanClose, CanEnter and CanLeave read through to the page on every call, so nothing here
        /// is cached.
        /// </summary>
        public bool CanClose
        {
            get { return m_ScrollablePage.CanClose; }
        }

        public bool CanEnter
        {
            get { return m_ScrollablePage.CanEnter; }
        }

        public bool CanLeave
        {
            get { return m_ScrollablePage.CanLeave; }
        }

        /// <summary>
        /// The setter moves the neighbour subscription from the old page to the new one, then sets
        /// the back-link. Trace: a.LeftNeighbour = b stores b, then b.RightNeighbour = a stores a
        /// and calls a.LeftNeighbour = b, which returns at the equality check. Assigning null
        /// clears only this side. The header is not refreshed here; call UpdateHeader afterwards.
        /// </summary>
        public IScrollablePageContainer LeftNeighbour
        {
            get { return m_LeftNeighbour; }
            set
            {
                // This equality check is what ends the mutual recursion between the two setters.
                if (m_LeftNeighbour == value)
                {
                    return;
                }

                // Detach from the previous neighbour so its image, tooltip and CanEnter changes no
                // longer reach this header.
                if (m_LeftNeighbour != null && m_LeftNeighbour.ScrollablePage is INotifyPropertyChanged)
                {
                    ((INotifyPropertyChanged) m_LeftNeighbour.ScrollablePage).PropertyChanged -=
                        HandleLeftNeighbourPropertyChanged;
                }

                m_LeftNeighbour = value;

                //Notify the control we're registered right now (we might unregister soon hehe, tell him)
                if (m_LeftNeighbour != null)
                {
                    if (m_LeftNeighbour.ScrollablePage is INotifyPropertyChanged)
                    {
                        ((INotifyPropertyChanged) m_LeftNeighbour.ScrollablePage).PropertyChanged +=
                            HandleLeftNeighbourPropertyChanged;
                    }

                    //Damit wir die Rechtsregistrierung, als Schritt 2, nicht auf anderen Seiten neu anstoßen...
                    m_LeftNeighbour.RightNeighbour = this;
                }
            }
        }

        /// <summary>
        /// Mirror of LeftNeighbour: stores the value, resubscribes, and sets value.LeftNeighbour =
        /// this, which returns at that setter's equality check.
        /// </summary>
        public IScrollablePageContainer RightNeighbour
        {
            get { return m_RightNeighbour; }
            set
            {
                if (m_RightNeighbour == value)
                {
                    return;
                }

                if (m_RightNeighbour != null && m_RightNeighbour.ScrollablePage is INotifyPropertyChanged)
                {
                    ((INotifyPropertyChanged) m_RightNeighbour.ScrollablePage).PropertyChanged -=
                        HandleRightNeighbourPropertyChanged;
                }

                m_RightNeighbour = value;

                //Notify the control we're registered right now (we might unregister soon hehe, tell him)
                if (m_RightNeighbour != null)
                {
                    if (m_RightNeighbour.ScrollablePage is INotifyPropertyChanged)
                    {
                        ((INotifyPropertyChanged) m_RightNeighbour.ScrollablePage).PropertyChanged +=
                            HandleRightNeighbourPropertyChanged;
                    }

                    //Damit wir die Rechtsregistrierung, als Schritt 2, nicht auf anderen Seiten neu anstoßen...
                    m_RightNeighbour.LeftNeighbour = this;
                }
            }
        }

        public IScrollablePage ScrollablePage
        {
            get { return m_ScrollablePage; }
        }

        /// <summary>
        /// The page alone decides whether closing may proceed.
        /// </summary>
        public bool Closing()
        {
            return m_ScrollablePage.Closing();
        }

        /// <summary>
        /// Restores the layout once the page is out of view. A page with a preserved parent is
        /// docked back into it and stays visible; any other page is hidden. The page is notified
        /// last, after the layout is restored.
        /// </summary>
        public void FinishedHiding()
        {
            //keine Wischaktionen mehr gewünscht
            m_SuppressScrollRequest = false;

            ////jetzt ist die Page nicht sichtbar - deshalb muss die alte Ansicht wiederhergestellt werden
            if (m_DoPreserveParent)
            {
                ((Control) this.m_ScrollablePage).Parent = this.m_ParentControl;
                ((Control) this.m_ScrollablePage).Dock = DockStyle.Fill;
                ((Control) this.m_ScrollablePage).BringToFront();
            }

            // Removing the snapshot uncovers the real page, which is now back in its original
            // parent.
            if (m_DoPreserveImage)
            {
                m_DummyImage.Parent = null;
            }

            ((Control) m_ScrollablePage).Visible = m_DoPreserveParent;

            // The page hears about the end of hiding only after it has been re-parented and its
            // visibility set.
            m_ScrollablePage.FinishedHiding();
        }

        /// <summary>
        /// Clears the lock before setting focus, so the page can start its own animations again
        /// from its FinishedShowing.
        /// </summary>
        public void FinishedShowing()
        {
            //wenn das Wischen beendet ist, darf die Page natürlich wieder animieren
            //(müssen aber nicht - kann die Page auch überstimmen)
            m_SuppressScrollRequest = false;

            //finally - set the focus
            SetFocus();

            m_ScrollablePage.FinishedShowing();
        }

        /// <summary>
        /// Explicit setter only, so a host can place the container through the interface without a
        /// getter being exposed.
        /// </summary>
        Control IScrollablePageContainer.Parent
        {
            set { base.Parent = value; }
        }

        /// <summary>
        /// A page that implements IFocusable chooses its own focus target; otherwise the page
        /// control itself is focused. The result tells whether focus was taken.
        /// </summary>
        public bool SetFocus()
        {
            IFocusable focused = m_ScrollablePage as IFocusable;

            if (focused != null)
            {
                return focused.SetFocus();
            }

            return ((Control) m_ScrollablePage).Focus();
        }

        /// <summary>
        /// The lock is set before the page is asked, so user requests are blocked even if the
        /// page's StartHiding raises events.
        /// </summary>
        public bool StartHiding()
        {
            m_SuppressScrollRequest = true;

            return m_ScrollablePage.StartHiding();
        }

        /// <summary>
        /// When the image is preserved, a fresh snapshot is docked into the original parent first.
        /// It fills the gap left there once the page moves into PnlPage for the slide.
        /// </summary>
        public bool StartShowing()
        {
            m_SuppressScrollRequest = true;

            if (m_DoPreserveImage)
            {
                // Repainted on each show so the placeholder matches the page's current content.
                m_DummyImage.Image = Control2BitmapTool.PaintControl((Control) m_ScrollablePage);
                m_DummyImage.Parent = m_ParentControl;
                m_DummyImage.Dock = DockStyle.Fill;
                m_DummyImage.BringToFront();
            }

            ////Seite aktiv sichtbar machen
            ((Control) m_ScrollablePage).Parent = this.PnlPage;
            ((Control) m_ScrollablePage).Dock = DockStyle.Fill;
            ((Control) m_ScrollablePage).BringToFront();
            ((Control) m_ScrollablePage).Visible = true;

            // The page's own answer is returned to the host unchanged.
            return m_ScrollablePage.StartShowing();
        }

        #endregion IScrollablePageContainer Members

        #region Public & Internal Members

        /// <summary>
        /// Rebuilds the header in full: close button, neighbour icons and tooltips, header
        /// visibility, scroll buttons, then the button layout. Needed after neighbours are
        /// assigned, because the setters do not touch the header.
        /// </summary>
        public void UpdateHeader()
        {
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("UpdateHeader - (Enter)");
            }

            PageHeader.CloseButtonVisible = m_ScrollablePage.CanClose;

            // Icons come before visibility and scroll-button state, and SetButtonsPosition runs
            // after all of them, because the set of visible buttons changes the space they need.
            UpdateButtonIcons();
            UpdateHeaderVisibility();
            UpdateAllowedScrollingDirections();

            //irgendwelche Buttons hinzugefügt/entfernt? dann kann sich ihr Platzbedarf verändert haben...
            PageHeader.SetButtonsPosition();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("UpdateHeader - (Leave)");
            }
        }

        #endregion Public & Internal Members

        #region Protected Members

        #region Overriden Methods

        /// <summary>
        /// Handhabe ESC --> schließen bitte außer es ist explizit unerwünscht ;)
        /// </summary>
        protected override bool ProcessCmdKey(ref Message aMsg, Keys aKeyData)
        {
            // Escape is always consumed, returning true even when no event is raised, so it never
            // reaches child controls or base key handling.
            if (aKeyData == Keys.Escape)
            {
                //no user action allowed while animated
                if (CloseByKeyRequested != null && !m_SuppressScrollRequest && CanClose)
                {
                    // Raised only if a handler exists, no slide is running and the page allows
                    // closing.
                    CloseByKeyRequested(m_ScrollablePageName);
                }

                return true;
            }
            return base.ProcessCmdKey(ref aMsg, aKeyData);
        }

        #endregion Overriden Methods

        #endregion Protected Members

        #region Private Members

        /// <summary>
        /// Forwards a close request raised by the page itself, subject to the same animation lock
        /// as the header's close button.
        /// </summary>
        private void HandleCloseRequest()
        {
            //no user action allowed while animated
            if (CloseRequested != null && !m_SuppressScrollRequest)
            {
                CloseRequested();
            }
        }

        /// <summary>
        /// Property names are matched as literal strings, and any other name is ignored. The header
        /// values are read back from the page, not from the event arguments.
        /// </summary>
        private void HandlePropertyChanged(object aSender, PropertyChangedEventArgs aE)
        {
            switch (aE.PropertyName)
            {
                case "HeaderText":
                    {
                        PageHeader.HeaderText = ((IScrollablePageHeaderInfo) m_ScrollablePage).HeaderText;
                        break;
                    }
                case "HeaderImage":
                    {
                        PageHeader.HeaderImage = ((IScrollablePageHeaderInfo) m_ScrollablePage).HeaderImage;
                        break;
                    }
                case "CloseTooltip":
                    {
                        PageHeader.CloseButtonTooltip = ((IScrollablePageHeaderInfo) m_ScrollablePage).CloseTooltip;
                        break;
                    }
                // A change in CanLeave shows or hides both scroll buttons together; see
                // UpdateAllowedScrollingDirections.
                case "CanLeave":
                    {
                        UpdateAllowedScrollingDirections();
                        break;
                    }
            }
        }

        /// <summary>
        /// Reads the LeftNeighbour property at the time of the event, so the button follows
        /// whichever container is linked now.
        /// </summary>
        private void HandleLeftNeighbourPropertyChanged(object aSender, PropertyChangedEventArgs aE)
        {
            switch (aE.PropertyName)
            {
                case "EnterImage":
                    {
                        PageHeader.ScrollLeftButtonImage =
                            ((IScrollablePageHeaderInfo) LeftNeighbour.ScrollablePage).EnterImage;
                        break;
                    }
                case "EnterTooltip":
                    {
                        PageHeader.ScrollLeftButtonTooltip =
                            ((IScrollablePageHeaderInfo) LeftNeighbour.ScrollablePage).EnterTooltip;
                        break;
                    }
                // A neighbour that can no longer be entered hides this side's scroll button.
                case "CanEnter":
                    {
                        UpdateAllowedScrollingDirections();
                        break;
                    }
            }
        }

        /// <summary>
        /// Same handling as for the left neighbour, applied to the right scroll button.
        /// </summary>
        private void HandleRightNeighbourPropertyChanged(object aSender, PropertyChangedEventArgs aE)
        {
            switch (aE.PropertyName)
            {
                case "EnterImage":
                    {
                        PageHeader.ScrollRightButtonImage =
                            ((IScrollablePageHeaderInfo) RightNeighbour.ScrollablePage).EnterImage;
                        break;
                    }
                case "EnterTooltip":
                    {
                        PageHeader.ScrollRightButtonTooltip =
                            ((IScrollablePageHeaderInfo) RightNeighbour.ScrollablePage).EnterTooltip;
                        break;
                    }
                case "CanEnter":
                    {
                        UpdateAllowedScrollingDirections();
                        break;
                    }
            }
        }

        /// <summary>
        /// Hides the header and lets PnlPage take its space plus the one-pixel gap. Example: header
        /// 40 high, panel at Y=41 with height 300 gives Y=0 with height 341. ShowHeader reverses
        /// this exactly.
        /// </summary>
        private void HideHeader()
        {
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("HideHeader - (Enter)");
            }

            // The guard keeps repeated calls from shifting and enlarging the panel twice.
            if (!PageHeader.Visible)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("HideHeader - (Leave) - Header already invisible!");
                }
                return;
            }

            // Layout is suspended so the resize and the move are applied as one step.
            SuspendLayout();

            PageHeader.Visible = false;
            PnlPage.Height += PageHeader.Height + 1;
            PnlPage.Location = new System.Drawing.Point(PnlPage.Location.X, PnlPage.Location.Y - PageHeader.Height - 1);

            ResumeLayout();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("HideHeader - (Leave)");
            }
        }

        /// <summary>
        /// Copies only the page's own header fields; neighbour icons and button visibility are set
        /// in UpdateHeader.
        /// </summary>
        private void InitializeHeader()
        {
            PageHeader.HeaderText = ((IScrollablePageHeaderInfo) m_ScrollablePage).HeaderText;
            PageHeader.HeaderImage = ((IScrollablePageHeaderInfo) m_ScrollablePage).HeaderImage;
            PageHeader.CloseButtonTooltip = ((IScrollablePageHeaderInfo) m_ScrollablePage).CloseTooltip;
        }

        /// <summary>
        /// The page is told it was closed by the user even when the close request is then dropped
        /// because a slide is running.
        /// </summary>
        private void PageHeader_OnClickCloseButton(object aSender, EventArgs aE)
        {
            //notify the page (maybe it's interessted)
            var closable = m_ScrollablePage as INotifyUserClosed;
            if (closable != null)
            {
                closable.ClosedByUser();
            }

            //no user action allowed while animated
            if (CloseRequested != null && !m_SuppressScrollRequest)
            {
                CloseRequested();
            }
        }

        /// <summary>
        /// Only raises the request; the host performs the slide and calls the Start and Finished
        /// methods.
        /// </summary>
        private void PageHeader_OnClickGoLeftButton(object aSender, EventArgs aE)
        {
            //no user action allowed while animated
            if (OnSlideLeftRequested != null && !m_SuppressScrollRequest)
            {
                OnSlideLeftRequested();
            }
        }

        private void PageHeader_OnClickGoRightButton(object aSender, EventArgs aE)
        {
            //no user action allowed while animated
            if (OnSlideRightRequested != null && !m_SuppressScrollRequest)
            {
                OnSlideRightRequested();
            }
        }

        /// <summary>
        /// Mirror of HideHeader: moves PnlPage down by header height plus one and shrinks it by the
        /// same amount. Example: Y=0 with height 341 gives Y=41 with height 300 for a header 40
        /// high.
        /// </summary>
        private void ShowHeader()
        {
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("ShowHeader - (Enter)");
            }

            if (PageHeader.Visible)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("ShowHeader - (Leave) - Header already visible!");
                }
                return;
            }

            SuspendLayout();

            PageHeader.Visible = true;
            PnlPage.Height -= PageHeader.Height + 1;
            PnlPage.Location = new System.Drawing.Point(PnlPage.Location.X, PnlPage.Location.Y + PageHeader.Height + 1);

            ResumeLayout();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("ShowHeader - (Leave)");
            }
        }

        /// <summary>
        /// A side's button shows only if this page can be left, a neighbour exists on that side and
        /// that neighbour can be entered. Example: CanLeave true, left CanEnter false, right null
        /// hides both.
        /// </summary>
        private void UpdateAllowedScrollingDirections()
        {
            if (m_ScrollablePage.CanLeave)
            {
                PageHeader.ScrollLeftButtonVisible = m_LeftNeighbour != null && m_LeftNeighbour.CanEnter;
                PageHeader.ScrollRightButtonVisible = m_RightNeighbour != null && m_RightNeighbour.CanEnter;
            }
            else
            {
                PageHeader.ScrollLeftButtonVisible = false;
                PageHeader.ScrollRightButtonVisible = false;
            }
        }

        /// <summary>
        /// When a side has no neighbour, that side's image and tooltip are left as they were;
        /// visibility is handled in UpdateAllowedScrollingDirections.
        /// </summary>
        private void UpdateButtonIcons()
        {
            if (m_LeftNeighbour != null)
            {
                PageHeader.ScrollLeftButtonImage =
                    ((IScrollablePageHeaderInfo) m_LeftNeighbour.ScrollablePage).EnterImage;
                PageHeader.ScrollLeftButtonTooltip =
                    ((IScrollablePageHeaderInfo) m_LeftNeighbour.ScrollablePage).EnterTooltip;
            }
            if (m_RightNeighbour != null)
            {
                PageHeader.ScrollRightButtonImage =
                    ((IScrollablePageHeaderInfo) m_RightNeighbour.ScrollablePage).EnterImage;
                PageHeader.ScrollRightButtonTooltip =
                    ((IScrollablePageHeaderInfo) m_RightNeighbour.ScrollablePage).EnterTooltip;
            }
        }

        /// <summary>
        /// DisableHeader wins over everything else. Otherwise the header is hidden only when there
        /// is nothing to offer: no neighbour, no close, and PreserveHeader not set.
        /// </summary>
        private void UpdateHeaderVisibility()
        {
            //expliziter Wunsch des Anwenders
            //oder ich denke er braucht nix zum Wischen oder um die Page zu schliessen
            if (((IScrollablePageHeaderInfo) m_ScrollablePage).DisableHeader)
            {
                HideHeader();
            }
            else
            {
                // Example: no neighbours, CanClose false and PreserveHeader false hides the
                // header; setting PreserveHeader alone keeps it shown.
                if (m_LeftNeighbour == null && m_RightNeighbour == null && !m_ScrollablePage.CanClose &&
                    !((IScrollablePageHeaderInfo) m_ScrollablePage).PreserveHeader)
                {
                    HideHeader();
                }
                else
                {
                    ShowHeader();
                }
            }
        }

        #endregion Private Members

        #region Component Designer generated code

        /// <summary>
        /// Builds the panel and header, applies their sizes and positions from resources, and wires
        /// the three header button events to the click handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ScrollablePageContainer));
            PnlPage = new PanelControl();
            PageHeader = new ScrollablePageHeader();
            ((ISupportInitialize) PnlPage).BeginInit();
            SuspendLayout();
            // 
            // PnlPage
            // 
            PnlPage.Appearance.BackColor = (System.Drawing.Color) resources.GetObject("PnlPage.Appearance.BackColor");
            PnlPage.Appearance.Options.UseBackColor = true;
            PnlPage.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(PnlPage, "PnlPage");
            PnlPage.Name = "PnlPage";
            // 
            // PageHeader
            // 
            PageHeader.Appearance.BackColor = (System.Drawing.Color) resources.GetObject("PageHeader.Appearance.BackColor");
            PageHeader.Appearance.Options.UseBackColor = true;
            PageHeader.CloseButtonTooltip = "";
            PageHeader.CloseButtonVisible = true;
            resources.ApplyResources(PageHeader, "PageHeader");
            PageHeader.HeaderImage = null;
            PageHeader.HeaderText = "Infotext";
            PageHeader.HeaderVisible = true;
            PageHeader.Name = "PageHeader";
            PageHeader.ScrollLeftButtonEnabled = true;
            PageHeader.ScrollLeftButtonImage = null;
            PageHeader.ScrollLeftButtonTooltip = "";
            PageHeader.ScrollLeftButtonVisible = true;
            PageHeader.ScrollRightButtonEnabled = true;
            PageHeader.ScrollRightButtonImage = null;
            PageHeader.ScrollRightButtonTooltip = "";
            PageHeader.ScrollRightButtonVisible = true;
            PageHeader.OnClickCloseButton += PageHeader_OnClickCloseButton;
            PageHeader.OnClickGoLeftButton += PageHeader_OnClickGoLeftButton;
            PageHeader.OnClickGoRightButton += PageHeader_OnClickGoRightButton;
            // 
            // ScrollablePageContainer
            // 
            Appearance.BackColor = (System.Drawing.Color) resources.GetObject("ScrollablePageContainer.Appearance.BackColor");
            Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(PnlPage);
            Controls.Add(PageHeader);
            Name = "ScrollablePageContainer";
            ((ISupportInitialize) PnlPage).EndInit();
            ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
