namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common
{
    /// <summary>
    /// A 3D point with its sewage point attribute.
    /// </summary>
    public interface IPoint3DWithPointAttributeSewage : IPoint3D, IHasPointAttributeSewage
    {
    }

    /// <summary>
    /// A 3D point with an id and its sewage point attribute.
    /// </summary>
    public interface IPoint3DWithIDAndPointAttributeSewage : IPoint3D, IHasID, IHasPointAttributeSewage
    {
    }

    /// <summary>
    /// A 3D point with accuracies and its sewage point attribute.
    /// </summary>
    public interface IPoint3DWithPointAccuraciesAndAttribute : IPoint3DWithAccuracies, IHasPointAttributeSewage
    {
    }
}
