namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View interface for EDE config dialog.
    /// </summary>
    public interface IViEdeConfig
    {
        /// <summary>
        /// Gets view interface for shomming or hiding of EDE system data overlay items.
        /// </summary>
        IViEdeSystemDataConfig EdeSystemDataConfig { get; }

        /// <summary>
        /// Lets the system data subview request a new height, for instance after its WantedHeight
        /// changes.
        /// </summary>
        void SetSystemDataConfigHeight(int aHeight);
    }
}
