using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Ede   
{
    /// <summary>
    /// Lisy view model for the EDE panel; the view is the Bob lisy view and the base contract comes
    /// from IVmLisy.
    /// </summary>
    public interface IVmEdeLisy : IVmLisy
    {
        // This interface should move to Bob System / Assembly MIRAVEL.Gui.Interface.Bob / Namespace MIRAVEL.Gui.Interface.Bob.
        // There the IViDeviceLisyLisy interface is used. But this part is not used any more because lisy shall controlled by button and touchpanell.
        // It follows that this two interfaces are provided. One is for modification of the controll device e.g. from Rcu to Rcp. The seconde one
        // is for (re)initialisation, activation of the control device.

        MIRAVEL.Gui.Interface.Bob.IViLisy View { get; set; }
        // allows you to: RCVM as layer tramsfer to toolbar smartpanel view and change between LisyPanel and SmartpanelRight
    }
}
