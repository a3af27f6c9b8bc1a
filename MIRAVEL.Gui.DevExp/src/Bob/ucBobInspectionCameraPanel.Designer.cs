using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucBobInspectionCameraPanel
    {
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBobInspectionCameraPanel));
            cameraButtonContainer1 = new CameraButtonContainer();
            simpleButtonImageStabiliserOnOff = new CameraButton();
            cameraPanelCameraCleaning = new CameraPanel();
            ucBobCameraCleaning1 = new ucBobCameraCleaning();
            cameraPanelLaser = new CameraPanel();
            ucBobCameraLaser1 = new ucBobCameraLaser();
            buttonOnePushDefault = new CameraButton();
            cameraPanelTiltHead = new CameraPanel();
            ucBobCameraTiltModus1 = new ucBobCameraTiltModus();
            simpleButtonPolarisMode = new CameraButton();
            simpleButtonUpc = new CameraButton();
            dropDownButtonAutoFocusOnOff = new CameraDropDownButton();
            popupContainerFocusControl = new PopupControlContainer(components);
            popupButtonSaveFocus = new CameraButtonWithText();
            pointerEventLabelSaveFocus = new PointerEventLabel(components);
            popupButtonFocusMinus = new CameraButtonWithText();
            pointerEventLabelFocusMinus = new PointerEventLabel(components);
            popupButtonAutoFocusOnOff = new CameraButtonWithText();
            pointerEventLabelAutoFocusOnOff = new PointerEventLabel(components);
            popupButtonFocusPlus = new CameraButtonWithText();
            pointerEventLabelFocusPlus = new PointerEventLabel(components);
            panelControl11 = new PanelControl();
            labelControl30 = new LabelControl();
            barManager1 = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            simpleButtonAutoFocusOnOff = new CameraButton();
            buttonEFlip = new CameraButton();
            cameraButtonExtLightMinus = new CameraButton();
            simpleButtonSaveFocus = new CameraButton();
            LightOnOff_cameraDropDownButton = new CameraDropDownButton();
            popupContainerLightControl = new PopupControlContainer(components);
            simpleButtonLightMinus = new CameraButtonWithText();
            label1 = new PointerEventLabel(components);
            cameraButtonTextPopupLightOnOff = new CameraButtonWithText();
            pointerEventLabelLightOnOff = new PointerEventLabel(components);
            simpleButtonLightPlus = new CameraButtonWithText();
            pointerEventLabelLightPlus = new PointerEventLabel(components);
            cameraButtonEnableAutoLightControl = new CameraButtonWithText();
            simpleButtonFocusMinus = new CameraButton();
            cameraButtonExtLightOnOff = new CameraButton();
            simpleButtonFocusPlus = new CameraButton();
            cameraButtonExtLightPlus = new CameraButton();
            simpleButton360DegTurn = new CameraButton();
            simpleButtonShutterDefault = new CameraDropDownButton();
            popupContainerShutterControl = new PopupControlContainer(components);
            simpleButtonShutterMinus = new CameraButtonWithText();
            pointerEventLabelShutterMinus = new PointerEventLabel(components);
            SimpleButtonShutter = new CameraButtonWithText();
            pointerEventLabelShutter = new PointerEventLabel(components);
            simpleButtonShutterPlus = new CameraButtonWithText();
            pointerEventLabelShutterPlus = new PointerEventLabel(components);
            simpleButtonZoomMinus = new CameraButton();
            simpleButtonZoomPlus = new CameraButton();
            zws_popupControlContainer = new PopupControlContainer(components);
            cameraButtonAutomaticLedGroupControl = new CameraButtonWithText();
            pointerEventLabelAutomaticLedGroupControl = new PointerEventLabel(components);
            lighting05_cameraButtonWithText = new CameraButtonWithText();
            lighting04_cameraButtonWithText = new CameraButtonWithText();
            pointerEventLabelLighting04 = new PointerEventLabel(components);
            lighting03_cameraButtonWithText = new CameraButtonWithText();
            pointerEventLabelLighting03 = new PointerEventLabel(components);
            lighting02_cameraButtonWithText = new CameraButtonWithText();
            pointerEventLabelLighting02 = new PointerEventLabel(components);
            lighting01_cameraButtonWithText = new CameraButtonWithText();
            pointerEventLabelLighting01 = new PointerEventLabel(components);
            zsw2_cameraButtonWithText = new CameraButtonWithText();
            pointerEventLabelZsw2 = new PointerEventLabel(components);
            zsw1_cameraButtonWithText = new CameraButtonWithText();
            pointerEventLabelZsw1 = new PointerEventLabel(components);
            panelControl2 = new PanelControl();
            labelControl2 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)cameraButtonContainer1).BeginInit();
            cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cameraPanelCameraCleaning).BeginInit();
            cameraPanelCameraCleaning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cameraPanelLaser).BeginInit();
            cameraPanelLaser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cameraPanelTiltHead).BeginInit();
            cameraPanelTiltHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popupContainerFocusControl).BeginInit();
            popupContainerFocusControl.SuspendLayout();
            popupButtonSaveFocus.SuspendLayout();
            popupButtonFocusMinus.SuspendLayout();
            popupButtonAutoFocusOnOff.SuspendLayout();
            popupButtonFocusPlus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl11).BeginInit();
            panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerLightControl).BeginInit();
            popupContainerLightControl.SuspendLayout();
            simpleButtonLightMinus.SuspendLayout();
            cameraButtonTextPopupLightOnOff.SuspendLayout();
            simpleButtonLightPlus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popupContainerShutterControl).BeginInit();
            popupContainerShutterControl.SuspendLayout();
            simpleButtonShutterMinus.SuspendLayout();
            SimpleButtonShutter.SuspendLayout();
            simpleButtonShutterPlus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)zws_popupControlContainer).BeginInit();
            zws_popupControlContainer.SuspendLayout();
            cameraButtonAutomaticLedGroupControl.SuspendLayout();
            lighting04_cameraButtonWithText.SuspendLayout();
            lighting03_cameraButtonWithText.SuspendLayout();
            lighting02_cameraButtonWithText.SuspendLayout();
            lighting01_cameraButtonWithText.SuspendLayout();
            zsw2_cameraButtonWithText.SuspendLayout();
            zsw1_cameraButtonWithText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            SuspendLayout();
            // 
            // cameraButtonContainer1
            // 
            cameraButtonContainer1.BorderStyle = BorderStyles.NoBorder;
            cameraButtonContainer1.ButtonBorder = 0;
            cameraButtonContainer1.Centered = false;
            cameraButtonContainer1.Controls.Add(simpleButtonImageStabiliserOnOff);
            cameraButtonContainer1.Controls.Add(cameraPanelCameraCleaning);
            cameraButtonContainer1.Controls.Add(cameraPanelLaser);
            cameraButtonContainer1.Controls.Add(buttonOnePushDefault);
            cameraButtonContainer1.Controls.Add(cameraPanelTiltHead);
            cameraButtonContainer1.Controls.Add(simpleButtonPolarisMode);
            cameraButtonContainer1.Controls.Add(simpleButtonUpc);
            cameraButtonContainer1.Controls.Add(dropDownButtonAutoFocusOnOff);
            cameraButtonContainer1.Controls.Add(simpleButtonAutoFocusOnOff);
            cameraButtonContainer1.Controls.Add(buttonEFlip);
            cameraButtonContainer1.Controls.Add(cameraButtonExtLightMinus);
            cameraButtonContainer1.Controls.Add(simpleButtonSaveFocus);
            cameraButtonContainer1.Controls.Add(LightOnOff_cameraDropDownButton);
            cameraButtonContainer1.Controls.Add(simpleButtonFocusMinus);
            cameraButtonContainer1.Controls.Add(cameraButtonExtLightOnOff);
            cameraButtonContainer1.Controls.Add(simpleButtonFocusPlus);
            cameraButtonContainer1.Controls.Add(cameraButtonExtLightPlus);
            cameraButtonContainer1.Controls.Add(simpleButton360DegTurn);
            cameraButtonContainer1.Controls.Add(simpleButtonShutterDefault);
            cameraButtonContainer1.Controls.Add(simpleButtonZoomMinus);
            cameraButtonContainer1.Controls.Add(simpleButtonZoomPlus);
            cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(cameraButtonContainer1, "cameraButtonContainer1");
            cameraButtonContainer1.Name = "cameraButtonContainer1";
            cameraButtonContainer1.Updating = false;
            cameraButtonContainer1.VerticalAlignment = false;
            // 
            // simpleButtonImageStabiliserOnOff
            // 
            resources.ApplyResources(simpleButtonImageStabiliserOnOff, "simpleButtonImageStabiliserOnOff");
            simpleButtonImageStabiliserOnOff.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonImageStabiliserOnOff.ButtonImage = resImagesBob.VideocameraStabiOff;
            simpleButtonImageStabiliserOnOff.ButtonOrder = 130;
            simpleButtonImageStabiliserOnOff.ButtonSeperator = true;
            simpleButtonImageStabiliserOnOff.ButtonVisible = true;
            simpleButtonImageStabiliserOnOff.CameraButtonVisible = true;
            simpleButtonImageStabiliserOnOff.ColorButtonOn = Color.Khaki;
            simpleButtonImageStabiliserOnOff.CriticalStateColorDanger = Color.Red;
            simpleButtonImageStabiliserOnOff.CriticalStateColorWarning = Color.Yellow;
            simpleButtonImageStabiliserOnOff.ExtentionKit = false;
            simpleButtonImageStabiliserOnOff.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonImageStabiliserOnOff.FlexibleHeight = false;
            simpleButtonImageStabiliserOnOff.FlexibleWidth = false;
            simpleButtonImageStabiliserOnOff.ImageLocationWithText = ImageLocation.Default;
            simpleButtonImageStabiliserOnOff.Name = "simpleButtonImageStabiliserOnOff";
            simpleButtonImageStabiliserOnOff.On = false;
            simpleButtonImageStabiliserOnOff.PopUpMenuPanelManager = null;
            simpleButtonImageStabiliserOnOff.ShowButtonImageWhileNotVisible = false;
            simpleButtonImageStabiliserOnOff.Tag = "";
            simpleButtonImageStabiliserOnOff.ButtonClick += new EventHandler(simpleButtonImageStabiliserOnOff_ButtonClick);
            // 
            // cameraPanelCameraCleaning
            // 
            cameraPanelCameraCleaning.ButtonOrder = 210;
            cameraPanelCameraCleaning.ButtonSeperator = false;
            cameraPanelCameraCleaning.CameraButtonVisible = true;
            cameraPanelCameraCleaning.Controls.Add(ucBobCameraCleaning1);
            cameraPanelCameraCleaning.ExtentionKit = false;
            cameraPanelCameraCleaning.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            cameraPanelCameraCleaning.FlexibleHeight = false;
            cameraPanelCameraCleaning.FlexibleWidth = true;
            resources.ApplyResources(cameraPanelCameraCleaning, "cameraPanelCameraCleaning");
            cameraPanelCameraCleaning.Name = "cameraPanelCameraCleaning";
            // 
            // ucBobCameraCleaning1
            // 
            ucBobCameraCleaning1.IsCameraCleaningAvailable = true;
            resources.ApplyResources(ucBobCameraCleaning1, "ucBobCameraCleaning1");
            ucBobCameraCleaning1.Name = "ucBobCameraCleaning1";
            ucBobCameraCleaning1.PanelVisible = false;
            ucBobCameraCleaning1.ViewModelCameraCleaning = null;
            // 
            // cameraPanelLaser
            // 
            cameraPanelLaser.ButtonOrder = 10;
            cameraPanelLaser.ButtonSeperator = false;
            cameraPanelLaser.CameraButtonVisible = true;
            cameraPanelLaser.Controls.Add(ucBobCameraLaser1);
            cameraPanelLaser.ExtentionKit = false;
            cameraPanelLaser.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            cameraPanelLaser.FlexibleHeight = false;
            cameraPanelLaser.FlexibleWidth = true;
            resources.ApplyResources(cameraPanelLaser, "cameraPanelLaser");
            cameraPanelLaser.Name = "cameraPanelLaser";
            // 
            // ucBobCameraLaser1
            // 
            ucBobCameraLaser1.Laser = false;
            ucBobCameraLaser1.LaserAvailable = true;
            ucBobCameraLaser1.LaserVisible = true;
            resources.ApplyResources(ucBobCameraLaser1, "ucBobCameraLaser1");
            ucBobCameraLaser1.Name = "ucBobCameraLaser1";
            ucBobCameraLaser1.PanelVisible = false;
            ucBobCameraLaser1.ViewModelBobCameraLaser = null;
            // 
            // buttonOnePushDefault
            // 
            resources.ApplyResources(buttonOnePushDefault, "buttonOnePushDefault");
            buttonOnePushDefault.ButtonFont = new Font("Tahoma", 8.25F);
            buttonOnePushDefault.ButtonImage = resImagesBob.videocamera_ok;
            buttonOnePushDefault.ButtonOrder = 200;
            buttonOnePushDefault.ButtonSeperator = true;
            buttonOnePushDefault.ButtonVisible = true;
            buttonOnePushDefault.CameraButtonVisible = true;
            buttonOnePushDefault.ColorButtonOn = Color.Khaki;
            buttonOnePushDefault.CriticalStateColorDanger = Color.Red;
            buttonOnePushDefault.CriticalStateColorWarning = Color.Yellow;
            buttonOnePushDefault.ExtentionKit = false;
            buttonOnePushDefault.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            buttonOnePushDefault.FlexibleHeight = false;
            buttonOnePushDefault.FlexibleWidth = false;
            buttonOnePushDefault.ImageLocationWithText = ImageLocation.Default;
            buttonOnePushDefault.Name = "buttonOnePushDefault";
            buttonOnePushDefault.On = false;
            buttonOnePushDefault.PopUpMenuPanelManager = null;
            buttonOnePushDefault.ShowButtonImageWhileNotVisible = false;
            buttonOnePushDefault.Tag = "";
            buttonOnePushDefault.ButtonClick += new EventHandler(buttonOnePushDefault_ButtonClick);
            // 
            // cameraPanelTiltHead
            // 
            cameraPanelTiltHead.ButtonOrder = 180;
            cameraPanelTiltHead.ButtonSeperator = false;
            cameraPanelTiltHead.CameraButtonVisible = true;
            cameraPanelTiltHead.Controls.Add(ucBobCameraTiltModus1);
            cameraPanelTiltHead.ExtentionKit = false;
            cameraPanelTiltHead.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            cameraPanelTiltHead.FlexibleHeight = false;
            cameraPanelTiltHead.FlexibleWidth = true;
            resources.ApplyResources(cameraPanelTiltHead, "cameraPanelTiltHead");
            cameraPanelTiltHead.Name = "cameraPanelTiltHead";
            // 
            // ucBobCameraTiltModus1
            // 
            ucBobCameraTiltModus1.CameraModusTiltHead = false;
            ucBobCameraTiltModus1.CameraModusTiltHeadAvailable = true;
            ucBobCameraTiltModus1.CameraModusTiltHeadVisible = true;
            resources.ApplyResources(ucBobCameraTiltModus1, "ucBobCameraTiltModus1");
            ucBobCameraTiltModus1.Name = "ucBobCameraTiltModus1";
            ucBobCameraTiltModus1.PanelVisible = false;
            ucBobCameraTiltModus1.ViewModelBobCameraTiltModus = null;
            // 
            // simpleButtonPolarisMode
            // 
            resources.ApplyResources(simpleButtonPolarisMode, "simpleButtonPolarisMode");
            simpleButtonPolarisMode.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonPolarisMode.ButtonImage = resImagesBob.PolarisModeOn32;
            simpleButtonPolarisMode.ButtonOrder = 190;
            simpleButtonPolarisMode.ButtonSeperator = false;
            simpleButtonPolarisMode.ButtonVisible = true;
            simpleButtonPolarisMode.CameraButtonVisible = true;
            simpleButtonPolarisMode.ColorButtonOn = Color.Khaki;
            simpleButtonPolarisMode.CriticalStateColorDanger = Color.Red;
            simpleButtonPolarisMode.CriticalStateColorWarning = Color.Yellow;
            simpleButtonPolarisMode.ExtentionKit = false;
            simpleButtonPolarisMode.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonPolarisMode.FlexibleHeight = false;
            simpleButtonPolarisMode.FlexibleWidth = false;
            simpleButtonPolarisMode.ImageLocationWithText = ImageLocation.Default;
            simpleButtonPolarisMode.Name = "simpleButtonPolarisMode";
            simpleButtonPolarisMode.On = false;
            simpleButtonPolarisMode.PopUpMenuPanelManager = null;
            simpleButtonPolarisMode.ShowButtonImageWhileNotVisible = false;
            simpleButtonPolarisMode.Tag = "";
            simpleButtonPolarisMode.ButtonClick += new EventHandler(simpleButtonPolarisMode_Click);
            // 
            // simpleButtonUpc
            // 
            resources.ApplyResources(simpleButtonUpc, "simpleButtonUpc");
            simpleButtonUpc.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonUpc.ButtonImage = resImagesBob.UPC_off;
            simpleButtonUpc.ButtonOrder = 20;
            simpleButtonUpc.ButtonSeperator = false;
            simpleButtonUpc.ButtonVisible = true;
            simpleButtonUpc.CameraButtonVisible = true;
            simpleButtonUpc.ColorButtonOn = Color.Khaki;
            simpleButtonUpc.CriticalStateColorDanger = Color.Red;
            simpleButtonUpc.CriticalStateColorWarning = Color.Yellow;
            simpleButtonUpc.ExtentionKit = false;
            simpleButtonUpc.ExtentionKitBehavior = EExtentionKitBehavior.Disabled;
            simpleButtonUpc.FlexibleHeight = false;
            simpleButtonUpc.FlexibleWidth = false;
            simpleButtonUpc.ImageLocationWithText = ImageLocation.Default;
            simpleButtonUpc.Name = "simpleButtonUpc";
            simpleButtonUpc.On = false;
            simpleButtonUpc.PopUpMenuPanelManager = null;
            simpleButtonUpc.ShowButtonImageWhileNotVisible = false;
            simpleButtonUpc.Tag = "";
            simpleButtonUpc.ButtonClick += new EventHandler(simpleButtonUpc_Click);
            // 
            // dropDownButtonAutoFocusOnOff
            // 
            resources.ApplyResources(dropDownButtonAutoFocusOnOff, "dropDownButtonAutoFocusOnOff");
            dropDownButtonAutoFocusOnOff.ButtonImage = resImagesBob.Focus24;
            dropDownButtonAutoFocusOnOff.ButtonOrder = 120;
            dropDownButtonAutoFocusOnOff.ButtonSeperator = false;
            dropDownButtonAutoFocusOnOff.ButtonVisible = true;
            dropDownButtonAutoFocusOnOff.CameraButtonVisible = false;
            dropDownButtonAutoFocusOnOff.DropDownControl = popupContainerFocusControl;
            dropDownButtonAutoFocusOnOff.ExtentionKit = false;
            dropDownButtonAutoFocusOnOff.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            dropDownButtonAutoFocusOnOff.FlexibleHeight = false;
            dropDownButtonAutoFocusOnOff.FlexibleWidth = false;
            dropDownButtonAutoFocusOnOff.MenuManager = null;
            dropDownButtonAutoFocusOnOff.Name = "dropDownButtonAutoFocusOnOff";
            dropDownButtonAutoFocusOnOff.ShowButtonImageWhileNotVisible = false;
            dropDownButtonAutoFocusOnOff.Tag = "";
            // 
            // popupContainerFocusControl
            // 
            resources.ApplyResources(popupContainerFocusControl, "popupContainerFocusControl");
            popupContainerFocusControl.BorderStyle = BorderStyles.NoBorder;
            popupContainerFocusControl.Controls.Add(popupButtonSaveFocus);
            popupContainerFocusControl.Controls.Add(popupButtonFocusMinus);
            popupContainerFocusControl.Controls.Add(popupButtonAutoFocusOnOff);
            popupContainerFocusControl.Controls.Add(popupButtonFocusPlus);
            popupContainerFocusControl.Controls.Add(panelControl11);
            popupContainerFocusControl.Manager = barManager1;
            popupContainerFocusControl.Name = "popupContainerFocusControl";
            // 
            // popupButtonSaveFocus
            // 
            resources.ApplyResources(popupButtonSaveFocus, "popupButtonSaveFocus");
            popupButtonSaveFocus.ButtonFont = new Font("Tahoma", 8.25F);
            popupButtonSaveFocus.ButtonImage = resImagesBob.FocusSave32;
            popupButtonSaveFocus.ButtonOrder = 93;
            popupButtonSaveFocus.ButtonSeperator = false;
            popupButtonSaveFocus.ButtonVisible = true;
            popupButtonSaveFocus.CameraButtonVisible = true;
            popupButtonSaveFocus.ColorButtonOn = Color.Khaki;
            popupButtonSaveFocus.Controls.Add(pointerEventLabelSaveFocus);
            popupButtonSaveFocus.CriticalStateColorDanger = Color.Red;
            popupButtonSaveFocus.CriticalStateColorWarning = Color.Yellow;
            popupButtonSaveFocus.ExtentionKit = false;
            popupButtonSaveFocus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            popupButtonSaveFocus.FlexibleHeight = false;
            popupButtonSaveFocus.FlexibleWidth = false;
            popupButtonSaveFocus.ImageLocationWithText = ImageLocation.Default;
            popupButtonSaveFocus.Name = "popupButtonSaveFocus";
            popupButtonSaveFocus.On = false;
            popupButtonSaveFocus.PopUpMenuPanelManager = null;
            popupButtonSaveFocus.ShowButtonImageWhileNotVisible = false;
            popupButtonSaveFocus.Tag = "";
            popupButtonSaveFocus.ButtonClick += new EventHandler(simpleButtonSaveFocus_Click);
            // 
            // pointerEventLabelSaveFocus
            // 
            resources.ApplyResources(pointerEventLabelSaveFocus, "object_0f404ee6_36fa_4520_9272_e8da44a854f2");
            pointerEventLabelSaveFocus.Name = "object_0f404ee6_36fa_4520_9272_e8da44a854f2";
            // 
            // popupButtonFocusMinus
            // 
            resources.ApplyResources(popupButtonFocusMinus, "popupButtonFocusMinus");
            popupButtonFocusMinus.ButtonFont = new Font("Tahoma", 8.25F);
            popupButtonFocusMinus.ButtonImage = resImagesBob.FocusMinus24;
            popupButtonFocusMinus.ButtonOrder = 92;
            popupButtonFocusMinus.ButtonSeperator = false;
            popupButtonFocusMinus.ButtonVisible = true;
            popupButtonFocusMinus.CameraButtonVisible = true;
            popupButtonFocusMinus.ColorButtonOn = Color.Khaki;
            popupButtonFocusMinus.Controls.Add(pointerEventLabelFocusMinus);
            popupButtonFocusMinus.CriticalStateColorDanger = Color.Red;
            popupButtonFocusMinus.CriticalStateColorWarning = Color.Yellow;
            popupButtonFocusMinus.ExtentionKit = false;
            popupButtonFocusMinus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            popupButtonFocusMinus.FlexibleHeight = false;
            popupButtonFocusMinus.FlexibleWidth = false;
            popupButtonFocusMinus.ImageLocationWithText = ImageLocation.Default;
            popupButtonFocusMinus.Name = "popupButtonFocusMinus";
            popupButtonFocusMinus.On = false;
            popupButtonFocusMinus.PopUpMenuPanelManager = null;
            popupButtonFocusMinus.ShowButtonImageWhileNotVisible = false;
            popupButtonFocusMinus.Tag = "";
            popupButtonFocusMinus.ButtonClick += new EventHandler(simpleButtonFocusMinus_Click);
            popupButtonFocusMinus.ButtonMouseDown += new MouseEventHandler(simpleButtonFocusMinus_MouseDown);
            popupButtonFocusMinus.ButtonMouseUp += new MouseEventHandler(simpleButtonFocusMinus_MouseUp);
            popupButtonFocusMinus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonFocusMinus_PointerUpdate);
            popupButtonFocusMinus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonFocusMinus_PointerLeave);
            // 
            // pointerEventLabelFocusMinus
            // 
            resources.ApplyResources(pointerEventLabelFocusMinus, "object_34245f66_6293_435f_9e51_f53bd5371eb0");
            pointerEventLabelFocusMinus.Name = "object_34245f66_6293_435f_9e51_f53bd5371eb0";
            // 
            // popupButtonAutoFocusOnOff
            // 
            resources.ApplyResources(popupButtonAutoFocusOnOff, "popupButtonAutoFocusOnOff");
            popupButtonAutoFocusOnOff.ButtonFont = new Font("Tahoma", 8.25F);
            popupButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusOff32;
            popupButtonAutoFocusOnOff.ButtonOrder = 90;
            popupButtonAutoFocusOnOff.ButtonSeperator = true;
            popupButtonAutoFocusOnOff.ButtonVisible = true;
            popupButtonAutoFocusOnOff.CameraButtonVisible = true;
            popupButtonAutoFocusOnOff.ColorButtonOn = Color.Khaki;
            popupButtonAutoFocusOnOff.Controls.Add(pointerEventLabelAutoFocusOnOff);
            popupButtonAutoFocusOnOff.CriticalStateColorDanger = Color.Red;
            popupButtonAutoFocusOnOff.CriticalStateColorWarning = Color.Yellow;
            popupButtonAutoFocusOnOff.ExtentionKit = false;
            popupButtonAutoFocusOnOff.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            popupButtonAutoFocusOnOff.FlexibleHeight = false;
            popupButtonAutoFocusOnOff.FlexibleWidth = false;
            popupButtonAutoFocusOnOff.ImageLocationWithText = ImageLocation.Default;
            popupButtonAutoFocusOnOff.Name = "popupButtonAutoFocusOnOff";
            popupButtonAutoFocusOnOff.On = false;
            popupButtonAutoFocusOnOff.PopUpMenuPanelManager = null;
            popupButtonAutoFocusOnOff.ShowButtonImageWhileNotVisible = false;
            popupButtonAutoFocusOnOff.Tag = "";
            popupButtonAutoFocusOnOff.ButtonClick += new EventHandler(simpleButtonAutoFocusOnOff_Click);
            // 
            // pointerEventLabelAutoFocusOnOff
            // 
            resources.ApplyResources(pointerEventLabelAutoFocusOnOff, "object_60f6cee0_6005_4610_b86d_1615c342a3e9");
            pointerEventLabelAutoFocusOnOff.Name = "object_60f6cee0_6005_4610_b86d_1615c342a3e9";
            // 
            // popupButtonFocusPlus
            // 
            resources.ApplyResources(popupButtonFocusPlus, "popupButtonFocusPlus");
            popupButtonFocusPlus.ButtonFont = new Font("Tahoma", 8.25F);
            popupButtonFocusPlus.ButtonImage = resImagesBob.FocusPlus24;
            popupButtonFocusPlus.ButtonOrder = 90;
            popupButtonFocusPlus.ButtonSeperator = true;
            popupButtonFocusPlus.ButtonVisible = true;
            popupButtonFocusPlus.CameraButtonVisible = true;
            popupButtonFocusPlus.ColorButtonOn = Color.Khaki;
            popupButtonFocusPlus.Controls.Add(pointerEventLabelFocusPlus);
            popupButtonFocusPlus.CriticalStateColorDanger = Color.Red;
            popupButtonFocusPlus.CriticalStateColorWarning = Color.Yellow;
            popupButtonFocusPlus.ExtentionKit = false;
            popupButtonFocusPlus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            popupButtonFocusPlus.FlexibleHeight = false;
            popupButtonFocusPlus.FlexibleWidth = false;
            popupButtonFocusPlus.ImageLocationWithText = ImageLocation.Default;
            popupButtonFocusPlus.Name = "popupButtonFocusPlus";
            popupButtonFocusPlus.On = false;
            popupButtonFocusPlus.PopUpMenuPanelManager = null;
            popupButtonFocusPlus.ShowButtonImageWhileNotVisible = false;
            popupButtonFocusPlus.Tag = "";
            popupButtonFocusPlus.ButtonClick += new EventHandler(simpleButtonFocusPlus_Click);
            popupButtonFocusPlus.ButtonMouseDown += new MouseEventHandler(simpleButtonFocusPlus_MouseDown);
            popupButtonFocusPlus.ButtonMouseUp += new MouseEventHandler(simpleButtonFocusPlus_MouseUp);
            popupButtonFocusPlus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonFocusPlus_PointerUpdate);
            popupButtonFocusPlus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonFocusPlus_PointerLeave);
            // 
            // pointerEventLabelFocusPlus
            // 
            resources.ApplyResources(pointerEventLabelFocusPlus, "object_9214888c_a17a_4441_823d_105c396565a4");
            pointerEventLabelFocusPlus.Name = "object_9214888c_a17a_4441_823d_105c396565a4";
            // 
            // panelControl11
            // 
            panelControl11.Controls.Add(labelControl30);
            resources.ApplyResources(panelControl11, "panelControl11");
            panelControl11.Name = "panelControl11";
            // 
            // labelControl30
            // 
            labelControl30.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl30, "labelControl30");
            labelControl30.Name = "labelControl30";
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // simpleButtonAutoFocusOnOff
            // 
            resources.ApplyResources(simpleButtonAutoFocusOnOff, "simpleButtonAutoFocusOnOff");
            simpleButtonAutoFocusOnOff.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonAutoFocusOnOff.ButtonImage = resImagesBob.AutoFocusOff32;
            simpleButtonAutoFocusOnOff.ButtonOrder = 90;
            simpleButtonAutoFocusOnOff.ButtonSeperator = false;
            simpleButtonAutoFocusOnOff.ButtonVisible = true;
            simpleButtonAutoFocusOnOff.CameraButtonVisible = true;
            simpleButtonAutoFocusOnOff.ColorButtonOn = Color.Khaki;
            simpleButtonAutoFocusOnOff.CriticalStateColorDanger = Color.Red;
            simpleButtonAutoFocusOnOff.CriticalStateColorWarning = Color.Yellow;
            simpleButtonAutoFocusOnOff.ExtentionKit = false;
            simpleButtonAutoFocusOnOff.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonAutoFocusOnOff.FlexibleHeight = false;
            simpleButtonAutoFocusOnOff.FlexibleWidth = false;
            simpleButtonAutoFocusOnOff.ImageLocationWithText = ImageLocation.Default;
            simpleButtonAutoFocusOnOff.Name = "simpleButtonAutoFocusOnOff";
            simpleButtonAutoFocusOnOff.On = false;
            simpleButtonAutoFocusOnOff.PopUpMenuPanelManager = null;
            simpleButtonAutoFocusOnOff.ShowButtonImageWhileNotVisible = false;
            simpleButtonAutoFocusOnOff.Tag = "";
            simpleButtonAutoFocusOnOff.ButtonClick += new EventHandler(simpleButtonAutoFocusOnOff_Click);
            // 
            // buttonEFlip
            // 
            resources.ApplyResources(buttonEFlip, "buttonEFlip");
            buttonEFlip.ButtonFont = new Font("Tahoma", 8.25F);
            buttonEFlip.ButtonImage = resImagesBob.EFlipOff;
            buttonEFlip.ButtonOrder = 170;
            buttonEFlip.ButtonSeperator = false;
            buttonEFlip.ButtonVisible = true;
            buttonEFlip.CameraButtonVisible = true;
            buttonEFlip.ColorButtonOn = Color.Khaki;
            buttonEFlip.CriticalStateColorDanger = Color.Red;
            buttonEFlip.CriticalStateColorWarning = Color.Yellow;
            buttonEFlip.ExtentionKit = false;
            buttonEFlip.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            buttonEFlip.FlexibleHeight = false;
            buttonEFlip.FlexibleWidth = false;
            buttonEFlip.ImageLocationWithText = ImageLocation.Default;
            buttonEFlip.Name = "buttonEFlip";
            buttonEFlip.On = false;
            buttonEFlip.PopUpMenuPanelManager = null;
            buttonEFlip.ShowButtonImageWhileNotVisible = false;
            buttonEFlip.Tag = "";
            buttonEFlip.ButtonClick += new EventHandler(buttonEFlip_ButtonClick);
            // 
            // cameraButtonExtLightMinus
            // 
            resources.ApplyResources(cameraButtonExtLightMinus, "cameraButtonExtLightMinus");
            cameraButtonExtLightMinus.ButtonFont = new Font("Tahoma", 8.25F);
            cameraButtonExtLightMinus.ButtonImage = resImagesBob.Light_minus;
            cameraButtonExtLightMinus.ButtonOrder = 60;
            cameraButtonExtLightMinus.ButtonSeperator = false;
            cameraButtonExtLightMinus.ButtonVisible = true;
            cameraButtonExtLightMinus.CameraButtonVisible = true;
            cameraButtonExtLightMinus.ColorButtonOn = Color.Khaki;
            cameraButtonExtLightMinus.CriticalStateColorDanger = Color.Red;
            cameraButtonExtLightMinus.CriticalStateColorWarning = Color.Yellow;
            cameraButtonExtLightMinus.ExtentionKit = false;
            cameraButtonExtLightMinus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            cameraButtonExtLightMinus.FlexibleHeight = false;
            cameraButtonExtLightMinus.FlexibleWidth = false;
            cameraButtonExtLightMinus.ImageLocationWithText = ImageLocation.Default;
            cameraButtonExtLightMinus.Name = "cameraButtonExtLightMinus";
            cameraButtonExtLightMinus.On = false;
            cameraButtonExtLightMinus.PopUpMenuPanelManager = null;
            cameraButtonExtLightMinus.ShowButtonImageWhileNotVisible = false;
            cameraButtonExtLightMinus.Tag = "";
            cameraButtonExtLightMinus.ButtonClick += new EventHandler(simpleButtonLightMinus_Click);
            cameraButtonExtLightMinus.ButtonMouseDown += new MouseEventHandler(simpleButtonLightMinus_MouseDown);
            cameraButtonExtLightMinus.ButtonMouseUp += new MouseEventHandler(simpleButtonLightMinus_MouseUp);
            cameraButtonExtLightMinus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonLightMinus_PointerUpdate);
            cameraButtonExtLightMinus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonLightMinus_PointerLeave);
            // 
            // simpleButtonSaveFocus
            // 
            resources.ApplyResources(simpleButtonSaveFocus, "simpleButtonSaveFocus");
            simpleButtonSaveFocus.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonSaveFocus.ButtonImage = resImagesBob.FocusSave32;
            simpleButtonSaveFocus.ButtonOrder = 110;
            simpleButtonSaveFocus.ButtonSeperator = false;
            simpleButtonSaveFocus.ButtonVisible = true;
            simpleButtonSaveFocus.CameraButtonVisible = true;
            simpleButtonSaveFocus.ColorButtonOn = Color.Khaki;
            simpleButtonSaveFocus.CriticalStateColorDanger = Color.Red;
            simpleButtonSaveFocus.CriticalStateColorWarning = Color.Yellow;
            simpleButtonSaveFocus.ExtentionKit = false;
            simpleButtonSaveFocus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonSaveFocus.FlexibleHeight = false;
            simpleButtonSaveFocus.FlexibleWidth = false;
            simpleButtonSaveFocus.ImageLocationWithText = ImageLocation.Default;
            simpleButtonSaveFocus.Name = "simpleButtonSaveFocus";
            simpleButtonSaveFocus.On = false;
            simpleButtonSaveFocus.PopUpMenuPanelManager = null;
            simpleButtonSaveFocus.ShowButtonImageWhileNotVisible = false;
            simpleButtonSaveFocus.Tag = "";
            simpleButtonSaveFocus.OnFingerDownOrMouseClick += new EventHandler(simpleButtonSaveFocus_Click);
            // 
            // LightOnOff_cameraDropDownButton
            // 
            resources.ApplyResources(LightOnOff_cameraDropDownButton, "LightOnOff_cameraDropDownButton");
            LightOnOff_cameraDropDownButton.ButtonImage = resImagesBob.lightbulb;
            LightOnOff_cameraDropDownButton.ButtonOrder = 30;
            LightOnOff_cameraDropDownButton.ButtonSeperator = false;
            LightOnOff_cameraDropDownButton.ButtonVisible = true;
            LightOnOff_cameraDropDownButton.CameraButtonVisible = true;
            LightOnOff_cameraDropDownButton.DropDownControl = popupContainerLightControl;
            LightOnOff_cameraDropDownButton.ExtentionKit = false;
            LightOnOff_cameraDropDownButton.ExtentionKitBehavior = EExtentionKitBehavior.Disabled;
            LightOnOff_cameraDropDownButton.FlexibleHeight = false;
            LightOnOff_cameraDropDownButton.FlexibleWidth = false;
            LightOnOff_cameraDropDownButton.MenuManager = null;
            LightOnOff_cameraDropDownButton.Name = "LightOnOff_cameraDropDownButton";
            LightOnOff_cameraDropDownButton.ShowButtonImageWhileNotVisible = false;
            // 
            // popupContainerLightControl
            // 
            resources.ApplyResources(popupContainerLightControl, "popupContainerLightControl");
            popupContainerLightControl.BorderStyle = BorderStyles.NoBorder;
            popupContainerLightControl.Controls.Add(simpleButtonLightMinus);
            popupContainerLightControl.Controls.Add(cameraButtonTextPopupLightOnOff);
            popupContainerLightControl.Controls.Add(simpleButtonLightPlus);
            popupContainerLightControl.Controls.Add(cameraButtonEnableAutoLightControl);
            popupContainerLightControl.Manager = barManager1;
            popupContainerLightControl.Name = "popupContainerLightControl";
            // 
            // simpleButtonLightMinus
            // 
            resources.ApplyResources(simpleButtonLightMinus, "simpleButtonLightMinus");
            simpleButtonLightMinus.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonLightMinus.ButtonImage = resImagesBob.Light_minus;
            simpleButtonLightMinus.ButtonOrder = 72;
            simpleButtonLightMinus.ButtonSeperator = false;
            simpleButtonLightMinus.ButtonVisible = true;
            simpleButtonLightMinus.CameraButtonVisible = true;
            simpleButtonLightMinus.ColorButtonOn = Color.Khaki;
            simpleButtonLightMinus.Controls.Add(label1);
            simpleButtonLightMinus.CriticalStateColorDanger = Color.Red;
            simpleButtonLightMinus.CriticalStateColorWarning = Color.Yellow;
            simpleButtonLightMinus.ExtentionKit = false;
            simpleButtonLightMinus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonLightMinus.FlexibleHeight = false;
            simpleButtonLightMinus.FlexibleWidth = false;
            simpleButtonLightMinus.ImageLocationWithText = ImageLocation.Default;
            simpleButtonLightMinus.Name = "simpleButtonLightMinus";
            simpleButtonLightMinus.On = false;
            simpleButtonLightMinus.PopUpMenuPanelManager = null;
            simpleButtonLightMinus.ShowButtonImageWhileNotVisible = false;
            simpleButtonLightMinus.Tag = "";
            simpleButtonLightMinus.ButtonClick += new EventHandler(simpleButtonLightMinus_Click);
            simpleButtonLightMinus.ButtonMouseDown += new MouseEventHandler(simpleButtonLightMinus_MouseDown);
            simpleButtonLightMinus.ButtonMouseUp += new MouseEventHandler(simpleButtonLightMinus_MouseUp);
            simpleButtonLightMinus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonLightMinus_PointerUpdate);
            simpleButtonLightMinus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonLightMinus_PointerLeave);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // cameraButtonTextPopupLightOnOff
            // 
            resources.ApplyResources(cameraButtonTextPopupLightOnOff, "cameraButtonTextPopupLightOnOff");
            cameraButtonTextPopupLightOnOff.ButtonFont = new Font("Tahoma", 8.25F);
            cameraButtonTextPopupLightOnOff.ButtonImage = resImagesBob.lightbulb;
            cameraButtonTextPopupLightOnOff.ButtonOrder = 71;
            cameraButtonTextPopupLightOnOff.ButtonSeperator = false;
            cameraButtonTextPopupLightOnOff.ButtonVisible = true;
            cameraButtonTextPopupLightOnOff.CameraButtonVisible = true;
            cameraButtonTextPopupLightOnOff.ColorButtonOn = Color.Khaki;
            cameraButtonTextPopupLightOnOff.Controls.Add(pointerEventLabelLightOnOff);
            cameraButtonTextPopupLightOnOff.CriticalStateColorDanger = Color.Red;
            cameraButtonTextPopupLightOnOff.CriticalStateColorWarning = Color.Yellow;
            cameraButtonTextPopupLightOnOff.ExtentionKit = false;
            cameraButtonTextPopupLightOnOff.ExtentionKitBehavior = EExtentionKitBehavior.Disabled;
            cameraButtonTextPopupLightOnOff.FlexibleHeight = false;
            cameraButtonTextPopupLightOnOff.FlexibleWidth = false;
            cameraButtonTextPopupLightOnOff.ImageLocationWithText = ImageLocation.Default;
            cameraButtonTextPopupLightOnOff.Name = "cameraButtonTextPopupLightOnOff";
            cameraButtonTextPopupLightOnOff.On = false;
            cameraButtonTextPopupLightOnOff.PopUpMenuPanelManager = null;
            cameraButtonTextPopupLightOnOff.ShowButtonImageWhileNotVisible = false;
            cameraButtonTextPopupLightOnOff.ButtonClick += new EventHandler(LightOnOff_cameraDropDownButton_ButtonClick);
            // 
            // pointerEventLabelLightOnOff
            // 
            resources.ApplyResources(pointerEventLabelLightOnOff, "object_dc6605bc_38f3_4d88_b21e_5b51411c8429");
            pointerEventLabelLightOnOff.Name = "object_dc6605bc_38f3_4d88_b21e_5b51411c8429";
            // 
            // simpleButtonLightPlus
            // 
            resources.ApplyResources(simpleButtonLightPlus, "simpleButtonLightPlus");
            simpleButtonLightPlus.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonLightPlus.ButtonImage = resImagesBob.Light_plus;
            simpleButtonLightPlus.ButtonOrder = 70;
            simpleButtonLightPlus.ButtonSeperator = true;
            simpleButtonLightPlus.ButtonVisible = true;
            simpleButtonLightPlus.CameraButtonVisible = true;
            simpleButtonLightPlus.ColorButtonOn = Color.Khaki;
            simpleButtonLightPlus.Controls.Add(pointerEventLabelLightPlus);
            simpleButtonLightPlus.CriticalStateColorDanger = Color.Red;
            simpleButtonLightPlus.CriticalStateColorWarning = Color.Yellow;
            simpleButtonLightPlus.ExtentionKit = false;
            simpleButtonLightPlus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonLightPlus.FlexibleHeight = false;
            simpleButtonLightPlus.FlexibleWidth = false;
            simpleButtonLightPlus.ImageLocationWithText = ImageLocation.Default;
            simpleButtonLightPlus.Name = "simpleButtonLightPlus";
            simpleButtonLightPlus.On = false;
            simpleButtonLightPlus.PopUpMenuPanelManager = null;
            simpleButtonLightPlus.ShowButtonImageWhileNotVisible = false;
            simpleButtonLightPlus.Tag = "";
            simpleButtonLightPlus.ButtonClick += new EventHandler(simpleButtonLightPlus_Click);
            simpleButtonLightPlus.ButtonMouseDown += new MouseEventHandler(simpleButtonLightPlus_MouseDown);
            simpleButtonLightPlus.ButtonMouseUp += new MouseEventHandler(simpleButtonLightPlus_MouseUp);
            simpleButtonLightPlus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonLightPlus_PointerUpdate);
            simpleButtonLightPlus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonLightPlus_PointerLeave);
            // 
            // pointerEventLabelLightPlus
            // 
            resources.ApplyResources(pointerEventLabelLightPlus, "object_895e9bd7_0b44_492e_8093_1ebe84eba985");
            pointerEventLabelLightPlus.Name = "object_895e9bd7_0b44_492e_8093_1ebe84eba985";
            // 
            // cameraButtonEnableAutoLightControl
            // 
            resources.ApplyResources(cameraButtonEnableAutoLightControl, "cameraButtonEnableAutoLightControl");
            cameraButtonEnableAutoLightControl.ButtonFont = new Font("Tahoma", 8.25F);
            cameraButtonEnableAutoLightControl.ButtonImage = resImagesBob.automaticLightControlOn;
            cameraButtonEnableAutoLightControl.ButtonOrder = 69;
            cameraButtonEnableAutoLightControl.ButtonSeperator = false;
            cameraButtonEnableAutoLightControl.ButtonVisible = true;
            cameraButtonEnableAutoLightControl.CameraButtonVisible = true;
            cameraButtonEnableAutoLightControl.ColorButtonOn = Color.Khaki;
            cameraButtonEnableAutoLightControl.CriticalStateColorDanger = Color.Red;
            cameraButtonEnableAutoLightControl.CriticalStateColorWarning = Color.Yellow;
            cameraButtonEnableAutoLightControl.ExtentionKit = false;
            cameraButtonEnableAutoLightControl.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            cameraButtonEnableAutoLightControl.FlexibleHeight = false;
            cameraButtonEnableAutoLightControl.FlexibleWidth = false;
            cameraButtonEnableAutoLightControl.ImageLocationWithText = ImageLocation.Default;
            cameraButtonEnableAutoLightControl.Name = "cameraButtonEnableAutoLightControl";
            cameraButtonEnableAutoLightControl.On = false;
            cameraButtonEnableAutoLightControl.PopUpMenuPanelManager = null;
            cameraButtonEnableAutoLightControl.ShowButtonImageWhileNotVisible = false;
            cameraButtonEnableAutoLightControl.OnFingerDownOrMouseClick += new EventHandler(cameraButtonEnableAutoLightControl_OnFingerDownOrMouseClick);
            // 
            // simpleButtonFocusMinus
            // 
            resources.ApplyResources(simpleButtonFocusMinus, "simpleButtonFocusMinus");
            simpleButtonFocusMinus.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonFocusMinus.ButtonImage = resImagesBob.FocusMinus24;
            simpleButtonFocusMinus.ButtonOrder = 100;
            simpleButtonFocusMinus.ButtonSeperator = false;
            simpleButtonFocusMinus.ButtonVisible = true;
            simpleButtonFocusMinus.CameraButtonVisible = true;
            simpleButtonFocusMinus.ColorButtonOn = Color.Khaki;
            simpleButtonFocusMinus.CriticalStateColorDanger = Color.Red;
            simpleButtonFocusMinus.CriticalStateColorWarning = Color.Yellow;
            simpleButtonFocusMinus.ExtentionKit = false;
            simpleButtonFocusMinus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonFocusMinus.FlexibleHeight = false;
            simpleButtonFocusMinus.FlexibleWidth = false;
            simpleButtonFocusMinus.ImageLocationWithText = ImageLocation.Default;
            simpleButtonFocusMinus.Name = "simpleButtonFocusMinus";
            simpleButtonFocusMinus.On = false;
            simpleButtonFocusMinus.PopUpMenuPanelManager = null;
            simpleButtonFocusMinus.ShowButtonImageWhileNotVisible = false;
            simpleButtonFocusMinus.Tag = "";
            simpleButtonFocusMinus.ButtonClick += new EventHandler(simpleButtonFocusMinus_Click);
            simpleButtonFocusMinus.ButtonMouseDown += new MouseEventHandler(simpleButtonFocusMinus_MouseDown);
            simpleButtonFocusMinus.ButtonMouseUp += new MouseEventHandler(simpleButtonFocusMinus_MouseUp);
            simpleButtonFocusMinus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonFocusMinus_PointerUpdate);
            simpleButtonFocusMinus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonFocusMinus_PointerLeave);
            // 
            // cameraButtonExtLightOnOff
            // 
            resources.ApplyResources(cameraButtonExtLightOnOff, "cameraButtonExtLightOnOff");
            cameraButtonExtLightOnOff.ButtonFont = new Font("Tahoma", 8.25F);
            cameraButtonExtLightOnOff.ButtonImage = resImagesBob.lightbulb;
            cameraButtonExtLightOnOff.ButtonOrder = 50;
            cameraButtonExtLightOnOff.ButtonSeperator = false;
            cameraButtonExtLightOnOff.ButtonVisible = true;
            cameraButtonExtLightOnOff.CameraButtonVisible = true;
            cameraButtonExtLightOnOff.ColorButtonOn = Color.Khaki;
            cameraButtonExtLightOnOff.CriticalStateColorDanger = Color.Red;
            cameraButtonExtLightOnOff.CriticalStateColorWarning = Color.Yellow;
            cameraButtonExtLightOnOff.ExtentionKit = false;
            cameraButtonExtLightOnOff.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            cameraButtonExtLightOnOff.FlexibleHeight = false;
            cameraButtonExtLightOnOff.FlexibleWidth = false;
            cameraButtonExtLightOnOff.ImageLocationWithText = ImageLocation.Default;
            cameraButtonExtLightOnOff.Name = "cameraButtonExtLightOnOff";
            cameraButtonExtLightOnOff.On = false;
            cameraButtonExtLightOnOff.PopUpMenuPanelManager = null;
            cameraButtonExtLightOnOff.ShowButtonImageWhileNotVisible = false;
            cameraButtonExtLightOnOff.Tag = "";
            cameraButtonExtLightOnOff.ButtonClick += new EventHandler(LightOnOff_cameraDropDownButton_ButtonClick);
            // 
            // simpleButtonFocusPlus
            // 
            resources.ApplyResources(simpleButtonFocusPlus, "simpleButtonFocusPlus");
            simpleButtonFocusPlus.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonFocusPlus.ButtonImage = resImagesBob.FocusPlus24;
            simpleButtonFocusPlus.ButtonOrder = 80;
            simpleButtonFocusPlus.ButtonSeperator = true;
            simpleButtonFocusPlus.ButtonVisible = true;
            simpleButtonFocusPlus.CameraButtonVisible = true;
            simpleButtonFocusPlus.ColorButtonOn = Color.Khaki;
            simpleButtonFocusPlus.CriticalStateColorDanger = Color.Red;
            simpleButtonFocusPlus.CriticalStateColorWarning = Color.Yellow;
            simpleButtonFocusPlus.ExtentionKit = false;
            simpleButtonFocusPlus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonFocusPlus.FlexibleHeight = false;
            simpleButtonFocusPlus.FlexibleWidth = false;
            simpleButtonFocusPlus.ImageLocationWithText = ImageLocation.Default;
            simpleButtonFocusPlus.Name = "simpleButtonFocusPlus";
            simpleButtonFocusPlus.On = false;
            simpleButtonFocusPlus.PopUpMenuPanelManager = null;
            simpleButtonFocusPlus.ShowButtonImageWhileNotVisible = false;
            simpleButtonFocusPlus.Tag = "";
            simpleButtonFocusPlus.ButtonClick += new EventHandler(simpleButtonFocusPlus_Click);
            simpleButtonFocusPlus.ButtonMouseDown += new MouseEventHandler(simpleButtonFocusPlus_MouseDown);
            simpleButtonFocusPlus.ButtonMouseUp += new MouseEventHandler(simpleButtonFocusPlus_MouseUp);
            simpleButtonFocusPlus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonFocusPlus_PointerUpdate);
            simpleButtonFocusPlus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonFocusPlus_PointerLeave);
            // 
            // cameraButtonExtLightPlus
            // 
            resources.ApplyResources(cameraButtonExtLightPlus, "cameraButtonExtLightPlus");
            cameraButtonExtLightPlus.ButtonFont = new Font("Tahoma", 8.25F);
            cameraButtonExtLightPlus.ButtonImage = resImagesBob.Light_plus;
            cameraButtonExtLightPlus.ButtonOrder = 40;
            cameraButtonExtLightPlus.ButtonSeperator = true;
            cameraButtonExtLightPlus.ButtonVisible = true;
            cameraButtonExtLightPlus.CameraButtonVisible = true;
            cameraButtonExtLightPlus.ColorButtonOn = Color.Khaki;
            cameraButtonExtLightPlus.CriticalStateColorDanger = Color.Red;
            cameraButtonExtLightPlus.CriticalStateColorWarning = Color.Yellow;
            cameraButtonExtLightPlus.ExtentionKit = false;
            cameraButtonExtLightPlus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            cameraButtonExtLightPlus.FlexibleHeight = false;
            cameraButtonExtLightPlus.FlexibleWidth = false;
            cameraButtonExtLightPlus.ImageLocationWithText = ImageLocation.Default;
            cameraButtonExtLightPlus.Name = "cameraButtonExtLightPlus";
            cameraButtonExtLightPlus.On = false;
            cameraButtonExtLightPlus.PopUpMenuPanelManager = null;
            cameraButtonExtLightPlus.ShowButtonImageWhileNotVisible = false;
            cameraButtonExtLightPlus.Tag = "";
            cameraButtonExtLightPlus.ButtonClick += new EventHandler(simpleButtonLightPlus_Click);
            cameraButtonExtLightPlus.ButtonMouseDown += new MouseEventHandler(simpleButtonLightPlus_MouseDown);
            cameraButtonExtLightPlus.ButtonMouseUp += new MouseEventHandler(simpleButtonLightPlus_MouseUp);
            cameraButtonExtLightPlus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonLightPlus_PointerUpdate);
            cameraButtonExtLightPlus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonLightPlus_PointerLeave);
            // 
            // simpleButton360DegTurn
            // 
            resources.ApplyResources(simpleButton360DegTurn, "simpleButton360DegTurn");
            simpleButton360DegTurn.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButton360DegTurn.ButtonImage = resImagesBob.Rotate32;
            simpleButton360DegTurn.ButtonOrder = 150;
            simpleButton360DegTurn.ButtonSeperator = true;
            simpleButton360DegTurn.ButtonVisible = true;
            simpleButton360DegTurn.CameraButtonVisible = true;
            simpleButton360DegTurn.ColorButtonOn = Color.Khaki;
            simpleButton360DegTurn.CriticalStateColorDanger = Color.Red;
            simpleButton360DegTurn.CriticalStateColorWarning = Color.Yellow;
            simpleButton360DegTurn.ExtentionKit = false;
            simpleButton360DegTurn.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButton360DegTurn.FlexibleHeight = false;
            simpleButton360DegTurn.FlexibleWidth = false;
            simpleButton360DegTurn.ImageLocationWithText = ImageLocation.Default;
            simpleButton360DegTurn.Name = "simpleButton360DegTurn";
            simpleButton360DegTurn.On = false;
            simpleButton360DegTurn.PopUpMenuPanelManager = null;
            simpleButton360DegTurn.ShowButtonImageWhileNotVisible = false;
            simpleButton360DegTurn.Tag = "";
            simpleButton360DegTurn.ButtonClick += new EventHandler(simpleButton360DegTurn_Click);
            // 
            // simpleButtonShutterDefault
            // 
            resources.ApplyResources(simpleButtonShutterDefault, "simpleButtonShutterDefault");
            simpleButtonShutterDefault.ButtonImage = resImagesBob.Shutter24;
            simpleButtonShutterDefault.ButtonOrder = 70;
            simpleButtonShutterDefault.ButtonSeperator = true;
            simpleButtonShutterDefault.ButtonVisible = true;
            simpleButtonShutterDefault.CameraButtonVisible = true;
            simpleButtonShutterDefault.DropDownControl = popupContainerShutterControl;
            simpleButtonShutterDefault.ExtentionKit = false;
            simpleButtonShutterDefault.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonShutterDefault.FlexibleHeight = false;
            simpleButtonShutterDefault.FlexibleWidth = false;
            simpleButtonShutterDefault.MenuManager = null;
            simpleButtonShutterDefault.Name = "simpleButtonShutterDefault";
            simpleButtonShutterDefault.ShowButtonImageWhileNotVisible = false;
            simpleButtonShutterDefault.Tag = "";
            // 
            // popupContainerShutterControl
            // 
            resources.ApplyResources(popupContainerShutterControl, "popupContainerShutterControl");
            popupContainerShutterControl.BorderStyle = BorderStyles.NoBorder;
            popupContainerShutterControl.Controls.Add(simpleButtonShutterMinus);
            popupContainerShutterControl.Controls.Add(SimpleButtonShutter);
            popupContainerShutterControl.Controls.Add(simpleButtonShutterPlus);
            popupContainerShutterControl.Manager = barManager1;
            popupContainerShutterControl.Name = "popupContainerShutterControl";
            // 
            // simpleButtonShutterMinus
            // 
            resources.ApplyResources(simpleButtonShutterMinus, "simpleButtonShutterMinus");
            simpleButtonShutterMinus.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonShutterMinus.ButtonImage = resImagesBob.Shutter_minus;
            simpleButtonShutterMinus.ButtonOrder = 72;
            simpleButtonShutterMinus.ButtonSeperator = false;
            simpleButtonShutterMinus.ButtonVisible = true;
            simpleButtonShutterMinus.CameraButtonVisible = true;
            simpleButtonShutterMinus.ColorButtonOn = Color.Khaki;
            simpleButtonShutterMinus.Controls.Add(pointerEventLabelShutterMinus);
            simpleButtonShutterMinus.CriticalStateColorDanger = Color.Red;
            simpleButtonShutterMinus.CriticalStateColorWarning = Color.Yellow;
            simpleButtonShutterMinus.ExtentionKit = false;
            simpleButtonShutterMinus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonShutterMinus.FlexibleHeight = false;
            simpleButtonShutterMinus.FlexibleWidth = false;
            simpleButtonShutterMinus.ImageLocationWithText = ImageLocation.Default;
            simpleButtonShutterMinus.Name = "simpleButtonShutterMinus";
            simpleButtonShutterMinus.On = false;
            simpleButtonShutterMinus.PopUpMenuPanelManager = null;
            simpleButtonShutterMinus.ShowButtonImageWhileNotVisible = false;
            simpleButtonShutterMinus.Tag = "";
            simpleButtonShutterMinus.ButtonClick += new EventHandler(simpleButtonShutterMinus_Click);
            simpleButtonShutterMinus.ButtonMouseDown += new MouseEventHandler(simpleButtonShutterMinus_MouseDown);
            simpleButtonShutterMinus.ButtonMouseUp += new MouseEventHandler(simpleButtonShutterMinus_MouseUp);
            simpleButtonShutterMinus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonShutterMinus_PointerUpdate);
            simpleButtonShutterMinus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonShutterMinus_PointerLeave);
            // 
            // pointerEventLabelShutterMinus
            // 
            resources.ApplyResources(pointerEventLabelShutterMinus, "object_1b48bb4d_2919_4806_b7da_1726523274c5");
            pointerEventLabelShutterMinus.Name = "object_1b48bb4d_2919_4806_b7da_1726523274c5";
            // 
            // SimpleButtonShutter
            // 
            resources.ApplyResources(SimpleButtonShutter, "SimpleButtonShutter");
            SimpleButtonShutter.ButtonFont = new Font("Tahoma", 8.25F);
            SimpleButtonShutter.ButtonImage = resImagesBob.Shutter24;
            SimpleButtonShutter.ButtonOrder = 71;
            SimpleButtonShutter.ButtonSeperator = false;
            SimpleButtonShutter.ButtonVisible = true;
            SimpleButtonShutter.CameraButtonVisible = true;
            SimpleButtonShutter.ColorButtonOn = Color.Khaki;
            SimpleButtonShutter.Controls.Add(pointerEventLabelShutter);
            SimpleButtonShutter.CriticalStateColorDanger = Color.Red;
            SimpleButtonShutter.CriticalStateColorWarning = Color.Yellow;
            SimpleButtonShutter.ExtentionKit = false;
            SimpleButtonShutter.ExtentionKitBehavior = EExtentionKitBehavior.Disabled;
            SimpleButtonShutter.FlexibleHeight = false;
            SimpleButtonShutter.FlexibleWidth = false;
            SimpleButtonShutter.ImageLocationWithText = ImageLocation.Default;
            SimpleButtonShutter.Name = "SimpleButtonShutter";
            SimpleButtonShutter.On = false;
            SimpleButtonShutter.PopUpMenuPanelManager = null;
            SimpleButtonShutter.ShowButtonImageWhileNotVisible = false;
            SimpleButtonShutter.ButtonClick += new EventHandler(simpleButtonShutterDefault_Click);
            // 
            // pointerEventLabelShutter
            // 
            resources.ApplyResources(pointerEventLabelShutter, "object_2b73948c_8a1b_4e85_b239_f8e465c2a6f5");
            pointerEventLabelShutter.Name = "object_2b73948c_8a1b_4e85_b239_f8e465c2a6f5";
            // 
            // simpleButtonShutterPlus
            // 
            resources.ApplyResources(simpleButtonShutterPlus, "simpleButtonShutterPlus");
            simpleButtonShutterPlus.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonShutterPlus.ButtonImage = resImagesBob.Shutter_plus;
            simpleButtonShutterPlus.ButtonOrder = 70;
            simpleButtonShutterPlus.ButtonSeperator = true;
            simpleButtonShutterPlus.ButtonVisible = true;
            simpleButtonShutterPlus.CameraButtonVisible = true;
            simpleButtonShutterPlus.ColorButtonOn = Color.Khaki;
            simpleButtonShutterPlus.Controls.Add(pointerEventLabelShutterPlus);
            simpleButtonShutterPlus.CriticalStateColorDanger = Color.Red;
            simpleButtonShutterPlus.CriticalStateColorWarning = Color.Yellow;
            simpleButtonShutterPlus.ExtentionKit = false;
            simpleButtonShutterPlus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonShutterPlus.FlexibleHeight = false;
            simpleButtonShutterPlus.FlexibleWidth = false;
            simpleButtonShutterPlus.ImageLocationWithText = ImageLocation.Default;
            simpleButtonShutterPlus.Name = "simpleButtonShutterPlus";
            simpleButtonShutterPlus.On = false;
            simpleButtonShutterPlus.PopUpMenuPanelManager = null;
            simpleButtonShutterPlus.ShowButtonImageWhileNotVisible = false;
            simpleButtonShutterPlus.Tag = "";
            simpleButtonShutterPlus.ButtonClick += new EventHandler(simpleButtonShutterPlus_Click);
            simpleButtonShutterPlus.ButtonMouseDown += new MouseEventHandler(simpleButtonShutterPlus_MouseDown);
            simpleButtonShutterPlus.ButtonMouseUp += new MouseEventHandler(simpleButtonShutterPlus_MouseUp);
            simpleButtonShutterPlus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonShutterPlus_PointerUpdate);
            simpleButtonShutterPlus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonShutterPlus_PointerLeave);
            // 
            // pointerEventLabelShutterPlus
            // 
            resources.ApplyResources(pointerEventLabelShutterPlus, "object_a0e55e79_3cfc_4719_88ea_7ab38f0323cc");
            pointerEventLabelShutterPlus.Name = "object_a0e55e79_3cfc_4719_88ea_7ab38f0323cc";
            // 
            // simpleButtonZoomMinus
            // 
            resources.ApplyResources(simpleButtonZoomMinus, "simpleButtonZoomMinus");
            simpleButtonZoomMinus.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonZoomMinus.ButtonImage = resImagesBob.zoom_out;
            simpleButtonZoomMinus.ButtonOrder = 130;
            simpleButtonZoomMinus.ButtonSeperator = true;
            simpleButtonZoomMinus.ButtonVisible = true;
            simpleButtonZoomMinus.CameraButtonVisible = true;
            simpleButtonZoomMinus.ColorButtonOn = Color.Khaki;
            simpleButtonZoomMinus.CriticalStateColorDanger = Color.Red;
            simpleButtonZoomMinus.CriticalStateColorWarning = Color.Yellow;
            simpleButtonZoomMinus.ExtentionKit = false;
            simpleButtonZoomMinus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonZoomMinus.FlexibleHeight = false;
            simpleButtonZoomMinus.FlexibleWidth = false;
            simpleButtonZoomMinus.ImageLocationWithText = ImageLocation.Default;
            simpleButtonZoomMinus.Name = "simpleButtonZoomMinus";
            simpleButtonZoomMinus.On = false;
            simpleButtonZoomMinus.PopUpMenuPanelManager = null;
            simpleButtonZoomMinus.ShowButtonImageWhileNotVisible = false;
            simpleButtonZoomMinus.Tag = "";
            simpleButtonZoomMinus.ButtonClick += new EventHandler(simpleButtonZoomMinus_Click);
            simpleButtonZoomMinus.ButtonMouseDown += new MouseEventHandler(simpleButtonZoomMinus_MouseDown);
            simpleButtonZoomMinus.ButtonMouseUp += new MouseEventHandler(simpleButtonZoomMinus_MouseUp);
            simpleButtonZoomMinus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonZoomMinus_PointerUpdate);
            simpleButtonZoomMinus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonZoomMinus_PointerLeave);
            // 
            // simpleButtonZoomPlus
            // 
            resources.ApplyResources(simpleButtonZoomPlus, "simpleButtonZoomPlus");
            simpleButtonZoomPlus.ButtonFont = new Font("Tahoma", 8.25F);
            simpleButtonZoomPlus.ButtonImage = resImagesBob.zoom_in;
            simpleButtonZoomPlus.ButtonOrder = 140;
            simpleButtonZoomPlus.ButtonSeperator = false;
            simpleButtonZoomPlus.ButtonVisible = true;
            simpleButtonZoomPlus.CameraButtonVisible = true;
            simpleButtonZoomPlus.ColorButtonOn = Color.Khaki;
            simpleButtonZoomPlus.CriticalStateColorDanger = Color.Red;
            simpleButtonZoomPlus.CriticalStateColorWarning = Color.Yellow;
            simpleButtonZoomPlus.ExtentionKit = false;
            simpleButtonZoomPlus.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            simpleButtonZoomPlus.FlexibleHeight = false;
            simpleButtonZoomPlus.FlexibleWidth = false;
            simpleButtonZoomPlus.ImageLocationWithText = ImageLocation.Default;
            simpleButtonZoomPlus.Name = "simpleButtonZoomPlus";
            simpleButtonZoomPlus.On = false;
            simpleButtonZoomPlus.PopUpMenuPanelManager = null;
            simpleButtonZoomPlus.ShowButtonImageWhileNotVisible = false;
            simpleButtonZoomPlus.Tag = "";
            simpleButtonZoomPlus.ButtonClick += new EventHandler(simpleButtonZoomPlus_Click);
            simpleButtonZoomPlus.ButtonMouseDown += new MouseEventHandler(simpleButtonZoomPlus_MouseDown);
            simpleButtonZoomPlus.ButtonMouseUp += new MouseEventHandler(simpleButtonZoomPlus_MouseUp);
            simpleButtonZoomPlus.ButtonPointerUpdate += new EventHandlerWithHandled(simpleButtonZoomPlus_PointerUpdate);
            simpleButtonZoomPlus.ButtonPointerLeave += new EventHandlerWithHandled(simpleButtonZoomPlus_PointerLeave);
            // 
            // zws_popupControlContainer
            // 
            resources.ApplyResources(zws_popupControlContainer, "zws_popupControlContainer");
            zws_popupControlContainer.BorderStyle = BorderStyles.NoBorder;
            zws_popupControlContainer.Controls.Add(cameraButtonAutomaticLedGroupControl);
            zws_popupControlContainer.Controls.Add(lighting05_cameraButtonWithText);
            zws_popupControlContainer.Controls.Add(lighting04_cameraButtonWithText);
            zws_popupControlContainer.Controls.Add(lighting03_cameraButtonWithText);
            zws_popupControlContainer.Controls.Add(lighting02_cameraButtonWithText);
            zws_popupControlContainer.Controls.Add(lighting01_cameraButtonWithText);
            zws_popupControlContainer.Controls.Add(zsw2_cameraButtonWithText);
            zws_popupControlContainer.Controls.Add(zsw1_cameraButtonWithText);
            zws_popupControlContainer.Controls.Add(panelControl2);
            zws_popupControlContainer.Manager = barManager1;
            zws_popupControlContainer.Name = "zws_popupControlContainer";
            // 
            // cameraButtonAutomaticLedGroupControl
            // 
            resources.ApplyResources(cameraButtonAutomaticLedGroupControl, "cameraButtonAutomaticLedGroupControl");
            cameraButtonAutomaticLedGroupControl.ButtonFont = new Font("Tahoma", 8.25F);
            cameraButtonAutomaticLedGroupControl.ButtonImage = resImagesBob.LightLedAuto40x40;
            cameraButtonAutomaticLedGroupControl.ButtonOrder = 0;
            cameraButtonAutomaticLedGroupControl.ButtonSeperator = false;
            cameraButtonAutomaticLedGroupControl.ButtonVisible = true;
            cameraButtonAutomaticLedGroupControl.CameraButtonVisible = true;
            cameraButtonAutomaticLedGroupControl.ColorButtonOn = Color.FromArgb(255, 216, 0);
            cameraButtonAutomaticLedGroupControl.Controls.Add(pointerEventLabelAutomaticLedGroupControl);
            cameraButtonAutomaticLedGroupControl.CriticalStateColorDanger = Color.Red;
            cameraButtonAutomaticLedGroupControl.CriticalStateColorWarning = Color.Yellow;
            cameraButtonAutomaticLedGroupControl.ExtentionKit = false;
            cameraButtonAutomaticLedGroupControl.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            cameraButtonAutomaticLedGroupControl.FlexibleHeight = false;
            cameraButtonAutomaticLedGroupControl.FlexibleWidth = false;
            cameraButtonAutomaticLedGroupControl.ImageLocationWithText = ImageLocation.Default;
            cameraButtonAutomaticLedGroupControl.Name = "cameraButtonAutomaticLedGroupControl";
            cameraButtonAutomaticLedGroupControl.On = false;
            cameraButtonAutomaticLedGroupControl.PopUpMenuPanelManager = null;
            cameraButtonAutomaticLedGroupControl.ShowButtonImageWhileNotVisible = false;
            cameraButtonAutomaticLedGroupControl.OnFingerDownOrMouseClick += new EventHandler(cameraButtonAutomaticLedGroupControl_OnFingerDownOrMouseClick);
            // 
            // pointerEventLabelAutomaticLedGroupControl
            // 
            resources.ApplyResources(pointerEventLabelAutomaticLedGroupControl, "object_2337092a_ded7_4257_bbce_a0bab2e2fa11");
            pointerEventLabelAutomaticLedGroupControl.Name = "object_2337092a_ded7_4257_bbce_a0bab2e2fa11";
            // 
            // lighting05_cameraButtonWithText
            // 
            resources.ApplyResources(lighting05_cameraButtonWithText, "lighting05_cameraButtonWithText");
            lighting05_cameraButtonWithText.ButtonFont = new Font("Tahoma", 8.25F);
            lighting05_cameraButtonWithText.ButtonImage = null;
            lighting05_cameraButtonWithText.ButtonOrder = 0;
            lighting05_cameraButtonWithText.ButtonSeperator = false;
            lighting05_cameraButtonWithText.ButtonVisible = true;
            lighting05_cameraButtonWithText.CameraButtonVisible = true;
            lighting05_cameraButtonWithText.ColorButtonOn = Color.Khaki;
            lighting05_cameraButtonWithText.CriticalStateColorDanger = Color.Red;
            lighting05_cameraButtonWithText.CriticalStateColorWarning = Color.Yellow;
            lighting05_cameraButtonWithText.ExtentionKit = false;
            lighting05_cameraButtonWithText.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            lighting05_cameraButtonWithText.FlexibleHeight = false;
            lighting05_cameraButtonWithText.FlexibleWidth = false;
            lighting05_cameraButtonWithText.ImageLocationWithText = ImageLocation.Default;
            lighting05_cameraButtonWithText.Name = "lighting05_cameraButtonWithText";
            lighting05_cameraButtonWithText.On = false;
            lighting05_cameraButtonWithText.PopUpMenuPanelManager = null;
            lighting05_cameraButtonWithText.ShowButtonImageWhileNotVisible = false;
            lighting05_cameraButtonWithText.ButtonClick += new EventHandler(lighting05_cameraButtonWithText_ButtonClick);
            // 
            // lighting04_cameraButtonWithText
            // 
            resources.ApplyResources(lighting04_cameraButtonWithText, "lighting04_cameraButtonWithText");
            lighting04_cameraButtonWithText.ButtonFont = new Font("Tahoma", 8.25F);
            lighting04_cameraButtonWithText.ButtonImage = null;
            lighting04_cameraButtonWithText.ButtonOrder = 0;
            lighting04_cameraButtonWithText.ButtonSeperator = false;
            lighting04_cameraButtonWithText.ButtonVisible = true;
            lighting04_cameraButtonWithText.CameraButtonVisible = true;
            lighting04_cameraButtonWithText.ColorButtonOn = Color.Khaki;
            lighting04_cameraButtonWithText.Controls.Add(pointerEventLabelLighting04);
            lighting04_cameraButtonWithText.CriticalStateColorDanger = Color.Red;
            lighting04_cameraButtonWithText.CriticalStateColorWarning = Color.Yellow;
            lighting04_cameraButtonWithText.ExtentionKit = false;
            lighting04_cameraButtonWithText.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            lighting04_cameraButtonWithText.FlexibleHeight = false;
            lighting04_cameraButtonWithText.FlexibleWidth = false;
            lighting04_cameraButtonWithText.ImageLocationWithText = ImageLocation.Default;
            lighting04_cameraButtonWithText.Name = "lighting04_cameraButtonWithText";
            lighting04_cameraButtonWithText.On = false;
            lighting04_cameraButtonWithText.PopUpMenuPanelManager = null;
            lighting04_cameraButtonWithText.ShowButtonImageWhileNotVisible = false;
            lighting04_cameraButtonWithText.ButtonClick += new EventHandler(lighting04_cameraButtonWithText_ButtonClick);
            // 
            // pointerEventLabelLighting04
            // 
            resources.ApplyResources(pointerEventLabelLighting04, "object_903b489a_221a_4343_aeb1_5576de8855b9");
            pointerEventLabelLighting04.Name = "object_903b489a_221a_4343_aeb1_5576de8855b9";
            // 
            // lighting03_cameraButtonWithText
            // 
            resources.ApplyResources(lighting03_cameraButtonWithText, "lighting03_cameraButtonWithText");
            lighting03_cameraButtonWithText.ButtonFont = new Font("Tahoma", 8.25F);
            lighting03_cameraButtonWithText.ButtonImage = resImagesBob.Light03Off_40x40;
            lighting03_cameraButtonWithText.ButtonOrder = 0;
            lighting03_cameraButtonWithText.ButtonSeperator = false;
            lighting03_cameraButtonWithText.ButtonVisible = true;
            lighting03_cameraButtonWithText.CameraButtonVisible = true;
            lighting03_cameraButtonWithText.ColorButtonOn = Color.Khaki;
            lighting03_cameraButtonWithText.Controls.Add(pointerEventLabelLighting03);
            lighting03_cameraButtonWithText.CriticalStateColorDanger = Color.Red;
            lighting03_cameraButtonWithText.CriticalStateColorWarning = Color.Yellow;
            lighting03_cameraButtonWithText.ExtentionKit = false;
            lighting03_cameraButtonWithText.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            lighting03_cameraButtonWithText.FlexibleHeight = false;
            lighting03_cameraButtonWithText.FlexibleWidth = false;
            lighting03_cameraButtonWithText.ImageLocationWithText = ImageLocation.Default;
            lighting03_cameraButtonWithText.Name = "lighting03_cameraButtonWithText";
            lighting03_cameraButtonWithText.On = false;
            lighting03_cameraButtonWithText.PopUpMenuPanelManager = null;
            lighting03_cameraButtonWithText.ShowButtonImageWhileNotVisible = false;
            lighting03_cameraButtonWithText.ButtonClick += new EventHandler(lighting03_cameraButtonWithText_ButtonClick);
            // 
            // pointerEventLabelLighting03
            // 
            resources.ApplyResources(pointerEventLabelLighting03, "object_542f030c_6efd_4aa3_b7d2_bda486ebe6c0");
            pointerEventLabelLighting03.Name = "object_542f030c_6efd_4aa3_b7d2_bda486ebe6c0";
            // 
            // lighting02_cameraButtonWithText
            // 
            resources.ApplyResources(lighting02_cameraButtonWithText, "lighting02_cameraButtonWithText");
            lighting02_cameraButtonWithText.ButtonFont = new Font("Tahoma", 8.25F);
            lighting02_cameraButtonWithText.ButtonImage = null;
            lighting02_cameraButtonWithText.ButtonOrder = 0;
            lighting02_cameraButtonWithText.ButtonSeperator = false;
            lighting02_cameraButtonWithText.ButtonVisible = true;
            lighting02_cameraButtonWithText.CameraButtonVisible = true;
            lighting02_cameraButtonWithText.ColorButtonOn = Color.Khaki;
            lighting02_cameraButtonWithText.Controls.Add(pointerEventLabelLighting02);
            lighting02_cameraButtonWithText.CriticalStateColorDanger = Color.Red;
            lighting02_cameraButtonWithText.CriticalStateColorWarning = Color.Yellow;
            lighting02_cameraButtonWithText.ExtentionKit = false;
            lighting02_cameraButtonWithText.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            lighting02_cameraButtonWithText.FlexibleHeight = false;
            lighting02_cameraButtonWithText.FlexibleWidth = false;
            lighting02_cameraButtonWithText.ImageLocationWithText = ImageLocation.Default;
            lighting02_cameraButtonWithText.Name = "lighting02_cameraButtonWithText";
            lighting02_cameraButtonWithText.On = false;
            lighting02_cameraButtonWithText.PopUpMenuPanelManager = null;
            lighting02_cameraButtonWithText.ShowButtonImageWhileNotVisible = false;
            lighting02_cameraButtonWithText.ButtonClick += new EventHandler(lighting02_cameraButtonWithText_ButtonClick);
            // 
            // pointerEventLabelLighting02
            // 
            resources.ApplyResources(pointerEventLabelLighting02, "object_a12a5d8f_d5d9_49e1_83e2_906c3932ca62");
            pointerEventLabelLighting02.Name = "object_a12a5d8f_d5d9_49e1_83e2_906c3932ca62";
            // 
            // lighting01_cameraButtonWithText
            // 
            resources.ApplyResources(lighting01_cameraButtonWithText, "lighting01_cameraButtonWithText");
            lighting01_cameraButtonWithText.ButtonFont = new Font("Tahoma", 8.25F);
            lighting01_cameraButtonWithText.ButtonImage = null;
            lighting01_cameraButtonWithText.ButtonOrder = 0;
            lighting01_cameraButtonWithText.ButtonSeperator = false;
            lighting01_cameraButtonWithText.ButtonVisible = true;
            lighting01_cameraButtonWithText.CameraButtonVisible = true;
            lighting01_cameraButtonWithText.ColorButtonOn = Color.Khaki;
            lighting01_cameraButtonWithText.Controls.Add(pointerEventLabelLighting01);
            lighting01_cameraButtonWithText.CriticalStateColorDanger = Color.Red;
            lighting01_cameraButtonWithText.CriticalStateColorWarning = Color.Yellow;
            lighting01_cameraButtonWithText.ExtentionKit = false;
            lighting01_cameraButtonWithText.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            lighting01_cameraButtonWithText.FlexibleHeight = false;
            lighting01_cameraButtonWithText.FlexibleWidth = false;
            lighting01_cameraButtonWithText.ImageLocationWithText = ImageLocation.Default;
            lighting01_cameraButtonWithText.Name = "lighting01_cameraButtonWithText";
            lighting01_cameraButtonWithText.On = false;
            lighting01_cameraButtonWithText.PopUpMenuPanelManager = null;
            lighting01_cameraButtonWithText.ShowButtonImageWhileNotVisible = false;
            lighting01_cameraButtonWithText.ButtonClick += new EventHandler(lighting01_cameraButtonWithText_ButtonClick);
            // 
            // pointerEventLabelLighting01
            // 
            resources.ApplyResources(pointerEventLabelLighting01, "object_45a44d5c_179a_47f7_b424_47e828fb1bca");
            pointerEventLabelLighting01.Name = "object_45a44d5c_179a_47f7_b424_47e828fb1bca";
            // 
            // zsw2_cameraButtonWithText
            // 
            resources.ApplyResources(zsw2_cameraButtonWithText, "zsw2_cameraButtonWithText");
            zsw2_cameraButtonWithText.ButtonFont = new Font("Tahoma", 8.25F);
            zsw2_cameraButtonWithText.ButtonImage = null;
            zsw2_cameraButtonWithText.ButtonOrder = 0;
            zsw2_cameraButtonWithText.ButtonSeperator = false;
            zsw2_cameraButtonWithText.ButtonVisible = true;
            zsw2_cameraButtonWithText.CameraButtonVisible = true;
            zsw2_cameraButtonWithText.ColorButtonOn = Color.Khaki;
            zsw2_cameraButtonWithText.Controls.Add(pointerEventLabelZsw2);
            zsw2_cameraButtonWithText.CriticalStateColorDanger = Color.Red;
            zsw2_cameraButtonWithText.CriticalStateColorWarning = Color.Yellow;
            zsw2_cameraButtonWithText.ExtentionKit = false;
            zsw2_cameraButtonWithText.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            zsw2_cameraButtonWithText.FlexibleHeight = false;
            zsw2_cameraButtonWithText.FlexibleWidth = false;
            zsw2_cameraButtonWithText.ImageLocationWithText = ImageLocation.Default;
            zsw2_cameraButtonWithText.Name = "zsw2_cameraButtonWithText";
            zsw2_cameraButtonWithText.On = false;
            zsw2_cameraButtonWithText.PopUpMenuPanelManager = null;
            zsw2_cameraButtonWithText.ShowButtonImageWhileNotVisible = false;
            zsw2_cameraButtonWithText.ButtonClick += new EventHandler(zsw2_simpleButton_Click);
            // 
            // pointerEventLabelZsw2
            // 
            resources.ApplyResources(pointerEventLabelZsw2, "object_1c1828f9_c9aa_481e_b1a1_c66916267cb7");
            pointerEventLabelZsw2.Name = "object_1c1828f9_c9aa_481e_b1a1_c66916267cb7";
            // 
            // zsw1_cameraButtonWithText
            // 
            resources.ApplyResources(zsw1_cameraButtonWithText, "zsw1_cameraButtonWithText");
            zsw1_cameraButtonWithText.ButtonFont = new Font("Tahoma", 8.25F);
            zsw1_cameraButtonWithText.ButtonImage = null;
            zsw1_cameraButtonWithText.ButtonOrder = 0;
            zsw1_cameraButtonWithText.ButtonSeperator = false;
            zsw1_cameraButtonWithText.ButtonVisible = true;
            zsw1_cameraButtonWithText.CameraButtonVisible = true;
            zsw1_cameraButtonWithText.ColorButtonOn = Color.Khaki;
            zsw1_cameraButtonWithText.Controls.Add(pointerEventLabelZsw1);
            zsw1_cameraButtonWithText.CriticalStateColorDanger = Color.Red;
            zsw1_cameraButtonWithText.CriticalStateColorWarning = Color.Yellow;
            zsw1_cameraButtonWithText.ExtentionKit = false;
            zsw1_cameraButtonWithText.ExtentionKitBehavior = EExtentionKitBehavior.Standard;
            zsw1_cameraButtonWithText.FlexibleHeight = false;
            zsw1_cameraButtonWithText.FlexibleWidth = false;
            zsw1_cameraButtonWithText.ImageLocationWithText = ImageLocation.Default;
            zsw1_cameraButtonWithText.Name = "zsw1_cameraButtonWithText";
            zsw1_cameraButtonWithText.On = false;
            zsw1_cameraButtonWithText.PopUpMenuPanelManager = null;
            zsw1_cameraButtonWithText.ShowButtonImageWhileNotVisible = false;
            zsw1_cameraButtonWithText.ButtonClick += new EventHandler(zsw1_simpleButton_Click);
            // 
            // pointerEventLabelZsw1
            // 
            resources.ApplyResources(pointerEventLabelZsw1, "object_cb0726a1_bcdf_45a3_ad4c_bf159d2f806b");
            pointerEventLabelZsw1.Name = "object_cb0726a1_bcdf_45a3_ad4c_bf159d2f806b";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(labelControl2);
            resources.ApplyResources(panelControl2, "panelControl2");
            panelControl2.Name = "panelControl2";
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // ucBobInspectionCameraPanel
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(zws_popupControlContainer);
            Controls.Add(popupContainerFocusControl);
            Controls.Add(popupContainerShutterControl);
            Controls.Add(popupContainerLightControl);
            Controls.Add(cameraButtonContainer1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ucBobInspectionCameraPanel";
            SizeChanged += new EventHandler(ucBobInspectionCameraPanel_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)cameraButtonContainer1).EndInit();
            cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cameraPanelCameraCleaning).EndInit();
            cameraPanelCameraCleaning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cameraPanelLaser).EndInit();
            cameraPanelLaser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cameraPanelTiltHead).EndInit();
            cameraPanelTiltHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popupContainerFocusControl).EndInit();
            popupContainerFocusControl.ResumeLayout(false);
            popupButtonSaveFocus.ResumeLayout(false);
            popupButtonFocusMinus.ResumeLayout(false);
            popupButtonAutoFocusOnOff.ResumeLayout(false);
            popupButtonFocusPlus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl11).EndInit();
            panelControl11.ResumeLayout(false);
            panelControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerLightControl).EndInit();
            popupContainerLightControl.ResumeLayout(false);
            simpleButtonLightMinus.ResumeLayout(false);
            cameraButtonTextPopupLightOnOff.ResumeLayout(false);
            simpleButtonLightPlus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popupContainerShutterControl).EndInit();
            popupContainerShutterControl.ResumeLayout(false);
            simpleButtonShutterMinus.ResumeLayout(false);
            SimpleButtonShutter.ResumeLayout(false);
            simpleButtonShutterPlus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)zws_popupControlContainer).EndInit();
            zws_popupControlContainer.ResumeLayout(false);
            cameraButtonAutomaticLedGroupControl.ResumeLayout(false);
            lighting04_cameraButtonWithText.ResumeLayout(false);
            lighting03_cameraButtonWithText.ResumeLayout(false);
            lighting02_cameraButtonWithText.ResumeLayout(false);
            lighting01_cameraButtonWithText.ResumeLayout(false);
            zsw2_cameraButtonWithText.ResumeLayout(false);
            zsw1_cameraButtonWithText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private CameraButtonContainer cameraButtonContainer1;
        private CameraDropDownButton LightOnOff_cameraDropDownButton;
        private PopupControlContainer popupContainerLightControl;
        private CameraButtonWithText simpleButtonLightMinus;
        private PointerEventLabel label1;
        private CameraButtonWithText cameraButtonTextPopupLightOnOff;
        private PointerEventLabel pointerEventLabelLightOnOff;
        private CameraButtonWithText simpleButtonLightPlus;
        private PointerEventLabel pointerEventLabelLightPlus;
        private PopupControlContainer popupContainerShutterControl;
        private CameraButtonWithText simpleButtonShutterMinus;
        private PointerEventLabel pointerEventLabelShutterMinus;
        private CameraButtonWithText SimpleButtonShutter;
        private PointerEventLabel pointerEventLabelShutter;
        private CameraButtonWithText simpleButtonShutterPlus;
        private PointerEventLabel pointerEventLabelShutterPlus;
        private PopupControlContainer popupContainerFocusControl;
        private CameraButtonWithText popupButtonSaveFocus;
        private PointerEventLabel pointerEventLabelSaveFocus;
        private CameraButtonWithText popupButtonFocusMinus;
        private PointerEventLabel pointerEventLabelFocusMinus;
        private CameraButtonWithText popupButtonAutoFocusOnOff;
        private PointerEventLabel pointerEventLabelAutoFocusOnOff;
        private CameraButtonWithText popupButtonFocusPlus;
        private PointerEventLabel pointerEventLabelFocusPlus;
        private PanelControl panelControl11;
        private LabelControl labelControl30;
        private CameraButton cameraButtonExtLightMinus;
        private CameraButton cameraButtonExtLightOnOff;
        private CameraButton cameraButtonExtLightPlus;
        private CameraButton simpleButtonAutoFocusOnOff;
        private CameraButton simpleButtonSaveFocus;
        private CameraButton simpleButtonFocusMinus;
        private CameraButton simpleButtonFocusPlus;
        private CameraButton simpleButton360DegTurn;
        private CameraDropDownButton simpleButtonShutterDefault;
        private CameraButton simpleButtonZoomMinus;
        private CameraButton simpleButtonZoomPlus;
        private CameraButton buttonEFlip;
        private CameraDropDownButton dropDownButtonAutoFocusOnOff;
        private CameraButton simpleButtonUpc;
        private PopupControlContainer zws_popupControlContainer;
        private CameraButtonWithText lighting04_cameraButtonWithText;
        private PointerEventLabel pointerEventLabelLighting04;
        private CameraButtonWithText lighting03_cameraButtonWithText;
        private PointerEventLabel pointerEventLabelLighting03;
        private CameraButtonWithText lighting02_cameraButtonWithText;
        private PointerEventLabel pointerEventLabelLighting02;
        private CameraButtonWithText lighting01_cameraButtonWithText;
        private PointerEventLabel pointerEventLabelLighting01;
        private CameraButtonWithText zsw2_cameraButtonWithText;
        private PointerEventLabel pointerEventLabelZsw2;
        private CameraButtonWithText zsw1_cameraButtonWithText;
        private PointerEventLabel pointerEventLabelZsw1;
        private PanelControl panelControl2;
        private LabelControl labelControl2;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private CameraPanel cameraPanelTiltHead;
        private ucBobCameraTiltModus ucBobCameraTiltModus1;
        private CameraButton buttonOnePushDefault;
        private CameraButton simpleButtonPolarisMode;
        private CameraPanel cameraPanelLaser;
        private ucBobCameraLaser ucBobCameraLaser1;
        private CameraPanel cameraPanelCameraCleaning;
        private ucBobCameraCleaning ucBobCameraCleaning1;
        private CameraButtonWithText cameraButtonEnableAutoLightControl;
        private CameraButton simpleButtonImageStabiliserOnOff;
        private CameraButtonWithText lighting05_cameraButtonWithText;
        private CameraButtonWithText cameraButtonAutomaticLedGroupControl;
        private PointerEventLabel pointerEventLabelAutomaticLedGroupControl;
    }
}
