/*
 * A single-line text input built around a DevExpress ButtonEdit, placed inside the base class's
 * panel and registered with the base class for virtual-keyboard and red-border handling. On Load
 * it applies the property-rule mask through Init. It then forwards each edit-value change twice:
 * at once through EditValueChanged, and after a quiet period of EditValueChangedDelayedTime
 * milliseconds through EditValueChangedDelayed, by restarting one shared timer. The EditValue*
 * overrides report this control's type, length, digit, unit and range settings to the base class.
 * Changing Unit at run time re-runs the masking.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Formats.PropertyRuleDataType;
using MIRAVEL.Gui.Interface.Toolbox;
using System.Drawing;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    [System.ComponentModel.ToolboxItem(true)]
    public class DXVerySimpleTextbox : DXEditorBaseBase, IPropertyruleMaskParams, ISimpleTextBox
    {

        [Category("MIRAVEL")]
        [DescriptionAttribute("Wartezeit [mSek] nach einer Eingabe bis das Ereignis <EditValueChangedDelayed> ausgelöst wird.")]
        public int EditValueChangedDelayedTime { get; set; } = 250;

        [Category("MIRAVEL")]
        [DescriptionAttribute("Wenn sich der Eingabewert ändert, wird dieses Ereignis verzögert ausgelöst.")]
        public event EventHandler EditValueChangedDelayed;

        [Category("MIRAVEL")]
        [DescriptionAttribute("Wenn sich der Eingabewert ändert, wird dieses Ereignis sofort ausgelöst.")]
        public event EventHandler EditValueChanged;

        private Timer m_KeyPressTimer;
        private Timer m_Timer;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ButtonEdit editControl;

        public bool AlwaysUseEditMaskAsDisplayFormat { get; set; } = true;

        public DXVerySimpleTextbox()
        {
            // This default passes the setter's check, which rejects only signedDataByte and
            // decimalDataWhiteSpace.
            PropertyRuleDataType = EDXDataType.stringDataBmsLongWhiteSpace;

            InitializeComponent();

            if (ExecutionMode.IsUserMode)
            {
                this.Load += new System.EventHandler(this.DXSimpleTextbox_Load);
                this.editControl.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.HandleSpinEvent);
                // A Default alignment becomes Near, so the text is left-aligned unless the
                // designer chose another alignment.
                if (editControl.Properties.Appearance.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Default)
                {
                    editControl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }
        }

        protected void DXSimpleTextbox_Load(object aSender, EventArgs aE)
        {
            // Masking runs at Load rather than in the constructor, so properties set by the
            // designer, such as Unit, MaxLength and the data type, are already in place.
            Init();
            RegisterControlForVirtualKeyboard(editControl);

            RegisterForRedBorder(editControl);

            // The Enter handler is attached only if both virtual-keyboard flags are set at Load
            // time. Changing them later does not add or remove it.
            if (IsVirtualKeyboard && ShowVirtualKeyboardOnGotFocus)
            {
                this.editControl.Enter += new System.EventHandler(this.editControl_Enter);
            }
            // Subscribed last, so value changes before this point, including any made during Init,
            // raise neither event.
            this.editControl.EditValueChanged += new System.EventHandler(this.editControl_EditValueChanged);
        }

        private void editControl_EditValueChanged(object aSender, EventArgs aE)
        {
            // Each change restarts the delay, so the delayed event fires once, after the last
            // change in a burst. For example, with 250 ms, three keystrokes 100 ms apart fire it
            // once, 250 ms after the third.
            StartKeyPressTimer();

            if (EditValueChanged != null)
            {
                EditValueChanged(aSender, aE);
            }
        }

        // Registriert im gewünschten Rythmus die Tastatureingaben
        private void StartKeyPressTimer()
        {
            if (m_KeyPressTimer == null)
            {
                m_KeyPressTimer = new System.Windows.Forms.Timer();
                // The interval is read only when the timer is first created. Later changes to
                // EditValueChangedDelayedTime do not reach it.
                m_KeyPressTimer.Interval = EditValueChangedDelayedTime;
                m_KeyPressTimer.Tick += new EventHandler(m_KeyPressTimer_Tick);
            }

            // Stop followed by Start resets the countdown of a timer that is already running.
            m_KeyPressTimer.Stop();
            m_KeyPressTimer.Start();
        }

        // Anhalten des Timers der Tastatureingaben
        private void StopKeyPressTimer()
        {
            if (m_KeyPressTimer != null)
            {
                m_KeyPressTimer.Stop();
            }
        }

        private void m_KeyPressTimer_Tick(object aSender, EventArgs aE)
        {
            // Stopped first, so the delayed event fires once per quiet period instead of on every
            // interval.
            StopKeyPressTimer();

            if (EditValueChangedDelayed != null)
            {
                EditValueChangedDelayed(aSender, aE);
            }
        }

        void editControl_Enter(object aSender, EventArgs aE)
        {
            // Only an Enter caused by a left click over the control opens the keyboard. The
            // opening is moved out of the Enter event by a 50 ms timer.
            if (IsMousePositionAboveMeAndMouseButtonClicked(MouseButtons.Left))
            {
                m_Timer = new System.Windows.Forms.Timer();
                m_Timer.Tick += new EventHandler(this.Timer_Tick);
                m_Timer.Interval = 50;
                m_Timer.Start();
            }
        }

        void Timer_Tick(object aSender, EventArgs aE)
        {
            // One-shot: the timer is stopped before the keyboard opens, so it fires only once.
            m_Timer.Stop();
            InternButtonVirtualKeyboardClick(aSender, aE);
        }

        [Category("MIRAVEL")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DevExpress.XtraEditors.ButtonEdit EditControl
        {
            get { return editControl; }
        }

        public override object EditValue
        {
            set { editControl.EditValue = value; }
            get { return editControl.EditValue; }

        }

        private EDXDataType? m_Type = null;

        [Category("MIRAVEL")]
        public EDXDataType? PropertyRuleDataType
        {
            get
            {
                return m_Type;
            }
            set
            {
                // A rejected type shows a message and returns, keeping the previous type. Null is
                // accepted and clears the type.
                if (value.HasValue)
                {
                    switch (value.Value)
                    {
                        case EDXDataType.signedDataByte:
                        case EDXDataType.decimalDataWhiteSpace:
                            DevExpress.XtraEditors.XtraMessageBox.Show("Der Datentyp ist für dieses Eingabe-Control nicht auswählbar!");
                            return;
                    }
                }

                m_Type = value;
            }
        }

        public override EDXDataType? EditValueType { get { return PropertyRuleDataType; } }

        public string RegularExpression { get { return string.Empty; } }

        [Category("MIRAVEL")]
        public int MaxLength
        {
            // MaxLength lives on the text-edit repository item. ButtonEdit's properties derive
            // from it, so the cast holds.
            get { return ((RepositoryItemTextEdit)editControl.Properties).MaxLength; }
            set { ((RepositoryItemTextEdit)editControl.Properties).MaxLength = value; }
        }

        /// <summary>
        /// Reported as a nullable but always has a value; in DevExpress text edits, 0 means no
        /// length limit.
        /// </summary>
        public override int? EditValueMaxLength { get { return ((RepositoryItemTextEdit)editControl.Properties).MaxLength; } }


        [Category("MIRAVEL")]
        [Description("Maximale erlaubte Anzahl Ziffern des Eingabefeldes inklusive des Trennzeichens")]
        public int? TotalDigits { get; set; }

        protected override int? EditValueTotalDigits { get { return TotalDigits; } }

        [Category("MIRAVEL")]
        [Description("Maximal erlaubten Nachkommastellen des Eingabefeldes")]
        public int? FractionDigits { get; set; }

        protected override int? EditValueFractionDigits { get { return FractionDigits; } }

        private string m_Unit;
        [Category("MIRAVEL")]
        [Description("Einheit des Zahlenwertes")]
        public string Unit
        {
            get { return m_Unit; }
            set
            {
                // In user mode, only an actual change re-runs Init, so the mask picks up the new
                // unit. In the designer the value is only stored.
                if (ExecutionMode.IsUserMode)
                {
                    if (m_Unit != value)
                    {
                        m_Unit = value;

                        Init();
                    }
                }
                else
                {
                    m_Unit = value;
                }
            }
        }
        protected override string EditValueUnit { get { return Unit; } }

        [Category("MIRAVEL")]
        [Description("Größter möglicher Wert für das Eingabefeld")]
        public int? EditValueMinVal { get; set; }
        public override decimal? EditValueMin
        {
            get
            {
                var val = EditValueMinVal;
                if (val == null) return null;
                // Integer bounds are widened to decimal for the base class; for example, 100
                // becomes 100m, and null stays null.
                return (decimal)(val.GetValueOrDefault());
            }
        }

        [Category("MIRAVEL")]
        [Description("Kleinster möglicher Wert für das Eingabefeld")]
        public int? EditValueMaxVal { get; set; }
        public override decimal? EditValueMax
        {
            get
            {
                var val = EditValueMaxVal;
                if (val == null) return null;
                return (decimal)(val.GetValueOrDefault());
            }
        }

        protected override void NotifyEditControl(object aEditValue)
        {
            editControl.EditValue = aEditValue;
        }

        protected override char Passwordchar()
        {
            return ((RepositoryItemTextEdit)editControl.Properties).PasswordChar;
        }

        protected override string GetSelectedText()
        {
            return editControl.SelectedText;
        }

        protected override string ReplaceSelectedText(string aReplaceText)
        {
            editControl.SelectedText = aReplaceText;

            return editControl.Text;
        }

        public override bool ReadOnlyRunTime
        {
            get { return ((RepositoryItemTextEdit)editControl.Properties).ReadOnly; }
            set
            {
                // The editor is driven by the value read back from base, not by the argument, so
                // the editor matches whatever the base setter stored. The getter reads the
                // editor's ReadOnly flag.
                base.ReadOnlyRunTime = value;
                ((RepositoryItemTextEdit)editControl.Properties).ReadOnly = base.ReadOnlyRunTime;
                editControl.Enabled = !base.ReadOnlyRunTime;
                if (base.ReadOnlyRunTime)
                {
                    editControl.ForeColor = Color.Black;
                }
            }
        }

        public void SelectAll()
        {
            EditControl.SelectAll();
        }

        public void Init()
        {
            // Skipped in design mode. The masker is created once and reused, and each call applies
            // the mask to the editor's properties again.
            if (!ExecutionMode.IsDesignMode)
            {
                if (m_EditorWithPropertyruleInitializer == null)
                {
                    m_EditorWithPropertyruleInitializer = new EditorWithPropertyruleMasker();
                }
                m_EditorWithPropertyruleInitializer.Mask(this, editControl.Properties);
            }
        }

        protected override bool ProcessCmdKey(ref Message aMsg, Keys aKeyData)
        {
            bool isProcessCmdKey = false;

            // Ctrl+Space opens the virtual keyboard and consumes the key. Every other key goes to
            // the base handling.
            if (aKeyData == (Keys.Space | Keys.Control))
            {
                InternButtonVirtualKeyboardClick(this, new EventArgs());
                isProcessCmdKey = true;
            }

            if (!isProcessCmdKey)
            {
                isProcessCmdKey = base.ProcessCmdKey(ref aMsg, aKeyData);
            }

            return isProcessCmdKey;
        }

        private EditorWithPropertyruleMasker m_EditorWithPropertyruleInitializer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelEditControl and buttonVirtualKeyboard come from the base class. The ButtonEdit is
        /// created here and added into that panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXVerySimpleTextbox));
            this.editControl = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelEditControl)).BeginInit();
            this.panelEditControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEditControl
            // 
            this.panelEditControl.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("panelEditControl.Appearance.BorderColor")));
            this.panelEditControl.Appearance.Options.UseBorderColor = true;
            this.panelEditControl.Controls.Add(this.editControl);
            resources.ApplyResources(this.panelEditControl, "panelEditControl");
            // 
            // buttonVirtualKeyboard
            // 
            this.buttonVirtualKeyboard.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonVirtualKeyboard.Appearance.BackColor")));
            this.buttonVirtualKeyboard.Appearance.Options.UseBackColor = true;
            // 
            // editControl
            // 
            resources.ApplyResources(this.editControl, "editControl");
            this.editControl.Name = "editControl";
            // 
            // DXVerySimpleTextbox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MinimumSize = new System.Drawing.Size(0, 20);
            this.Name = "DXVerySimpleTextbox";
            ((System.ComponentModel.ISupportInitialize)(this.panelEditControl)).EndInit();
            this.panelEditControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
