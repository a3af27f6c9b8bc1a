namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// A 3D point with the id of the point it stands for.
    /// </summary>
    public interface IPoint3DWithPointID : IPoint3D
    {
        long PointID { get; }
    }
}
