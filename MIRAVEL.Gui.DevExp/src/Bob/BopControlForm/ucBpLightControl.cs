using System;
using System.ComponentModel;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    /// <summary>
    /// Class ucBpLightControl.
    /// Implements the <see cref="System.Windows.Forms.UserControl" />
    /// Implements the <see cref="MIRAVEL.Gui.Interface.Bob.IViBobLightControl" />
    /// </summary>
    /// <seealso cref="System.Windows.Forms.UserControl" />
    /// <seealso cref="MIRAVEL.Gui.Interface.Bob.IViBobLightControl" />
    public partial class ucBpLightControl : System.Windows.Forms.UserControl, MIRAVEL.Gui.Interface.Bob.IViBobLightControl
    {
        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ucBpLightControl" /> class.
        /// </summary>
        public ucBpLightControl()
        {
            // Designer setup must run first, because the property setters below write straight
            // into the three buttons it creates.
            this.InitializeComponent();
        }

        #endregion // Ctor

        #region Public

        #region Properties

        /// <summary>
        /// Sets the pop up menu panel manager.
        /// </summary>
        /// <value>The pop up menu panel manager.</value>
        [Browsable(false)]
        public IPopUpMenuPanelManager PopUpMenuPanelManager
        {
            // Write-only: the same manager is passed to all three buttons so they share one pop-up
            // handling.
            set
            {
                this.cameraButtonLightMinus.PopUpMenuPanelManager = value;
                this.cameraButtonLightPlus.PopUpMenuPanelManager = value;
                this.cameraButtonLightOn.PopUpMenuPanelManager = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the light is on.
        /// </summary>
        /// <value><c>true</c> if on; otherwise, <c>false</c>.</value>
        public bool IsLightOn
        {
            set { this.cameraButtonLightOn.On = value; }
            // The getter is private and reads the button's On state, so the switch handler can ask
            // for the opposite of what is currently shown.
            private get { return this.cameraButtonLightOn.On; }
        }

        /// <summary>
        /// Nothing in this class changes this flag after initialisation, so the light image is
        /// always chosen as if automatic control were enabled.
        /// </summary>
        private bool m_IsAutomaticLightControlEnabled = true;

        /// <summary>
        /// Sets the light level.
        /// </summary>
        /// <value>The light level.</value>
        public int LightLevel
        {
            set
            {
                this.m_LightLevel = value;
                // The image on the switch button reflects both the level and the automatic flag;
                // setting the level does not change the On state.
                this.cameraButtonLightOn.ButtonImage = CameraLightingImageHelper.GetLightingImage(m_LightLevel, m_IsAutomaticLightControlEnabled);
            }
        }

        private int m_LightLevel;

        #endregion

        #region Events

        /// <summary>
        /// Occurs when [on light level incremented].
        /// </summary>
        public event EventHandler OnLightLevelIncremented;

        /// <summary>
        /// Occurs when [on light level decremented].
        /// </summary>
        public event EventHandler OnLightLevelDecremented;

        /// <summary>
        /// Occurs when [on light switched].
        /// </summary>
        public event EventHandler<bool> OnLightSwitched;

        #endregion // Events
        #endregion // Public

        #region Event Helpers

        #region CameraButton Events

        /// <summary>
        /// Handles the OnFingerDownOrMouseClick event of the cameraButtonLightMinus control.
        /// </summary>
        /// <param name="aSender">The source of the event.</param>
        /// <param name="aEventArgs">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cameraButtonLightMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Only raises the request; the level is not changed here, so the owner must push the
            // new value back through LightLevel. The designer sets this button to repeat, so
            // holding it can raise the event several times.
            this.OnLightLevelDecremented?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the OnFingerDownOrMouseClick event of the cameraButtonLightPlus control.
        /// </summary>
        /// <param name="aSender">The source of the event.</param>
        /// <param name="aEventArgs">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cameraButtonLightPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Same as minus: the button repeats while held, and the displayed level only changes
            // once the owner sets LightLevel.
            this.OnLightLevelIncremented?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the OnFingerDownOrMouseClick event of the cameraButtonLightOn control.
        /// </summary>
        /// <param name="aSender">The source of the event.</param>
        /// <param name="aEventArgs">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cameraButtonLightOn_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Asks for the inverse of the current state without setting IsLightOn, so the button
            // stays as it was until the owner confirms by setting IsLightOn.
            this.OnLightSwitched?.Invoke(this, !this.IsLightOn);
        }

        #endregion // CameraButton Events
        #endregion // Event Helpers
    }
}
