/*
 * Contract for the milling controller, a scrollable control. It exposes its milling view model and
 * view, a separate NanoMicroGator view model, the overview and use-case controls, and a Start
 * method that reports success.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Milling;

namespace MIRAVEL.Facade.Interface.Measurement
{
    public interface ICoMilling : ICoScrollableControl
    {
        IVmMillingBase VmMillingBase { get; }
        IViMillingBase ViewMillingBase { get; }

        IVmCoMillingNanoMicroGator ViewModelMillingNanoMicroGator { get; }

        /// <summary>
        /// starts milling
        /// </summary>
        /// <returns>true if its succeded else false</returns>
        bool Start();

        ICoOverviewScrollableControl CoOverview { get; set; }

        ICoScrollableControl UseCaseMilling { get; set; }
    }
}
