using System;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    /// <summary>
    /// Pop-up of the touch panel; the managing control shows it, a positioning strategy places it.
    /// </summary>
    public interface ITouchPanelPopUp : IHandledSynchronizable
    {
        IPopUpMenuContainerInfo ContainerInfo { get; }
        IPopUpMenuPanelManager PopUpMenuPanelManagingControl { get; set; }
        Control PopUpMenuPanel { get; }
        Rectangle PanelGeometry { get; set; }
        bool HideAfterTimeout { get; }
        bool Visible { get; set; }
        event EventHandler OnPopUpSizeChanged;
        event EventHandler BeforePopUpIsShowing;
        void PreparePopUp();
        bool TogglePopUp(IPopUpPositioningStrategy aStrategy);
        void HidePopUp();
        ITouchPanelPopUpButton CallingButton { set; }
    }

    /// <summary>
    /// Button that opens a pop-up of the touch panel.
    /// </summary>
    public interface ITouchPanelPopUpButton
    {
        ITouchPanelPopUp PopUpMenuPanel { set; }
        DockStyle PopUpArrowPosition { set; }
        void HidePopUp();
    }

    /// <summary>
    /// Button of a camera panel.
    /// </summary>
    public interface ICameraButton
    {
        bool Enabled { get; set; }
        object Tag { get; set; }
    }

    /// <summary>
    /// Element that a camera button container lays out.
    /// </summary>
    public interface ICameraButtonContainerElement
    {
        int ButtonOrder { get; }
        bool CameraButtonVisible { get; }
        bool ButtonSeperator { get; }
        bool FlexibleHeight { get; }
        bool FlexibleWidth { get; }
        bool ExtentionKit { set; }
    }

    /// <summary>
    /// Owner of camera buttons.
    /// </summary>
    public interface ICameraButtonOwner
    {
        bool HasVisibleElements { get; }
    }

    /// <summary>
    /// Camera button that shows a critical state.
    /// </summary>
    public interface ICameraButtonWithCriticalState
    {
        ECriticalStates CriticalState { set; }
    }

    /// <summary>
    /// Intercom button with a microphone button.
    /// </summary>
    public interface IIntercomButton
    {
        bool IsMicrophoneButtonVisible { get; set; }
    }
}
