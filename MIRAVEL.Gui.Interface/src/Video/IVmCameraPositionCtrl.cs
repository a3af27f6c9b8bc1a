namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Handlers for the camera position buttons.
    /// </summary>
    public interface IVmCameraPositionCtrl
    {
        /// <summary>
        /// Callback des Widget mit der Targetposition 90° Left – Main
        /// </summary>
        void On90LeftClick();

        /// <summary>
        /// Callback des Widget mit der Targetposition 90° Right - Main
        /// </summary>
        void On90RightClick();

        /// <summary>
        /// Callback des Widget mit der Targetposition 90° Top – Lateral
        /// </summary>
        void On90TopClick();

        /// <summary>
        /// Callback des Widget mit der Targetposition 90° Bottom - Lateral
        /// </summary>
        void On90BottomClick();



        /// <summary>
        /// Called when the control becomes hidden so state can be reset.
        /// </summary>
        void OnCameraPositionControlVisibleChangedToFalse();

    }
}
