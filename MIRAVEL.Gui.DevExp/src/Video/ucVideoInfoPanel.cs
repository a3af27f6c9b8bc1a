/*
 * Recording-screen panel that wraps one ucVideoCounter and a black preview panel. Most status
 * properties are forwarded to the counter; some also keep a local copy and others read back from
 * it. A click on the preview toggles whether the preview should appear in the main window and
 * pushes that flag to the view model. If a parent control is set, its Resize events switch this
 * panel between a fixed width docked right and a minimized state docked Fill. Turning the preview
 * on or off resizes the panel and reruns that check.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;

// Encoding-Check: ÄÖÜß äöü ? Auml; Ouml; Uuml; for German
namespace MIRAVEL.Gui.DevExp.Video
{
    /// <summary>
    /// Dieses User-Control wird für den Bildschirm "Video-Aufzeichnung" verwendet.
    /// Es hat zum einen die Aufgabe, die verbleibende Aufnahmedauer anzuzeigen,
    /// zum anderen enthält sie bei Bedarf auch einen Preview-Channel, über den
    /// aktuell das aufzunehmende Videosignal angezeigt wird (bzw. im Aufnahmemodus auch
    /// das aufgenommene Videosignal)
    /// </summary>
    public partial class ucVideoInfoPanel : XtraUserControl, IViVideoInfoPanel
    {
        #region attributes

        /// <summary>
        /// Whether the preview should appear in the main window. A click toggles it, disabling the
        /// preview panel forces it off, and the ViewModel setter and preview changes copy it to the
        /// view model.
        /// </summary>
        private bool recorderPreviewMainWindow;

        private IVmVideoInfoPanel m_ViewModel;
        private EDeviceStatus m_RecorderDeviceStatus = EDeviceStatus.Disconnected;
        private string m_MPEGProfil = "MPEG";
        private int m_RemainingRecordTime;
        private EVideoState m_State = EVideoState.Ready;
        /// <summary>
        /// Only read after a non-null assignment, when the setter has subscribed to its Resize
        /// event.
        /// </summary>
        private Control m_ParentControlForCalculateWidth;
        /// <summary>
        /// The width to return to when leaving minimized mode. It is set when the panel goes Fill,
        /// or to 220 when the preview is turned off while minimized.
        /// </summary>
        private int m_RealWidth;
        private bool m_EnableRecorderPreviewPanel;
        /// <summary>
        /// Tracks whether the preview is visible so EnableRecorderPreviewPanel relays out only on a
        /// real change.
        /// </summary>
        private bool m_RecorderPreviewPanelShown;

        #endregion

        /// <summary>
        /// Dieser Konstruktor erzeugt eine Instanz dieser Klasse
        /// </summary>
        public ucVideoInfoPanel()
        {
            InitializeComponent();
            // Starts from the designer's visibility, so the first EnableRecorderPreviewPanel
            // assignment resizes only if it differs.
            m_RecorderPreviewPanelShown = recorderPreviewPanel.Visible;
        }

        

        #region IVmVideoInfoPanel Members

        /// <summary>
        /// Gets synchronize control from this the current thread context
        /// </summary>
        public ISynchronizeInvoke SynchronizeControl
        {
            // The control itself serves as the marshalling target, so callers can use its Invoke
            // methods to reach the UI thread.
            get { return this; }
        }

        /// <summary>
        /// ViewModel, das zu dieser View gehört
        /// </summary>
        public IVmVideoInfoPanel ViewModel
        {
            get { return m_ViewModel; }
            set
            {
                m_ViewModel = value;
                // A newly assigned view model is given the current preview flag at once; null is
                // stored without any call.
                if (m_ViewModel != null) m_ViewModel.ShowRecorderPreviewInMainWindow = this.recorderPreviewMainWindow;
            }
        }

        bool IViVideoInfoPanel.Visible
        {
            // The interface's Visible is routed to the control's own visibility.
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        #region Properties

        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Zustand (betriebsbereit) des Aufnahmegeräts")]
        public EDeviceStatus RecorderDeviceStatus
        {
            get { return m_RecorderDeviceStatus; }
            set
            {
                m_RecorderDeviceStatus = value;
                this.ucVideoCounter1.RecorderDeviceStatus = value;
            }
        }
        
        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("MPEG-Profil Name")]
        public string MPEGProfil
        {
            get { return m_MPEGProfil; }
            set
            {
                this.m_MPEGProfil = value;
                this.ucVideoCounter1.MPEGProfil = value;
            }
        }

        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Verbleibende Aufnahmezeit in Sekunden")]
        public int RemainingRecordTime
        {
            get { return m_RemainingRecordTime; }
            set
            {
                m_RemainingRecordTime = value;
                // The remaining record time in seconds becomes the counter's displayed value.
                ucVideoCounter1.VideoCounter = value;
            }
        }
        
        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Verbleibende Speicherkapazität in %")]
        public int RemainingSpace
        {
            // No local copy is kept; the value lives only in the counter.
            get { return ucVideoCounter1.RemainingSpace; }
            set
            {
                ucVideoCounter1.RemainingSpace = value;
            }
        }

        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Anzeigen der Restlaufzeit und / oder verbleibender Speicherkapazität")]
        public EInfoMode InfoMode
        {
            get { return ucVideoCounter1.InfoMode; }
            set
            {
                ucVideoCounter1.InfoMode = value;
            }
        }

        /// <summary>
        /// Gets true, if we resized to minimized mode.
        /// </summary>
        public bool MinimizedMode { get; private set; }

        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Zustand (Play,Pause,...) des Video-Gerätes")]
        public EVideoState State
        {
            get { return m_State; }
            set {
                m_State = value;
                ucVideoCounter1.State = value;
            }
        }

        /// <summary>
        /// Description of the property shown in the property editor
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Zustand des Aufnahmegeräts wird animiert")]
        public bool AnimatePauseMode
        {
            get { return ucVideoCounter1.AnimatePauseMode; }
            set { ucVideoCounter1.AnimatePauseMode = value; }
        }

        [Category("MIRAVEL")]
        [Description(
            "Hier kann ein Container angegeben werden, dessen Größenänderung die" +
            "Darstellung der Videoinfo beeinflusst. Bei geringer Breite wird zum Beispiel" +
            "keine Restlaufzeit angezeigt.")]
        [DefaultValue(null)]
        public Control ParentControlForCalculateWidth {
            get { return m_ParentControlForCalculateWidth; }
            set {
                if (this.m_ParentControlForCalculateWidth != null) {
                    // The handler is removed from the previous control before switching, so only
                    // one control drives the resizing. Assigning null just detaches.
                    this.m_ParentControlForCalculateWidth.Resize -= this.m_ParentControlForCalculateWidth_Resize;
                }
                this.m_ParentControlForCalculateWidth = value;
                if (this.m_ParentControlForCalculateWidth != null) {
                    this.m_ParentControlForCalculateWidth.Resize += this.m_ParentControlForCalculateWidth_Resize;
                }
            }
        }

        private void m_ParentControlForCalculateWidth_Resize(object sender, EventArgs e) {
            // Two-way switch. Example: docked Fill with m_RealWidth 300 and the parent grown to
            // 320 returns to Dock Right at 300 px. Otherwise, a parent of 250 narrower than a
            // width of 300 stores 300, docks Fill and sets MinimizedMode.
            if (this.Dock == DockStyle.Fill && ParentControlForCalculateWidth.Width > m_RealWidth) {
                this.Dock = DockStyle.Right;
                this.MinimizedMode = false;
                this.Width = m_RealWidth;
            }
            else if (ParentControlForCalculateWidth.Width < Width) {
                m_RealWidth = this.Width;
                this.Dock = DockStyle.Fill;
                this.MinimizedMode = true;
            }
        }

        [Category("MIRAVEL")]
        [Description("Das Previewpanel wird angezeigt.")]
        [DefaultValue(true)]
        public bool EnableRecorderPreviewPanel {
            get { return m_EnableRecorderPreviewPanel; }
            set {
                m_EnableRecorderPreviewPanel = value;
                // Disabling the preview also cancels any request to show it in the main window.
                if (!value) {
                    recorderPreviewMainWindow = false;
                }

                if (value != this.m_RecorderPreviewPanelShown)
                {
                    this.m_RecorderPreviewPanelShown = value;
                    // Normal mode sets the width directly: the counter moves right of the preview
                    // with a 2 px gap and the panel grows by preview width plus 2, or shrinks to
                    // the counter's width. The parent check then reruns in case the new width no
                    // longer fits.
                    if (!MinimizedMode)
                    {
                        int witdh;
                        if (value) {
                            ucVideoCounter1.Left = recorderPreviewPanel.Width + 2;
                            witdh = recorderPreviewPanel.Width + 2 + Width;
                        }
                        else {
                            ucVideoCounter1.Left = 2;
                            witdh = ucVideoCounter1.Width;
                        }
                        this.recorderPreviewPanel.Visible = value;
                        this.Width = witdh;
                        if (this.ParentControlForCalculateWidth != null) {
                            m_ParentControlForCalculateWidth_Resize(this, EventArgs.Empty);
                        }
                    }
                    else {
                        // While docked Fill the width is not set directly. Enabling keeps the
                        // stored width (-1 means skip), and disabling stores 220 when the parent
                        // is wider. The resize check then docks right again at that width.
                        int witdh;
                        if (value)
                        {
                            ucVideoCounter1.Left = recorderPreviewPanel.Width + 2;
                            witdh = -1;
                        }
                        else
                        {
                            ucVideoCounter1.Left = 2;
                            witdh = 220;
                        }
                        this.recorderPreviewPanel.Visible = value;
                        if (witdh != -1 && witdh < ParentControlForCalculateWidth.Width) {
                            m_RealWidth = witdh;
                            m_ParentControlForCalculateWidth_Resize(this, EventArgs.Empty);
                        }
                    }
                    // Runs after either layout branch, so the view model sees the flag whenever
                    // the preview state changes.
                    if (this.ViewModel != null)
                    {
                        ViewModel.ShowRecorderPreviewInMainWindow = this.recorderPreviewMainWindow;
                    }
                }
            }
        }

        public IntPtr PreviewWindowHandle
        {
            // Reading Handle makes WinForms create the panel's native window if it does not exist
            // yet.
            get { return recorderPreviewPanel.Handle; }
        }

        private void recorderPreviewPanel_Click(object sender, EventArgs e)
        {
            // Each click flips the main-window flag. The panel is repainted only when the flag
            // turns on.
            this.recorderPreviewMainWindow = !this.recorderPreviewMainWindow;
            if (ViewModel != null) ViewModel.ShowRecorderPreviewInMainWindow = this.recorderPreviewMainWindow;
            if (this.recorderPreviewMainWindow) {
                recorderPreviewPanel.Refresh();
            }
        }

        #endregion

        #endregion


    }
}
