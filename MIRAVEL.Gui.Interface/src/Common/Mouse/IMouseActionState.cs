namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    /// <summary>
    /// Interface IMouseActionState
    /// </summary>
    public interface IMouseActionState
    {
        /// <summary>
        /// Mouse clicked
        /// </summary>
        void OnClick();

        /// <summary>
        /// Mouse moved
        /// </summary>
        void OnMove();

        /// <summary>
        /// User released mouse button
        /// </summary>
        void OnUp();

        /// <summary>
        /// User pressed mouse button
        /// </summary>
        void OnDown();

        /// <summary>
        /// Mouse double clicked
        /// </summary>
        void OnDoubleClick();

        /// <summary>
        /// Mouse entered control
        /// </summary>
        void OnEnter();

        /// <summary>
        /// Mouse left control
        /// </summary>
        void OnLeave();
    }
}
