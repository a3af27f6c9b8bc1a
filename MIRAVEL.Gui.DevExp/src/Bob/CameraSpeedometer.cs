/*
 * Four integer properties each store a value and resize one vertical bar through the shared
 * CalculatePanelSize: speed left drives panelControl1, current left panelControlStromLinks, speed
 * right panelControl2 and current right panelControlStromRechts. Each bar's height is a percentage
 * of full scale, and its Top depends on the sign. LeftAndRight switches between a two-motor and a
 * one-motor layout by moving the left bars and hiding the right ones. ExtentionKit may disable the
 * whole element, depending on ExtentionKitBehavior at the moment it is set.
 */
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Bob
{
    /// <summary>
    /// Shows left and right motor speed and current as vertical bars. Each value is a percentage of
    /// a 31 px full-scale height.
    /// </summary>
    public class CameraSpeedometer : UserControl, ICameraButton, ICameraButtonContainerElement
    {
        private bool m_ExtentionKit = false;
        /// <summary>
        /// Height in pixels for a value of 100. It equals BUTTOMPOINT minus TOPPOINT (36 - 5 = 31),
        /// so a 100 % bar fills exactly the span between the two edges.
        /// </summary>
        private const double PIXEL_100_PROZENT = 31.0d;
        private const int BUTTOMPOINT = 36;
        private const int TOPPOINT = 5;

        /// <summary>
        /// These fields keep the raw values as given, with no clamping. The getters return them
        /// unchanged even when the drawn bar is clipped or hidden.
        /// </summary>
        private int m_SpeedLeft = 0;
        private int m_StromLeft = 0;
        private int m_SpeedRight = 0;
        private int m_StromRight = 0;

        public CameraSpeedometer()
        {
            // InitializeComponent must run before any property setter, because every setter
            // touches the panels it creates.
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

        /// <summary>
        /// DefaultValue only guides designer serialization and reset. It does not assign the value,
        /// so the property starts at the enum's zero value.
        /// </summary>
        [Category("MIRAVEL"), Description("Verhalten des Buttons im Verlängerungsmodus"), DefaultValue(EExtentionKitBehavior.LostFocusWhenExtKitActive)]
        public EExtentionKitBehavior ExtentionKitBehavior { get; set; }

        [Category("MIRAVEL"), Description("Button im Modus Verlängerungsanlage entsprechend dem Verhalten anzeigen")]
        public bool ExtentionKit
        {
            get => m_ExtentionKit;
            set
            {
                // The behaviour is read only at the moment ExtentionKit is set. Changing
                // ExtentionKitBehavior afterwards does not reapply it, so set the behaviour first.
                m_ExtentionKit = value;
                // The extension kit only disables the element under LostFocusWhenExtKitActive. The
                // other behaviours leave it unchanged here.
                switch (ExtentionKitBehavior)
                {
                    case EExtentionKitBehavior.LostFocusWhenExtKitActive:
                        // Disabling this UserControl also disables its child panels and label.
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

        [Category("MIRAVEL"), Description("Geschwindigkeit links"), DefaultValue(0)]
        public int SpeedLeft
        {
            get => m_SpeedLeft;
            set
            {
                m_SpeedLeft = value;
                CalculatePanelSize(panelControl1, value);
            }
        }

        [Category("MIRAVEL"), Description("MotorStrom links in %"), DefaultValue(0)]
        public int StromLeft
        {
            get => m_StromLeft;
            set
            {
                m_StromLeft = value;
                CalculatePanelSize(panelControlStromLinks, value);
            }
        }

        [Category("MIRAVEL"), Description("Geschwindigkeit rechts"), DefaultValue(0)]
        public int SpeedRight

        {
            get => m_SpeedRight;
            set
            {
                m_SpeedRight = value;
                CalculatePanelSize(panelControl2, value);
            }
        }

        [Category("MIRAVEL"), Description("Motorstrom rechts in %"), DefaultValue(0)]
        public int StromRight
        {
            get => m_StromRight;
            set
            {
                m_StromRight = value;
                CalculatePanelSize(panelControlStromRechts, value);
            }
        }

        /// <summary>
        /// The default of true matches the designer layout, which shows both motor pairs.
        /// </summary>
        private bool m_LeftAndRight = true;

        [Category("MIRAVEL"), Description("Motoranzeige für rechts und links"), DefaultValue(true)]
        public bool LeftAndRight
        {
            get => m_LeftAndRight;
            set
            {
                m_LeftAndRight = value;
                // In single-motor mode the left bars shift from x = 7 to 17 and the right bars are
                // hidden. Their values are still stored and still resize the hidden panels.
                if (m_LeftAndRight)
                {
                    // The label image switches together with the layout, so the icon matches the
                    // number of bars shown.
                    labelControl1.Appearance.Image = resEdeConfigImages.KameraSpeed;
                    panelControlStromLinks.Left = 7;
                    panelControl1.Left = 7;
                    panelControlStromRechts.Visible = true;
                    panelControl2.Visible = true;
                }
                else
                {
                    labelControl1.Appearance.Image = resEdeConfigImages.KameraSpeedOne;
                    panelControlStromLinks.Left = 17;
                    panelControl1.Left = 17;
                    panelControlStromRechts.Visible = false;
                    panelControl2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Height = round(|value| / 100 * 31). Example: 50 % gives round(15.5) = 16 px. A positive
        /// bar stands on y = 36, so 16 px gives Top = 20. A negative bar hangs from y = 5 instead.
        /// Values above 100 % are not capped, so a bar can grow past its area.
        /// </summary>
        private void CalculatePanelSize(Control aControl, int aValue)
        {
            double d = aValue;
            // Math.Round uses round-half-to-even by default. For example, 150 % gives 46.5 and
            // rounds to 46, not 47.
            d = (d / 100.0d) * PIXEL_100_PROZENT;
            d = Math.Round(d);

            // Abs is taken after rounding, so -50 % rounds to -16 and draws 16 px, the same as +50
            // %.
            var height = (int)Math.Abs(d);

            // Top is moved on every value, so a sign flip with the same magnitude, such as 20 to
            // -20, also moves the bar to the other edge.
            if (aControl.Height != height)
            {
                aControl.Height = height;
            }
            // Zero counts as positive, so a zero-height bar sits at the bottom point.
            if (d >= 0)
            {
                // The bar grows upward from the bottom edge. At 100 % the height is 31, so Top is
                // 36 - 31 = 5, which equals TOPPOINT.
                aControl.Top = BUTTOMPOINT - height;
            }
            else
            {
                // A negative bar keeps its top at y = 5 and grows downward. For example, -50 %
                // gives a 16 px bar that spans y = 5 to 21.
                aControl.Top = TOPPOINT;
            }
        }

        /// <summary>
        /// This colour applies to both speed bars. The getter reads the left one only.
        /// </summary>
        [Category("MIRAVEL"), Description("Farbe des Spannungs-Balken")]
        public Color SpeedColor
        {
            get => panelControl1.BackColor;
            set
            {
                panelControl1.BackColor = value;
                panelControl2.BackColor = value;
            }
        }

        /// <summary>
        /// This colour applies to both current bars. The getter reads the left one only.
        /// </summary>
        [Category("MIRAVEL"), Description("Farbe des Strom-Balken")]
        public Color StromColor
        {
            get => panelControlStromLinks.BackColor;
            set
            {
                panelControlStromLinks.BackColor = value;
                panelControlStromRechts.BackColor = value;
            }
        }

        [Category("MIRAVEL"), Description("Höhe darf nicht durch Container angepasst werden.")]
        public bool FlexibleHeight { get; set; }

        [Category("MIRAVEL"), Description("Breite darf nicht durch Container angepasst werden.")]
        public bool FlexibleWidth { get; set; }

        #endregion MIRAVEL properties

        #region ICameraButton Members

        /// <summary>
        /// This explicit implementation forwards to Control.Enabled. Callers using the interface
        /// and the ExtentionKit setter therefore share the same state.
        /// </summary>
        bool ICameraButton.Enabled
        {
            get => Enabled;
            set => Enabled = value;
        }

        /// <summary>
        /// This forwards to Control.Tag, so the value set through the interface is the same one
        /// seen on the control.
        /// </summary>
        object ICameraButton.Tag
        {
            get => Tag;
            set => Tag = value;
        }
        #endregion ICameraButton Members

        #region Designer

        private IContainer components;
        private LabelControl labelControl1;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PanelControl panelControlStromLinks;
        private PanelControl panelControlStromRechts;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal also disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources sets the position and size of each panel from the resource file. The
        /// starting colours DodgerBlue and Gold apply until SpeedColor or StromColor is set.
        /// Controls added first lie highest in the z-order, so the current bars are drawn above the
        /// speed bars and the label.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CameraSpeedometer));
            labelControl1 = new LabelControl();
            panelControl1 = new PanelControl();
            panelControl2 = new PanelControl();
            panelControlStromLinks = new PanelControl();
            panelControlStromRechts = new PanelControl();
            ((ISupportInitialize)panelControl1).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            ((ISupportInitialize)panelControlStromLinks).BeginInit();
            ((ISupportInitialize)panelControlStromRechts).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Image = resEdeConfigImages.KameraSpeed;
            labelControl1.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            labelControl1.Appearance.Options.UseImage = true;
            labelControl1.Appearance.Options.UseImageAlign = true;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
            labelControl1.Name = "labelControl1";
            // 
            // panelControl1
            // 
            panelControl1.Appearance.BackColor = Color.DodgerBlue;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            panelControl2.Appearance.BackColor = Color.DodgerBlue;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(panelControl2, "panelControl2");
            panelControl2.Name = "panelControl2";
            // 
            // panelControlStromLinks
            // 
            panelControlStromLinks.Appearance.BackColor = Color.Gold;
            panelControlStromLinks.Appearance.Options.UseBackColor = true;
            panelControlStromLinks.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(panelControlStromLinks, "panelControlStromLinks");
            panelControlStromLinks.Name = "panelControlStromLinks";
            // 
            // panelControlStromRechts
            // 
            panelControlStromRechts.Appearance.BackColor = Color.Gold;
            panelControlStromRechts.Appearance.Options.UseBackColor = true;
            panelControlStromRechts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(panelControlStromRechts, "panelControlStromRechts");
            panelControlStromRechts.Name = "panelControlStromRechts";
            // 
            // CameraSpeedometer
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControlStromRechts);
            Controls.Add(panelControlStromLinks);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Controls.Add(labelControl1);
            Name = "CameraSpeedometer";
            ((ISupportInitialize)panelControl1).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            ((ISupportInitialize)panelControlStromLinks).EndInit();
            ((ISupportInitialize)panelControlStromRechts).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
