namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Describes a checker which determines wether a given direction/vetor is close enough to a vertical align in three-dimensional space to count as given in z - direction.
    /// </summary>
    public interface IZDirectionChecker
    {
        /// <summary>
        /// Sets the angle tolerance used by both checks below; set it before checking.
        /// </summary>
        void SetZTolerance(IAngle aZTolerance);

        /// <summary>
        /// Returns true if the given <paramref name="aDirection"/> is within the range from straight to down vertically in 3D space within the set <see cref="IAngle"/>.
        /// </summary>
        bool IsZDirection(IVector3D aDirection);

        /// <summary>
        /// Same check as IsZDirection, presumably for input that is already unit length.
        /// </summary>
        bool IsZDirectionNormalized(IVector3D aDirection);
    }
}
