namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Selection state of an overlay item.
    /// </summary>
    public enum EEde79OverlaySelectionState
    {
        /// <summary>
        /// SelectedMaster marks the item that the other selected items align to.
        /// </summary>
        NotSelected = 0,
        Selected = 1,
        SelectedMaster = 2,
        Master = 3
    }
}
