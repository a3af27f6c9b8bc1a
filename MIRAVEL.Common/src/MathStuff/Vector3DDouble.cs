/*
 * Mutable 3D vector whose components can be overwritten but whose null flag is fixed at
 * construction. Only the IVector3D copy constructor can carry a true flag over. Copying a
 * Vector3DNull gives a Vector3DDouble with NaN components that still reports IsNull. Equality and
 * hashing compare values.
 */
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    public class Vector3DDouble : IVector3D
    {

        #region private members

        private readonly bool m_IsNull;

        #endregion

        #region constructors

        public Vector3DDouble()
            : this(0, 0, 0)
        {
        }

        public Vector3DDouble(double aX, double aY, double aZ)
            : this(aX, aY, aZ, false)
        {
        }

        public Vector3DDouble(IVector3D aVector)
            : this(aVector.X, aVector.Y, aVector.Z, aVector.IsNull)
        {
        }

        public Vector3DDouble(Vector3D aVector)
            : this(aVector.X, aVector.Y, aVector.Z)
        {
        }

        public Vector3DDouble(IPoint3D aPoint)
            : this(aPoint.X, aPoint.Y, aPoint.Z)
        {
        }

        private Vector3DDouble(double aX, double aY, double aZ, bool aIsNull)
        {
            X = aX;
            Y = aY;
            Z = aZ;
            m_IsNull = aIsNull;

        }

        #endregion

        #region IVector3D Members

        /// <summary>
        /// X-value of the Vector
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Y-value of the Vector
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Z-value of the Vector
        /// </summary>
        public double Z { get; set; }

        /// <summary>
        /// Returns a clone of this Vector.
        /// </summary>
        /// <returns>A Clone of the current Vector</returns>
        public IVector3D CloneVector3D()
        {
            // Copies through the IVector3D constructor, so the null flag is kept along with the
            // components.
            return new Vector3DDouble(this);
        }

        public object Clone()
        {
            return CloneVector3D();
        }

        public bool IsNull {get { return m_IsNull; } }

        public override bool Equals(object obj)
        {
            var otherVector = obj as Vector3DDouble;

            if (otherVector == null)
            {
                return false;
            }

            // Equal only when both are Vector3DDouble with the same null flag and components.
            // Double.Equals makes NaN equal to NaN, so two copies of a null vector compare equal.
            if (this.IsNull.Equals(otherVector.IsNull))
            {
                if (this.X.Equals(otherVector.X))
                {
                    if (this.Y.Equals(otherVector.Y))
                    {
                        if (this.Z.Equals(otherVector.Z))
                            return true;
                    }
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Weighted sum of component hashes, where unchecked lets the int arithmetic wrap
                // instead of throwing. The null flag is left out, which stays consistent with
                // Equals because equal vectors have equal components.
                return X.GetHashCode() * 7 + Y.GetHashCode() * 11 + Z.GetHashCode() * 13;
            }
        }

        #endregion
    }
}
