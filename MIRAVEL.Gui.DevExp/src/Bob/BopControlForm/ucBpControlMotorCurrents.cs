/*
 * Shows left and right motor voltage and current percentages on one speedometer gauge, which sits
 * in a panel beside a label inside a camera panel and button container. Each percentage property
 * reads and writes the gauge directly, so the gauge itself holds the values. EndUpdate
 * recalculates the container's panel width, while BeginUpdate does nothing.
 */
using MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using System.ComponentModel;
using System.Windows.Forms;
using Res = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl;


namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public class ucBpControlMotorCurrents : HandledViewBase, IViBobTractorMotorCurrents
    {
        public ucBpControlMotorCurrents()
        {
            InitializeComponent();
        }

        #region IViTractorMotorCurrents Members

        #region IViBobTractorMotorCurrents

        /// <summary>
        /// Only stored; nothing in this class reads it or VmTractorMotorCurrents below.
        /// </summary>
        public IVmBobTractorMotorCurrents ViewModel { get; set; }
        #endregion

        public IVmTractorMotorCurrents VmTractorMotorCurrents { get; set; }


        /// <summary>
        /// Voltage percentages map to the gauge's Speed pair and current percentages to its Strom
        /// pair, with no scaling or range check in this class.
        /// </summary>
        public int MotorVoltagePercentLeft
        {
            get => cameraSpeedometer1.SpeedLeft;
            set => cameraSpeedometer1.SpeedLeft = value;
        }

        public int MotorVoltagePercentRight
        {
            get => cameraSpeedometer1.SpeedRight;
            set => cameraSpeedometer1.SpeedRight = value;
        }

        //MotorAmperage
        public int MotorCurrentPercentLeft
        {
            get => cameraSpeedometer1.StromLeft;
            set => cameraSpeedometer1.StromLeft = value;
        }

        public int MotorCurrentPercentRight
        {
            get => cameraSpeedometer1.StromRight;
            set => cameraSpeedometer1.StromRight = value;
        }

        /// <summary>
        /// The gauge decides what LeftAndRight changes in its drawing; this method only forwards
        /// the flag.
        /// </summary>
        public void ShowLeftAndRightCurrentBar(bool aShowBoth)
        {
            cameraSpeedometer1.LeftAndRight = aShowBoth;
        }
        #endregion
        #region ISynchronizable Members

        /// <summary>
        /// Returns the control itself, so callers marshal calls onto the thread that owns its
        /// handle.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        #endregion

        #region IViBobBase Members

        /// <summary>
        /// Only stored; setting it does not show or hide anything in this view.
        /// </summary>
        public bool PanelVisible { get; set; }

        #endregion

        #region IViSyncViewBase Members

        public void BeginUpdate()
        {
        }

        /// <summary>
        /// Recomputes the container width after a batch of updates; BeginUpdate suspends no layout.
        /// </summary>
        public void EndUpdate()
        {
            cameraButtonContainer1.CalculatePanelWidth();
        }
      
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlMotorCurrents));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cameraSpeedometer1 = new CameraSpeedometer();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraPanel1 = new CameraPanel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).BeginInit();
            this.cameraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.Name = "labelControl1";
            // 
            // cameraSpeedometer1
            // 
            this.cameraSpeedometer1.ButtonOrder = 0;
            this.cameraSpeedometer1.CameraButtonVisible = true;
            this.cameraSpeedometer1.ExtentionKit = false;
            this.cameraSpeedometer1.FlexibleHeight = false;
            this.cameraSpeedometer1.FlexibleWidth = false;
            resources.ApplyResources(this.cameraSpeedometer1, "cameraSpeedometer1");
            this.cameraSpeedometer1.Name = "cameraSpeedometer1";
            this.cameraSpeedometer1.SpeedColor = System.Drawing.Color.DarkGray;
            this.cameraSpeedometer1.StromColor = System.Drawing.Color.Black;
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonMinHeight = 86;
            this.cameraButtonContainer1.ButtonMinWidth = 110;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanel1);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraPanel1
            // 
            this.cameraPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanel1.ButtonOrder = 10;
            this.cameraPanel1.ButtonSeperator = false;
            this.cameraPanel1.CameraButtonVisible = true;
            this.cameraPanel1.Controls.Add(this.panelControl2);
            this.cameraPanel1.Controls.Add(this.panelControl1);
            this.cameraPanel1.ExtentionKit = false;
            this.cameraPanel1.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraPanel1.FlexibleHeight = false;
            this.cameraPanel1.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanel1, "cameraPanel1");
            this.cameraPanel1.Name = "cameraPanel1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.cameraSpeedometer1);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // ucBpControlMotorCurrents
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBpControlMotorCurrents";
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).EndInit();
            this.cameraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private CameraSpeedometer cameraSpeedometer1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraPanel cameraPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        #region IViDeviceBase Members

        /// <summary>
        /// Explicit implementations that forward to the inherited Control members.
        /// </summary>
        bool IViDeviceBase.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        bool IHandledView.IsHandleCreated
        {
            get { return base.IsHandleCreated; }
        }
        #endregion
    }
}
