/*
 * Shows a tractor distance counter, a lateral distance counter and a speed readout inside a camera
 * button container. Distance text, speed and unit pass straight through to the child controls. A
 * tap on either counter goes to its own view model, which opens a set-distance dialog placed
 * bottom-left. SetLisyJoystickModeImage uses the joystick modes to decide which counter is lit.
 * The container width is recalculated after construction, in EndUpdate, and when the lateral
 * button's visibility actually changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    /// <summary>
    /// Panel for the tractor and lateral distance counters plus the speed display; the view model
    /// opens the set-distance dialogs.
    /// </summary>
    public class ucBpControlLengthCounter :
        HandledViewBase,
        IViBobLengthCounter
    {
        private System.ComponentModel.IContainer components;
        private CameraButton cameraButtonDinstance;
        private CameraSpeed cameraSpeed1;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraButton cameraButtonLisyDistance;
        private CameraPanel cameraPanel1;

        public ucBpControlLengthCounter()
        {
            InitializeComponent();
            // The tractor counter is marked visible before the first width calculation so that the
            // container counts it.
            cameraButtonDinstance.CameraButtonVisible = true;
            // The container width depends on which buttons are visible, so it is recalculated once
            // the designer layout is loaded.
            RecalculateControlDimensions();
        }

        public IPoint LengthCounterDistanceDialogOffset =>
            ContainerProvider.Container.GetInstance<IPoint>(0, 0);

        /// <summary>
        /// Called from the constructor, from EndUpdate and from the DistanceLisyVisibleBp2 setter,
        /// the three points where the set of visible buttons can differ from the last calculation.
        /// </summary>
        private void RecalculateControlDimensions()
        {
            cameraButtonContainer1.CalculatePanelWidth();
        }

        public IVmBobLengthCounter ViewModelLengthCounter { get; set; }

        #region IViHandledView Members
        /// <summary>
        /// Forwards to the control's own Enabled, so disabling through the interface also disables
        /// both counter buttons and the speed panel, because WinForms child controls follow their
        /// parent.
        /// </summary>
        Boolean IViDeviceBase.Enabled
        {
            get => base.Enabled;
            set => base.Enabled = value;
        }
        #endregion

        #region IViHandledSynchronizableView Members

        bool IHandledView.IsHandleCreated => base.IsHandleCreated;

        /// <summary>
        /// The control itself is returned because a WinForms Control implements ISynchronizeInvoke,
        /// so callers on other threads can marshal onto the UI thread through it.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject => this;

        #endregion

        /// <summary>
        /// Only stores the value; setting it does not change the control's Visible state.
        /// </summary>
        public Boolean PanelVisible { get; set; }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            // BeginUpdate does nothing; EndUpdate recalculates the container width after a batch
            // of changes.
            RecalculateControlDimensions();
        }

        /// <summary>
        /// The text is shown exactly as given, with no formatting here, and replaces the designer
        /// placeholder "123,4m".
        /// </summary>
        public String Distance
        {
            get => cameraButtonDinstance.ButtonText;
            set => cameraButtonDinstance.ButtonText = value;
        }

        public Boolean DistanceEnabled
        {
            get => cameraButtonDinstance.Enabled;
            set => cameraButtonDinstance.Enabled = value;
        }

        /// <summary>
        /// Speed and unit are held by the CameraSpeed child, whose unit starts as Metric from the
        /// designer.
        /// </summary>
        public int Speed
        {
            get => cameraSpeed1.Speed;
            set => cameraSpeed1.Speed = value;
        }

        public EUnitSystem SpeedUnit
        {
            get => cameraSpeed1.Unit;
            set => cameraSpeed1.Unit = value;
        }

        private void cameraButtonDinstance_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // The offset comes from the container on each tap as an IPoint built from (0, 0);
            // without a view model the tap does nothing.
            ViewModelLengthCounter?.ShowSetDistanceDialog(LengthCounterDistanceDialogOffset, EDialogPositions.BottomLeft,
                this);
        }

        #region IViBobLisy Members

        public IVmLisy ViewModelLisy
        {
            get => ViewModelBobLisy;
            // A view model that is not an IVmBobLisy is stored as null, so the getter then returns
            // null and lateral taps are ignored.
            set => ViewModelBobLisy = value as IVmBobLisy;
        }

        public IVmBobLisy ViewModelBobLisy { get; set; }

        public String JoystickModeText { get; set; }

        public void SetLisyJoystickModeImage(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode)
        {
            // The tractor counter is lit only while the lateral counter is inactive and the
            // lateral button is shown, so at most one counter is highlighted and the tractor
            // counter stays unlit whenever the lateral button is hidden.
            cameraButtonDinstance.On = !IsLisyLengthCounterActive(aCurrentJoystickMasterMode, aCurrentJoystickLisyMode) && DistanceLisyVisibleBp2;
            // For example, master Lisy with lateral LengthCounter lights the lateral counter and
            // darkens the tractor counter; any other master mode with the lateral button shown
            // lights the tractor counter instead.
            cameraButtonLisyDistance.On = IsLisyLengthCounterActive(aCurrentJoystickMasterMode, aCurrentJoystickLisyMode);
        }

        private static bool IsLisyLengthCounterActive(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode)
        {
            // The lateral counter is active only when both the master mode is Lisy and the lateral
            // mode is LengthCounter.
            return aCurrentJoystickMasterMode == EJoystickMasterMode.Lisy && aCurrentJoystickLisyMode == EJoystickLisyMode.LengthCounter;
        }

        public Boolean BS10JoystickModeButtonVisible { get; set; }

        /// <summary>
        /// Only stored; the lateral button's visibility is driven by DistanceLisyVisibleBp2, not by
        /// this property.
        /// </summary>
        public Boolean DistanceLisyVisible { get; set; }

        public String DistanceLisy
        {
            get => cameraButtonLisyDistance.ButtonText;
            set => cameraButtonLisyDistance.ButtonText = value;
        }

        public Boolean CameraLisyButtonEnable { get; set; }

        public Boolean CameraLisyVisible { get; set; }

        public Boolean CheckboxLisyVisible { get; set; }

        public ECameraDevices CameraTypeLisy { get; set; }

        public EInspectionDirection DriveDirectionLisyTraktor { get; set; }

        public Boolean ButtonDurchfahrtrichtungKraVisible { get; set; }

        public Boolean DistanceLisyEnabled { get; set; }

        public Boolean CheckBoxLisyChecked { get; set; }

        public String LisyCheckBoxLabel { get; set; }

        #endregion

        /// <summary>
        /// The getter reads Visible while the setter compares against CameraButtonVisible; the
        /// setter always writes both to the same value.
        /// </summary>
        public Boolean DistanceLisyVisibleBp2
        {
            get => cameraButtonLisyDistance.Visible;
            set
            {
                // Only a real change toggles visibility and recalculates the width, so repeated
                // sets with the same value cost no relayout.
                if (cameraButtonLisyDistance.CameraButtonVisible != value)
                {
                    cameraButtonLisyDistance.Visible = value;
                    cameraButtonLisyDistance.CameraButtonVisible = value;
                    RecalculateControlDimensions();
                }
            }
        }

        private void cameraButtonLisyDistance_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // The lateral dialog uses a fixed (0, 0) point instead of the container offset used by
            // the tractor counter.
            ViewModelBobLisy?.ShowSetDistanceDialog(new Point(0, 0), EDialogPositions.BottomLeft, this);
        }

        /// <summary>
        /// Disposes the designer components container when present, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three child items, applies localized resources and hooks both tap handlers.
        /// Each BeginInit and SuspendLayout is paired with EndInit and ResumeLayout at the end, so
        /// layout runs once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlLengthCounter));
            cameraButtonContainer1 = new CameraButtonContainer();
            cameraPanel1 = new CameraPanel();
            cameraSpeed1 = new CameraSpeed();
            cameraButtonLisyDistance = new CameraButton();
            cameraButtonDinstance = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)cameraButtonContainer1).BeginInit();
            cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cameraPanel1).BeginInit();
            cameraPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // cameraButtonContainer1
            // 
            cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraButtonContainer1.ButtonMinHeight = 86;
            cameraButtonContainer1.ButtonMinWidth = 110;
            cameraButtonContainer1.Centered = false;
            cameraButtonContainer1.Controls.Add(cameraPanel1);
            cameraButtonContainer1.Controls.Add(cameraButtonLisyDistance);
            cameraButtonContainer1.Controls.Add(cameraButtonDinstance);
            cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(cameraButtonContainer1, "cameraButtonContainer1");
            cameraButtonContainer1.Name = "cameraButtonContainer1";
            cameraButtonContainer1.Updating = false;
            cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraPanel1
            // 
            cameraPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            cameraPanel1.ButtonOrder = 10;
            cameraPanel1.ButtonSeperator = false;
            cameraPanel1.CameraButtonVisible = true;
            cameraPanel1.Controls.Add(cameraSpeed1);
            cameraPanel1.ExtentionKit = false;
            cameraPanel1.ExtentionKitBehavior = EExtentionKitBehavior.None;
            cameraPanel1.FlexibleHeight = false;
            cameraPanel1.FlexibleWidth = true;
            resources.ApplyResources(cameraPanel1, "cameraPanel1");
            cameraPanel1.Name = "cameraPanel1";
            // 
            // cameraSpeed1
            // 
            cameraSpeed1.ButtonOrder = 0;
            cameraSpeed1.CameraButtonVisible = true;
            cameraSpeed1.ExtentionKit = false;
            cameraSpeed1.FlexibleHeight = false;
            cameraSpeed1.FlexibleWidth = false;
            resources.ApplyResources(cameraSpeed1, "cameraSpeed1");
            cameraSpeed1.Name = "cameraSpeed1";
            cameraSpeed1.SpeedColor = System.Drawing.Color.DimGray;
            cameraSpeed1.Unit = EUnitSystem.Metric;
            // 
            // cameraButtonLisyDistance
            // 
            resources.ApplyResources(cameraButtonLisyDistance, "cameraButtonLisyDistance");
            cameraButtonLisyDistance.ButtonFont = new System.Drawing.Font("Tahoma", 14.25F);
            cameraButtonLisyDistance.ButtonImage = resBopControl.LengthCounterLisy;
            cameraButtonLisyDistance.ButtonOrder = 20;
            cameraButtonLisyDistance.ButtonSeperator = false;
            cameraButtonLisyDistance.ButtonText = "123,4m";
            cameraButtonLisyDistance.ButtonVisible = true;
            cameraButtonLisyDistance.CameraButtonVisible = true;
            cameraButtonLisyDistance.ColorButtonOn = System.Drawing.Color.Khaki;
            cameraButtonLisyDistance.CriticalStateColorDanger = System.Drawing.Color.Red;
            cameraButtonLisyDistance.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            cameraButtonLisyDistance.ExtentionKit = false;
            cameraButtonLisyDistance.ExtentionKitBehavior = EExtentionKitBehavior.None;
            cameraButtonLisyDistance.FlexibleHeight = false;
            cameraButtonLisyDistance.FlexibleWidth = false;
            cameraButtonLisyDistance.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            cameraButtonLisyDistance.Name = "cameraButtonLisyDistance";
            cameraButtonLisyDistance.On = false;
            cameraButtonLisyDistance.PopUpMenuPanelManager = null;
            cameraButtonLisyDistance.ShowButtonImageWhileNotVisible = false;
            cameraButtonLisyDistance.OnFingerDownOrMouseClick += new System.EventHandler(cameraButtonLisyDistance_OnFingerDownOrMouseClick);
            // 
            // cameraButtonDinstance
            // 
            resources.ApplyResources(cameraButtonDinstance, "cameraButtonDinstance");
            cameraButtonDinstance.ButtonFont = new System.Drawing.Font("Tahoma", 14.25F);
            cameraButtonDinstance.ButtonImage = resBopControl.LengthCounterTractor;
            cameraButtonDinstance.ButtonOrder = 30;
            cameraButtonDinstance.ButtonSeperator = false;
            cameraButtonDinstance.ButtonText = "123,4m";
            cameraButtonDinstance.ButtonVisible = true;
            cameraButtonDinstance.CameraButtonVisible = true;
            cameraButtonDinstance.ColorButtonOn = System.Drawing.Color.Khaki;
            cameraButtonDinstance.CriticalStateColorDanger = System.Drawing.Color.Red;
            cameraButtonDinstance.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            cameraButtonDinstance.ExtentionKit = false;
            cameraButtonDinstance.ExtentionKitBehavior = EExtentionKitBehavior.None;
            cameraButtonDinstance.FlexibleHeight = false;
            cameraButtonDinstance.FlexibleWidth = false;
            cameraButtonDinstance.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            cameraButtonDinstance.Name = "cameraButtonDinstance";
            cameraButtonDinstance.On = false;
            cameraButtonDinstance.PopUpMenuPanelManager = null;
            cameraButtonDinstance.ShowButtonImageWhileNotVisible = false;
            cameraButtonDinstance.OnFingerDownOrMouseClick += new System.EventHandler(cameraButtonDinstance_OnFingerDownOrMouseClick);
            // 
            // ucBpControlLengthCounter
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(cameraButtonContainer1);
            Name = "ucBpControlLengthCounter";
            ((System.ComponentModel.ISupportInitialize)cameraButtonContainer1).EndInit();
            cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cameraPanel1).EndInit();
            cameraPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
