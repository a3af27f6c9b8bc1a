/*
 * Shows one packer's pressure as a signed four-digit mbar string next to an inflated or deflated
 * packer image, and offers fill, hold and vent buttons. The view model pushes state in through
 * PackerPressureValue, PackerValveState and PackerInflated, and each setter updates its controls
 * immediately. Button presses go back out through the three IVmDpsPacker commands, but only while
 * ViewModelDpsPacker is set. PanelVisible keeps its own flag alongside the control's Visible
 * state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.DevExp.Bob;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Common.Tools;
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.DevExp.Dps
{
    public class ucDpsCouplerPackerPanel : HandledViewBase, IViBobDpsPacker, IViCouplerPackerInflated
    {
        private const string UNIT_MBAR = "mbar";
        private bool m_PanelVisible = true;

        private System.ComponentModel.IContainer components;
        private LabelControl labelControlPressureValue;
        private CameraButton cameraButtonFill;
        private CameraButton cameraButtonHold;
        private CameraButton cameraButtonVent;

        /// <summary>
        /// Replaces the Khaki on-color set in InitializeComponent with one shared color for all
        /// three buttons.
        /// </summary>
        public ucDpsCouplerPackerPanel()
        {
            InitializeComponent();
            cameraButtonFill.ColorButtonOn = Color.FromArgb(255, 216, 0);
            cameraButtonHold.ColorButtonOn = Color.FromArgb(255, 216, 0);
            cameraButtonVent.ColorButtonOn = Color.FromArgb(255, 216, 0);
        }

        /// <summary>
        /// Control implements ISynchronizeInvoke, so the panel itself is handed out as the object
        /// to marshal calls onto.
        /// </summary>
        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        /// <summary>
        /// The getter returns the stored flag, which can stay true while the control reports not
        /// visible because a parent is hidden.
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

        public EPackerDevice PackerDevice { private get; set; }
        public IVmDpsPacker ViewModelDpsPacker { get; set; }

        /// <summary>
        /// Null gives " ---- mbar". Otherwise the three-section format signs every value and pads
        /// to four digits, e.g. 12 → "+0012 mbar", -5 → "-0005 mbar", 0 → "+0000 mbar", while 12345
        /// keeps all five digits as "+12345 mbar".
        /// </summary>
        private string GetPressureValueString(decimal? aValue)
        {
            if (!aValue.HasValue)
            {
                return " ---- " + UNIT_MBAR;
            }
            else
            {
                return String.Format("{0:+0000;-0000;+0000} {1}", aValue, UNIT_MBAR);
            }
        }
        private decimal? m_PackerPressureValue;
        public decimal? PackerPressureValue
        {
            get { return m_PackerPressureValue; }
            set
            {
                m_PackerPressureValue = value;
                labelControlPressureValue.Text = GetPressureValueString(value);
            }
        }
        private EPressureAirValveState m_PackerValveState;

        /// <summary>
        /// Each button is on only for its matching state, so at most one is lit; any other state
        /// switches all three off.
        /// </summary>
        public EPressureAirValveState PackerValveState
        {
            get
            {
                return m_PackerValveState;
            }
            set
            {
                m_PackerValveState = value;
                cameraButtonFill.On = value == EPressureAirValveState.PneuAir_Inflate;
                cameraButtonHold.On = value == EPressureAirValveState.PneuAir_Hold;
                cameraButtonVent.On = value == EPressureAirValveState.PneuAir_Deflate;
            }
        }
        /// <summary>
        /// Write-only: true shows the big packer image and false the little one, which is also the
        /// image set at startup.
        /// </summary>
        public bool PackerInflated
        {
            set
            {
                if (value)
                {
                    labelControlPressureValue.ImageOptions.Image = resDps.PackerBig;
                }
                else
                {
                    labelControlPressureValue.ImageOptions.Image = resDps.PackerLittle;
                }
            }
        }

        /// <summary>
        /// Each of the three button handlers does nothing while no view model is attached.
        /// </summary>
        private void cameraButtonFill_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelDpsPacker != null)
                ViewModelDpsPacker.PackerFill();
        }

        private void cameraButtonHold_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelDpsPacker != null)
                ViewModelDpsPacker.PackerHold();
        }

        private void cameraButtonVent_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelDpsPacker != null)
                ViewModelDpsPacker.PackerVent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDpsCouplerPackerPanel));
            this.labelControlPressureValue = new LabelControl();
            this.cameraButtonVent = new CameraButton();
            this.cameraButtonHold = new CameraButton();
            this.cameraButtonFill = new CameraButton();
            this.SuspendLayout();
            // 
            // labelControlPressureValue
            // 
            this.labelControlPressureValue.Appearance.Font = (Font)resources.GetObject("labelControlPressureValue.Appearance.Font");
            this.labelControlPressureValue.Appearance.Options.UseFont = true;
            this.labelControlPressureValue.BorderStyle = BorderStyles.Simple;
            resources.ApplyResources(this.labelControlPressureValue, "labelControlPressureValue");
            this.labelControlPressureValue.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControlPressureValue.ImageOptions.Alignment = ContentAlignment.MiddleLeft;
            this.labelControlPressureValue.ImageOptions.Image = resDps.PackerLittle;
            this.labelControlPressureValue.IndentBetweenImageAndText = 8;
            this.labelControlPressureValue.Name = "labelControlPressureValue";
            // 
            // cameraButtonVent
            // 
            resources.ApplyResources(this.cameraButtonVent, "cameraButtonVent");
            this.cameraButtonVent.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraButtonVent.ButtonImage = resDps.VentAir32;
            this.cameraButtonVent.ButtonOrder = 0;
            this.cameraButtonVent.ButtonSeperator = false;
            this.cameraButtonVent.ButtonVisible = true;
            this.cameraButtonVent.CameraButtonVisible = true;
            this.cameraButtonVent.ColorButtonOn = Color.Khaki;
            this.cameraButtonVent.CriticalStateColorDanger = Color.Red;
            this.cameraButtonVent.CriticalStateColorWarning = Color.Yellow;
            this.cameraButtonVent.ExtentionKit = false;
            this.cameraButtonVent.ExtentionKitBehavior = default(EExtentionKitBehavior);
            this.cameraButtonVent.FlexibleHeight = false;
            this.cameraButtonVent.FlexibleWidth = false;
            this.cameraButtonVent.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonVent.Name = "cameraButtonVent";
            this.cameraButtonVent.On = false;
            this.cameraButtonVent.PopUpMenuPanelManager = null;
            this.cameraButtonVent.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonVent.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonVent_OnFingerDownOrMouseClick);
            // 
            // cameraButtonHold
            // 
            resources.ApplyResources(this.cameraButtonHold, "cameraButtonHold");
            this.cameraButtonHold.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraButtonHold.ButtonImage = resDps.HoldAir32;
            this.cameraButtonHold.ButtonOrder = 0;
            this.cameraButtonHold.ButtonSeperator = false;
            this.cameraButtonHold.ButtonVisible = true;
            this.cameraButtonHold.CameraButtonVisible = true;
            this.cameraButtonHold.ColorButtonOn = Color.Khaki;
            this.cameraButtonHold.CriticalStateColorDanger = Color.Red;
            this.cameraButtonHold.CriticalStateColorWarning = Color.Yellow;
            this.cameraButtonHold.ExtentionKit = false;
            this.cameraButtonHold.ExtentionKitBehavior = default(EExtentionKitBehavior);
            this.cameraButtonHold.FlexibleHeight = false;
            this.cameraButtonHold.FlexibleWidth = false;
            this.cameraButtonHold.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonHold.Name = "cameraButtonHold";
            this.cameraButtonHold.On = false;
            this.cameraButtonHold.PopUpMenuPanelManager = null;
            this.cameraButtonHold.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonHold.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonHold_OnFingerDownOrMouseClick);
            // 
            // cameraButtonFill
            // 
            resources.ApplyResources(this.cameraButtonFill, "cameraButtonFill");
            this.cameraButtonFill.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraButtonFill.ButtonImage = resDps.FillAir32;
            this.cameraButtonFill.ButtonOrder = 0;
            this.cameraButtonFill.ButtonSeperator = false;
            this.cameraButtonFill.ButtonVisible = true;
            this.cameraButtonFill.CameraButtonVisible = true;
            this.cameraButtonFill.ColorButtonOn = Color.Khaki;
            this.cameraButtonFill.CriticalStateColorDanger = Color.Red;
            this.cameraButtonFill.CriticalStateColorWarning = Color.Yellow;
            this.cameraButtonFill.ExtentionKit = false;
            this.cameraButtonFill.ExtentionKitBehavior = default(EExtentionKitBehavior);
            this.cameraButtonFill.FlexibleHeight = false;
            this.cameraButtonFill.FlexibleWidth = false;
            this.cameraButtonFill.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonFill.Name = "cameraButtonFill";
            this.cameraButtonFill.On = false;
            this.cameraButtonFill.PopUpMenuPanelManager = null;
            this.cameraButtonFill.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonFill.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonFill_OnFingerDownOrMouseClick);
            // 
            // ucDpsCouplerPackerPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControlPressureValue);
            this.Controls.Add(this.cameraButtonVent);
            this.Controls.Add(this.cameraButtonHold);
            this.Controls.Add(this.cameraButtonFill);
            this.Name = "ucDpsCouplerPackerPanel";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
