using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Funktionales Interface des ViewModel ViVideoDetailMID2255
    /// </summary>
    public interface IVmVideoTwoEyesConfig : IVmVideoDetailDialog
    {
        /// <summary>
        /// Swaps the two video images.
        /// </summary>
        void OnClickVideoSwap();

        /// <summary>
        /// Rotate the image left or right.
        /// </summary>
        void OnClickVideoLeftRotation();

        void OnClickVideoRightRotation();
    }
}
