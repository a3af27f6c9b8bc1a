namespace MIRAVEL.Gui.Interface.Bob
{
    /// <summary>
    /// Pipe ventilation on/off view.
    /// </summary>
    public interface IViBobPipeVentilation : IViBobBase
    {
        IVmBobPipeVentilation ViewModel { set; }

        bool IsVentilationOn { set; }
    }
}
