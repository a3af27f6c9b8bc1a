namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Second Level Configdialog provides a subview container to embed it within parent view container.
    /// </summary>
    public interface IEdeSecondLevelConfigDialog
    {
        /// <summary>
        /// Gets viwe of the second level dialog.
        /// </summary>
        IViEdeConfigSecondLevelDialog SecondLevelView { get; }

        /// <summary>
        /// Gets view model of the second level dialog.
        /// </summary>
        IVmEdeConfigSecondLevelDialog SecondLevelViewModel { get; }

        /// <summary>
        /// Gets view of the second level dialog's detaildialog.
        /// </summary>
        IViEdeConfigSecondLevelDialog SecondLevelDetailView { get; }

        /// <summary>
        /// Gets view model of the second level dialog's detaildialog.
        /// </summary>
        IVmEdeConfigSecondLevelDialog SecondLevelDetailViewModel { get; }

        /// <summary>
        /// Gets view of a third level sub detail dialog of the second level dialog's detaildialog.
        /// </summary>
        IViEdeConfigSecondLevelDialog SecondLevelSubDetailView { get; }

        /// <summary>
        /// Gets tab page view of a third level sub detail dialog of the second level dialog's detaildialog.
        /// </summary>
        IViEdeConfigSecondLevelTabPage SecondLevelSubDetailTabPageView { get; }

        /// <summary>
        /// Gets view model of a third level sub detail dialog of the second level dialog's detaildialog.
        /// </summary>
        IVmEdeConfigSecondLevelDialog SecondLevelSubDetailViewModel { get; }
    }
}
