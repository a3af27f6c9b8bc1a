using System.Windows;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra
{
    /// <summary>
    /// Builds WPF matrices for translation, rotation and scaling.
    /// </summary>
    public interface ITransform3DBuilder
    {
        /// <summary>
        ///     Returns a <see cref="Matrix3D" /> which can be used to translate objects in 3D space.
        /// </summary>
        /// <param name="aMotion">A <see cref="System.Windows.Media.Media3D.Vector3D" /> representing the desired translation.</param>
        Matrix3D GetTranslation(System.Windows.Media.Media3D.Vector3D aMotion);


        /// <summary>
        ///     Returns a <see cref="Matrix3D" /> which can be used to rotate objects in 3D space.
        /// </summary>
        /// <param name="aQuat">A <see cref="Quaternion" /> representing the desired rotation relative to the origin.</param>
        Matrix3D GetRotation(Quaternion aQuat);

        /// <summary>
        ///     Returns a <see cref="Matrix3D" /> which can be used to rotate objects in 3D space.
        /// </summary>
        /// <param name="aRotationAxis">
        ///     The <see cref="System.Windows.Media.Media3D.Vector3D" /> describing the axis about which to perform the rotation.
        ///     Should have a length of 1.0
        /// </param>
        /// <param name="aRotationAngle">The angle by which to rotate about the axis.</param>
        Matrix3D GetRotation(System.Windows.Media.Media3D.Vector3D aRotationAxis, IAngle aRotationAngle);

        /// <summary>
        ///     Returns a <see cref="Matrix3D" /> which can be used to rotate objects in 3D space.
        /// </summary>
        /// <param name="aRotationAxis">
        ///     The <see cref="IVector3D" /> describing the axis about which to perform the rotation.
        ///     Should have a length of 1.0
        /// </param>
        /// <param name="aRotationAngle">The angle by which to rotate about the axis.</param>
        Matrix3D GetRotation(IVector3D aRotationAxis, IAngle aRotationAngle);

        /// <summary>
        ///     Returns a <see cref="Matrix3D" /> which can be used to re -position and directionate objects in 3D space.
        /// </summary>
        /// <param name="aCurrentPosition">The <see cref="System.Windows.Media.Media3D.Point3D" /> where a movement should originate.</param>
        /// <param name="aWantedPosition">The <see cref="System.Windows.Media.Media3D.Point3D" /> where a movement should end on.</param>
        /// <param name="aRotationCenter">The <see cref="System.Windows.Media.Media3D.Point3D" /> where the movement should be rotated about at all axis.</param>
        /// <param name="aCurrentDirection">The <see cref="Vector" /> where a movement should originate.</param>
        /// <param name="aWantedDirection">The <see cref="Vector" /> where a movement should end on.</param>
        Matrix3D GetSyncTransform(System.Windows.Media.Media3D.Point3D aCurrentPosition, System.Windows.Media.Media3D.Point3D aWantedPosition, System.Windows.Media.Media3D.Point3D aRotationCenter, Vector aCurrentDirection, Vector aWantedDirection);

        /// <summary>
        ///     Returns a <see cref="Matrix3D" /> which can be used to translate objects in 3D space.
        /// </summary>
        /// <param name="aCurrentPosition">The <see cref="System.Windows.Media.Media3D.Point3D" /> where a movement should originate.</param>
        /// <param name="aWantedPosition">The <see cref="System.Windows.Media.Media3D.Point3D" /> where a movement should end on.</param>
        Matrix3D GetTranslation(System.Windows.Media.Media3D.Point3D aCurrentPosition, System.Windows.Media.Media3D.Point3D aWantedPosition);

        /// <summary>
        ///     Returns a <see cref="Matrix3D" /> which can be used to rotate objects in 3D space.
        /// </summary>
        /// <param name="aRotationCenter">The <see cref="System.Windows.Media.Media3D.Point3D" /> where the movement should be rotated about at all axis.</param>
        /// <param name="aRotationAxis">
        ///     The <see cref="System.Windows.Media.Media3D.Vector3D" /> describing the axis about which to perform the rotation.
        ///     Should have a length of 1.0.
        /// </param>
        /// <param name="aRotationAngle">The angle by which to rotate about the axis.</param>
        Matrix3D GetRotation(System.Windows.Media.Media3D.Point3D aRotationCenter, System.Windows.Media.Media3D.Vector3D aRotationAxis, IAngle aRotationAngle);

        /// <summary>
        ///     Returns a <see cref="Matrix3D" /> which can be used to rotate objects in 2D space.
        /// </summary>
        /// <param name="aRotationCenter">The <see cref="Point" /> where the movement should be rotated about at all axis.</param>
        /// <param name="aPointFrom">The <see cref="Point" /> where a movement should origin.</param>
        /// <param name="aPointTo">The <see cref="Point" /> where a movement should end on.</param>
        Matrix3D GetRotation(Point aRotationCenter, Point aPointFrom, Point aPointTo);

        /// <summary>
        ///     Returns a <see cref="Matrix3D" /> which can be used to translate and rotate objects in 3D space.
        /// </summary>
        /// <param name="aQuat">A <see cref="Quaternion" /> representing the desired rotation relative to the origin.</param>
        /// <param name="aMotion">A <see cref="System.Windows.Media.Media3D.Vector3D" /> representing the desired translation.</param>
        Matrix3D GetRotationTanslation(Quaternion aQuat, System.Windows.Media.Media3D.Vector3D aMotion);

        /// <summary>
        ///     Returns a <see cref="Matrix3D" /> which can be used to scale objects in 3D space.
        /// </summary>
        /// <param name="aScale">The scaling factor.</param>
        /// <param name="aScaleCenter">A <see cref="IPoint3D" /> representing the desired scaling center.</param>
        Matrix3D GetScaleTransform(double aScale, IPoint3D aScaleCenter);

        /// <summary>
        /// Matrix3D multiplication is not commutative, so the first matrix is combined before the
        /// params matrices, in order.
        /// </summary>
        Matrix3D ConcatTransforms(Matrix3D aFirst, params Matrix3D[] aSecond);
        /// <summary>
        /// Matrix from roll, pitch and yaw angles; the order of the three rotations changes the
        /// result.
        /// </summary>
        Matrix3D GetRPYMatrix(IAngle aRoll, IAngle aPitch, IAngle aYaw);
    }
}
