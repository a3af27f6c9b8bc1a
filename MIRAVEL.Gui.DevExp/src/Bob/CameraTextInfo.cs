/*
 * Shows a single line of text in a label inside a panel as one element of the camera button bar,
 * with the same ordering, separator, sizing and extension kit properties as the other bar
 * elements. InfoText has no field of its own; it reads and writes the label text directly, so the
 * label holds the only copy. ExtentionKit stores the flag and, only when the behavior is
 * LostFocusWhenExtKitActive, disables the control while the flag is true. The behavior is kept in
 * a private field, so it should be set before ExtentionKit for the setter to use it.
 */
using MIRAVEL.Gui.Interface.Bob;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public class CameraTextInfo : UserControl, ICameraButton, ICameraButtonContainerElement
    {
        /// <summary>
        /// Read by the ExtentionKit setter when choosing whether to change Enabled.
        /// </summary>
        private EExtentionKitBehavior m_ExtentionKitBehavior;
        private Boolean m_ExtentionKit = false;

        public CameraTextInfo()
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
        public Int32 ButtonOrder { get; set; }

        [Category("MIRAVEL"), Description("Vor dem Button wird ein Zwischenraum gesetzt, um diesen Button von dem vorherigen Button abzusetzen")]
        public bool ButtonSeperator { get; set; }

        [Category("MIRAVEL"), Description("Akku-Ladezustand")]
        public string InfoText { get => label1.Text; set => label1.Text = value; }

        [Category("MIRAVEL"), Description("Verhalten des Buttons im Verlängerungsmodus")]
        public EExtentionKitBehavior ExtentionKitBehavior { get => m_ExtentionKitBehavior; set => m_ExtentionKitBehavior = value; }

        [Category("MIRAVEL"), Description("Button im Modus Verlängerungsanlage entsprechend dem Verhalten anzeigen")]
        public Boolean ExtentionKit
        {
            get => m_ExtentionKit;
            set
            {
                m_ExtentionKit = value;
                // The behavior is read at the moment the flag is set, so changing
                // ExtentionKitBehavior afterwards does not change Enabled until ExtentionKit is
                // set again.
                switch (m_ExtentionKitBehavior)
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

        [Category("MIRAVEL"), Description("Höhe darf nicht durch Container angepasst werden.")]
        public bool FlexibleHeight { get; set; }

        [Category("MIRAVEL"), Description("Breite darf nicht durch Container angepasst werden.")]
        public bool FlexibleWidth { get; set; }

        #endregion MIRAVEL properties

        #region ICameraButton Members

        /// <summary>
        /// Passes the interface's Enabled and Tag through to the control's own properties.
        /// </summary>
        Boolean ICameraButton.Enabled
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
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts label1 inside panelControl1 and applies both layouts from this type's resources;
        /// the panel is the only direct child of the control.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CameraTextInfo));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            label1 = new Label();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(label1);
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Name = "panelControl1";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // CameraTextInfo
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControl1);
            Name = "CameraTextInfo";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
