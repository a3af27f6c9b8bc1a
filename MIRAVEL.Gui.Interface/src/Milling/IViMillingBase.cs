/*
 * Base view contract for milling screens: a view-model link, control enabling, and motor rotation,
 * amperage and active values.
 */
namespace MIRAVEL.Gui.Interface.Milling
{
    public interface IViMillingBase
    {
        IVmMillingBase ViewModel { get; set; }

        void Initialize();

        int MillingMotorRotationProcentMin { get; }

        void DisableControls();
        void EnableControls();

        /// <summary>
        /// Write-only, unlike the amperage and active properties, so it can be pushed to the view
        /// but not read back.
        /// </summary>
        int MillingMotorRotation { set; }

        int MillingMotorAmperagePercent { get; set; }

        bool MillingMotorActive { get; set; }
    }
}
