/*
 * Declares the handler side of the second-level dialog, holding an IEdePSVTG2G device in a
 * settable property. Its handlers line up with the setters of IViEdePSVTG2GSecondLevelConfig: they
 * take visibility flags, on/off states, EPSVTG2GColor and EPSVTG2GAlpha choices, and there are
 * also several commands that take no arguments.
 */
using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G;

namespace MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G
{
    public interface IVmEdePSVTG2GSecondLevelConfig : IVmEdeConfigSecondLevelDialog
    {
        IEdePSVTG2G EdePSVTG2G { get; set; }
        void OnSetTitle(string title);
        void OnSetTitleVisibility(bool isVisible);
        void OnSetStatus1Visibility(bool isVisible);
        void OnSetStatus2Visibility(bool isVisible);
        void OnSetOverlayVisibility(bool isVisible);
        void OnSetCursorVisibility(bool isVisible);
        void OnClickClearOverlay();
        void OnClickDistanceToZero();
        void OnClickLisyDistanceToZero();
        void OnClickTTLLow();
        void OnClickTTLHigh();
        /// <summary>
        /// Each OnClickEnable handler receives the new on/off state itself, so the implementation
        /// gets the value rather than a request to toggle.
        /// </summary>
        void OnClickEnableSpecialLC(bool isOn);
        void OnClickEnableDelta(bool isOn);
        void OnClickEnableBackgroundText(bool isOn);
        void OnClickEnableBackgroundSystemdata(bool isOn);
        /// <summary>
        /// The color and alpha handlers receive the chosen enum value, and the view has setters of
        /// the same types through which that value can be shown again.
        /// </summary>
        void OnClickOverlayFontColor(EPSVTG2GColor color);
        void OnClickOverlayBackgroundColorText(EPSVTG2GColor color);
        void OnClickOverlayBackgroundColorSystemdata(EPSVTG2GColor color);
        void OnClickOverlayAlpha(EPSVTG2GAlpha alpha);
        /// <summary>
        /// This handler takes no value, so any default appearance it applies has to come from the
        /// implementation.
        /// </summary>
        void OnClickTextAppearanceDefault();
        void OnClickConfigSystemData();
    }
}
