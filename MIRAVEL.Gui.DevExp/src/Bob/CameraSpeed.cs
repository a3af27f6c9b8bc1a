/*
 * Shows a speed value as text plus a coloured bar whose width grows with the speed, as one element
 * of a camera button bar. Setting Speed writes the label text and resizes the bar through
 * CalculatePanelSize. Setting Unit switches the scale maximum and unit suffix, then reassigns
 * Speed so both label and bar are redrawn in the new unit. The ExtentionKit setter changes Enabled
 * only under one behavior.
 */
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public class CameraSpeed : UserControl, ICameraButton, ICameraButtonContainerElement
    {
        /// <summary>
        /// Starts as false; ExtentionKit only writes this field and, depending on
        /// ExtentionKitBehavior, Enabled.
        /// </summary>
        private bool m_ExtentionKit = false;
        private int m_Speed = 0;
        /// <summary>
        /// Starts metric, matching the cm/s suffix and 25 maximum that the two fields below start
        /// with.
        /// </summary>
        private MIRAVEL.Common.Interface.EUnitSystem m_Unit = MIRAVEL.Common.Interface.EUnitSystem.Unit_ISO_m;
        /// <summary>
        /// Widest the bar may become, in pixels; CalculatePanelSize scales speed onto 0 to this
        /// width.
        /// </summary>
        private const double PIXEL_MAX_VALUE = 38.0d;
        private const double SPEED_MAX_VALUE = 25.0d;
        private const double SPEED_MAX_VALUE_INCH = 10.0d;

        /// <summary>
        /// Suffix appended to the number in the label; the Unit setter swaps it between cm/s and
        /// in/s.
        /// </summary>
        private string m_UnitString = " cm/s";
        /// <summary>
        /// Speed that fills the bar completely: 25 for metric units, 10 for inch units.
        /// </summary>
        private double m_Speed_Max = SPEED_MAX_VALUE;

        public CameraSpeed()
        {
            InitializeComponent();
        }

        #region Technical properties

        public bool CameraButtonVisible { get; set; } = true;

        #endregion Technical properties

        #region MIRAVEL properties

        /// <summary>
        /// Die Reihenfolge der Buttons in der Buttonleiste wird abhängig von dieser Eigenschaft festgelegt
        /// </summary>
        [Category("MIRAVEL"), Description("Die Reihenfolge der Buttons in der Buttonleiste wird abhängig von dieser Eigenschaft festgelegt")]
        public int ButtonOrder { get; set; }

        [Category("MIRAVEL"), Description("Vor dem Button wird ein Zwischenraum gesetzt, um diesen Button von dem vorherigen Button abzusetzen")]
        [DefaultValue(false)]
        public bool ButtonSeperator { get; set; }

        [Category("MIRAVEL"), Description("Verhalten des Buttons im Verlängerungsmodus"), DefaultValue(EExtentionKitBehavior.LostFocusWhenExtKitActive)]
        public EExtentionKitBehavior ExtentionKitBehavior { get; set; }

        [Category("MIRAVEL"), Description("Button im Modus Verlängerungsanlage entsprechend dem Verhalten anzeigen")]
        public bool ExtentionKit
        {
            get => m_ExtentionKit;
            set
            {
                m_ExtentionKit = value;
                // Only LostFocusWhenExtKitActive has an effect here, disabling the control while
                // the kit is active; the two hidden behaviors and any other value leave the
                // control unchanged.
                switch (ExtentionKitBehavior)
                {
                    case EExtentionKitBehavior.LostFocusWhenExtKitActive:
                        Enabled = !m_ExtentionKit;
                        break;

                    case EExtentionKitBehavior.ButtonAlwaysHidden:
                    case EExtentionKitBehavior.HiddenOnExtentionKit:
                        break;

                    default:
                        break;
                }
            }
        }

        [Category("MIRAVEL"), Description("Geschwindigkeit"), DefaultValue(0)]
        public int Speed
        {
            get => m_Speed;
            set
            {
                m_Speed = value;
                // The label shows the raw integer with the unit suffix, for example 12 in metric
                // units gives "12 cm/s".
                labelSpeed.Text = $"{value}{m_UnitString}";
                CalculatePanelSize(value);
            }
        }

        [Browsable(false)]
        public MIRAVEL.Common.Interface.EUnitSystem Unit
        {
            get => m_Unit;
            set
            {
                m_Unit = value;

                // Unit_ISO_m and Metric use centimetres; every other unit system falls to the inch
                // branch.
                if (m_Unit == MIRAVEL.Common.Interface.EUnitSystem.Unit_ISO_m || m_Unit == MIRAVEL.Common.Interface.EUnitSystem.Metric)
                {
                    m_Speed_Max = SPEED_MAX_VALUE;
                    m_UnitString = " cm/s";
                }
                else
                {
                    m_Speed_Max = SPEED_MAX_VALUE_INCH;
                    m_UnitString = " in/s";
                }

                // Reassigning the stored speed reruns the Speed setter, so the label and bar pick
                // up the suffix and maximum set just above; this must come after those two
                // assignments.
                Speed = m_Speed;
            }
        }

        [Category("MIRAVEL"), Description("Farbe des Geschwindigkeits-Balken")]
        public Color SpeedColor
        {
            // Reads and writes the bar panel's BackColor directly; no separate field holds the
            // colour.
            get => panelControl1.BackColor;
            set
            {
                panelControl1.BackColor = value;
            }
        }

        /// <summary>
        /// Scales the speed linearly onto the bar width, for example 10 cm/s gives 10 / 25 * 38 =
        /// 15.2, rounded to 15 pixels. Math.Round rounds halves to even. Results above 38 are
        /// capped, so 30 cm/s (45.6, rounded to 46) gives 38. There is no lower cap; a negative
        /// speed such as -5 cm/s gives -8, and Math.Abs turns it into an 8 pixel bar.
        /// </summary>
        private void CalculatePanelSize(int aValue)
        {
            double d = aValue;
            d = (d / m_Speed_Max) * PIXEL_MAX_VALUE;
            d = Math.Round(d);

            if (d > PIXEL_MAX_VALUE)
            {
                d = PIXEL_MAX_VALUE;
            }

            var width = (int)Math.Abs(d);
            // The width is written only when it differs, so an unchanged speed does not resize the
            // panel.
            if (panelControl1.Width != width)
            {
                panelControl1.Width = width;
            }
        }

        [Category("MIRAVEL"), Description("Höhe darf nicht durch Container angepasst werden.")]
        public bool FlexibleHeight { get; set; }

        [Category("MIRAVEL"), Description("Breite darf nicht durch Container angepasst werden.")]
        public bool FlexibleWidth { get; set; }

        #endregion MIRAVEL properties

        #region ICameraButton Members

        /// <summary>
        /// Explicit interface members pass straight through to the control's own Enabled and Tag.
        /// </summary>
        bool ICameraButton.Enabled
        {
            get => Enabled;
            set => Enabled = value;
        }

        object ICameraButton.Tag
        {
            get => Tag;
            set => Tag = value;
        }
        #endregion ICameraButton Members

        #region Designer

        private IContainer components;
        private Label labelSpeed;
        private PanelControl panelControl1;
        private LabelControl labelControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the label, the bar panel and the image label, taking their layout and text from
        /// this type's resources; panelControl1 is the bar that CalculatePanelSize resizes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CameraSpeed));
            labelSpeed = new Label();
            panelControl1 = new PanelControl();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)panelControl1).BeginInit();
            SuspendLayout();
            // 
            // labelSpeed
            // 
            resources.ApplyResources(labelSpeed, "labelSpeed");
            labelSpeed.Name = "labelSpeed";
            // 
            // panelControl1
            // 
            panelControl1.Appearance.BackColor = (Color)resources.GetObject("panelControl1.Appearance.BackColor");
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Name = "panelControl1";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Image = resEdeConfigImages.WinchSpeed;
            labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // CameraSpeed
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControl1);
            Controls.Add(labelControl1);
            Controls.Add(labelSpeed);
            Name = "CameraSpeed";
            ((ISupportInitialize)panelControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
