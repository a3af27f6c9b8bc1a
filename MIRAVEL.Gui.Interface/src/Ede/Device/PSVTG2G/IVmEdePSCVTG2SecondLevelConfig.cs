/*
 * Declares the handler side of the second-level dialog, holding an IEdePSVTG2G device in a
 * settable property. Its five visibility handlers match, by name, the five check setters of
 * IViEdePSCVTG2SecondLevelConfig.
 */
using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G;

namespace MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G
{
    public interface IVmEdePSCVTG2SecondLevelConfig : IVmEdeConfigSecondLevelDialog
    {
        IEdePSVTG2G EdePSCVTG2 { get; set; }
        void OnSetTitle(string aTitle);
        void OnSetTitleVisibility(bool isVisible);
        void OnSetStatus1Visibility(bool isVisible);
        void OnSetStatus2Visibility(bool isVisible);
        void OnSetOverlayVisibility(bool isVisible);
        void OnSetCursorVisibility(bool isVisible);
        /// <summary>
        /// These three handlers take no arguments, so anything they act on must come from the
        /// implementation's own state, such as the EdePSCVTG2 property.
        /// </summary>
        void OnClickClearOverlay();
        void OnClickDistanceToZero();
        void OnClickConfigSystemData();
    }
}
