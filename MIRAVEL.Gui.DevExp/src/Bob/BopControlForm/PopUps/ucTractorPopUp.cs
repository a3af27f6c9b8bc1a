/*
 * Builds a touch-panel popup that stacks a tractor section and a cutter section side by side and
 * sizes itself to fit them. The tractor section holds buttons, created at run time, for each
 * available tractor extension, plus two inspection-direction buttons. The cutter section hosts the
 * blast and bracing sub-controls. Size changes flow upward: a sub-control resize triggers a
 * cutter-width update, then a main-panel height update, then RecalculateControlDimensions, which
 * resizes the popup. Button clicks forward the choice to the matching view model and then hide the
 * popup through the managing control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using Image = MIRAVEL.Common.Interface.NetProxy.System.Drawing.IImage;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    public class ucTractorPopUp : TouchpanelPopUpBase, IViSvgPopUpTractor
    {
        /// <summary>
        /// Maps each extension to its run-time button. SetAvailableTractorExtensions rebuilds it,
        /// and ActiveTractorExtension reads it to set which button is on.
        /// </summary>
        private readonly IDictionary<ETractorExtension, CameraButton> m_ExtensionButtons = new Dictionary<ETractorExtension, CameraButton>();
        private const bool IS_BLAST_AND_BRACING_VISIBLE = false;

        public ucTractorPopUp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Pixels added to the taller of the tractor and cutter panels when setting the main panel
        /// height.
        /// </summary>
        private const int BORDER_SIZE = 2;

        /// <summary>
        /// Berechnung der neuen Control Dimensions
        /// </summary>
        protected override void RecalculateControlDimensions()
        {
            cameraPanelCutterBlast.CameraButtonVisible = false;
            cameraPanelCutterBracing.CameraButtonVisible = false;
            // Keeps the blast and bracing camera buttons hidden on every pass, since other
            // handlers may show them again.
            AdjustCutterPanelWidth();

            // in den ButtonContainer soll je nach Sichtbarkeit Divisionsweise der Button angeordnet werden
            cameraButtonContainerExtensions.CalculatePanelWidth();

            // Inner containers are sized before the outer one so that cameraButtonContainer1
            // measures their updated sizes.
            cameraButtonContainerTractor.CalculatePanelWidth();

            cameraButtonContainer1.CalculatePanelWidth();

            // die gesamthöhe und Breite des popups wird angepasst. popUp ist fix nach rechts unten aligned
            this.Height = this.cameraButtonContainer1.Height;
            // The popup takes the outer container's size, so its bounds always follow the last
            // layout pass.
            this.Width = this.cameraButtonContainer1.Width;

            base.RecalculateControlDimensions();
        }

        /// <summary>
        /// Helper. Erzeugt ein svg Objekt.
        /// </summary>
        private ISvgDocumentWrapper CreateOutputSvg(ESvgUnitType aUnit, float aWidth, float aHeight)
        {
            // Resolves a wrapper from the global container, passing the unit, width and height as
            // construction arguments.
            return MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<ISvgDocumentWrapper>(aUnit, aWidth, aHeight);
        }

        public override void PreparePopUp()
        {
            base.PreparePopUp();

            // Layout is recomputed each time the popup is prepared, after the base preparation has
            // run.
            RefreshPopUp();
        }

        private void RefreshPopUp()
        {
            RecalculateControlDimensions();
        }

        /// <summary>
        /// Scales the SVG by one factor, so its aspect ratio is kept, until its tighter side fills
        /// 90% of the button. Example: a 100x50 SVG on a 200x80 button gives
        /// (50/100)*(200/80)=1.25&gt;1, so height limits: factor=80*0.9/50=1.44, giving 144x72
        /// inside a 180x72 bound.
        /// </summary>
        private void ScaleSvgToButtonDimension(ISvgDocumentWrapper aSvg, CameraButton aCameraButton)
        {
            float height;

            if (((aSvg.Height / aSvg.Width) * ((float) aCameraButton.Width / aCameraButton.Height)) > 1.0)
                height = aCameraButton.Height * 0.9f / aSvg.Height;
            else
                height = aCameraButton.Width * 0.9f / aSvg.Width;

            aSvg.Height *= height;
            aSvg.Width *= height;
        }

        #region ITouchPanelPopUp Members

        /// <summary>
        /// Explicit interface member that forwards to the control's own Visible property.
        /// </summary>
        bool ITouchPanelPopUp.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        public bool PanelVisible { get; set; }
        #endregion

        #region IViSvgPopupTractorSettings Members


        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }


        /// <summary>
        /// Das zentrale Viewmodel für dieses popUp
        /// </summary>
        public IVmBobTractorSettings ViewModelTractorSettings { get; set; }

        public IVmConfigTractorExtension ViewModelTractorExtension { get; set; }
        public IVmLisy ViewModelLisy
        {
            // The Lisy view model is stored only as IVmBobLisy. Assigning any other IVmLisy stores
            // null.
            get { return ViewModelBobLisy as IVmBobLisy; }
            set { ViewModelBobLisy = value as IVmBobLisy ; }
        }
        public IVmBobLisy ViewModelBobLisy { get; set; }
        public IVmPopUpTractor ViewModelPopUpTractor { get; set; }

        public ETractorDevices TractorDevice { get; set; }

        /// <summary>
        /// The mapping is crossed and kept consistent in the getter, the setter and the click
        /// handlers: the KraDownstream button stands for Upstream, and KraUpstream stands for
        /// Downstream. If neither button is on, the result is Undefined.
        /// </summary>
        public EInspectionDirection DriveDirectionLisyTraktor
        {
            get
            {
                if (cameraButtonKraDownstream.On)
                    return EInspectionDirection.Upstream;
                if (cameraButtonKraUpstream.On)
                    return EInspectionDirection.Downstream;
                return EInspectionDirection.Undefined;
            }
            set
            {
                // Setting Undefined turns both buttons off. At most one button ends up on.
                cameraButtonKraDownstream.On = value == EInspectionDirection.Upstream;
                cameraButtonKraUpstream.On = value == EInspectionDirection.Downstream;
            }
        }
        public bool ButtonDurchfahrtrichtungKraVisible
        {
            // Reports true only when both the panel and its camera button are visible.
            get { return cameraPanelInspectionDirection.Visible && cameraPanelInspectionDirection.CameraButtonVisible; }
            set
            {
                cameraPanelInspectionDirection.Visible = value;
                cameraPanelInspectionDirection.CameraButtonVisible = value;
                // Showing or hiding the direction panel changes the popup's size, so the layout is
                // recomputed at once.
                RecalculateControlDimensions();
            }
        }

        private void cameraButtonKraUpstream_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Only notifies the view model. The button's On state is not changed here, and the
            // popup hides even when no view model is set.
            ViewModelBobLisy?.OnSetDriveDirectionLisyTractor(EInspectionDirection.Downstream);
            this.PopUpMenuPanelManagingControl.HidePopUp(this);
        }

        private void cameraButtonKraDownstream_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelBobLisy?.OnSetDriveDirectionLisyTractor(EInspectionDirection.Upstream);
            this.PopUpMenuPanelManagingControl.HidePopUp(this);
        }

        public string JoystickModeText { get; set; }

        public void SetLisyJoystickModeImage(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode)
        {
        }

        public bool BS10JoystickModeButtonVisible { get; set; }

        public bool DistanceLisyVisible { get; set; }
        public string DistanceLisy { get; set; }
        public bool CameraLisyButtonEnable { get; set; }
        public bool CameraLisyVisible { get; set; }
        public bool CheckboxLisyVisible { get; set; }
        public ECameraDevices CameraTypeLisy { get; set; }
        public bool DistanceLisyEnabled { get; set; }
        public bool CheckBoxLisyChecked { get; set; }
        public string LisyCheckBoxLabel { get; set; }
        public bool DistanceLisyVisibleBp2 { get; set; }

        #endregion

        #region IVmPopUpSyntehicTouchpanelSettingsTractor Members

        /// <summary>
        /// This popup itself implements the tractor-settings and Lisy views, so both properties
        /// return this.
        /// </summary>
        public IViBobTractorSettings ViewBobTractorSettings
        {
            get { return this; }
        }
        public IViBobLisy ViewBobLisy
        {
            get { return this; }
        }

        public IViBobCutterBracing ViewCutterBracing
        {
            get { return ucBpControlCutterBracing1; }
        }

        public IViBobCutterBlast ViewCutterBlast
        {
            get { return ucBpControlCutterBlast1; }
        }

        #endregion

        #region IViConfigTractorExtension Members

        /// <summary>
        /// Reads TractorDevice to pick the images, so set it before calling this method. Clearing
        /// the container also removes the designer's placeholder button. Buttons get orders 1, 2, 3
        /// in list order. They are sized 200x80 before SetImage, so each image is scaled to fit
        /// 180x72. A duplicate extension in the list makes Dictionary.Add throw.
        /// </summary>
        public void SetAvailableTractorExtensions(IList<ETractorExtension> aExtensions)
        {
            var svgProvider =
                MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<IBobSvgProvider>();

            m_ExtensionButtons.Clear();
            cameraButtonContainerExtensions.Controls.Clear();
            int lButtonOrder = 1;
            foreach (var extension in aExtensions)
            {
                var lButton = new CameraButton();
                lButton.Parent = this;
                lButton.ButtonOrder = lButtonOrder++;
                lButton.Width = 200;
                lButton.Height = 80;

                lButton.CameraButtonVisible = true;
                lButton.ButtonVisible = true;
                lButton.Visible = true;
                lButton.ButtonImage = this.SetImage(svgProvider, extension, lButton)?.Image;
                // lButton and extension are declared per iteration, so each handler captures its
                // own button and extension.
                lButton.OnFingerDownOrMouseClick += (aSender, aEventArgs) => OnButtonClicked(lButton, extension);
                m_ExtensionButtons.Add(extension, lButton);
                this.cameraButtonContainerExtensions.Controls.Add(lButton);
            }
            cameraButtonContainerExtensions.CalculatePanelWidth();
        }

        /// <summary>
        /// Clicking a button that is already on selects Extension_0, which toggles it off.
        /// Otherwise the clicked extension is selected. The popup hides in either case.
        /// </summary>
        private void OnButtonClicked(CameraButton aSender, ETractorExtension aExtension)
        {
            if (ViewModelTractorExtension != null)
            {
                this.ViewModelTractorExtension.SelectExtension(aSender.On ? ETractorExtension.Extension_0 : aExtension);
            }
            this.PopUpMenuPanelManagingControl.HidePopUp(this);
        }

        #endregion

        #region IViSvgPopupTractorExtension Members

        private void cameraPanelCutter_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            RecalculateControlDimensions();
        }

        /// <summary>
        /// Returns null when the provider has no SVG for this extension and TractorDevice. The
        /// caller's ?.Image then leaves the button without an image.
        /// </summary>
        private Image SetImage(IBobSvgProvider aBobSvgProvider, ETractorExtension aExtension, CameraButton aButton)
        {
            var lImageBrakeOperationSvg = CreateOutputSvg(ESvgUnitType.svg_UnitType_Pixel, 0, 0);

            var lSvgByteArray = aBobSvgProvider.GetTractorExtensionSvg(aExtension, this.TractorDevice);
            if (lSvgByteArray != null)
            {
                lImageBrakeOperationSvg.LoadSvg(lSvgByteArray, ESvgUnitType.svg_UnitType_Pixel);
                this.ScaleSvgToButtonDimension(lImageBrakeOperationSvg, aButton);
                return lImageBrakeOperationSvg.DrawImage();
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Turns every button off, then turns on the one for value. A value with no button, such as
        /// Extension_0, leaves all buttons off.
        /// </summary>
        public ETractorExtension ActiveTractorExtension
        {
            set
            {
                foreach (var button in m_ExtensionButtons.Values)
                {
                    button.On = false;
                }
                try
                {
                    m_ExtensionButtons[value].On = true;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// A height change in the bracing control is copied to its panel, and the cutter width is
        /// then recomputed.
        /// </summary>
        private void ucBpControlCutterBracing1_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            this.cameraPanelCutterBracing.Height = this.ucBpControlCutterBracing1.Height;
            this.cameraPanelCutterBracing.CameraButtonVisible = false;
            AdjustCutterPanelWidth();
        }

        private void ucBpControlCutterBlast1_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            this.cameraPanelCutterBlast.Height = this.ucBpControlCutterBlast1.Height;
            this.cameraPanelCutterBlast.CameraButtonVisible = false;
            AdjustCutterPanelWidth();
        }

        /// <summary>
        /// The cutter panel takes the wider of the two cutter sub-controls. Example: blast 300 and
        /// bracing 250 gives 300.
        /// </summary>
        private void AdjustCutterPanelWidth()
        {
            this.cameraPanelCutterBlast.Height = this.ucBpControlCutterBlast1.Height;
            this.cameraPanelCutterBracing.Height = this.ucBpControlCutterBracing1.Height;
            // The cutter panel's new size raises panelControlCutter_SizeChanged, which may grow
            // the main panel.
            this.panelControlCutter.Width = (this.ucBpControlCutterBlast1.Width < this.ucBpControlCutterBracing1.Width)
                                                ? this.ucBpControlCutterBracing1.Width
                                                : this.ucBpControlCutterBlast1.Width;
            this.cameraButtonContainerCutter.CalculatePanelWidth();
        }

        private void ucBpControlCutterBracing1_OnConfirmed()
        {
            // Restarts the managing control's hide timer when the bracing control confirms.
            // Nothing happens when no managing control is set.
            this.PopUpMenuPanelManagingControl?.RestartHideTimer();
        }

        private void panelControlCutter_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            // The cutter camera button is shown only while the cutter panel has a non-zero height.
            this.cameraPanelCutter.CameraButtonVisible = this.panelControlCutter.Height > 0;
            // The main height grows only when the cutter is strictly taller than the tractor.
            // panelControlTractor_SizeChanged covers the opposite case, and equal heights change
            // nothing.
            if (this.panelControlTractor.Height < this.panelControlCutter.Height)
            {
                AdjustMainPanelHeight(this.panelControlCutter.Height);
            }
        }

        private void AdjustMainPanelHeight(int aHeight)
        {
            // Example: a cutter panel 400 high gives a main panel height of 402.
            this.panelControlMain.Height = aHeight + BORDER_SIZE;
            RecalculateControlDimensions();
        }

        private void panelControlTractor_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            if (this.panelControlTractor.Height > this.panelControlCutter.Height)
            {
                AdjustMainPanelHeight(this.panelControlTractor.Height);
            }
        }

        /// <summary>
        /// The flag is ignored: the blast camera button stays hidden and the layout is redone.
        /// </summary>
        private void ucBpControlCutterBlast1_OnIsCameraButtonVisibleChanged(bool aIsVisible)
        {
            this.cameraPanelCutterBlast.CameraButtonVisible = false;
            RecalculateControlDimensions();
        }

        private void ucBpControlCutterBracing1_OnIsCameraButtonVisibleChanged(bool aIsVisible)
        {
            this.cameraPanelCutterBracing.CameraButtonVisible = false;
            RecalculateControlDimensions();
        }

        private void ucBpControlCutterBlast1_OnConfirmed()
        {
            this.PopUpMenuPanelManagingControl?.RestartHideTimer();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container, then hands the rest to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: panelControlMain holds cameraButtonContainer1. That container
        /// holds the tractor panel (extensions plus inspection direction) and the cutter panel
        /// (blast plus bracing). It also wires the SizeChanged handlers that drive the layout
        /// chain.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTractorPopUp));
            this.cameraPanelExtensions = new CameraPanel();
            this.cameraButtonContainerExtensions = new CameraButtonContainer();
            this.cameraButtonDummyButton = new CameraButton();
            this.cameraPanelInspectionDirection = new CameraPanel();
            this.labelInspectionDirection = new DevExpress.XtraEditors.LabelControl();
            this.cameraButtonKraDownstream = new CameraButton();
            this.cameraButtonKraUpstream = new CameraButton();
            this.cameraPanelCutterBlast = new CameraPanel();
            this.ucBpControlCutterBlast1 = new ucBpControlCutterBlast();
            this.cameraPanelCutterBracing = new CameraPanel();
            this.ucBpControlCutterBracing1 = new ucBpControlCutterBracing();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraPanelTractor = new CameraPanel();
            this.panelControlTractor = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainerTractor = new CameraButtonContainer();
            this.cameraPanelCutter = new CameraPanel();
            this.panelControlCutter = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainerCutter = new CameraButtonContainer();
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelExtensions)).BeginInit();
            this.cameraPanelExtensions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerExtensions)).BeginInit();
            this.cameraButtonContainerExtensions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelInspectionDirection)).BeginInit();
            this.cameraPanelInspectionDirection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelCutterBlast)).BeginInit();
            this.cameraPanelCutterBlast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelCutterBracing)).BeginInit();
            this.cameraPanelCutterBracing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelTractor)).BeginInit();
            this.cameraPanelTractor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTractor)).BeginInit();
            this.panelControlTractor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerTractor)).BeginInit();
            this.cameraButtonContainerTractor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelCutter)).BeginInit();
            this.cameraPanelCutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCutter)).BeginInit();
            this.panelControlCutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerCutter)).BeginInit();
            this.cameraButtonContainerCutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraPanelExtensions
            // 
            this.cameraPanelExtensions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelExtensions.ButtonOrder = 10;
            this.cameraPanelExtensions.ButtonSeperator = false;
            this.cameraPanelExtensions.CameraButtonVisible = true;
            this.cameraPanelExtensions.Controls.Add(this.cameraButtonContainerExtensions);
            this.cameraPanelExtensions.ExtentionKit = false;
            this.cameraPanelExtensions.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraPanelExtensions.FlexibleHeight = true;
            this.cameraPanelExtensions.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelExtensions, "cameraPanelExtensions");
            this.cameraPanelExtensions.Name = "cameraPanelExtensions";
            // 
            // cameraButtonContainerExtensions
            // 
            this.cameraButtonContainerExtensions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainerExtensions.ButtonMinHeight = 110;
            this.cameraButtonContainerExtensions.ButtonMinWidth = 200;
            this.cameraButtonContainerExtensions.Centered = false;
            this.cameraButtonContainerExtensions.Controls.Add(this.cameraButtonDummyButton);
            this.cameraButtonContainerExtensions.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainerExtensions, "cameraButtonContainerExtensions");
            this.cameraButtonContainerExtensions.Name = "cameraButtonContainerExtensions";
            this.cameraButtonContainerExtensions.Updating = false;
            this.cameraButtonContainerExtensions.VerticalAlignment = true;
            // 
            // cameraButtonDummyButton
            // 
            resources.ApplyResources(this.cameraButtonDummyButton, "cameraButtonDummyButton");
            this.cameraButtonDummyButton.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonDummyButton.ButtonImage = null;
            this.cameraButtonDummyButton.ButtonOrder = 10;
            this.cameraButtonDummyButton.ButtonSeperator = false;
            this.cameraButtonDummyButton.ButtonVisible = true;
            this.cameraButtonDummyButton.CameraButtonVisible = true;
            this.cameraButtonDummyButton.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonDummyButton.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonDummyButton.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonDummyButton.ExtentionKit = false;
            this.cameraButtonDummyButton.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonDummyButton.FlexibleHeight = false;
            this.cameraButtonDummyButton.FlexibleWidth = false;
            this.cameraButtonDummyButton.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonDummyButton.Name = "cameraButtonDummyButton";
            this.cameraButtonDummyButton.On = false;
            this.cameraButtonDummyButton.PopUpMenuPanelManager = null;
            this.cameraButtonDummyButton.ShowButtonImageWhileNotVisible = false;
            // 
            // cameraPanelInspectionDirection
            // 
            this.cameraPanelInspectionDirection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelInspectionDirection.ButtonOrder = 20;
            this.cameraPanelInspectionDirection.ButtonSeperator = false;
            this.cameraPanelInspectionDirection.CameraButtonVisible = true;
            this.cameraPanelInspectionDirection.Controls.Add(this.labelInspectionDirection);
            this.cameraPanelInspectionDirection.Controls.Add(this.cameraButtonKraDownstream);
            this.cameraPanelInspectionDirection.Controls.Add(this.cameraButtonKraUpstream);
            this.cameraPanelInspectionDirection.ExtentionKit = false;
            this.cameraPanelInspectionDirection.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraPanelInspectionDirection.FlexibleHeight = false;
            this.cameraPanelInspectionDirection.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelInspectionDirection, "cameraPanelInspectionDirection");
            this.cameraPanelInspectionDirection.Name = "cameraPanelInspectionDirection";
            // 
            // labelInspectionDirection
            // 
            this.labelInspectionDirection.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelInspectionDirection.Appearance.Font")));
            this.labelInspectionDirection.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelInspectionDirection, "labelInspectionDirection");
            this.labelInspectionDirection.Name = "labelInspectionDirection";
            // 
            // cameraButtonKraDownstream
            // 
            resources.ApplyResources(this.cameraButtonKraDownstream, "cameraButtonKraDownstream");
            this.cameraButtonKraDownstream.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonKraDownstream.ButtonImage = resBopControl.LisyTractorDirectionDown;
            this.cameraButtonKraDownstream.ButtonOrder = 20;
            this.cameraButtonKraDownstream.ButtonSeperator = false;
            this.cameraButtonKraDownstream.ButtonVisible = true;
            this.cameraButtonKraDownstream.CameraButtonVisible = true;
            this.cameraButtonKraDownstream.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonKraDownstream.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonKraDownstream.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonKraDownstream.ExtentionKit = false;
            this.cameraButtonKraDownstream.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonKraDownstream.FlexibleHeight = false;
            this.cameraButtonKraDownstream.FlexibleWidth = false;
            this.cameraButtonKraDownstream.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonKraDownstream.Name = "cameraButtonKraDownstream";
            this.cameraButtonKraDownstream.On = false;
            this.cameraButtonKraDownstream.PopUpMenuPanelManager = null;
            this.cameraButtonKraDownstream.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonKraDownstream.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonKraDownstream_OnFingerDownOrMouseClick);
            // 
            // cameraButtonKraUpstream
            // 
            resources.ApplyResources(this.cameraButtonKraUpstream, "cameraButtonKraUpstream");
            this.cameraButtonKraUpstream.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonKraUpstream.ButtonImage = resBopControl.LisyTractorDirectionup;
            this.cameraButtonKraUpstream.ButtonOrder = 10;
            this.cameraButtonKraUpstream.ButtonSeperator = false;
            this.cameraButtonKraUpstream.ButtonVisible = true;
            this.cameraButtonKraUpstream.CameraButtonVisible = true;
            this.cameraButtonKraUpstream.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonKraUpstream.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonKraUpstream.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonKraUpstream.ExtentionKit = false;
            this.cameraButtonKraUpstream.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonKraUpstream.FlexibleHeight = false;
            this.cameraButtonKraUpstream.FlexibleWidth = false;
            this.cameraButtonKraUpstream.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonKraUpstream.Name = "cameraButtonKraUpstream";
            this.cameraButtonKraUpstream.On = false;
            this.cameraButtonKraUpstream.PopUpMenuPanelManager = null;
            this.cameraButtonKraUpstream.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonKraUpstream.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonKraUpstream_OnFingerDownOrMouseClick);
            // 
            // cameraPanelCutterBlast
            // 
            this.cameraPanelCutterBlast.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelCutterBlast.ButtonOrder = 10;
            this.cameraPanelCutterBlast.ButtonSeperator = false;
            this.cameraPanelCutterBlast.CameraButtonVisible = true;
            this.cameraPanelCutterBlast.Controls.Add(this.ucBpControlCutterBlast1);
            this.cameraPanelCutterBlast.ExtentionKit = false;
            this.cameraPanelCutterBlast.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraPanelCutterBlast.FlexibleHeight = true;
            this.cameraPanelCutterBlast.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelCutterBlast, "cameraPanelCutterBlast");
            this.cameraPanelCutterBlast.Name = "cameraPanelCutterBlast";
            // 
            // ucBpControlCutterBlast1
            // 
            this.ucBpControlCutterBlast1.CameraControlAlignment = ECameraControlAlignment.Vertical;
            this.ucBpControlCutterBlast1.CameraControlDimension = 80;
            this.ucBpControlCutterBlast1.IsCameraButtonVisible = true;
            resources.ApplyResources(this.ucBpControlCutterBlast1, "ucBpControlCutterBlast1");
            this.ucBpControlCutterBlast1.Name = "ucBpControlCutterBlast1";
            this.ucBpControlCutterBlast1.PanelVisible = true;
            this.ucBpControlCutterBlast1.ViewModel = null;
            this.ucBpControlCutterBlast1.OnConfirmed += new OnConfirmedEvent(this.ucBpControlCutterBlast1_OnConfirmed);
            this.ucBpControlCutterBlast1.OnIsCameraButtonVisibleChanged += new VisibilityChangedEvent(this.ucBpControlCutterBlast1_OnIsCameraButtonVisibleChanged);
            this.ucBpControlCutterBlast1.SizeChanged += new System.EventHandler(this.ucBpControlCutterBlast1_SizeChanged);
            // 
            // cameraPanelCutterBracing
            // 
            this.cameraPanelCutterBracing.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelCutterBracing.ButtonOrder = 20;
            this.cameraPanelCutterBracing.ButtonSeperator = false;
            this.cameraPanelCutterBracing.CameraButtonVisible = true;
            this.cameraPanelCutterBracing.Controls.Add(this.ucBpControlCutterBracing1);
            this.cameraPanelCutterBracing.ExtentionKit = false;
            this.cameraPanelCutterBracing.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraPanelCutterBracing.FlexibleHeight = true;
            this.cameraPanelCutterBracing.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelCutterBracing, "cameraPanelCutterBracing");
            this.cameraPanelCutterBracing.Name = "cameraPanelCutterBracing";
            // 
            // ucBpControlCutterBracing1
            // 
            this.ucBpControlCutterBracing1.CameraControlAlignment = ECameraControlAlignment.Vertical;
            this.ucBpControlCutterBracing1.CameraControlDimension = 80;
            this.ucBpControlCutterBracing1.IsCameraButtonVisible = true;
            resources.ApplyResources(this.ucBpControlCutterBracing1, "ucBpControlCutterBracing1");
            this.ucBpControlCutterBracing1.Name = "ucBpControlCutterBracing1";
            this.ucBpControlCutterBracing1.PanelVisible = true;
            this.ucBpControlCutterBracing1.ViewModel = null;
            this.ucBpControlCutterBracing1.OnConfirmed += new OnConfirmedEvent(this.ucBpControlCutterBracing1_OnConfirmed);
            this.ucBpControlCutterBracing1.OnIsCameraButtonVisibleChanged += new VisibilityChangedEvent(this.ucBpControlCutterBracing1_OnIsCameraButtonVisibleChanged);
            this.ucBpControlCutterBracing1.SizeChanged += new System.EventHandler(this.ucBpControlCutterBracing1_SizeChanged);
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonMinHeight = 100;
            this.cameraButtonContainer1.ButtonMinWidth = 110;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelTractor);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelCutter);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraPanelTractor
            // 
            this.cameraPanelTractor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelTractor.ButtonOrder = 10;
            this.cameraPanelTractor.ButtonSeperator = false;
            this.cameraPanelTractor.CameraButtonVisible = true;
            this.cameraPanelTractor.Controls.Add(this.panelControlTractor);
            this.cameraPanelTractor.ExtentionKit = false;
            this.cameraPanelTractor.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraPanelTractor.FlexibleHeight = false;
            this.cameraPanelTractor.FlexibleWidth = true;
            resources.ApplyResources(this.cameraPanelTractor, "cameraPanelTractor");
            this.cameraPanelTractor.Name = "cameraPanelTractor";
            // 
            // panelControlTractor
            // 
            this.panelControlTractor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTractor.Controls.Add(this.cameraButtonContainerTractor);
            resources.ApplyResources(this.panelControlTractor, "panelControlTractor");
            this.panelControlTractor.Name = "panelControlTractor";
            this.panelControlTractor.SizeChanged += new System.EventHandler(this.panelControlTractor_SizeChanged);
            // 
            // cameraButtonContainerTractor
            // 
            this.cameraButtonContainerTractor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainerTractor.ButtonBorder = 0;
            this.cameraButtonContainerTractor.Centered = false;
            this.cameraButtonContainerTractor.Controls.Add(this.cameraPanelExtensions);
            this.cameraButtonContainerTractor.Controls.Add(this.cameraPanelInspectionDirection);
            this.cameraButtonContainerTractor.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainerTractor, "cameraButtonContainerTractor");
            this.cameraButtonContainerTractor.Name = "cameraButtonContainerTractor";
            this.cameraButtonContainerTractor.Updating = false;
            this.cameraButtonContainerTractor.VerticalAlignment = true;
            // 
            // cameraPanelCutter
            // 
            this.cameraPanelCutter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelCutter.ButtonOrder = 20;
            this.cameraPanelCutter.ButtonSeperator = false;
            this.cameraPanelCutter.CameraButtonVisible = true;
            this.cameraPanelCutter.Controls.Add(this.panelControlCutter);
            this.cameraPanelCutter.ExtentionKit = false;
            this.cameraPanelCutter.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraPanelCutter.FlexibleHeight = false;
            this.cameraPanelCutter.FlexibleWidth = true;
            resources.ApplyResources(this.cameraPanelCutter, "cameraPanelCutter");
            this.cameraPanelCutter.Name = "cameraPanelCutter";
            this.cameraPanelCutter.SizeChanged += new System.EventHandler(this.cameraPanelCutter_SizeChanged);
            // 
            // panelControlCutter
            // 
            this.panelControlCutter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlCutter.Controls.Add(this.cameraButtonContainerCutter);
            resources.ApplyResources(this.panelControlCutter, "panelControlCutter");
            this.panelControlCutter.Name = "panelControlCutter";
            this.panelControlCutter.SizeChanged += new System.EventHandler(this.panelControlCutter_SizeChanged);
            // 
            // cameraButtonContainerCutter
            // 
            this.cameraButtonContainerCutter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainerCutter.ButtonBorder = 0;
            this.cameraButtonContainerCutter.ButtonMinHeight = 110;
            this.cameraButtonContainerCutter.ButtonMinWidth = 110;
            this.cameraButtonContainerCutter.Centered = false;
            this.cameraButtonContainerCutter.Controls.Add(this.cameraPanelCutterBlast);
            this.cameraButtonContainerCutter.Controls.Add(this.cameraPanelCutterBracing);
            this.cameraButtonContainerCutter.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainerCutter, "cameraButtonContainerCutter");
            this.cameraButtonContainerCutter.Name = "cameraButtonContainerCutter";
            this.cameraButtonContainerCutter.Updating = false;
            this.cameraButtonContainerCutter.VerticalAlignment = true;
            // 
            // panelControlMain
            // 
            this.panelControlMain.Controls.Add(this.cameraButtonContainer1);
            resources.ApplyResources(this.panelControlMain, "panelControlMain");
            this.panelControlMain.Name = "panelControlMain";
            // 
            // ucTractorPopUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlMain);
            this.Name = "ucTractorPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelExtensions)).EndInit();
            this.cameraPanelExtensions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerExtensions)).EndInit();
            this.cameraButtonContainerExtensions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelInspectionDirection)).EndInit();
            this.cameraPanelInspectionDirection.ResumeLayout(false);
            this.cameraPanelInspectionDirection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelCutterBlast)).EndInit();
            this.cameraPanelCutterBlast.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelCutterBracing)).EndInit();
            this.cameraPanelCutterBracing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelTractor)).EndInit();
            this.cameraPanelTractor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTractor)).EndInit();
            this.panelControlTractor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerTractor)).EndInit();
            this.cameraButtonContainerTractor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelCutter)).EndInit();
            this.cameraPanelCutter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCutter)).EndInit();
            this.panelControlCutter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerCutter)).EndInit();
            this.cameraButtonContainerCutter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created child controls, assigned in InitializeComponent and kept for the life
        /// of the popup.
        /// </summary>
        private CameraButton cameraButtonKraUpstream;
        private CameraButton cameraButtonKraDownstream;
        private CameraPanel cameraPanelInspectionDirection;
        private DevExpress.XtraEditors.LabelControl labelInspectionDirection;
        private CameraPanel cameraPanelExtensions;
        private CameraButtonContainer cameraButtonContainerExtensions;
        private CameraButton cameraButtonDummyButton;
        private CameraPanel cameraPanelCutterBracing;
        private ucBpControlCutterBracing ucBpControlCutterBracing1;
        private CameraPanel cameraPanelCutterBlast;
        private ucBpControlCutterBlast ucBpControlCutterBlast1;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraPanel cameraPanelCutter;
        private CameraButtonContainer cameraButtonContainerCutter;
        private DevExpress.XtraEditors.PanelControl panelControlMain;
        private DevExpress.XtraEditors.PanelControl panelControlCutter;
        private CameraPanel cameraPanelTractor;
        private CameraButtonContainer cameraButtonContainerTractor;
        private DevExpress.XtraEditors.PanelControl panelControlTractor;

        #endregion
    }
}
