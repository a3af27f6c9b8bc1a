namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Zeigemodi für das Infopanel der Kameravorschau, kann auch in den
    /// allgemeinen Programmoptionen gewählt werden.
    /// </summary>
    public enum EInfoMode
    {
        /// <summary>
        /// Numbers are fixed because the choice is also stored as a program option.
        /// </summary>
        MemoryCapacity = 0,
        RemainingRecordTime = 1,
        All = 2,
        RecorderTimeOnly = 3
    }
}
