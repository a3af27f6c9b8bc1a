/*
 * Builds the shared base for labelled DevExpress edit controls: a caption label, a panel that
 * hosts a subclass's editor, a status icon, an optional check box and a virtual-keyboard button.
 * Subclasses override the virtual EditValue family, NotifyEditControl and the selection hooks, and
 * this class uses them for the virtual keyboard, clipboard copy, paste and delete, and
 * text-to-value conversion in PasteNewText. Error, warning, info, ok and configuration messages
 * share one icon whose image and tooltip ShowIcon rebuilds, and BeginUpdate and EndUpdate can
 * defer that rebuild. Mouse and focus handlers show the keyboard button and a red border, and one
 * static field shared by all instances remembers which registered editor last took the red border.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Helpers;
using DevExpress.Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using MIRAVEL.Gui.Interface.Toolbox;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Common.Interface.IntrinsicProxy;

using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    /// <summary>
    /// Delegate für das Event ButtonVirtualKeyboardClick.
    /// </summary>
    public delegate bool ButtonVirtualKeyboardHandler(object sender, EventArgs e);

    /// <summary>
    /// Basisklasse für DX-EditControls. Vom Benutzer kann sie nicht direkt verwendet werden.
    /// </summary>
    [ToolboxItem(false)]
    public partial class DXEditorBaseBase : DXBase
    {
        /// <summary>
        /// Hilfsvariable, um einen evtl. mit roter Umrandung angezeigten Editcontrol wieder auf die Defaulteinstelllungen zurück zu setzen
        /// </summary>
        protected Color m_DefaultBorderColor;
        /// <summary>
        /// Border style captured by RegisterForRedBorder, together with m_DefaultBorderColor, so
        /// ResetBorderColor can restore the editor's own look after the red highlight.
        /// </summary>
        protected DevExpress.XtraEditors.Controls.BorderStyles m_DefaultBorderStyle;

        /// <summary>
        /// Backing value for ReadOnlyRunTime; the setter ORs it with ReadOnly, so it cannot be
        /// false while ReadOnly is true.
        /// </summary>
        private bool m_ReadOnlyRunTime = false;

        /// <summary>
        /// Snapshot slots filled by SaveAllMessages and written back through the public setters by
        /// LoadAllMessages; the configuration error message has no slot here.
        /// </summary>
        private String m_ErrorMessageCache;
        private String m_WarningMessageCache;
        private String m_InfoMessageCache;
        private String m_OkMessageCache;

        /// <summary>
        /// Fehlermeldung, das Icon. 
        /// </summary>
        protected String m_ConfigErrorMessage;

        /// <summary>
        /// Fehlermeldung, das Icon verweist auf diese Meldung. 
        /// </summary>
        protected String m_ErrorMessage;

        /// <summary>
        /// Infomeldung, das Icon verweist auf diese Meldung. 
        /// </summary>
        protected String m_InfoMessage;

        /// <summary>
        /// Warnungsmeldung, das Icon verweist auf diese Meldung. 
        /// </summary>
        protected String m_WarningMessage;

        /// <summary>
        /// Okmeldung, das Icon verweist auf diese Meldung. 
        /// </summary>
        protected String m_OkMessage;

        /// <summary>
        /// Records that ShowIcon was requested during update mode, so EndUpdate knows a single
        /// catch-up refresh is due.
        /// </summary>
        private bool m_IsShowIconCalled = false;
        /// <summary>
        /// Set by BeginUpdate and cleared by EndUpdate; it is a plain flag, not a counter, so the
        /// first EndUpdate ends update mode however many BeginUpdate calls came before.
        /// </summary>
        private bool m_IsUpdateMode = false;

        /// <summary>
        /// Starts true, so the Load handler registers the keyboard and border events unless a
        /// caller switches editing off first.
        /// </summary>
        private bool m_EnableEdit = true;

        /// <summary>
        /// Guards ShowVirtualKeyboard against opening a second keyboard while one is already open
        /// for this control.
        /// </summary>
        private bool m_IsVirtualKeyboardShown = false;

        /// <summary>
        /// The one editor this instance highlights; null until RegisterForRedBorder and after
        /// UnregisterForRedBorder, and every border method does nothing while it is null.
        /// </summary>
        private DevExpress.XtraEditors.BaseEdit m_EditControlRedBorder;
        /// <summary>
        /// Static, so it is shared by every instance: it holds the registered editor that most
        /// recently had the mouse or focus, and SetStaticActiveEditControl resets the previous
        /// one's border when another editor takes over.
        /// </summary>
        private static DevExpress.XtraEditors.BaseEdit m_StaticActiveEditControl;

        private IVirtualKeyboardMaskFactory m_VirtualKeyboardMaskFactory;

        private IVirtualKeyboardMaskFactory VirtualKeyboardMaskFactory
        {
            get
            {
                // Resolved from the container on first access and cached afterwards, so the
                // container is only queried once per instance.
                return m_VirtualKeyboardMaskFactory ?? (m_VirtualKeyboardMaskFactory = ContainerProvider.GetInstance<IVirtualKeyboardMaskFactory>());
            }
        }

        private IVirtualKeyboard m_VirtualKeyboard;

        private IVirtualKeyboard VirtualKeyboard
        {
            get
            {
                // Same lazy pattern as VirtualKeyboardMaskFactory; only the choice-edit branch of
                // ShowVirtualKeyboard uses this keyboard.
                return m_VirtualKeyboard ?? (m_VirtualKeyboard = ContainerProvider.GetInstance<IVirtualKeyboard>());
            }
        }

        /// <summary>
        /// InitializeComponent must run first because every later line reads controls it creates,
        /// for example ShowLabelCaption re-docks panelControl2.
        /// </summary>
        public DXEditorBaseBase()
        {
            this.InitializeComponent();

            this.DialogPosition = EDialogPositions.UnderEditControl;

            this.ConfigurationError = false;

            this.ShowLabelCaption = true;
            this.HideSymbolAtReadOnly = false;
            this.CheckControlVisible = false;

            // Load and Enter handlers and the hidden check box apply only in user mode, so the
            // designer surface neither registers runtime events nor hides the check box.
            if (MIRAVEL.Common.Tools.ExecutionMode.IsUserMode)
            {
                this.Load += new EventHandler(DXEditorBase_Load);
                this.Enter += new EventHandler(DXEditorBase_Enter);
                CheckControl.Visible = false;
            }
        }

        /// <summary>
        /// Unchecks the check box; subclasses extend this to release their own state.
        /// </summary>
        public virtual void Deinit()
        {
            this.CheckControlChecked = false;
        }

        /// <summary>
        /// Virtual so subclasses can decide differently; the base answers with the check box's
        /// current visibility, which selects the EditValue path in ShowVirtualKeyboard,
        /// DeleteCurrentValue and PasteCurrentValue.
        /// </summary>
        public virtual bool IsCheckControlVisible
        {
            get { return this.CheckControlVisible; }
        }

        /// <summary>
        /// Reports this control as the focused one to the nearest ancestor that implements
        /// IUserControlFocusedControl.
        /// </summary>
        void DXEditorBase_Enter(object sender, EventArgs e)
        {
            // Disabled or design-time read-only editors are not reported; ReadOnlyRunTime is not
            // checked here.
            if (!this.Enabled || this.ReadOnly)
            {
                return;
            }

            // Walks up the parent chain and stops at the first matching ancestor, so an outer
            // container above it never receives the control.
            for (Control controlOberhalb = this.Parent; controlOberhalb != null; controlOberhalb = controlOberhalb.Parent)
            {
                IUserControlFocusedControl uuc = controlOberhalb as IUserControlFocusedControl;
                if (uuc != null)
                {
                    uuc.TheFocusedControl = this;
                    return;
                }
            }
        }

        /// <summary>
        /// Kümmert sich um die Registrierung der EnableEditEvents wenn die Eigenschaft gesetzt ist
        /// </summary>
        void DXEditorBase_Load(object sender, EventArgs e)
        {
            // Editing switched off before Load means nothing is registered; setting EnableEdit to
            // true later registers the events from its setter.
            if (!this.EnableEdit)
            {
                return;
            }

            this.RegisterEnableEditEvents();
        }

        /// <summary>
        /// Kümmert sich um die Registrierung der EnableEditEvents wenn die Eigenschaft gesetzt ist.
        /// </summary>
        protected virtual void RegisterEnableEditEvents()
        {
            // Registration order has no dependency between steps; each helper removes its handler
            // before adding it, so repeated calls from Load and EnableEdit leave one subscription
            // each.
            this.RegisterVirtualKeyboardClickEvent();
            // Both the button and the editor panel show the button on hover, so moving from the
            // editor onto the button does not hide it.
            this.RegisterControlForVirtualKeyboard(this.buttonVirtualKeyboard);
            this.RegisterControlForVirtualKeyboard(this.panelEditControl);

            this.RegisterEventsForRedBoarder();
        }

        /// <summary>
        /// Kümmert sich um die Deregistrierung der EnableEditEvents wenn die Eigenschaft gesetzt ist.
        /// </summary>
        protected virtual void UnregisterEnableEditEvents()
        {
            // Mirrors RegisterEnableEditEvents step for step so that EnableEdit = false fully
            // detaches what was attached.
            this.UnregisterVirtualKeyboardClickEvent();
            this.UnregisterControlForVirtualKeyboard(this.buttonVirtualKeyboard);
            this.UnregisterControlForVirtualKeyboard(this.panelEditControl);

            this.UnregisterEventsForRedBoarder();
        }

        private void RegisterVirtualKeyboardClickEvent()
        {
            // Removing first makes the registration idempotent; a second call would otherwise open
            // the keyboard twice per click.
            buttonVirtualKeyboard.Click -= new EventHandler(InternButtonVirtualKeyboardClick);
            buttonVirtualKeyboard.Click += new EventHandler(InternButtonVirtualKeyboardClick);
        }

        private void UnregisterVirtualKeyboardClickEvent()
        {
            buttonVirtualKeyboard.Click -= new EventHandler(InternButtonVirtualKeyboardClick);
        }

        /// <summary>
        /// Hooks the keyboard button into the red-border handlers, so hovering the button keeps the
        /// editor highlighted the same way hovering the editor does.
        /// </summary>
        private void RegisterEventsForRedBoarder()
        {
            this.buttonVirtualKeyboard.MouseLeave -= new EventHandler(aBaseEdit_MouseLeave);
            this.buttonVirtualKeyboard.MouseLeave += new EventHandler(aBaseEdit_MouseLeave);
            this.buttonVirtualKeyboard.MouseEnter -= new EventHandler(aBaseEdit_MouseEnter);
            this.buttonVirtualKeyboard.MouseEnter += new EventHandler(aBaseEdit_MouseEnter);
        }

        private void UnregisterEventsForRedBoarder()
        {
            this.buttonVirtualKeyboard.MouseLeave -= new EventHandler(aBaseEdit_MouseLeave);
            this.buttonVirtualKeyboard.MouseEnter -= new EventHandler(aBaseEdit_MouseEnter);
        }

        /// <summary>
        /// Legt fest ob die virtuelle Tastatur die Callback-Methode OnVirtualKeyboardCharEntered bedienen soll.
        /// </summary>
        [Category("MIRAVEL")]
        public bool UseVirtualKeyboardCallback { get; set; }

        #region Properties

        /// <summary>
        /// Content serialization lets the designer persist the label's own properties even though
        /// the property has only a getter.
        /// </summary>
        [Category("MIRAVEL")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelControl LabelControl
        {
            get
            {
                return this.label;
            }
        }

        [Category("MIRAVEL"), Localizable(true)]
        public string LabelCaption
        {
            get { return this.label.Text; }
            set { this.label.Text = value; }
        }

        /// <summary>
        /// The label's visibility doubles as the stored value; the setter also re-docks the editor
        /// panel, Right beside a visible label or Fill over the whole control when the label is
        /// hidden.
        /// </summary>
        [Category("MIRAVEL"), DefaultValue(true)]
        public bool ShowLabelCaption
        {
            get
            {
                return this.label.Visible;
            }
            set
            {
                this.label.Visible = value;
                if (value)
                {
                    this.panelControl2.Dock = DockStyle.Right;
                }
                else
                {
                    this.panelControl2.Dock = DockStyle.Fill;
                }
            }
        }

        /// <summary>
        /// Width is applied only when the label is shown, because with the label hidden
        /// panelControl2 is docked Fill and its width follows the control.
        /// </summary>
        [Category("MIRAVEL")]
        public int EditControlWidth
        {
            get
            {
                return this.panelControl2.Width;
            }
            set
            {
                if (this.ShowLabelCaption)
                {
                    this.panelControl2.Width = value;
                }
            }
        }

        [Category("MIRAVEL"), Browsable(false)]
        public CheckEdit CheckControl
        {
            get
            {
                return this.cbCheckIt;
            }
        }

        /// <summary>
        /// Hidden from designer serialization; the value lives on the check box itself and the
        /// constructor sets it at runtime.
        /// </summary>
        [Browsable(false), DefaultValue(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CheckControlVisible
        {
            get { return this.CheckControl.Visible; }
            set { this.CheckControl.Visible = value; }
        }

        [Browsable(false), DefaultValue(false)]
        public bool CheckControlChecked
        {
            get { return this.CheckControl.Checked; }
            set { this.CheckControl.Checked = value; }
        }

        [Category("MIRAVEL")]
        [Description("Name der Gruppe für die Vorschlagsliste. Wird nichts angegeben, wird als Gruppenname der Schnittstellenname kombiniert mit dem Propertyrule-Namen genommen.")]
        public string PreviousValuesGroup { get; set; }

        /// <summary>
        /// Wird aufgerufen, wenn der Button für die virtuelle Tastatur gedrückt wird.
        /// </summary>
        [Category("MIRAVEL"), Description("Wird aufgerufen, wenn der Button für die virtuelle Tastatur gedrückt wird.")]
        public event ButtonVirtualKeyboardHandler ButtonVirtualKeyboardClick;

        /// <summary>
        /// Wird aufgerufen, wenn die Eigenschaft 'ReadOnlyRunTime' geändert wurde.
        /// </summary>
        [Category("MIRAVEL"), Description("Wird aufgerufen, wenn die Eigenschaft 'ReadOnlyRunTime' geändert wurde.")]
        public event EventHandler<bool> ReadOnlyRunTimeChanged;

        /// <summary>
        /// Runtime read-only switch that combines with ReadOnly and raises ReadOnlyRunTimeChanged
        /// only when the combined value actually changes.
        /// </summary>
        [Browsable(false)]
        public virtual bool ReadOnlyRunTime
        {
            get { return m_ReadOnlyRunTime; }
            set
            {
                // ShowIcon(!value) hides the icon when going read-only, and when leaving read-only
                // shows it again only if a tooltip message exists.
                if (this.HideSymbolAtReadOnly)
                {
                    this.ShowIcon(!value);
                }

                // With ReadOnly set the keyboard button is hidden whatever value is assigned;
                // ShowButtonVirtualKeyboard also keeps it hidden while ReadOnlyRunTime is true.
                if (this.ReadOnly)
                {
                    this.buttonVirtualKeyboard.Visible = false;
                }

                var roldvalue = m_ReadOnlyRunTime;

                // Example: ReadOnly true and value false stores true; if the old value was already
                // true no event fires.
                m_ReadOnlyRunTime = this.ReadOnly | value;
                if (roldvalue != m_ReadOnlyRunTime)
                {
                    if (ReadOnlyRunTimeChanged != null)
                    {
                        ReadOnlyRunTimeChanged(this, m_ReadOnlyRunTime);
                    }
                }
            }
        }

        [Category("MIRAVEL"), Description("Schreibschutz für das Eingabefeld."), DefaultValue(false)]
        public virtual bool ReadOnly { get; set; }

        [Category("MIRAVEL"), Description("Statussymbol ausblenden, wenn das Eingabefeld schreibgeschützt ist."), DefaultValue(false)]
        public virtual bool HideSymbolAtReadOnly { get; set; }

        /// <summary>
        /// Wird ausgelöst nachdem der Wert aus dem Eingabefeld kopiert wurde.
        /// </summary>
        [Category("MIRAVEL"), Description("Wird ausgelöst nachdem der Wert aus dem Eingabefeld kopiert wurde.")]
        public event EventHandler CopyValue;

        /// <summary>
        /// Wird ausgelöst nachdem der Wert in das Eingabefeld kopiert wurde.
        /// </summary>
        [Category("MIRAVEL"), Description("Wird ausgelöst nachdem der Wert in das Eingabefeld kopiert wurde.")]
        public event EventHandler PasteValue;

        /// <summary>
        /// Wird ausgelöst nachdem der Wert aus dem Eingabefeld gelöscht wurde.
        /// </summary>
        [Category("MIRAVEL"), Description("Wird ausgelöst nachdem der Wert aus dem Eingabefeld gelöscht wurde.")]
        public event EventHandler DeleteValue;

        /// <summary>
        /// Event wird gefeuert, wenn ein Info/Warning/Error-Icon geklickt wurde
        /// </summary>
        [Category("MIRAVEL"), Description("Wird ausgelöst, wenn ein Info/Warning/Error-Icon geklickt wurde.")]
        public event EventHandler MessageIconClick;

        /// <summary>
        /// Legt die Position fest an der die virtuelle Tastatur angezeigt werden soll.
        /// </summary>
        [Category("MIRAVEL"), Description("Legt die Position fest, an der die virtiulle Tastatur angezeigt werden soll."), DefaultValue(EDialogPositions.UnderEditControl)]
        public EDialogPositions DialogPosition { get; set; }

        /// <summary>
        /// Legt den Offset der Position fest an der die virtuelle Tastatur angezeigt werden soll.
        /// </summary>
        [Category("MIRAVEL"), Description("Legt den Offset der Position fest, an der die virtiulle Tastatur angezeigt werden soll.")]
        public Point DialogOffset { get; set; }

        #region Info/Warning/Error/Okflags

        /// <summary>
        /// Clears the four user messages and raises one NoMessage event, but only if at least one
        /// of them held text; ConfigErrorMessage is left as it is.
        /// </summary>
        public void ClearAllMessages()
        {
            if (!string.IsNullOrEmpty(m_ErrorMessage)
                || !string.IsNullOrEmpty(m_WarningMessage)
                || !string.IsNullOrEmpty(m_InfoMessage)
                || !string.IsNullOrEmpty(m_OkMessage))
            {

                if (MessageChanged != null)
                    MessageChanged(this, new EditControlMessageEventArgs(EEditControlMessageType.NoMessage, null, null));
            }

            // Fields are cleared directly rather than through the setters, so no per-type
            // MessageChanged events fire besides the single NoMessage one.
            m_ErrorMessage = null;
            m_WarningMessage = null;
            m_InfoMessage = null;
            m_OkMessage = null;

            // Refreshes the icon, which can still show a configuration error because that message
            // was not cleared.
            ShowIcon();
        }

        /// <summary>
        /// Copies the current four messages into the cache fields; call it before a temporary
        /// change and LoadAllMessages afterwards.
        /// </summary>
        public void SaveAllMessages()
        {
            m_ErrorMessageCache = m_ErrorMessage;
            m_WarningMessageCache = m_WarningMessage;
            m_InfoMessageCache = m_InfoMessage;
            m_OkMessageCache = m_OkMessage;
        }

        /// <summary>
        /// Restores through the public setters, so each changed message raises MessageChanged and
        /// refreshes the icon.
        /// </summary>
        public void LoadAllMessages()
        {
            this.ErrorMessage = m_ErrorMessageCache;
            this.WarningMessage = m_WarningMessageCache;
            this.InfoMessage = m_InfoMessageCache;
            this.OkMessage = m_OkMessageCache;
        }

        /// <summary>
        /// The constructor sets this to false and only subclasses can change it; nothing in this
        /// class reads it.
        /// </summary>
        public bool ConfigurationError { get; protected set; }

        /// <summary>
        /// Fehlermeldung, das Icon. 
        /// </summary>
        [Browsable(false)]
        public String ConfigErrorMessage
        {
            // Like the other message setters, a change is applied only when the value differs and
            // one of the old or new values is non-empty, so switching between null and an empty
            // string stores nothing and raises no event.
            get { return m_ConfigErrorMessage; }
            set
            {
                if (this.m_ConfigErrorMessage != value)
                {
                    if (!string.IsNullOrEmpty(m_ConfigErrorMessage)
                        || !string.IsNullOrEmpty(value))
                    {
                        // MessageChanged is raised before the field is assigned, so handlers read
                        // the old value from the property and get both old and new values from the
                        // event arguments.
                        if (MessageChanged != null)
                            MessageChanged(this, new EditControlMessageEventArgs(EEditControlMessageType.ErrorConfigMessage, m_ConfigErrorMessage, value));

                        this.m_ConfigErrorMessage = value;
                        // A configuration error outranks every other message in doShowIcon and
                        // replaces the tooltip with its own text.
                        this.ShowIcon();
                    }
                }
            }
        }

        [Browsable(false)]
        public String ErrorMessage
        {
            get { return m_ErrorMessage; }
            set
            {
                // Example: from null to "x" raises ErrorMessage with old null and new "x", stores
                // it and refreshes the icon; from null to an empty string does nothing.
                if (this.m_ErrorMessage != value)
                {
                    if (!string.IsNullOrEmpty(m_ErrorMessage)
                        || !string.IsNullOrEmpty(value))
                    {
                        if (MessageChanged != null)
                            MessageChanged(this, new EditControlMessageEventArgs(EEditControlMessageType.ErrorMessage, m_ErrorMessage, value));

                        this.m_ErrorMessage = value;
                        this.ShowIcon();
                    }
                }
            }
        }

        [Browsable(false)]
        public String InfoMessage
        {
            get { return m_InfoMessage; }
            set
            {
                // Same change-detection pattern as ErrorMessage; info text is also appended to the
                // error or warning tooltip when those are present.
                if (this.m_InfoMessage != value)
                {
                    if (!string.IsNullOrEmpty(m_InfoMessage)
                        || !string.IsNullOrEmpty(value))
                    {
                        if (MessageChanged != null)
                            MessageChanged(this, new EditControlMessageEventArgs(EEditControlMessageType.InfoMessage, m_InfoMessage, value));

                        this.m_InfoMessage = value;
                        this.ShowIcon();
                    }
                }
            }
        }

        [Browsable(false)]
        public String WarningMessage
        {
            get { return m_WarningMessage; }
            set
            {
                // Same change-detection pattern as ErrorMessage; a warning is shown only when no
                // configuration error or error message is present.
                if (this.m_WarningMessage != value)
                {
                    if (!string.IsNullOrEmpty(m_WarningMessage)
                        || !string.IsNullOrEmpty(value))
                    {
                        if (MessageChanged != null)
                            MessageChanged(this, new EditControlMessageEventArgs(EEditControlMessageType.WarningMessage, m_WarningMessage, value));

                        this.m_WarningMessage = value;
                        this.ShowIcon();
                    }
                }
            }
        }

        [Browsable(false)]
        public String OkMessage
        {
            get { return m_OkMessage; }
            set
            {
                // Same change-detection pattern; the ok message is shown only when no other
                // message is set, and its tooltip holds only its own text.
                if (this.m_OkMessage != value)
                {
                    if (!string.IsNullOrEmpty(m_OkMessage)
                        || !string.IsNullOrEmpty(value))
                    {
                        if (MessageChanged != null)
                            MessageChanged(this, new EditControlMessageEventArgs(EEditControlMessageType.OkMessage, m_OkMessage, value));

                        this.m_OkMessage = value;
                        this.ShowIcon();
                    }
                }
            }
        }

        public event EditControlMessageHandler MessageChanged;

        #endregion

        #region Updating

        /// <summary>
        /// Suspends icon refreshes so that several message changes produce a single refresh at
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            m_IsUpdateMode = true;
        }

        public void EndUpdate()
        {
            // Update mode is left before the deferred refresh runs, otherwise ShowIcon would only
            // set the pending flag again.
            m_IsUpdateMode = false;

            if (m_IsShowIconCalled)
            {
                this.ShowIcon();
                m_IsShowIconCalled = false;
            }
        }

        public bool IsUpdating
        {
            get { return m_IsUpdateMode; }
        }
       
        #endregion

        /// <summary>
        /// Single entry point for icon refreshes: deferred in update mode, marshalled to the UI
        /// thread otherwise.
        /// </summary>
        private void ShowIcon()
        {
            if (!m_IsUpdateMode)
            {
                if (InvokeRequired)
                {
                    // BeginInvoke queues the refresh asynchronously, so on a worker thread the
                    // icon is updated after this call has returned.
                    BeginInvoke(new MethodInvoker(doShowIcon));
                }
                else
                {
                    doShowIcon();
                }
            }
            else
                m_IsShowIconCalled = true;
        }

        /// <summary>
        /// Picks the icon by priority: configuration error, error, warning, info, ok, none; only
        /// the highest-ranked message chooses the image.
        /// </summary>
        private void doShowIcon()
        {
            if (!string.IsNullOrEmpty(this.ConfigErrorMessage))
            {
                ShowConfigErrorIcon();
            }
            else if (!string.IsNullOrEmpty(this.ErrorMessage))
            {
                this.ShowErrorIcon();
            }
            else if (!string.IsNullOrEmpty(this.WarningMessage))
            {
                this.ShowWarningIcon();
            }
            else if (!string.IsNullOrEmpty(this.InfoMessage))
            {
                this.ShowInfoIcon();
            }
            else if (!string.IsNullOrEmpty(this.OkMessage))
            {
                this.ShowOkIcon();
            }
            else
            {
                this.ShowNoIcon();
            }

            // Visibility is decided from the tooltip, so ShowNoIcon's null tooltip hides the icon,
            // and a read-only control with HideSymbolAtReadOnly keeps it hidden even with a
            // message.
            this.messageIcon.Visible = !string.IsNullOrEmpty(this.messageIcon.ToolTip)
                                        && !(this.ReadOnlyRunTime && this.HideSymbolAtReadOnly);
        }

        /// <summary>
        /// Only the tooltip is cleared; the previous image stays, but doShowIcon hides the icon
        /// because the tooltip is now empty.
        /// </summary>
        private void ShowNoIcon()
        {
            this.messageIcon.ToolTip = null;
        }

        /// <summary>
        /// Error, info and warning icons share SetToolTip, so their tooltip lists every error,
        /// warning and info message that is present, not only the one matching the image.
        /// </summary>
        private void ShowErrorIcon()
        {
            this.messageIcon.Image = resToolbox.Forbidden_12x12;
            this.SetToolTip();
        }

        private void ShowInfoIcon()
        {
            this.messageIcon.Image = resToolbox.Information_12x12;
            this.SetToolTip();
        }

        private void ShowWarningIcon()
        {
            this.messageIcon.Image = resToolbox.warning_12x12;
            this.SetToolTip();
        }

        /// <summary>
        /// Direct visibility switch used by ReadOnlyRunTime; it shows the icon only when a tooltip
        /// message exists and does not change image or tooltip.
        /// </summary>
        protected void ShowIcon(bool isShowing)
        {
            if (isShowing && this.IsMessageAvailable)
            {
                this.messageIcon.Visible = true;
            }
            else
            {
                this.messageIcon.Visible = false;
            }
        }

        /// <summary>
        /// A non-empty tooltip is the sign that some message is currently displayed.
        /// </summary>
        private bool IsMessageAvailable
        {
            get
            {
                return !string.IsNullOrEmpty(this.messageIcon.ToolTip);
            }
        }

        /// <summary>
        /// Builds the combined tooltip in the fixed order error, warning, info, each with its
        /// resource prefix and separated by a newline.
        /// </summary>
        private void SetToolTip()
        {
            this.messageIcon.ToolTip = string.Empty;
            if (!string.IsNullOrEmpty(this.ErrorMessage))
            {
                this.messageIcon.ToolTip += resToolbox.TooltipError + this.ErrorMessage;
            }
            // A newline goes in only if something is already in the tooltip. Example: error "E",
            // no warning, info "I" gives TooltipError+"E", a newline, then TooltipInfo+"I".
            if (!string.IsNullOrEmpty(this.WarningMessage)
                && !string.IsNullOrEmpty(this.messageIcon.ToolTip))
            {
                this.messageIcon.ToolTip += "\n";
            }
            if (!string.IsNullOrEmpty(this.WarningMessage))
            {
                this.messageIcon.ToolTip += resToolbox.TooltipWarning + this.WarningMessage;
            }
            if (!string.IsNullOrEmpty(this.InfoMessage)
                && !string.IsNullOrEmpty(this.messageIcon.ToolTip))
            {
                this.messageIcon.ToolTip += "\n";
            }
            if (!string.IsNullOrEmpty(this.InfoMessage))
            {
                this.messageIcon.ToolTip += resToolbox.TooltipInfo + this.InfoMessage;
            }
        }

        /// <summary>
        /// The ok tooltip is the plain ok message with no prefix and no other messages appended.
        /// </summary>
        private void ShowOkIcon()
        {
            this.messageIcon.Image = resToolbox.ok_12x12;
            this.messageIcon.ToolTip = this.OkMessage;
        }

        #endregion

        /// <summary>
        /// A configuration error reuses the warning image but shows only its own text as the
        /// tooltip.
        /// </summary>
        private void ShowConfigErrorIcon()
        {
            this.messageIcon.Image = resToolbox.warning_12x12;
            this.messageIcon.ToolTip = this.ConfigErrorMessage;
        }

        /// <summary>
        /// Click handler for the keyboard button; a subscriber to ButtonVirtualKeyboardClick can
        /// return false to stop the keyboard from opening.
        /// </summary>
        protected void InternButtonVirtualKeyboardClick(object sender, EventArgs e)
        {
            EditorDropDown.SingletonEditorDropDown.ToLateToShowButtons();

            bool showVirtualKeyboard = true;
            if (this.ButtonVirtualKeyboardClick != null)
            {
                // With several subscribers, a multicast delegate returns only the last handler's
                // result, so that handler alone decides.
                showVirtualKeyboard = this.ButtonVirtualKeyboardClick(sender, e);
            }

            if (showVirtualKeyboard)
            {
                this.ShowVirtualKeyboard();
            }
        }

        /// <summary>
        /// The base stores no value: the getter returns null and the setter discards its input, so
        /// subclasses must override this for keyboard, paste, copy and delete to have any effect.
        /// </summary>
        [Browsable(false), DefaultValue(null)]
        public virtual object EditValue
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Null in the base, which makes PasteNewText return null for any text and sends deletes
        /// through the selected-text check.
        /// </summary>
        public virtual EDXDataType? EditValueType
        {
            get { return null; }
        }

        /// <summary>
        /// Null or a non-positive value leaves the 255 default in place in ShowVirtualKeyboard;
        /// PasteCurrentValue uses the value only when it exceeds 1.
        /// </summary>
        public virtual int? EditValueMaxLength
        {
            get
            {
                return null;
            }
        }

        public virtual decimal? EditValueMin
        {
            get { return null; }
        }

        public virtual decimal? EditValueMax
        {
            get { return null; }
        }

        protected virtual string EditValueUnit
        {
            get { return ""; }
        }

        protected virtual int? EditValueTotalDigits
        {
            get { return null; }
        }

        protected virtual int? EditValueFractionDigits
        {
            get { return null; }
        }

        /// <summary>
        /// Base answer is true; a subclass returning false makes ShowVirtualKeyboard do nothing and
        /// skips hover registration for the keyboard button.
        /// </summary>
        protected virtual bool IsVirtualKeyboard
        {
            get { return true; }
        }

        protected virtual bool ShowVirtualKeyboardOnGotFocus
        {
            get { return true; }
        }

        /// <summary>
        /// Group name passed to the keyboard for its suggestion list; the base returns
        /// PreviousValuesGroup unchanged, including null.
        /// </summary>
        protected virtual string GetPreviousValueGroup()
        {
            return this.PreviousValuesGroup;
        }

        /// <summary>
        /// The setter raises OnVirtualKeyboardShownChanged only on a real change, so one keyboard
        /// session produces one true and one false notification.
        /// </summary>
        protected bool IsVirtualKeyboardShown
        {
            get { return m_IsVirtualKeyboardShown; }
            set
            {
                if (value != this.m_IsVirtualKeyboardShown)
                {
                    this.m_IsVirtualKeyboardShown = value;
                    if (this.OnVirtualKeyboardShownChanged != null)
                    {
                        this.OnVirtualKeyboardShownChanged(this, new VirtualKeyboardShownEventArgs(value));
                    }
                }
            }
        }

        public event EventHandler<VirtualKeyboardShownEventArgs> OnVirtualKeyboardShownChanged;

        /// <summary>
        /// Definitiv NICHT benutzen !! nur für 3rd party code wichtig
        /// </summary>
        public void OnVirtualKeyboardCharEntered(string aText, IIntrinsic<Char> aLastLetter)
        {
            this.EditValue = aText;
        }

        /// <summary>
        /// Only text types, the date types listed here and choice edits get a suggestion group;
        /// other types such as numbers pass an empty group text.
        /// </summary>
        private bool IsEditValueTypeWithPreviousValueGroupOrChoiceEdit()
        {
            return (this.EditValueType == EDXDataType.Text
                    || this.EditValueType == EDXDataType.TextMultiline
                    || this.EditValueType == EDXDataType.DateAndTime
                    || this.EditValueType == EDXDataType.DateTime
                    || this.EditValueType == EDXDataType.TextRegex
                    || this.EditValueType == EDXDataType.TextUnit
                    || this.IsDXChoiceEdit);
        }

        /// <summary>
        /// Hier wird die VirtualKeyboard gezeichnet.
        /// </summary>
        public virtual EDialogResult ShowVirtualKeyboard()
        {
            // Stays Cancel unless the dialog returns OK, including when the keyboard is disabled
            // or already open.
            var returnValue = EDialogResult.Cancel;
            var grouptext = "";
            if (this.IsEditValueTypeWithPreviousValueGroupOrChoiceEdit())
            {
                grouptext = this.GetPreviousValueGroup();
            }

            try
            {
                if (this.IsVirtualKeyboard)
                {
                    // Re-entrance guard: a second call while the keyboard is open returns Cancel
                    // straight away.
                    if (!this.IsVirtualKeyboardShown)
                    {
                        this.IsVirtualKeyboardShown = true;

                        IDialogReturn dr;

                        if (this.IsDXChoiceEdit)
                        {
                            // Choice edits get at most 255 characters unless a positive
                            // EditValueMaxLength is set; for example 40 gives 40, while 0 or null
                            // keeps 255.
                            var maxLength = 255;
                            if (this.EditValueMaxLength.HasValue)
                            {
                                if (this.EditValueMaxLength.Value > 0)
                                {
                                    maxLength = this.EditValueMaxLength.Value;
                                }
                            }

                            dr = this.VirtualKeyboard.Show(this.LabelControl.Text, this.DXChoiceEditText, grouptext, this.DialogPosition, maxLength, null, '\0', this.EditValueType == EDXDataType.Color, this);
                        }
                        else
                        {
                            // Non-choice editors get a parameter set built from this control's
                            // type, limits, unit, digits, current value, position and offset;
                            // DialogOffset is not passed on the choice-edit path.
                            IVirtualKeyboardMaskParams vkParams = VirtualKeyboardMaskFactory.CreateVirtualKeyboardMaskParams(this.LabelControl.Text
                                                                                                                           , this.EditValueType
                                                                                                                           , this.EditValueMaxLength
                                                                                                                           , this.EditValue
                                                                                                                           , this.DialogPosition
                                                                                                                           , this.DialogOffset
                                                                                                                           , this.EditValueUnit
                                                                                                                           , this.EditValueFractionDigits
                                                                                                                           , this.EditValueTotalDigits
                                                                                                                           , grouptext
                                                                                                                           , this.EditValueMin
                                                                                                                           , this.EditValueMax
                                                                                                                           , this.UseVirtualKeyboardCallback ? new ValueEnteredHandler(this.OnVirtualKeyboardCharEntered) : null
                                                                                                                           , this.Passwordchar());
                            dr = VirtualKeyboardMaskFactory.CreateVirtualKeyboardMaskByPropertyRule().ShowVirtualKeyboard(vkParams, this);
                        }

                        // A null result or any status other than OK leaves the editor unchanged.
                        if (dr != null && dr.DialogStatus == EDialogResult.OK)
                        {
                            object editWert = dr.ReturnValue;

                            if (!this.IsDXChoiceEdit)
                            {
                                // Keyboard text is converted to the editor's value type; text that
                                // fails to parse turns into null.
                                editWert = this.PasteNewText(dr.ReturnValue);
                            }

                            // Without the check box the subclass applies the value itself; with
                            // it, the editor is focused first and the value goes through
                            // EditValue.
                            if (!this.IsCheckControlVisible)
                            {
                                this.NotifyEditControl(editWert);
                            }
                            else
                            {
                                this.SetEditControlFocus();
                                this.EditValue = editWert;
                            }
                            returnValue = dr.DialogStatus;
                        }
                    }
                }
            }
            finally
            {
                // Runs even if the dialog throws, so the guard is released and a later click can
                // open the keyboard again.
                this.IsVirtualKeyboardShown = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Focuses each child of the edit panel named "editControl", then pumps pending messages so
        /// focus-related events finish before the caller assigns EditValue.
        /// </summary>
        private void SetEditControlFocus()
        {
            foreach (var ctrl in from a
                                  in this.panelEditControl.Controls.Cast<Control>()
                                 where a.Name == "editControl"
                                 select a)
            {
                ctrl.Focus();
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Hook through which subclasses write a value into their real editor; the base ignores it,
        /// so keyboard, delete and paste results are dropped unless it is overridden.
        /// </summary>
        protected virtual void NotifyEditControl(object editValue) { }

        protected virtual char Passwordchar() { return '\0'; }
        
        /// <summary>
        /// The base reports no selection, so copy, delete and paste always act on the whole value
        /// unless a subclass overrides this.
        /// </summary>
        protected virtual string GetSelectedText()
        {
            return "";
        }

        /// <summary>
        /// Subclasses return the editor text with the selection replaced; the base returns just the
        /// replacement, so a delete passes an empty string.
        /// </summary>
        protected virtual string ReplaceSelectedText(string replaceText)
        {
            return replaceText;
        }

        #region VirtualKeyboardButton

        /// <summary>
        /// wird aufgerufen wenn der Button angezeigt werden soll
        /// </summary>
        protected event EventHandler OnShowButtonVirtualKeyboard;

        /// <summary>
        /// wird aufgerufen wenn der Button ausgebelnedet werden soll
        /// </summary>
        protected event EventHandler OnHideButtonVirtualKeyboard;

        /// <summary>
        /// Setting it true shows the button at once and makes RegisterControlForVirtualKeyboard
        /// skip the hover handlers; setting it false hides the button.
        /// </summary>
        [Category("MIRAVEL"), DefaultValue(false)]
        public bool ShowVirtualKeyboardButtonPermanent
        {
            get
            {
                return m_ShowVirtualKeyboardButtonPermanent;
            }
            set
            {
                m_ShowVirtualKeyboardButtonPermanent = value;
                this.buttonVirtualKeyboard.Visible = value;
            }
        }

        private bool m_ShowVirtualKeyboardButtonPermanent;

        /// <summary>
        /// Attaches the hover show and hide handlers to a control; remove-then-add keeps one
        /// subscription per event across repeated calls.
        /// </summary>
        protected void RegisterControlForVirtualKeyboard(Control aControl)
        {
            if (this.IsVirtualKeyboard && !this.ShowVirtualKeyboardButtonPermanent)
            {
                aControl.MouseEnter -= new EventHandler(this.ShowButtonVirtualKeyboard);
                aControl.MouseEnter += new EventHandler(this.ShowButtonVirtualKeyboard);
                // MouseMove is hooked as well as MouseEnter, so the button reappears while the
                // pointer moves even after something else hid it.
                aControl.MouseMove -= new MouseEventHandler(this.ShowButtonVirtualKeyboard);
                aControl.MouseMove += new MouseEventHandler(this.ShowButtonVirtualKeyboard);
                aControl.MouseLeave -= new EventHandler(this.HideButtonVirtualKeyboard);
                aControl.MouseLeave += new EventHandler(this.HideButtonVirtualKeyboard);
            }
        }

        protected void UnregisterControlForVirtualKeyboard(Control aControl)
        {
            if (this.IsVirtualKeyboard && !this.ShowVirtualKeyboardButtonPermanent)
            {
                aControl.MouseEnter -= new EventHandler(this.ShowButtonVirtualKeyboard);
                aControl.MouseMove -= new MouseEventHandler(this.ShowButtonVirtualKeyboard);
                aControl.MouseLeave -= new EventHandler(this.HideButtonVirtualKeyboard);
            }
        }

        /// <summary>
        /// Docks the button by GetDockStyleVirtualKeyboard and shows it only when the control is
        /// not read-only at runtime; runs on each enter and each mouse move.
        /// </summary>
        public void ShowButtonVirtualKeyboard(object sender, EventArgs e)
        {
            this.buttonVirtualKeyboard.Dock = GetDockStyleVirtualKeyboard;
            this.buttonVirtualKeyboard.Visible = !this.ReadOnlyRunTime;
            if (this.buttonVirtualKeyboard.Visible)
            {
                // The shared drop-down is notified only when the button is actually visible.
                EditorDropDown.SingletonEditorDropDown.ShowButtons(this, buttonVirtualKeyboard, ReadOnlyRunTime);
            }

            if (this.OnShowButtonVirtualKeyboard != null)
            {
                this.OnShowButtonVirtualKeyboard(sender, e);
            }
        }

        /// <summary>
        /// Left in the base; subclasses can dock the button elsewhere.
        /// </summary>
        public virtual DockStyle GetDockStyleVirtualKeyboard
        {
            get
            {
                return DockStyle.Left;
            }
        }

        /// <summary>
        /// Hides the button on mouse leave; since the button's own parent panel is also registered,
        /// moving onto the button raises a new enter or move that shows it again.
        /// </summary>
        public void HideButtonVirtualKeyboard(object sender, EventArgs e)
        {
            this.buttonVirtualKeyboard.Visible = false;

            if (this.OnHideButtonVirtualKeyboard != null)
            {
                this.OnHideButtonVirtualKeyboard(sender, e);
            }
        }

        #endregion

        /// <summary>
        /// Makes the given editor the one this instance highlights and captures its current border
        /// colour and style as the defaults to restore.
        /// </summary>
        protected void RegisterForRedBorder(DevExpress.XtraEditors.BaseEdit aBaseEdit)
        {
            m_EditControlRedBorder = aBaseEdit;
            m_DefaultBorderColor = m_EditControlRedBorder.Properties.Appearance.BorderColor;
            m_DefaultBorderStyle = m_EditControlRedBorder.Properties.BorderStyle;

            this.m_EditControlRedBorder.MouseEnter -= new EventHandler(aBaseEdit_MouseEnter);
            this.m_EditControlRedBorder.MouseEnter += new EventHandler(aBaseEdit_MouseEnter);
            this.m_EditControlRedBorder.MouseLeave -= new EventHandler(aBaseEdit_MouseLeave);
            this.m_EditControlRedBorder.MouseLeave += new EventHandler(aBaseEdit_MouseLeave);
            // Focus events reuse the mouse handlers, so keyboard focus highlights the editor the
            // same way hovering does.
            this.m_EditControlRedBorder.GotFocus -= new EventHandler(aBaseEdit_MouseEnter);
            this.m_EditControlRedBorder.GotFocus += new EventHandler(aBaseEdit_MouseEnter);
            this.m_EditControlRedBorder.LostFocus -= new EventHandler(aBaseEdit_MouseLeave);
            this.m_EditControlRedBorder.LostFocus += new EventHandler(aBaseEdit_MouseLeave);

            /* besser wäre das Event wäre das ButtonVirtualKeyboard.IsFocusedChange, leider wird dass IsFocused nicht richtig gesetzt vom Button */
        }

        /// <summary>
        /// Clears the tracked editor before unhooking, so pending handlers find null and do
        /// nothing; a null argument only clears the field.
        /// </summary>
        protected void UnregisterForRedBorder(DevExpress.XtraEditors.BaseEdit aBaseEdit)
        {
            m_EditControlRedBorder = null;
            if (aBaseEdit != null)
            {
                aBaseEdit.MouseEnter -= new EventHandler(aBaseEdit_MouseEnter);
                aBaseEdit.MouseLeave -= new EventHandler(aBaseEdit_MouseLeave);
                aBaseEdit.GotFocus -= new EventHandler(aBaseEdit_MouseEnter);
                aBaseEdit.LostFocus -= new EventHandler(aBaseEdit_MouseLeave);
            }
        }

        /// <summary>
        /// Highlights the registered editor unless the control is read-only at runtime, after
        /// handing the shared active-editor slot to it.
        /// </summary>
        private void aBaseEdit_MouseEnter(object sender, EventArgs e)
        {
            if (m_EditControlRedBorder != null && !this.ReadOnlyRunTime)
            {
                // If the previously active editor belongs to another thread, the hand-over runs on
                // that editor's thread through BeginInvoke and may finish after the red border
                // below is set.
                if (m_StaticActiveEditControl != null && m_StaticActiveEditControl.InvokeRequired)
                    m_StaticActiveEditControl.BeginInvoke(new EventHandler(SetStaticActiveEditControl), new object[] { sender, e });
                else
                    SetStaticActiveEditControl(sender, e);

                this.SetBorderColor();
            }
        }

        /// <summary>
        /// Red is the default colour; a Simple border style is forced because the colour is only
        /// visible with a drawn border.
        /// </summary>
        public virtual void SetBorderColor(Color? aColor = null)
        {
            if (m_EditControlRedBorder != null)
            {
                m_EditControlRedBorder.Properties.Appearance.BorderColor = aColor != null ? aColor.Value : Color.Red;
                m_EditControlRedBorder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            }
        }

        /// <summary>
        /// Restores the colour and style captured by RegisterForRedBorder.
        /// </summary>
        public virtual void ResetBorderColor()
        {
            if (m_EditControlRedBorder != null)
            {
                m_EditControlRedBorder.Properties.Appearance.BorderColor = m_DefaultBorderColor;
                m_EditControlRedBorder.Properties.BorderStyle = m_DefaultBorderStyle;
            }
        }

        /// <summary>
        /// When another editor becomes active, the previous one gets this instance's saved default
        /// colour and style, and the static slot then points to this instance's editor.
        /// </summary>
        private void SetStaticActiveEditControl(object sender, EventArgs e)
        {
            if (m_StaticActiveEditControl != m_EditControlRedBorder)
            {
                // A tristate checkbox skips resetting the previous editor's border but still takes
                // over the slot.
                if (m_StaticActiveEditControl != null && ! this.IsDXTristateCheckbox)
                {
                    m_StaticActiveEditControl.Properties.Appearance.BorderColor = m_DefaultBorderColor;
                    m_StaticActiveEditControl.Properties.BorderStyle = m_DefaultBorderStyle;
                }
                m_StaticActiveEditControl = m_EditControlRedBorder;
            }
        }


        /// <summary>
        /// Removes the highlight on mouse leave or focus loss, except while a lookup or combo box
        /// popup is open, since moving into the popup also raises leave.
        /// </summary>
        private void aBaseEdit_MouseLeave(object sender, EventArgs e)
        {
            if (m_EditControlRedBorder != null)
            {
                if (!(m_EditControlRedBorder is LookUpEdit && ((LookUpEdit)m_EditControlRedBorder).IsPopupOpen))
                {
                    if (!(m_EditControlRedBorder is ComboBoxEdit && ((ComboBoxEdit)m_EditControlRedBorder).IsPopupOpen))
                    {
                        this.ResetBorderColor();
                    }
                }
            }
        }

        /// <summary>
        /// Kopiert den aktuell im Edit-Control vorhandenen Wert in die Zwischenablage.
        /// </summary>
        public virtual void CopyCurrentValue()
        {
            // Copies only when the value has visible text; selected text is preferred over the
            // whole value. CopyValue fires whether or not anything was copied.
            if (this.EditValue != null && !string.IsNullOrEmpty(this.EditValue.ToString()))
            {
                if (string.IsNullOrEmpty(GetSelectedText()))
                {
                    Clipboard.SetText(this.EditValue.ToString());
                }
                else
                {
                    Clipboard.SetText(GetSelectedText());
                }
            }

            if (this.CopyValue != null)
            {
                this.CopyValue(this, new EventArgs());
            }
        }

        /// <summary>
        /// Löscht den aktuellen Wert im Edit-Control.
        /// </summary>
        public virtual void DeleteCurrentValue()
        {
            // Without the check box, the subclass is told the new value; with it, EditValue is set
            // to null directly and DeleteValue is not raised.
            if (!this.IsCheckControlVisible)
            {
                // Date, time, year and numeric types are always cleared to null, because removing
                // part of their text would not give a valid value.
                if (this.EditValueType == EDXDataType.Time
                     || this.EditValueType == EDXDataType.Date
                     || this.EditValueType == EDXDataType.DateAndTime
                     || this.EditValueType == EDXDataType.DateTimes
                     || this.EditValueType == EDXDataType.DateTime
                     || this.EditValueType == EDXDataType.Year
                     || this.EditValueType == EDXDataType.Integer
                     || this.EditValueType == EDXDataType.Float
                     || this.EditValueType == EDXDataType.Unit
                     || this.EditValueType == EDXDataType.Int64)
                {
                    this.NotifyEditControl(null);
                }
                else if (!string.IsNullOrEmpty(this.GetSelectedText()))
                {
                    // With a selection only the selected part is removed; the subclass receives
                    // the remaining text.
                    this.NotifyEditControl(this.ReplaceSelectedText(""));
                }
                else
                {
                    this.NotifyEditControl(null);
                }

                if (this.DeleteValue != null)
                {
                    this.DeleteValue(this, new EventArgs());
                }
            }
            else
            {
                this.EditValue = null;
            }
        }

        /// <summary>
        /// Fügt den aktuellen Wert aus der Zwischenablage im Edit-Control ein.
        /// </summary>
        public virtual void PasteCurrentValue()
        {
            // Clipboard text is converted first; an empty clipboard or unparseable text gives
            // null.
            var data = this.PasteNewText(Clipboard.GetText());
            if (!this.IsCheckControlVisible)
            {
                // Only text results are merged and trimmed; parsed numbers and dates replace the
                // value as they are.
                if (data is string)
                {
                    if (!string.IsNullOrEmpty(this.GetSelectedText()))
                    {
                        data = this.ReplaceSelectedText(data.ToString());
                    }
                    else if (this.EditValue != null)
                    {
                        // With no selection the pasted text is appended to the current value's
                        // text rather than replacing it.
                        data = this.EditValue.ToString() + (string)data;
                    }
                    var maxLength = 255;
                    // Limit is 255 unless EditValueMaxLength exceeds 1. Example: limit 10, current
                    // "abc", pasted "defghijklmn" gives 14 characters, trimmed to "abcdefghij".
                    if (this.EditValueMaxLength != null && this.EditValueMaxLength > 1)
                    {
                        maxLength = this.EditValueMaxLength.Value;
                    }

                    if (data.ToString().Length > maxLength)
                    {
                        data = data.ToString().Remove(maxLength);
                    }
                }

                this.NotifyEditControl(data);
            }

            // A PasteValue subscriber replaces the EditValue assignment; without one, EditValue
            // receives the same data already passed to NotifyEditControl.
            if (this.PasteValue != null)
            {
                this.PasteValue(this, new EventArgs());
            }
            else
            {
                this.EditValue = data;
            }
        }


        /// <summary>
        /// Wandelt die zu paste-enden Werte in einen editierbaren Wert um.
        /// </summary>
        public virtual object PasteNewText(string newText)
        {
            // Returns null for null or empty text, for failed parses and for any type not listed
            // in the switch.
            object data = null;
            if (!string.IsNullOrEmpty(newText))
            {
                if (!this.IsDXChoiceEdit)
                {
                    switch (this.EditValueType)
                    {
                        case EDXDataType.Integer:
                            int outintvalue;
                            // Integer types parse with the current culture; "12a" or a value
                            // beyond the type's range leaves data null.
                            if (int.TryParse(newText, out outintvalue)) data = outintvalue;
                            break;
                        case EDXDataType.Int64:
                            long outlngvalue;
                            if (long.TryParse(newText, out outlngvalue)) data = outlngvalue;
                            break;
                        case EDXDataType.Time:
                        case EDXDataType.DateTime:
                        case EDXDataType.Date:
                        case EDXDataType.DateTimes:
                        case EDXDataType.DateAndTime:
                        case EDXDataType.Duration:
                            DateTime outdtvalue;
                            if (DateTime.TryParse(newText, out outdtvalue)) data = outdtvalue;
                            break;
                        case EDXDataType.Year:
                            DateTime outyearvalue;
                            // A bare year is completed with the prefix "01.01." and parsed with
                            // the current culture; if that fails, the raw text is tried as a full
                            // date.
                            if (DateTime.TryParse("01.01." + newText, out outyearvalue))
                            {
                                data = outyearvalue;
                            }
                            else
                            {
                                if (DateTime.TryParse(newText, out outyearvalue)) data = outyearvalue;
                            }
                            break;
                        case EDXDataType.Text:
                        case EDXDataType.Color:
                            data = newText;
                            break;
                        case EDXDataType.Float:
                        case EDXDataType.Unit:
                            decimal outdecvalue;
                            // Decimals use the invariant culture, so the point is the decimal
                            // separator and a comma is read as a group separator.
                            if (decimal.TryParse(newText, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out outdecvalue)) data = outdecvalue;
                            break;
                        case EDXDataType.TextMultiline:
                            data = newText;
                            break;
                        case EDXDataType.TextRegex:
                        case EDXDataType.TextUnit:
                            data = newText;
                            break;
                    }
                }
                else
                {
                    // Choice edits take the text as it is, without type conversion.
                    data = newText;
                }
            }
            return data;
        }

        public virtual bool IsDXChoiceEdit { get { return false; } }

        public virtual string DXChoiceEditText { get { return ""; } }

        public virtual bool IsDXTristateCheckbox { get { return false; } }

        /// <summary>
        /// At runtime each assignment registers or unregisters the keyboard and border events at
        /// once; in design mode only the value is stored.
        /// </summary>
        public bool EnableEdit
        {
            get { return m_EnableEdit; }
            set
            {
                m_EnableEdit = value;

                if (MIRAVEL.Common.Tools.ExecutionMode.IsDesignMode)
                {
                    return;
                }

                if (m_EnableEdit)
                {
                    this.RegisterEnableEditEvents();
                }
                else
                {
                    this.UnregisterEnableEditEvents();
                }
            }
        }

        /// <summary>
        /// Prueft ob ein MouseClick über diesem Control ausgelöst wurde
        /// </summary>
        protected bool IsMousePositionAboveMeAndMouseButtonClicked(MouseButtons mouseButtonClicked)
        {
            // Control.MouseButtons holds the buttons pressed right now and must equal the argument
            // exactly, so holding a second button makes the check fail.
            if (MouseButtons != mouseButtonClicked)
            {
                return false;
            }

            return this.IsMousePositionAboveMe();
        }

        /// <summary>
        /// Prüft ob sich die Maus über diesem Control befindet.
        /// </summary>
        protected bool IsMousePositionAboveMe()
        {
            // Converts the screen cursor position to client coordinates; the bounds test is
            // strict, so with Width 100 only X from 1 to 99 counts, and the edge pixels are
            // outside.
            Point p = this.PointToClient(Control.MousePosition);

            if (p.X < this.Width && p.X > 0 && p.Y < this.Height && p.Y > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A MessageIconClick subscriber replaces the default behaviour of showing the icon's
        /// tooltip as a hint.
        /// </summary>
        private void messageIcon_Click(object sender, EventArgs e)
        {
            if (MessageIconClick != null)
            {
                MessageIconClick(sender, e);
            }
            else
            {
                DevExpress.Utils.ToolTipController.DefaultController.ShowHint(this.messageIcon.ToolTip);
            }
        }

        /// <summary>
        /// Backslash is escaped first so the backslashes added for later characters are not escaped
        /// again; for example "a(b" becomes "a\(b". Null or empty text is returned unchanged.
        /// </summary>
        protected String ReplaceRegExCharacter(string text)
        {
            if (text != null && text.Length > 0)
            {
                var specols = new string[] { "\\", "(", ")", "[", "]", "*", "{", "}", "|", "?", "+" };
                foreach (var sp in specols)
                {
                    text = text.Replace(sp, @"\" + sp);
                }
            }
            return text;
        }

       /// <summary>
       /// Attach to a spin editor to swallow spin requests, so arrows and spin buttons do not
       /// change the value.
       /// </summary>
       protected void HandleSpinEvent(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

       /// <summary>
       /// Only DevExpress mouse arguments carry a Handled flag; plain mouse-wheel arguments pass
       /// through unchanged.
       /// </summary>
       protected void HandleMouseWheelEvent(object sender, MouseEventArgs e)
       {
           if (e is DXMouseEventArgs)
           {
               ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
           }
       }
      }
}
