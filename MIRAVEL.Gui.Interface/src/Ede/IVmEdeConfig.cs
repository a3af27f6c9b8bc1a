namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Owns the config dialog view; Create either adopts the given view factory or builds a new
    /// one.
    /// </summary>
    public interface IVmEdeConfig
    {

        /// <summary>
        /// Gets and sets the base config dialog view providing all subviews.
        /// </summary>
        IViEdeConfig ViewFactory { get; set; }

        /// <summary>
        /// Call ccreate view factory.
        /// </summary>
        void Create(IViEdeConfig aViewFactory);

        /// <summary>
        /// call creating a new view factory
        /// </summary>
        void Create();


        /// <summary>
        /// Gets view control the viewmodel acts with.
        /// </summary>
        object ViewControl { get; }

        /// <summary>
        /// Initialize the viewmodel.
        /// </summary>
        void Initialize();
    }
}
