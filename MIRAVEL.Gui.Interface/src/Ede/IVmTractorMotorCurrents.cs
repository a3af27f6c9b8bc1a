using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Viewmodel interface for traktor motor speed data object.
    /// </summary>
    public interface IVmTractorMotorCurrents
    {
        /// <summary>
        /// View that receives the motor values on UpdateView.
        /// </summary>
        IViTractorMotorCurrents View { get; set; }

        /// <summary>
        /// Sets device the viewmodel shall deal with.
        /// </summary>
        IBP2Base Device { set; }

        /// <summary>
        /// Updates view with motor current values.
        /// </summary>
        void UpdateView();
    }
}
