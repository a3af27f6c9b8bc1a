/*
 * Shows a single toggle button for pipe ventilation. A click asks the view model to switch
 * ventilation and then raises OnConfirmed. The resulting state comes back through IsVentilationOn,
 * which only sets the button's On flag. PanelVisible shows or hides the button and recomputes the
 * container width.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
 using MIRAVEL.Gui.Interface.Bob;
 using MIRAVEL.Gui.Interface.Common;
using Res = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public class ucBpControlPipeVentilation : CameraUserControlBase, IViBobPipeVentilation
    {
        public ucBpControlPipeVentilation()
        {
            InitializeComponent();
        }
        #region IViBobBase Members

        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        /// <summary>
        /// The getter reports the control's own Visible, while the setter changes only the button,
        /// so the two can differ.
        /// </summary>
        public bool PanelVisible
        {
            get => Visible;
            set
            {
                // Both visibility flags are set first, then CalculatePanelWidth runs so the
                // container's layout follows the new button state.
                cameraButtonVentilation.CameraButtonVisible = value;
                cameraButtonVentilation.Visible = value;
                cameraButtonContainerBase.CalculatePanelWidth();
            }
        }

        public override event OnConfirmedEvent OnConfirmed;
        #endregion
        #region IViSyncViewBase Members

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        #endregion

        #region IViBobPipeVentilation Members
        public IVmBobPipeVentilation ViewModel { private get; set; }
        
        /// <summary>
        /// Write-only: the button's On flag is the only record of the state here.
        /// </summary>
        public bool IsVentilationOn
        {
            set { cameraButtonVentilation.On = value; }
        }

        /// <summary>
        /// ViewModel must be assigned before the first click, since it is dereferenced without a
        /// check; OnConfirmed fires only after the switch call returns.
        /// </summary>
        private void cameraButtonVentilation_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModel.SwitchVentilation();
            OnConfirmed?.Invoke();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlPipeVentilation));
            this.cameraButtonVentilation = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerBase)).BeginInit();
            this.cameraButtonContainerBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonContainerBase
            // 
            this.cameraButtonContainerBase.Controls.Add(this.cameraButtonVentilation);
            resources.ApplyResources(this.cameraButtonContainerBase, "cameraButtonContainerBase");
            // 
            // cameraButtonVentilation
            // 
            resources.ApplyResources(this.cameraButtonVentilation, "cameraButtonVentilation");
            this.cameraButtonVentilation.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonVentilation.ButtonImage = Res.pipeVentilation;
            this.cameraButtonVentilation.ButtonOrder = 10;
            this.cameraButtonVentilation.ButtonSeperator = false;
            this.cameraButtonVentilation.ButtonVisible = true;
            this.cameraButtonVentilation.CameraButtonVisible = true;
            this.cameraButtonVentilation.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonVentilation.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonVentilation.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonVentilation.ExtentionKit = false;
            this.cameraButtonVentilation.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonVentilation.FlexibleHeight = false;
            this.cameraButtonVentilation.FlexibleWidth = false;
            this.cameraButtonVentilation.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonVentilation.Name = "cameraButtonVentilation";
            this.cameraButtonVentilation.On = false;
            this.cameraButtonVentilation.PopUpMenuPanelManager = null;
            this.cameraButtonVentilation.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonVentilation.OnFingerDownOrMouseClick += new EventHandler(cameraButtonVentilation_OnFingerDownOrMouseClick);
            // 
            // ucBpControlPipeVentilation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucBpControlPipeVentilation";
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerBase)).EndInit();
            this.cameraButtonContainerBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private CameraButton cameraButtonVentilation;

        #region IViDeviceBase Members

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
