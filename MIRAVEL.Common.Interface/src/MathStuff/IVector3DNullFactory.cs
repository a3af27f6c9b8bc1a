namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Factory for creating objects of <see cref="IVector3D"/> that are from the null type.
    /// </summary>
    public interface IVector3DNullFactory
    {
        /// <summary>
        /// Returns a null-type vector, used in place of a C# null reference.
        /// </summary>
        IVector3D Create();
    }
}
