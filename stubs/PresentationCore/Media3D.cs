// Stand-in for System.Windows.Media.Media3D of WPF's PresentationCore (absent from Mono): the 3D points,
// vectors, matrices, quaternions and transforms the program calls. Row-vector convention as in WPF:
// a point is transformed as p * M, the translation (OffsetX/Y/Z) sits in the 4th row, angles are degrees.
namespace System.Windows.Media.Media3D
{
    public struct Point3D
    {
        public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public static Vector3D operator -(Point3D a, Point3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Point3D operator +(Point3D p, Vector3D v) => new Point3D(p.X + v.X, p.Y + v.Y, p.Z + v.Z);
        public static Point3D operator -(Point3D p, Vector3D v) => new Point3D(p.X - v.X, p.Y - v.Y, p.Z - v.Z);
        public static Vector3D Subtract(Point3D a, Point3D b) => a - b;
        public static explicit operator Vector3D(Point3D p) => new Vector3D(p.X, p.Y, p.Z);
        public static bool operator ==(Point3D a, Point3D b) => a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        public static bool operator !=(Point3D a, Point3D b) => !(a == b);
        public override bool Equals(object o) => o is Point3D p && X.Equals(p.X) && Y.Equals(p.Y) && Z.Equals(p.Z);
        public override int GetHashCode() => X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
        public override string ToString() => Format.List(X, Y, Z);
    }

    public struct Vector3D
    {
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double LengthSquared => X * X + Y * Y + Z * Z;
        /// <summary>
        /// Normalize divides by this, so components above about 1e154 make LengthSquared overflow
        /// to Infinity and Normalize then yields zeros, where WPF's Normalize first divides by the
        /// largest component and keeps the direction.
        /// </summary>
        public double Length => Math.Sqrt(LengthSquared);

        /// <summary>Scales to length 1; a zero vector becomes NaN, as in WPF.</summary>
        public void Normalize() { var l = Length; X /= l; Y /= l; Z /= l; }
        public void Negate() { X = -X; Y = -Y; Z = -Z; }

        public static double DotProduct(Vector3D a, Vector3D b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        public static Vector3D CrossProduct(Vector3D a, Vector3D b) =>
            new Vector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        /// <summary>Angle between the vectors in degrees (0..180).</summary>
        public static double AngleBetween(Vector3D a, Vector3D b) =>
            Math.Atan2(CrossProduct(a, b).Length, DotProduct(a, b)) * 180.0 / Math.PI;
        public static Vector3D Subtract(Vector3D a, Vector3D b) => a - b;
        public static Vector3D Multiply(double f, Vector3D v) => f * v;

        public static Vector3D operator +(Vector3D a, Vector3D b) => new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3D operator -(Vector3D a, Vector3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector3D operator -(Vector3D v) => new Vector3D(-v.X, -v.Y, -v.Z);
        public static Vector3D operator *(double f, Vector3D v) => new Vector3D(f * v.X, f * v.Y, f * v.Z);
        public static Vector3D operator *(Vector3D v, double f) => f * v;
        public static Vector3D operator /(Vector3D v, double d) => new Vector3D(v.X / d, v.Y / d, v.Z / d);
        public static explicit operator Point3D(Vector3D v) => new Point3D(v.X, v.Y, v.Z);
        public static bool operator ==(Vector3D a, Vector3D b) => a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        public static bool operator !=(Vector3D a, Vector3D b) => !(a == b);
        public override bool Equals(object o) => o is Vector3D v && X.Equals(v.X) && Y.Equals(v.Y) && Z.Equals(v.Z);
        public override int GetHashCode() => X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
        public override string ToString() => Format.List(X, Y, Z);
    }

    public struct Matrix3D
    {
        public Matrix3D(double m11, double m12, double m13, double m14, double m21, double m22, double m23, double m24,
                        double m31, double m32, double m33, double m34, double offsetX, double offsetY, double offsetZ, double m44)
        {
            M11 = m11; M12 = m12; M13 = m13; M14 = m14; M21 = m21; M22 = m22; M23 = m23; M24 = m24;
            M31 = m31; M32 = m32; M33 = m33; M34 = m34; OffsetX = offsetX; OffsetY = offsetY; OffsetZ = offsetZ; M44 = m44;
        }
        /// <summary>
        /// These are plain fields, so default(Matrix3D) or new Matrix3D() has all sixteen at zero,
        /// and Transform(Point3D) then gives NaN for every point (w is 0); in WPF the default
        /// Matrix3D is the identity.
        /// </summary>
        public double M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, OffsetX, OffsetY, OffsetZ, M44;

        public static Matrix3D Identity => new Matrix3D(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);

        public static Matrix3D operator *(Matrix3D a, Matrix3D b) => new Matrix3D(
            a.M11 * b.M11 + a.M12 * b.M21 + a.M13 * b.M31 + a.M14 * b.OffsetX, a.M11 * b.M12 + a.M12 * b.M22 + a.M13 * b.M32 + a.M14 * b.OffsetY,
            a.M11 * b.M13 + a.M12 * b.M23 + a.M13 * b.M33 + a.M14 * b.OffsetZ, a.M11 * b.M14 + a.M12 * b.M24 + a.M13 * b.M34 + a.M14 * b.M44,
            a.M21 * b.M11 + a.M22 * b.M21 + a.M23 * b.M31 + a.M24 * b.OffsetX, a.M21 * b.M12 + a.M22 * b.M22 + a.M23 * b.M32 + a.M24 * b.OffsetY,
            a.M21 * b.M13 + a.M22 * b.M23 + a.M23 * b.M33 + a.M24 * b.OffsetZ, a.M21 * b.M14 + a.M22 * b.M24 + a.M23 * b.M34 + a.M24 * b.M44,
            a.M31 * b.M11 + a.M32 * b.M21 + a.M33 * b.M31 + a.M34 * b.OffsetX, a.M31 * b.M12 + a.M32 * b.M22 + a.M33 * b.M32 + a.M34 * b.OffsetY,
            a.M31 * b.M13 + a.M32 * b.M23 + a.M33 * b.M33 + a.M34 * b.OffsetZ, a.M31 * b.M14 + a.M32 * b.M24 + a.M33 * b.M34 + a.M34 * b.M44,
            a.OffsetX * b.M11 + a.OffsetY * b.M21 + a.OffsetZ * b.M31 + a.M44 * b.OffsetX, a.OffsetX * b.M12 + a.OffsetY * b.M22 + a.OffsetZ * b.M32 + a.M44 * b.OffsetY,
            a.OffsetX * b.M13 + a.OffsetY * b.M23 + a.OffsetZ * b.M33 + a.M44 * b.OffsetZ, a.OffsetX * b.M14 + a.OffsetY * b.M24 + a.OffsetZ * b.M34 + a.M44 * b.M44);

        /// <summary>this = this * m: m is applied after this matrix.</summary>
        public void Append(Matrix3D m) { this = this * m; }

        /// <summary>p * M with translation and the projective divide by w.</summary>
        public Point3D Transform(Point3D p)
        {
            double x = p.X * M11 + p.Y * M21 + p.Z * M31 + OffsetX, y = p.X * M12 + p.Y * M22 + p.Z * M32 + OffsetY,
                   z = p.X * M13 + p.Y * M23 + p.Z * M33 + OffsetZ, w = p.X * M14 + p.Y * M24 + p.Z * M34 + M44;
            return w == 1 ? new Point3D(x, y, z) : new Point3D(x / w, y / w, z / w);
        }

        /// <summary>v * M without translation.</summary>
        public Vector3D Transform(Vector3D v) => new Vector3D(v.X * M11 + v.Y * M21 + v.Z * M31,
            v.X * M12 + v.Y * M22 + v.Z * M32, v.X * M13 + v.Y * M23 + v.Z * M33);
    }

    public struct Quaternion
    {
        public Quaternion(double x, double y, double z, double w) { X = x; Y = y; Z = z; W = w; }

        /// <summary>Rotation of angleInDegrees about the (normalized) axis.</summary>
        public Quaternion(Vector3D axisOfRotation, double angleInDegrees)
        {
            if (axisOfRotation.LengthSquared == 0) throw new InvalidOperationException("Zero-length rotation axis.");
            // WPF first reduces the angle modulo 360, so 370 degrees gives the quaternion for 10
            // degrees; here half is 185 degrees, which gives every component negated, the same
            // rotation.
            double half = angleInDegrees * Math.PI / 360.0, s = Math.Sin(half) / axisOfRotation.Length;
            X = axisOfRotation.X * s; Y = axisOfRotation.Y * s; Z = axisOfRotation.Z * s; W = Math.Cos(half);
        }
        /// <summary>
        /// A default Quaternion here is (0, 0, 0, 0), not the identity (0, 0, 0, 1) that WPF's
        /// default is; ToMatrix divides by its zero norm, so a QuaternionRotation3D built from it
        /// yields a NaN matrix, and Invert gives NaN too.
        /// </summary>
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double W { get; set; }

        /// <summary>Conjugate divided by the squared norm.</summary>
        public void Invert()
        {
            double n = X * X + Y * Y + Z * Z + W * W;
            X = -X / n; Y = -Y / n; Z = -Z / n; W = W / n;
        }

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.W * b.X + a.X * b.W + a.Y * b.Z - a.Z * b.Y,
            a.W * b.Y - a.X * b.Z + a.Y * b.W + a.Z * b.X,
            a.W * b.Z + a.X * b.Y - a.Y * b.X + a.Z * b.W,
            a.W * b.W - a.X * b.X - a.Y * b.Y - a.Z * b.Z);

        /// <summary>Rotation matrix (row-vector form) of the normalized quaternion.</summary>
        internal Matrix3D ToMatrix()
        {
            double n = Math.Sqrt(X * X + Y * Y + Z * Z + W * W), x = X / n, y = Y / n, z = Z / n, w = W / n;
            return new Matrix3D(
                1 - 2 * (y * y + z * z), 2 * (x * y + w * z), 2 * (x * z - w * y), 0,
                2 * (x * y - w * z), 1 - 2 * (x * x + z * z), 2 * (y * z + w * x), 0,
                2 * (x * z + w * y), 2 * (y * z - w * x), 1 - 2 * (x * x + y * y), 0,
                0, 0, 0, 1);
        }
    }

    internal static class Format
    {
        // WPF lists the components with ',' or, where ',' is the decimal separator, with ';'.
        internal static string List(params double[] v) => string.Join(
            Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," ? ";" : ",", v);
    }

    public abstract class Rotation3D { internal abstract Quaternion AsQuaternion { get; } }

    public sealed class AxisAngleRotation3D : Rotation3D
    {
        private readonly Vector3D m_Axis;
        private readonly double m_Angle;
        public AxisAngleRotation3D(Vector3D axis, double angle) { m_Axis = axis; m_Angle = angle; }
        // A zero axis means no rotation.
        internal override Quaternion AsQuaternion => m_Axis.LengthSquared == 0 ? new Quaternion(0, 0, 0, 1) : new Quaternion(m_Axis, m_Angle);
    }

    public sealed class QuaternionRotation3D : Rotation3D
    {
        private readonly Quaternion m_Quaternion;
        public QuaternionRotation3D(Quaternion quaternion) { m_Quaternion = quaternion; }
        internal override Quaternion AsQuaternion => m_Quaternion;
    }

    public abstract class Transform3D { public abstract Matrix3D Value { get; } }

    public sealed class RotateTransform3D : Transform3D
    {
        private readonly Rotation3D m_Rotation;
        public RotateTransform3D(Rotation3D rotation) { m_Rotation = rotation; }
        public override Matrix3D Value => m_Rotation.AsQuaternion.ToMatrix();
    }

    public sealed class TranslateTransform3D : Transform3D
    {
        private readonly Vector3D m_Offset;
        public TranslateTransform3D(Vector3D offset) { m_Offset = offset; }
        public override Matrix3D Value => new Matrix3D(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, m_Offset.X, m_Offset.Y, m_Offset.Z, 1);
    }

    public sealed class ScaleTransform3D : Transform3D
    {
        private readonly double m_X, m_Y, m_Z, m_CX, m_CY, m_CZ;
        public ScaleTransform3D(double scaleX, double scaleY, double scaleZ, double centerX, double centerY, double centerZ)
        { m_X = scaleX; m_Y = scaleY; m_Z = scaleZ; m_CX = centerX; m_CY = centerY; m_CZ = centerZ; }
        /// <summary>Scaling about the center: the center stays fixed.</summary>
        public override Matrix3D Value => new Matrix3D(m_X, 0, 0, 0, 0, m_Y, 0, 0, 0, 0, m_Z, 0,
            m_CX - m_X * m_CX, m_CY - m_Y * m_CY, m_CZ - m_Z * m_CZ, 1);
    }
}
