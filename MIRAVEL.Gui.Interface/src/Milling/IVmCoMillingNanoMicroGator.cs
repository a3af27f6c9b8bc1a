using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Milling
{
    /// <summary>
    /// Shared part of the milling view models for both robot types.
    /// </summary>
    public interface IVmCoMillingNanoMicroGator
    {
        ICoScrollableControl Controller { get; set; }

        /// <summary>
        /// Must run before the dialog is shown; Deinit is its counterpart.
        /// </summary>
        void Initialize();

        /// <summary>
        ///   Deinit is called always before the dialog is hidden
        /// </summary>
        void Deinit();
    }
}
