/*
 * A touch-panel pop-up for the intercom. It shows and steps two speaker levels, mutes the internal
 * speaker, and picks the extension-kit or rear communication target. Button handlers only forward
 * requests to ViewModelBobIntercom and never change what is shown. The display changes only
 * through the setter properties, which store levels, update texts and images, and enable or
 * disable buttons. The pop-up's height follows the button container and is recalculated on
 * EndUpdate and whenever the extension panel is shown or hidden.
 */
namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    using MIRAVEL.Gui.DevExp;
    using MIRAVEL.Gui.Interface.Bob;
    using MIRAVEL.Gui.Interface.Bob.BopControlForm;
    using MIRAVEL.Gui.Interface.Common;
    using MIRAVEL.Hardware.Interface.Bob;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class ucIntercomPopUp : TouchpanelPopUpBase, IViIntercomSpeakers, IViBobBase, IViDeviceBase, IHandledSynchronizable, ISynchronizable, IHandledView, IWin32Window
    {
        private IPopUpMenuPanelManager m_PopUpMenuPanelManager;
        /// <summary>
        /// Last level written through LoudnessSpeakerIntern. The plus and minus handlers compute
        /// their request from it, so a value that is not written back leaves later steps based on
        /// the old level.
        /// </summary>
        private int m_SpeakerLevelIntern;
        private int m_SpeakerLevelExtern;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControlIntercom;
        private CameraButton cameraButtonExternMinus;
        private CameraButton cameraButtonInternPlus;
        private CameraButton cameraButtonExternPlus;
        private CameraButton cameraButtonInternMinus;
        private DevExpress.XtraEditors.LabelControl labelControlExtern;
        private CameraButtonWithText cameraButtonSpeakerIntern;
        private CameraPanel cameraPanelExtensionMode;
        private CameraButton cameraButtonSpeakToExtension;
        private CameraButton cameraButtonSpeakToRear;
        private CameraPanel cameraPanel2;
        private CameraPanel cameraPanel1;
        private CameraButtonContainer cameraButtonContainer1;

        public ucIntercomPopUp()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Asks for the current extern level minus one without clamping, so a level of 0 requests
        /// -1 and any range limit is left to the view model. The button repeats while held, and the
        /// field only changes when LoudnessSpeakerExtern is set, so repeats that fire before then
        /// request the same value again.
        /// </summary>
        private void cameraButtonExternMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (this.ViewModelBobIntercom != null)
            {
                this.ViewModelBobIntercom.OnChangeLoudnessSpeakerExtern(this.m_SpeakerLevelExtern - 1);
            }
        }

        private void cameraButtonExternPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (this.ViewModelBobIntercom != null)
            {
                this.ViewModelBobIntercom.OnChangeLoudnessSpeakerExtern(this.m_SpeakerLevelExtern + 1);
            }
        }

        private void cameraButtonInternMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (this.ViewModelBobIntercom != null)
            {
                this.ViewModelBobIntercom.OnChangeLoudnessSpeakerIntern(this.m_SpeakerLevelIntern - 1);
            }
        }

        private void cameraButtonInternPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (this.ViewModelBobIntercom != null)
            {
                this.ViewModelBobIntercom.OnChangeLoudnessSpeakerIntern(this.m_SpeakerLevelIntern + 1);
            }
        }

        /// <summary>
        /// Toggles by reading and negating the view model's mute flag, so ViewModelBobIntercom must
        /// be set first. The button image and the enabled state of the level buttons change only
        /// when IsInternSpeakerMuted on this view is set.
        /// </summary>
        private void cameraButtonSpeakerIntern_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            this.ViewModelBobIntercom.IsInternSpeakerMuted = !this.ViewModelBobIntercom.IsInternSpeakerMuted;
        }

        /// <summary>
        /// Only sends the request. The On state of both target buttons is set through
        /// ExtensionKitCommunicationTarget.
        /// </summary>
        private void cameraButtonSpeakToExtension_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            this.ViewModelBobIntercom.SetCommunicationTarget(EIntercomTarget.etExtensionKit);
        }

        private void cameraButtonSpeakToRear_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            this.ViewModelBobIntercom.SetCommunicationTarget(EIntercomTarget.etRear);
        }

        /// <summary>
        /// Does nothing. All layout work waits for EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void EndUpdate()
        {
            this.RecalculateControlDimensions();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(ucIntercomPopUp));
            this.panelControlIntercom = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraPanel2 = new CameraPanel();
            this.labelControlExtern = new DevExpress.XtraEditors.LabelControl();
            this.cameraButtonExternPlus = new CameraButton();
            this.cameraButtonExternMinus = new CameraButton();
            this.cameraPanel1 = new CameraPanel();
            this.cameraButtonSpeakerIntern = new CameraButtonWithText();
            this.cameraButtonInternMinus = new CameraButton();
            this.cameraButtonInternPlus = new CameraButton();
            this.cameraPanelExtensionMode = new CameraPanel();
            this.cameraButtonSpeakToExtension = new CameraButton();
            this.cameraButtonSpeakToRear = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)this.panelControlIntercom).BeginInit();
            this.panelControlIntercom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cameraButtonContainer1).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cameraPanel2).BeginInit();
            this.cameraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cameraPanel1).BeginInit();
            this.cameraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cameraPanelExtensionMode).BeginInit();
            this.cameraPanelExtensionMode.SuspendLayout();
            base.SuspendLayout();
            this.panelControlIntercom.Controls.Add(this.cameraButtonContainer1);
            manager.ApplyResources(this.panelControlIntercom, "panelControlIntercom");
            this.panelControlIntercom.Name = "panelControlIntercom";
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonMinHeight = 80;
            this.cameraButtonContainer1.ButtonMinWidth = 80;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanel2);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanel1);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelExtensionMode);
            manager.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.ExtentionKit = false;
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = true;
            this.cameraPanel2.ButtonOrder = 30;
            this.cameraPanel2.ButtonSeperator = false;
            this.cameraPanel2.CameraButtonVisible = true;
            this.cameraPanel2.Controls.Add(this.labelControlExtern);
            this.cameraPanel2.Controls.Add(this.cameraButtonExternPlus);
            this.cameraPanel2.Controls.Add(this.cameraButtonExternMinus);
            manager.ApplyResources(this.cameraPanel2, "cameraPanel2");
            this.cameraPanel2.ExtentionKit = false;
            this.cameraPanel2.ExtentionKitBehavior = EExtentionKitBehavior.EkbShowInBoth;
            this.cameraPanel2.Name = "cameraPanel2";
            manager.ApplyResources(this.labelControlExtern, "labelControlExtern");
            this.labelControlExtern.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlExtern.ImageOptions.Image = resBopControl.speakerExtern;
            this.labelControlExtern.IndentBetweenImageAndText = 0x16;
            this.labelControlExtern.Name = "labelControlExtern";
            manager.ApplyResources(this.cameraButtonExternPlus, "cameraButtonExternPlus");
            this.cameraButtonExternPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25f);
            this.cameraButtonExternPlus.ButtonImage = resBopControl.Plus;
            this.cameraButtonExternPlus.ButtonOrder = 0;
            this.cameraButtonExternPlus.ButtonSeperator = false;
            this.cameraButtonExternPlus.ButtonVisible = true;
            this.cameraButtonExternPlus.CameraButtonVisible = true;
            this.cameraButtonExternPlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonExternPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonExternPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonExternPlus.ExtentionKit = false;
            this.cameraButtonExternPlus.ExtentionKitBehavior = EExtentionKitBehavior.EkbShowInBoth;
            this.cameraButtonExternPlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonExternPlus.Name = "cameraButtonExternPlus";
            this.cameraButtonExternPlus.On = false;
            this.cameraButtonExternPlus.PopUpMenuPanelManager = null;
            this.cameraButtonExternPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonExternPlus.RepeatTime = 50;
            this.cameraButtonExternPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonExternPlus.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonExternPlus_OnFingerDownOrMouseClick);
            manager.ApplyResources(this.cameraButtonExternMinus, "cameraButtonExternMinus");
            this.cameraButtonExternMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25f);
            this.cameraButtonExternMinus.ButtonImage = resBopControl.Minus;
            this.cameraButtonExternMinus.ButtonOrder = 0;
            this.cameraButtonExternMinus.ButtonSeperator = false;
            this.cameraButtonExternMinus.ButtonVisible = true;
            this.cameraButtonExternMinus.CameraButtonVisible = true;
            this.cameraButtonExternMinus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonExternMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonExternMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonExternMinus.ExtentionKit = false;
            this.cameraButtonExternMinus.ExtentionKitBehavior = EExtentionKitBehavior.EkbShowInBoth;
            this.cameraButtonExternMinus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonExternMinus.Name = "cameraButtonExternMinus";
            this.cameraButtonExternMinus.On = false;
            this.cameraButtonExternMinus.PopUpMenuPanelManager = null;
            this.cameraButtonExternMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonExternMinus.RepeatTime = 50;
            this.cameraButtonExternMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonExternMinus.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonExternMinus_OnFingerDownOrMouseClick);
            this.cameraPanel1.ButtonOrder = 20;
            this.cameraPanel1.ButtonSeperator = false;
            this.cameraPanel1.CameraButtonVisible = true;
            this.cameraPanel1.Controls.Add(this.cameraButtonSpeakerIntern);
            this.cameraPanel1.Controls.Add(this.cameraButtonInternMinus);
            this.cameraPanel1.Controls.Add(this.cameraButtonInternPlus);
            manager.ApplyResources(this.cameraPanel1, "cameraPanel1");
            this.cameraPanel1.ExtentionKit = false;
            this.cameraPanel1.ExtentionKitBehavior = EExtentionKitBehavior.EkbShowInBoth;
            this.cameraPanel1.Name = "cameraPanel1";
            manager.ApplyResources(this.cameraButtonSpeakerIntern, "cameraButtonSpeakerIntern");
            this.cameraButtonSpeakerIntern.ButtonFont = new System.Drawing.Font("Tahoma", 8.25f);
            this.cameraButtonSpeakerIntern.ButtonImage = resBopControl.speakerIntern;
            this.cameraButtonSpeakerIntern.ButtonOrder = 0;
            this.cameraButtonSpeakerIntern.ButtonSeperator = false;
            this.cameraButtonSpeakerIntern.ButtonVisible = true;
            this.cameraButtonSpeakerIntern.ButtonWidth = 110;
            this.cameraButtonSpeakerIntern.CameraButtonVisible = true;
            this.cameraButtonSpeakerIntern.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonSpeakerIntern.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonSpeakerIntern.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonSpeakerIntern.ExtentionKit = false;
            this.cameraButtonSpeakerIntern.ExtentionKitBehavior = EExtentionKitBehavior.EkbShowInBoth;
            this.cameraButtonSpeakerIntern.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonSpeakerIntern.Name = "cameraButtonSpeakerIntern";
            this.cameraButtonSpeakerIntern.On = false;
            this.cameraButtonSpeakerIntern.PopUpMenuPanelManager = null;
            this.cameraButtonSpeakerIntern.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonSpeakerIntern.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonSpeakerIntern_OnFingerDownOrMouseClick);
            manager.ApplyResources(this.cameraButtonInternMinus, "cameraButtonInternMinus");
            this.cameraButtonInternMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25f);
            this.cameraButtonInternMinus.ButtonImage = resBopControl.Minus;
            this.cameraButtonInternMinus.ButtonOrder = 0;
            this.cameraButtonInternMinus.ButtonSeperator = false;
            this.cameraButtonInternMinus.ButtonVisible = true;
            this.cameraButtonInternMinus.CameraButtonVisible = true;
            this.cameraButtonInternMinus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonInternMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonInternMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonInternMinus.ExtentionKit = false;
            this.cameraButtonInternMinus.ExtentionKitBehavior = EExtentionKitBehavior.EkbShowInBoth;
            this.cameraButtonInternMinus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonInternMinus.Name = "cameraButtonInternMinus";
            this.cameraButtonInternMinus.On = false;
            this.cameraButtonInternMinus.PopUpMenuPanelManager = null;
            this.cameraButtonInternMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonInternMinus.RepeatTime = 50;
            this.cameraButtonInternMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonInternMinus.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonInternMinus_OnFingerDownOrMouseClick);
            manager.ApplyResources(this.cameraButtonInternPlus, "cameraButtonInternPlus");
            this.cameraButtonInternPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25f);
            this.cameraButtonInternPlus.ButtonImage = resBopControl.Plus;
            this.cameraButtonInternPlus.ButtonOrder = 0;
            this.cameraButtonInternPlus.ButtonSeperator = false;
            this.cameraButtonInternPlus.ButtonVisible = true;
            this.cameraButtonInternPlus.CameraButtonVisible = true;
            this.cameraButtonInternPlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonInternPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonInternPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonInternPlus.ExtentionKit = false;
            this.cameraButtonInternPlus.ExtentionKitBehavior = EExtentionKitBehavior.EkbShowInBoth;
            this.cameraButtonInternPlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonInternPlus.Name = "cameraButtonInternPlus";
            this.cameraButtonInternPlus.On = false;
            this.cameraButtonInternPlus.PopUpMenuPanelManager = null;
            this.cameraButtonInternPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonInternPlus.RepeatTime = 50;
            this.cameraButtonInternPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonInternPlus.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonInternPlus_OnFingerDownOrMouseClick);
            this.cameraPanelExtensionMode.ButtonOrder = 10;
            this.cameraPanelExtensionMode.ButtonSeperator = false;
            this.cameraPanelExtensionMode.CameraButtonVisible = true;
            this.cameraPanelExtensionMode.Controls.Add(this.cameraButtonSpeakToExtension);
            this.cameraPanelExtensionMode.Controls.Add(this.cameraButtonSpeakToRear);
            manager.ApplyResources(this.cameraPanelExtensionMode, "cameraPanelExtensionMode");
            this.cameraPanelExtensionMode.ExtentionKit = false;
            this.cameraPanelExtensionMode.ExtentionKitBehavior = EExtentionKitBehavior.EkbShowInBoth;
            this.cameraPanelExtensionMode.Name = "cameraPanelExtensionMode";
            manager.ApplyResources(this.cameraButtonSpeakToExtension, "cameraButtonSpeakToExtension");
            this.cameraButtonSpeakToExtension.ButtonFont = new System.Drawing.Font("Tahoma", 8.25f);
            this.cameraButtonSpeakToExtension.ButtonImage = resBopControl.IntercomToExtension;
            this.cameraButtonSpeakToExtension.ButtonOrder = 0;
            this.cameraButtonSpeakToExtension.ButtonSeperator = false;
            this.cameraButtonSpeakToExtension.ButtonVisible = true;
            this.cameraButtonSpeakToExtension.CameraButtonVisible = true;
            this.cameraButtonSpeakToExtension.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonSpeakToExtension.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonSpeakToExtension.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonSpeakToExtension.ExtentionKit = false;
            this.cameraButtonSpeakToExtension.ExtentionKitBehavior = EExtentionKitBehavior.EkbShowInBoth;
            this.cameraButtonSpeakToExtension.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonSpeakToExtension.Name = "cameraButtonSpeakToExtension";
            this.cameraButtonSpeakToExtension.On = false;
            this.cameraButtonSpeakToExtension.PopUpMenuPanelManager = null;
            this.cameraButtonSpeakToExtension.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonSpeakToExtension.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonSpeakToExtension_OnFingerDownOrMouseClick);
            manager.ApplyResources(this.cameraButtonSpeakToRear, "cameraButtonSpeakToRear");
            this.cameraButtonSpeakToRear.ButtonFont = new System.Drawing.Font("Tahoma", 8.25f);
            this.cameraButtonSpeakToRear.ButtonImage = resBopControl.IntercomToRear;
            this.cameraButtonSpeakToRear.ButtonOrder = 0;
            this.cameraButtonSpeakToRear.ButtonSeperator = false;
            this.cameraButtonSpeakToRear.ButtonVisible = true;
            this.cameraButtonSpeakToRear.CameraButtonVisible = true;
            this.cameraButtonSpeakToRear.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonSpeakToRear.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonSpeakToRear.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonSpeakToRear.ExtentionKit = false;
            this.cameraButtonSpeakToRear.ExtentionKitBehavior = EExtentionKitBehavior.EkbShowInBoth;
            this.cameraButtonSpeakToRear.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonSpeakToRear.Name = "cameraButtonSpeakToRear";
            this.cameraButtonSpeakToRear.On = false;
            this.cameraButtonSpeakToRear.PopUpMenuPanelManager = null;
            this.cameraButtonSpeakToRear.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonSpeakToRear.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonSpeakToRear_OnFingerDownOrMouseClick);
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.panelControlIntercom);
            base.Name = "ucIntercomPopUp";
            ((System.ComponentModel.ISupportInitialize)this.panelControlIntercom).EndInit();
            this.panelControlIntercom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.cameraButtonContainer1).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.cameraPanel2).EndInit();
            this.cameraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.cameraPanel1).EndInit();
            this.cameraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.cameraPanelExtensionMode).EndInit();
            this.cameraPanelExtensionMode.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The container's panel width is calculated before its Height is read. The pop-up is then
        /// made 3 pixels taller, for example a 250 high container gives 253, before the base
        /// recalculation runs.
        /// </summary>
        protected override void RecalculateControlDimensions()
        {
            this.cameraButtonContainer1.CalculatePanelWidth();
            base.Height = this.cameraButtonContainer1.Height + 3;
            base.RecalculateControlDimensions();
        }

        [Category("MIRAVEL"), Description("Control, auf dem das PopUpMenuPanel angezeigt werden soll.")]
        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get
            {
                return this.m_PopUpMenuPanelManager;
            }
            // Passes the manager to each of the seven buttons. A button added to the layout must
            // also be added here, or it keeps the null set in InitializeComponent.
            set
            {
                this.m_PopUpMenuPanelManager = value;
                this.cameraButtonSpeakerIntern.PopUpMenuPanelManager = value;
                this.cameraButtonInternMinus.PopUpMenuPanelManager = value;
                this.cameraButtonInternPlus.PopUpMenuPanelManager = value;
                this.cameraButtonExternMinus.PopUpMenuPanelManager = value;
                this.cameraButtonExternPlus.PopUpMenuPanelManager = value;
                this.cameraButtonSpeakToExtension.PopUpMenuPanelManager = value;
                this.cameraButtonSpeakToRear.PopUpMenuPanelManager = value;
            }
        }

        public bool PanelVisible { get; set; }

        public IVmBobIntercom ViewModelBobIntercom { get; set; }

        /// <summary>
        /// Write-only. When muted, the intern button shows the muted image, is turned off, and
        /// disables both intern level buttons. Unmuting reverses all three.
        /// </summary>
        public bool IsInternSpeakerMuted
        {
            set
            {
                this.cameraButtonSpeakerIntern.ButtonImage = value ? resBopControl.speakerInternMuted : resBopControl.speakerIntern;
                this.cameraButtonSpeakerIntern.On = !value;
                this.cameraButtonInternMinus.Enabled = !value;
                this.cameraButtonInternPlus.Enabled = !value;
            }
        }

        public int LoudnessSpeakerIntern
        {
            get => 
                this.m_SpeakerLevelIntern;
            set
            {
                this.m_SpeakerLevelIntern = value;
                // The level is formatted into the intern button's info text with a resource format
                // string.
                this.cameraButtonSpeakerIntern.ButtonInfoText = string.Format(resMessageText.IntercomIntern, this.m_SpeakerLevelIntern);
            }
        }

        public int LoudnessSpeakerExtern
        {
            get => 
                this.m_SpeakerLevelExtern;
            set
            {
                this.m_SpeakerLevelExtern = value;
                // The extern level has no button, so it is shown as the label text.
                this.labelControlExtern.Text = string.Format(resMessageText.IntercomExtern, this.m_SpeakerLevelExtern);
            }
        }

        public bool IsExternSpeakerLevelControlEnabled
        {
            set
            {
                this.cameraButtonExternMinus.Enabled = value;
                this.cameraButtonExternPlus.Enabled = value;
            }
        }

        /// <summary>
        /// Sets both CameraButtonVisible and Visible, then recalculates dimensions so the pop-up
        /// shrinks or grows with the panel.
        /// </summary>
        public bool IsExtensionModePanelVisible
        {
            set
            {
                this.cameraPanelExtensionMode.CameraButtonVisible = value;
                this.cameraPanelExtensionMode.Visible = value;
                this.RecalculateControlDimensions();
            }
        }

        /// <summary>
        /// At most one target button is on: etRear lights the rear button, etExtensionKit lights
        /// the extension button, and any other value turns both off.
        /// </summary>
        public EIntercomTarget ExtensionKitCommunicationTarget
        {
            set
            {
                this.cameraButtonSpeakToRear.On = value == EIntercomTarget.etRear;
                this.cameraButtonSpeakToExtension.On = value == EIntercomTarget.etExtensionKit;
            }
        }

        /// <summary>
        /// Maps the interface flag straight onto the control's own Enabled.
        /// </summary>
        bool IViDeviceBase.Enabled
        {
            get => 
                base.Enabled;
            set => 
                base.Enabled = value;
        }

        bool IHandledView.IsHandleCreated =>
            base.IsHandleCreated;
    }
}
