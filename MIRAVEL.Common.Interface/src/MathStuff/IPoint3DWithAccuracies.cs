namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// A 3D point that knows the accuracies of its position and height and where it came from.
    /// </summary>
    public interface IPoint3DWithAccuracies : IPoint3D, IHasPointAccuracies, IHasPointSource
    {
    }
}
