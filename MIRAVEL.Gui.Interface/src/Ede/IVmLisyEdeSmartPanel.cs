namespace MIRAVEL.Gui.Interface.Ede   
{
    /// <summary>
    /// Lisy part of the smart panel; SetDistanceLisy pushes the lisy distance to the view.
    /// </summary>
    public interface IVmLisyEdeSmartPanel
    {
        // This interface should move to Bob System / Assembly MIRAVEL.Gui.Interface.Bob / Namespace MIRAVEL.Gui.Interface.Bob.
        // There the IViDeviceLisyLisy interface is used. But this part is not used any more because lisy shall controlled by button and touchpanell.
        // It follows that this two interfaces are provided. One is for modification of the controll device e.g. from Rcu to Rcp. The seconde one
        // is for (re)initialisation, activation of the control device.

        MIRAVEL.Gui.Interface.Bob.IViLisy View { get; set; } // allows you to: RCVM as layer tramsfer to toolbar smartpanel view and change between LisyPanel and SmartpanelRight

        /// <summary>
        /// Refreshes the lisy length counter display.
        /// </summary>
        void SetDistanceLisy();
    }
}
