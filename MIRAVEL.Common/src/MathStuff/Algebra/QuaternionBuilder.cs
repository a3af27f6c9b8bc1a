/*
 * Builds WPF quaternions in two ways. One is from three rotation angles, using half-angle sines
 * and cosines. The other is from a bend, where a clock rotation about BaseDirection and a bend
 * rotation about BaseTopDirection are composed and then conjugated by the current orientation.
 * Both base directions must be set before GetFromBend is called.
 */
namespace MIRAVEL.Common.MathStuff.Algebra
{
  using System;
  using System.Windows.Media.Media3D;

  using MIRAVEL.Common.Interface.MathStuff;
  using MIRAVEL.Common.Interface.MathStuff.Algebra;

  public class QuaternionBuilder : IQuaternionBuilder
  {
    #region IQuaternionBuilder

    private Vector3D m_BaseDirection;

    public Vector3D BaseDirection
    {
      get
      {
        return this.m_BaseDirection;
      }

      set
      {
        this.m_BaseDirection = value;
      }
    }

    private Vector3D m_BaseTopDirection;

    public Vector3D BaseTopDirection
    {
      get
      {
        return this.m_BaseTopDirection;
      }

      set
      {
        this.m_BaseTopDirection = value;
      }
    }

    public Quaternion GetFromAngles(IAngle angleX, IAngle angleY, IAngle angleZ)
    {
      // Each angle is halved; the 0.5f float literal is promoted to double. Example: with X = 90°
      // and Y = Z = 0, the result is x ≈ 0.7071, w ≈ 0.7071, y = z = 0. With all three angles at
      // zero the result is the identity (0,0,0,1).
      double cos_z_2 = Math.Cos(0.5f * angleZ.RadValue);
      double cos_y_2 = Math.Cos(0.5f * angleY.RadValue);
      double cos_x_2 = Math.Cos(0.5f * angleX.RadValue);
      double sin_z_2 = Math.Sin(0.5f * angleZ.RadValue);
      double sin_y_2 = Math.Sin(0.5f * angleY.RadValue);
      double sin_x_2 = Math.Sin(0.5f * angleX.RadValue);

      // and now compute Quaternion
      double w = cos_z_2 * cos_y_2 * cos_x_2 + sin_z_2 * sin_y_2 * sin_x_2;
      double x = cos_z_2 * cos_y_2 * sin_x_2 - sin_z_2 * sin_y_2 * cos_x_2;
      double y = cos_z_2 * sin_y_2 * cos_x_2 + sin_z_2 * cos_y_2 * sin_x_2;
      double z = sin_z_2 * cos_y_2 * cos_x_2 - cos_z_2 * sin_y_2 * sin_x_2;

      // The WPF Quaternion constructor takes the scalar part w last.
      return new Quaternion(x, y, z, w);
    }

    public Quaternion GetFromBend(Quaternion currentDirection, IAngle bendAngle, IAngle clockAngle)
    {
      // A zero-length vector is the default Vector3D value, so this check detects a base direction
      // that was never assigned.
      if (this.BaseDirection.LengthSquared == 0d || this.BaseTopDirection.LengthSquared == 0d)
      {
        throw new ArgumentOutOfRangeException(@"Die Basis-Richtungen sind nicht gesetzt.");
      }

      // Invert changes the quaternion in place, so it works on a copy and currentDirection stays
      // untouched.
      var invertCurrentDirection = new Quaternion(currentDirection.X, currentDirection.Y, currentDirection.Z, currentDirection.W);
      invertCurrentDirection.Invert();

      // The WPF axis-angle constructor expects degrees, which is why DegValue is used here instead
      // of RadValue.
      var rotationX = new Quaternion(this.BaseTopDirection, bendAngle.DegValue);
      var rotationZ = new Quaternion(this.BaseDirection, clockAngle.DegValue);

      // The clock and bend rotations are defined relative to the base directions. Multiplying by
      // currentDirection on the left and by its inverse on the right expresses them in the frame
      // of the current orientation.
      return currentDirection * rotationZ * rotationX * invertCurrentDirection;
    }
    #endregion
  }
}
