/*
 * Hosts one swappable detail page inside a WinForms user control and presents it to its own
 * callers as a scrollable page. Page lifecycle calls, header values and the close and
 * property-change events are forwarded to whichever page was last assigned through DetailControl.
 * While no page is set, fixed defaults are returned instead. Assigning a new page unhooks and
 * detaches the previous one, docks the new one to fill this control, hooks its events and
 * announces that the header text and image may have changed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Hardware {
    public partial class ucHardwareDetailContainer
        : XtraUserControl, IViHardwareDetailContainer, IScrollablePage, IScrollablePageHeaderInfo, INotifyPropertyChanged, IScrollablePageCloseable {
        /// <summary>
        /// Current hosted page; null until DetailControl is first set, and every forwarding member
        /// checks for that case.
        /// </summary>
        private IScrollablePage m_HardwareDetail;
        /// <summary>
        /// Same object as m_HardwareDetail seen through the header interface; null when the page
        /// doesn't implement it, so the header getters fall back to their defaults.
        /// </summary>
        private IScrollablePageHeaderInfo m_HardwareDetailHeader;

        public ucHardwareDetailContainer() {
            InitializeComponent();
        }

        #region IScrollablePageCloseable Members

        /// <summary>
        /// The container itself never offers closing; a close request reaches listeners only
        /// through the hosted page's forwarded CloseRequested.
        /// </summary>
        public bool CanClose {
            get { return false; }
        }

        /// <summary>
        /// Raised only from HardwareDetail_OnCloseRequested, when the hosted page raises its own
        /// CloseRequested.
        /// </summary>
        public event CloseRequestedHandler CloseRequested;

        #endregion

        #region IScrollablePageHandler Members

        public bool CanEnter {
            get { return false; }
        }

        public bool CanLeave {
            get { return true; }
        }

        /// <summary>
        /// With no hosted page there is nothing to veto, so true is returned; otherwise the hosted
        /// page decides.
        /// </summary>
        public bool Closing() {
            if(m_HardwareDetail == null) {
                return true;
            }
            return m_HardwareDetail.Closing();
        }

        public void FinishedHiding() {
            if(m_HardwareDetail != null) {
                m_HardwareDetail.FinishedHiding();
            }
        }

        public void FinishedShowing() {
            if(m_HardwareDetail != null) {
                m_HardwareDetail.FinishedShowing();
            }
        }

        /// <summary>
        /// Same pattern as Closing: true while empty, otherwise the hosted page's answer.
        /// </summary>
        public bool StartHiding() {
            if(m_HardwareDetail == null) {
                return true;
            }
            return m_HardwareDetail.StartHiding();
        }

        public bool StartShowing() {
            if(m_HardwareDetail == null) {
                return true;
            }
            return m_HardwareDetail.StartShowing();
        }

        #endregion
        #region IScrollablePageHeader Members

        public string CloseTooltip {
            get {
                if(m_HardwareDetailHeader == null) {
                    return string.Empty;
                }
                return m_HardwareDetailHeader.CloseTooltip;
            }
        }

        /// <summary>
        /// Write-only; null throws ArgumentNullException. The value must derive from Control,
        /// because it is cast to Control for parenting and docking.
        /// </summary>
        public IScrollablePage DetailControl {
            set {
                if(value == null) {
                    throw new System.ArgumentNullException();
                }
                // The old page is detached first: both handlers are removed so it can no longer
                // raise events through this container, and its parent is cleared so it leaves the
                // control tree.
                if(m_HardwareDetail != null) {
                    if(m_HardwareDetail is IScrollablePageCloseable) {
                        ((IScrollablePageCloseable) m_HardwareDetail).CloseRequested -=
                            HardwareDetail_OnCloseRequested;
                    }
                    if(m_HardwareDetail is INotifyPropertyChanged) {
                        ((INotifyPropertyChanged) m_HardwareDetail).PropertyChanged -=
                            HardwareDetail_PropertyChanged;
                    }
                    ((Control) m_HardwareDetail).Parent = null;
                }
                m_HardwareDetail = value;
                // as yields null for a page without header info, which switches every header
                // getter to its default.
                m_HardwareDetailHeader = m_HardwareDetail as IScrollablePageHeaderInfo;
                ((Control) m_HardwareDetail).Parent = this;
                ((Control) m_HardwareDetail).Dock = DockStyle.Fill;
                if(m_HardwareDetail is IScrollablePageCloseable) {
                    ((IScrollablePageCloseable) m_HardwareDetail).CloseRequested +=
                        HardwareDetail_OnCloseRequested;
                }
                if(m_HardwareDetail is INotifyPropertyChanged) {
                    ((INotifyPropertyChanged) m_HardwareDetail).PropertyChanged +=
                        HardwareDetail_PropertyChanged;
                }
                // Listeners are told to re-read HeaderText and HeaderImage, whose values now come
                // from the new page.
                if(PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs("HeaderText"));
                    PropertyChanged(this, new PropertyChangedEventArgs("HeaderImage"));
                }
            }
        }

        public bool DisableHeader {
            get {
                if(m_HardwareDetailHeader == null) {
                    return false;
                }
                return m_HardwareDetailHeader.DisableHeader;
            }
        }

        /// <summary>
        /// Fixed false rather than taken from the hosted page, unlike DisableHeader.
        /// </summary>
        public bool PreserveHeader {
            get { return false; }
        }

        public Image EnterImage {
            get {
                if(m_HardwareDetailHeader == null) {
                    return null;
                }
                return m_HardwareDetailHeader.EnterImage;
            }
        }

        public string EnterTooltip {
            get {
                if(m_HardwareDetailHeader == null) {
                    return string.Empty;
                }
                return m_HardwareDetailHeader.EnterTooltip;
            }
        }

        public Image HeaderImage {
            get {
                if(m_HardwareDetailHeader == null) {
                    return null;
                }
                return m_HardwareDetailHeader.HeaderImage;
            }
        }

        public string HeaderText {
            get {
                if(m_HardwareDetailHeader == null) {
                    return string.Empty;
                }
                return m_HardwareDetailHeader.HeaderText;
            }
        }

        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Relays the hosted page's close request. The delegate is copied first so that a handler
        /// removed in between cannot leave a null to call.
        /// </summary>
        private void HardwareDetail_OnCloseRequested() {
            var handler = CloseRequested;
            if(handler != null) {
                handler();
            }
        }

        /// <summary>
        /// Forwards the original sender and arguments, so for these notifications listeners see the
        /// hosted page, not this container, as the source.
        /// </summary>
        private void HardwareDetail_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            var handler = PropertyChanged;
            if(handler != null) {
                handler(sender, e);
            }
        }

        #endregion
    }
}
