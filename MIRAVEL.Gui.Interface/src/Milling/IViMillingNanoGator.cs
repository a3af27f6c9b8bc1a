namespace MIRAVEL.Gui.Interface.Milling
{
    /// <summary>
    /// Milling view of the NanoGator.
    /// </summary>
    public interface IViMillingNanoGator : IViMillingBase
    {
    }
}
