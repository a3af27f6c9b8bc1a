/*
 * A transparent overlay with four direction buttons arranged around a picture box. Each button
 * sends a fixed default head position to the direction view model, and clicking the picture box
 * asks the UPC view model to call SetUPC. Both view models are optional: while one is null, its
 * clicks do nothing. Write-only properties set the buttons' enabled state, and
 * HeadPositionButtonsVisible shows or hides all four as a group. OnControlHandleCreated is raised
 * once the window handle exists, so listeners know the control can accept marshalled calls.
 */
using System;
using MIRAVEL.Gui.Interface.Bob;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class ucBpControlCameraDirection : BopTransparentControlBase, IViBobCameraDirection, IViBobCameraUpc
    {
        /// <summary>
        /// Holds the last value given to HeadPositionButtonsVisible, so the getter returns that
        /// value instead of reading it back from the buttons.
        /// </summary>
        private bool mHeadPositionButtonsVisible;

        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject { get { return this as System.ComponentModel.ISynchronizeInvoke; } }

        #region IViCameraDirection Member

        public bool PanelVisible { get; set; }

        public IVmBobCameraDirection ViewModelCameraDirection
        { get; set; }

        /// <summary>
        /// Reads and writes the picture box directly. Because WinForms Visible is false while a
        /// parent is hidden, the getter can return false even after true was set.
        /// </summary>
        public bool ViewDirectionVisible
        {
            get
            {
                return pictureBoxCamViewDirection.Visible;
            }
            set
            {
                pictureBoxCamViewDirection.Visible = value;
            }
        }

        /// <summary>
        /// Sets ButtonVisible, not Visible, on all four buttons; the enabled state is handled
        /// separately by IsDirectionControlEnabled.
        /// </summary>
        public bool HeadPositionButtonsVisible
        {
            get { return mHeadPositionButtonsVisible; }
            set
            {
                mHeadPositionButtonsVisible = value;
                this.buttonDown.ButtonVisible = value;
                this.buttonRight.ButtonVisible = value;
                this.buttonUp.ButtonVisible = value;
                this.buttonLeft.ButtonVisible = value;
            }
        }

        public ucBpControlCameraDirection()
            : base()
        {
            InitializeComponent();
        }

        public void SetCamViewDirectionImage(Image aImage)
        {
            // A null image leaves the picture box empty.
            pictureBoxCamViewDirection.Image = aImage;
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }
        private void buttonDown_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            // The mapping runs counter-clockwise from right: right is hp0, up hp90, left hp180 and
            // down hp270.
            if (ViewModelCameraDirection != null)
                ViewModelCameraDirection.SetHeadPosition(EDefaultHeadPositions.hp270);
        }

        private void buttonRight_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelCameraDirection != null)
                ViewModelCameraDirection.SetHeadPosition(EDefaultHeadPositions.hp0);
        }

        private void buttonUp_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelCameraDirection != null)
                ViewModelCameraDirection.SetHeadPosition(EDefaultHeadPositions.hp90);
        }

        private void buttonLeft_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelCameraDirection != null)
                ViewModelCameraDirection.SetHeadPosition(EDefaultHeadPositions.hp180);
        }

        #endregion

        #region IViCameraUpc Member

        public IVmBobCameraUpc ViewModelBobCameraUpc { get; set; }

        /// <summary>
        /// A disabled picture box raises no Click, so IsUpcEnabled(false) also stops SetUPC from
        /// being called.
        /// </summary>
        private void pictureBoxCamViewDirection_Click(object aSender, EventArgs aEventArgs)
        {
            if (ViewModelBobCameraUpc != null)
                ViewModelBobCameraUpc.SetUPC();
        }
        #endregion
        public bool UPCVisible { get; set; }
        public bool UPC { get; set; }

        public bool IsUpcEnabled
        {
            set
            {
                this.pictureBoxCamViewDirection.Enabled = value;
            }
        }

        public bool IsDirectionControlEnabled
        {
            set
            {
                // All four buttons are always enabled or disabled together.
                this.buttonUp.Enabled = value;
                this.buttonDown.Enabled = value;
                this.buttonLeft.Enabled = value;
                this.buttonRight.Enabled = value;
            }
        }

        /// <summary>
        /// Raised from OnHandleCreated rather than from the constructor, because the handle only
        /// exists at that point and Invoke through SynchronizingObject needs it.
        /// </summary>
        public event EventHandler OnControlHandleCreated;
        protected override void OnHandleCreated(EventArgs aEventArgs)
        {
            // Base processing runs first, so subscribers see a fully created handle.
            base.OnHandleCreated(aEventArgs);

            // The null check skips the call when nobody has subscribed.
            if (OnControlHandleCreated != null)
                OnControlHandleCreated(this, aEventArgs);
        }
    }
}
