/*
 * A camera popup button that counts down a set number of seconds and shows the count as its button
 * text. Switching it On copies Time into a running count, starts a one-second timer and disables
 * the embedded timer popup. Each tick lowers the count. At zero the timer stops, the popup is
 * enabled again, the text returns to Time and OnTimerExpired is raised. A time chosen in the popup
 * comes back through Time and is passed on as OnTimerChanged.
 */
using System;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;

namespace MIRAVEL.Gui.DevExp.Bob
{
    using System.ComponentModel;

    public class CameraPopUpTimerButton : CameraPopUpButton
    {
        #region Attributes

        private ITouchPanelPopUp m_ParentMenu;
        private IContainer components;

        #endregion

        public CameraPopUpTimerButton()
        {
            InitializeComponent();
            // The popup is created inside InitializeComponent, so it can only be given this button
            // afterwards.
            ucTimerPopUp1.CallingButton = this;
        }

        #region ITouchPanelPopupButton Members

        public override IPopUpMenuPanelManager PopUpMenuPanelManager
        {
            get
            {
                return base.PopUpMenuPanelManager;
            }
            set
            {
                base.PopUpMenuPanelManager = value;
                // The embedded popup gets the same manager as the button.
                this.ucTimerPopUp1.PopUpMenuPanelManagingControl = value;
            }
        }

        [Category("MIRAVEL PopUp-Menü"), Description("Parent-Menü"),]
        public ITouchPanelPopUp ParentMenu
        {
            get
            {
                return this.m_ParentMenu;
            }
            set
            {
                this.m_ParentMenu = value;

                // A null parent leaves the popup's earlier ContainerInfo in place.
                if (this.m_ParentMenu != null)
                {
                    this.ucTimerPopUp1.ContainerInfo = new PopUpMenuContainerInfo(ETouchPanelPopUpType.TouchPanelPopUp, this.m_ParentMenu);              
                }

            }
        }

        public override ITouchPanelPopUp PopUpMenuPanel
        {
            get { return this.ucTimerPopUp1; }
            // The panel is always the embedded timer popup; any value given here is ignored.
            set { }
        }

        #endregion

        #region EventHandler

        [Category("MIRAVEL Timer"), Description("Wird ausgelöst, wenn der Timer abgelaufen ist")]
        public event EventHandler OnTimerExpired;

        [Category("MIRAVEL Timer"), Description("die Zeit wurde geändert")]
        public event EventHandler<int> OnTimerChanged;

        #endregion

        #region Properties

        [Category("MIRAVEL Timer"), Description("Zeit, die ablaufen soll")]
        public int Time
        {
            get
            {
                return this.m_Time;
            }
            set
            {
                // Only the stored time changes here; the running count in m_CurrentTime is left
                // alone.
                this.m_Time = value;
                this.SetButtonText(value);
                this.ucTimerPopUp1.Time = value;
            }
        }

        public override bool On
        {
            get
            {
                return base.On;
            }
            set
            {
                base.On = value;
                // Setting On to true while a countdown runs starts it again from Time, because
                // StartTimer resets the count.
                if (value)
                {
                    this.StartTimer();
                }
                else
                {
                    // Without this check, switching off an idle button would still reset the text
                    // and enable the popup.
                    if (this.timer1.Enabled)
                    {
                        this.StopTimer();
                    }
                }
            }
        }
        #endregion

        #region events
        
        private void timer1_Tick(object aSender, EventArgs aE)
        {
            // With Time = 10 the text shows 9, 8 … 0, and the countdown ends after ten ticks of
            // 1000 ms.
            this.m_CurrentTime--;
            this.SetButtonText(this.m_CurrentTime);
            if (this.m_CurrentTime == 0)
            {
                // The timer is stopped before the event is raised, so handlers already see the
                // reset text and the enabled popup.
                this.StopTimer();
                if (this.OnTimerExpired != null)
                    this.OnTimerExpired(this, EventArgs.Empty);
            }
        }

        private void ucTimerPopUp1_OnTimerChanged(object aSender, int aTimeValue)
        {
            // Going through Time keeps m_Time, the button text and the popup in step; the event is
            // passed on with the popup as sender.
            this.Time = aTimeValue;
            if (this.OnTimerChanged != null)
                this.OnTimerChanged(aSender, aTimeValue);
            
        }
        #endregion

        #region Hilfsmethoden

        private void StartTimer()
        {
            this.m_CurrentTime = this.Time;
            this.timer1.Start();
            // While counting, the popup is disabled so the time cannot be changed from it.
            this.ucTimerPopUp1.Enabled = false;
        }

        private void StopTimer()
        {
            
            this.timer1.Stop();
            this.ucTimerPopUp1.Enabled = true;
            this.SetButtonText(this.Time);
        }

        private void SetButtonText(int aValue)
        {
            // The value is inserted into the localized Seconds format string.
            this.ButtonText = string.Format(resMessageText.Seconds, aValue);
        }

        #endregion

        #region private Attribute
        private int m_Time;
        private int m_CurrentTime;
        #endregion
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The timer is created with components as its container, so disposing components also
            // disposes the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        private ucTimerPopUp ucTimerPopUp1;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// The 1000 ms interval makes each tick one second, and the popup starts with a time of 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraPopUpTimerButton));
            this.ucTimerPopUp1 = new MIRAVEL.Gui.DevExp.Bob.ucTimerPopUp();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            base.SuspendLayout();
            this.CameraControlButton.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("CameraControlButton.Appearance.Font")));
            this.CameraControlButton.Appearance.Options.UseFont = true;
            this.CameraControlButton.Appearance.Options.UseTextOptions = true;
            this.CameraControlButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.CameraControlButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.CameraControlButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.CameraControlButton, "CameraControlButton");
            resources.ApplyResources(this.ucTimerPopUp1, "ucTimerPopUp1");
            this.ucTimerPopUp1.Name = "ucTimerPopUp1";
            this.ucTimerPopUp1.PanelGeometry = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ucTimerPopUp1.PopUpMenuPanelManagingControl = null;
            this.ucTimerPopUp1.Time = 10;
            this.ucTimerPopUp1.OnTimerChanged += new System.EventHandler<int>(this.ucTimerPopUp1_OnTimerChanged);
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            base.Controls.Add(this.ucTimerPopUp1);
            this.Name = "CameraPopUpTimerButton";
            base.Controls.SetChildIndex(this.CameraControlButton, 0);
            base.Controls.SetChildIndex(this.ucTimerPopUp1, 0);
            base.ResumeLayout(false);
        }
    }
}
