namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// EDE smart info panel viewmodel interface.
    /// </summary>
    public interface IVmEdeSmartInfoPanel
    {
        /// <summary>
        /// Initializes the view model.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Clean all bingings if class instance get destroyed.
        /// </summary>
        void DeInitialize();

        /// <summary>
        /// Gets and sets view control.
        /// </summary>
        IViEdeSmartInfoPanel View { get; set; }

        /// <summary>
        /// Gets view model with speciefied type.
        /// </summary>
        /// <typeparam name="T">type of view model to be gotten.</typeparam>
        T GetViewModel<T>();

        /// <summary>
        /// Starts blinking Edb Display for 3000 ms.
        /// </summary>
        void OnButtonIsBlinkingToShowAnError();

        /// <summary>
        /// Sets date onto smlw panel display.
        /// </summary>
        void SetDate();

        /// <summary>
        /// Sets time onto smlw panel display.
        /// </summary>
        void SetTime();

        /// <summary>
        /// activates configuration containter with displaying image fields by default.
        /// </summary>
        void OnConfigButtonClick();

        /// <summary>
        /// Performes a resetting the Ex protection on MIRAVEL79 if isset.
        /// </summary>
        void OnConfirmEexClick();

        /// <summary>
        /// taking on the button traktor image scrolls to the tractor config view.
        /// </summary>
        void OnConfigTraktorClick();

        /// <summary>
        /// Scrolls to BP10 buttonpanel screen to change, save, insert and delete buttons.
        /// </summary>
        void OnConfigBp10ButtonPanelClick();

        /// <summary>
        /// Toggles whether the EDE control is hidden in full screen mode.
        /// </summary>
        void OnHideEdeControlInFullScreen();

        /// <summary>
        /// Gets numeric value for the tempomat speed level for display on EDE.
        /// </summary>
        int TempomatValue { get; }

        /// <summary>
        /// Gets if tempomat switched on.
        /// </summary>
        bool TempomatOn { get; }

        /// <summary>
        /// Gets if tempomat automatic off switched on.
        /// </summary>
        bool TempomatAutoOff { get; }

        /// <summary>
        /// Lisy sub view model of the panel; read only.
        /// </summary>
        IVmLisyEdeSmartPanel ViewModelLisy { get; }
    }
}
