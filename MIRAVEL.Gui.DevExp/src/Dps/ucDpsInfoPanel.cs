/*
 * Shows a caller-supplied pressure string in a bordered label, next to an icon chosen from
 * EDpsDeviceIcon, with an optional zero compensation button to its left. The setters for the
 * pressure text, button visibility and button enabled state pass their work to
 * SynchronizeHelper.Invoke with the target control; the icon setter writes the label directly.
 * Showing or hiding the button moves the label and resizes the whole panel to fit. A click asks
 * the IVmDpsInfoPanel view model to show the zero compensation dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Dps;
using MIRAVEL.Common.Tools;

namespace MIRAVEL.Gui.DevExp.Dps
{
    public class ucDpsInfoPanel : HandledViewBase, IViDspInfoPanel
    {
        private bool m_PanelVisible = true;
        /// <summary>
        /// Matches the Pressure24 image set in InitializeComponent, so the getter agrees with what
        /// is shown before the setter is first called.
        /// </summary>
        private EDpsDeviceIcon m_DpsDeviceIcon = EDpsDeviceIcon.PressureMeter;

        private System.ComponentModel.IContainer components;
        private LabelControl labelControlPressureValue;
        private SimpleButton ZeroCompensationButton;

        public ucDpsInfoPanel()
        {
            InitializeComponent();
        }

        public IVmDpsInfoPanel ViewModel { get; set; }

        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        /// <summary>
        /// Returns the stored flag rather than Visible, so the value is kept even while a parent is
        /// hidden.
        /// </summary>
        public bool PanelVisible
        {
            get
            {
                return m_PanelVisible;
            }
            set
            {
                m_PanelVisible = value;
                base.Visible = value;
            }
        }

        public void BeginUpdate()
        {

        }

        public void EndUpdate()
        {

        }

        public string PressureValue
        {
            get { return labelControlPressureValue.Text; }
            set
            {
                SynchronizeHelper.Invoke(labelControlPressureValue, delegate() { this.labelControlPressureValue.Text = value; });
            }
        }

        public EDpsDeviceIcon DpsDeviceIcon
        {
            get
            {
                return m_DpsDeviceIcon;
            }
            set
            {
                m_DpsDeviceIcon = value;
                // A value outside the four cases leaves the previous image in place, while the
                // field still takes the new value.
                switch (m_DpsDeviceIcon)
                {
                    case EDpsDeviceIcon.PressureMeter:
                        labelControlPressureValue.ImageOptions.Image = resHardwareConfig.Pressure24;
                        break;
                    case EDpsDeviceIcon.PressureCoupler:
                        labelControlPressureValue.ImageOptions.Image = resHardwareConfig.PressureCoupler24;
                        break;
                    case EDpsDeviceIcon.PressureBranch:
                        labelControlPressureValue.ImageOptions.Image = resHardwareConfig.PressureBranch24;
                        break;
                    case EDpsDeviceIcon.PressureWaterline:
                        labelControlPressureValue.ImageOptions.Image = resHardwareConfig.PressureWaterline24;
                        break;
                }
            }
        }

        /// <summary>
        /// The getter reads the button's Visible, which is also false whenever the panel itself or
        /// a parent is hidden.
        /// </summary>
        public bool ZeroCompensationExists
        {
            get { return ZeroCompensationButton.Visible; }
            set
            {
                SynchronizeHelper.Invoke(
                    ZeroCompensationButton,
                    delegate()
                    {
                        this.ZeroCompensationButton.Visible = value;
                        // The label goes right after the button, and the panel is made one pixel
                        // wider than the label's right edge. With button Left 0, Width 40 and
                        // label Width 100: shown gives label Left 40 and panel Width 141; hidden
                        // gives label Left 0 and panel Width 101.
                        if (value)
                        {
                            this.labelControlPressureValue.Left = ZeroCompensationButton.Left + ZeroCompensationButton.Width;
                            this.Width = labelControlPressureValue.Left + this.labelControlPressureValue.Width + 1;
                        }
                        else
                        {
                            this.labelControlPressureValue.Left = ZeroCompensationButton.Left;
                            this.Width = labelControlPressureValue.Left + this.labelControlPressureValue.Width + 1;
                        }
                    });
            }
        }

        public bool ButtonZeroCompensationEnabled
        {
            get { return ZeroCompensationButton.Enabled; }
            set
            {
                SynchronizeHelper.Invoke(ZeroCompensationButton, delegate() { this.ZeroCompensationButton.Enabled = value; });
            }
        }

        private void ZeroCompensationButton_Click(object aSender, EventArgs aE)
        {
            // Does nothing when no view model is attached.
            ViewModel?.ShowZeroCompensationDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label's starting position comes from the resources and holds until
        /// ZeroCompensationExists is first set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDpsInfoPanel));
            this.labelControlPressureValue = new LabelControl();
            this.ZeroCompensationButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlPressureValue
            // 
            this.labelControlPressureValue.Appearance.Font = (Font)resources.GetObject("labelControlPressureValue.Appearance.Font");
            this.labelControlPressureValue.Appearance.Options.UseFont = true;
            this.labelControlPressureValue.BorderStyle = BorderStyles.Simple;
            this.labelControlPressureValue.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControlPressureValue.ImageOptions.Alignment = ContentAlignment.MiddleLeft;
            this.labelControlPressureValue.ImageOptions.Image = resHardwareConfig.Pressure24;
            this.labelControlPressureValue.IndentBetweenImageAndText = 8;
            resources.ApplyResources(this.labelControlPressureValue, "labelControlPressureValue");
            this.labelControlPressureValue.Name = "labelControlPressureValue";
            // 
            // ZeroCompensationButton
            // 
            this.ZeroCompensationButton.AllowFocus = false;
            this.ZeroCompensationButton.ImageOptions.Image = resDps.ZeroPressure32;
            this.ZeroCompensationButton.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            resources.ApplyResources(this.ZeroCompensationButton, "ZeroCompensationButton");
            this.ZeroCompensationButton.Name = "ZeroCompensationButton";
            this.ZeroCompensationButton.Click += new EventHandler(this.ZeroCompensationButton_Click);
            // 
            // ucDpsInfoPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ZeroCompensationButton);
            this.Controls.Add(this.labelControlPressureValue);
            this.Name = "ucDpsInfoPanel";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
