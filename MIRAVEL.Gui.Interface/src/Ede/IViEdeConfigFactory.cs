namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// View factory providing all subviews the base config dialog view consists of.
    /// </summary>
    public interface IViEdeConfigFactory
    {
        /// <summary>
        /// Gets view of base config dialog.
        /// </summary>
        IViEdeConfig View { get; }
    }
}
