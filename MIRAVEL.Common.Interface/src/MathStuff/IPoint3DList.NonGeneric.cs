namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// A list of plain 3D points.
    /// </summary>
    public interface IPoint3DList : IPoint3DList<IPoint3D>
    {
    }
}
