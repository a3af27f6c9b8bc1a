namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Fabrik zum Erzeugen für ReadWinchData
    /// </summary>
    public interface IReadDataWinchCommandFactory
    {
        /// <summary>
        /// The command id chooses which winch data is read.
        /// </summary>
        IReadDataWinch CreateReadWinchData(EReadDataWinchCommand aCommandId);
    }
}
