namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Describles a given (outside on the object) <see cref="IPoint3D"/> appliable to to itself and return the <see cref="IPoint3D"/> on it closest to the given one.
    /// </summary>
    /// <remarks>
    /// The appliance may depend on the measurement during work with the object implementing this interface.
    /// </remarks>
    public interface INearestPointOnLine
    {
        /// <summary>
        /// Returns the <see cref="IPoint3D"/> on the given object, which is the closest one to the outside given point measured up to the most recent performation of the method used for the applince.
        /// </summary>
        IPoint3D NearestPointOnLine { get; }
    }
}
