/*
 * A percent slider control with a heading label and a value label that shows the slider position
 * as "NN%". User and code changes both go through the track bar: its ValueChanged handler raises
 * OnJoystickFunctionSensivityChanged with the new value and refreshes the percent label. The
 * JoystickFunctionValue setter also refreshes the label itself. The heading text and read-only
 * state pass straight through to the inner controls.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public class ucJoystickSensivity : XtraUserControl
    {
        private IContainer components;
        private Common.PointerEventTrackBarControl pointerEventTrackBar;
        private LabelControl labelHeading;
        private PanelControl panelControl1;
        private LabelControl labelPercentValue;

        public ucJoystickSensivity()
        {
            InitializeComponent();
        }

        [Category("MIRAVEL")]
        [Description("Die Empfindlichkeit der Joystickfunktion wurde geändert")]
        public event EventHandlerJoystickFunctionSensivityChanged OnJoystickFunctionSensivityChanged;

        [Category("MIRAVEL"),
         Description("Überschrift der Joystickfunktion"),
         Browsable(true),
         DefaultValue("Joystickfunktion"),
         Localizable(true)]
        public string CaptionJoystickFunction
        {
            get => labelHeading.Text;
            set => labelHeading.Text = value;
        }

        [Category("MIRAVEL")]
        [Description("Wert für Empfindlichkeit der Joystickfunktion in Prozent")]
        [DefaultValue("100")]
        public int JoystickFunctionValue
        {
            // The range comes from InitializeComponent: maximum 100, ticks and small steps of 5,
            // starting at 100.
            get => pointerEventTrackBar.Value;
            set
            {
                pointerEventTrackBar.Value = value;
                // The label is refreshed here directly, so it matches the bar whether or not the
                // assignment raised ValueChanged.
                SetLabelPercentValue();
            }
        }

        [Category("MIRAVEL")]
        [Description("ReadOnly")]
        [DefaultValue("true")]
        public bool JoystickFunctionReadOnly
        {
            get => pointerEventTrackBar.ReadOnly;
            set => pointerEventTrackBar.ReadOnly = value;
        }

        private void pointerEventTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Subscribers are notified before the label text is updated.
            OnJoystickFunctionSensivityChanged?.Invoke(this, pointerEventTrackBar.Value);

            SetLabelPercentValue();
        }

        private void SetLabelPercentValue()
        {
            // For example, a value of 75 gives the text "75%".
            labelPercentValue.Text = pointerEventTrackBar.Value + @"%";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucJoystickSensivity));
            this.labelHeading = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelPercentValue = new DevExpress.XtraEditors.LabelControl();
            this.pointerEventTrackBar = new Common.PointerEventTrackBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pointerEventTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointerEventTrackBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeading
            // 
            this.labelHeading.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelHeading, "labelHeading");
            this.labelHeading.Name = "labelHeading";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelPercentValue);
            this.panelControl1.Controls.Add(this.pointerEventTrackBar);
            this.panelControl1.Controls.Add(this.labelHeading);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // labelPercentValue
            // 
            resources.ApplyResources(this.labelPercentValue, "labelPercentValue");
            this.labelPercentValue.Appearance.Options.UseTextOptions = true;
            this.labelPercentValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPercentValue.Name = "labelPercentValue";
            // 
            // pointerEventTrackBar
            // 
            resources.ApplyResources(this.pointerEventTrackBar, "pointerEventTrackBar");
            this.pointerEventTrackBar.Name = "pointerEventTrackBar";
            this.pointerEventTrackBar.Properties.EditValueChangedDelay = 200;
            this.pointerEventTrackBar.Properties.Maximum = 100;
            this.pointerEventTrackBar.Properties.ShowValueToolTip = true;
            this.pointerEventTrackBar.Properties.SmallChange = 5;
            this.pointerEventTrackBar.Properties.SmallChangeUseMode = DevExpress.XtraEditors.Repository.SmallChangeUseMode.ArrowKeysAndMouse;
            this.pointerEventTrackBar.Properties.TickFrequency = 5;
            this.pointerEventTrackBar.Value = 100;
            this.pointerEventTrackBar.ValueChanged += new System.EventHandler(this.pointerEventTrackBar_ValueChanged);
            // 
            // ucJoystickSensivity
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucJoystickSensivity";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pointerEventTrackBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointerEventTrackBar)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// aCurrentValuePercent is the track bar value, bounded above by the Maximum of 100 set in
        /// InitializeComponent.
        /// </summary>
        public delegate void EventHandlerJoystickFunctionSensivityChanged(object aSender, int aCurrentValuePercent);
    }
}
