/*
 * Shows the tractor roll angle as a transparent indicator holding one read-only, non-focusable
 * picture, and implements the roll-angle view interface. Its visibility, image, height and enabled
 * members all read or write that one picture. Once the window handle exists, the control raises
 * OnControlHandleCreated, and it serves as its own SynchronizingObject so callers can marshal work
 * onto its UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.Indicator
{
    public class ucBpControlRollAngle : BopTransparentControlBase, IViBobTractorRollAngle
    {
        public event EventHandler OnControlHandleCreated;

        public ucBpControlRollAngle()
        {
            InitializeComponent();
        }

        protected override void OnHandleCreated(EventArgs aEventArgs)
        {
            base.OnHandleCreated(aEventArgs);

            // Raised only after the base call, so subscribers see a live handle; with no
            // subscribers the null-conditional call does nothing.
            OnControlHandleCreated?.Invoke(this, aEventArgs);
        }

        #region Properties

        public ERenderType TractorRollAngleRenderType => ERenderType.Device;


        #endregion


        #region IViBobTractorRollAngle Members

        public bool PanelVisible { get; set; }

        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                // A WinForms Control implements ISynchronizeInvoke, so the control itself can run
                // Invoke and BeginInvoke on its UI thread.
                return this;
            }

        }

        public void BeginUpdate()
        {

        }

        public void EndUpdate()
        {

        }

        public IVmBobTractorRollAngle ViewModelTractorRollAngle { get; set; }

        #endregion

        public bool ButtonKraDataAnglesVisible
        {
            get { return pictureEdit1.Visible; }
            set { pictureEdit1.Visible = value; }
        }

        /// <summary>
        /// Because of the null-conditional access, a null value clears the picture.
        /// </summary>
        public IImage ButtonKraRollAngleImage { set { pictureEdit1.Image = value?.Image; } }

        /// <summary>
        /// Reports the picture editor's height, not the image's own height.
        /// </summary>
        public int RollAngleImageHeight { get { return pictureEdit1.Height; } }

        public ECriticalStates ButtonKraRollAngleState { set { } }

        public bool EnableRollAngle { set { this.pictureEdit1.Enabled = value; } }

        private IContainer components;
        private PictureEdit pictureEdit1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlRollAngle));
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).BeginInit();
            SuspendLayout();
            // 
            // pictureEdit1
            // 
            componentResourceManager.ApplyResources(pictureEdit1, "pictureEdit1");
            pictureEdit1.EditValue = resBopControl.Atc;
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AllowFocused = false;
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            pictureEdit1.Properties.ReadOnly = true;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.ShowMenu = false;
            // 
            // ucBpControlRollAngle
            // 
            Appearance.BackColor = System.Drawing.Color.Transparent;
            Appearance.Options.UseBackColor = true;
            componentResourceManager.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pictureEdit1);
            Name = "ucBpControlRollAngle";
            Opacity = 0;
            TransparentBackColor = System.Drawing.Color.LightSlateGray;
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).EndInit();
            ResumeLayout(false);

        }
    }
}
