/*
 * Null-object vector for a missing or undefined result: it always reports IsNull, reads NaN for
 * every component and ignores writes.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff
{
    public class Vector3DNull: IVector3D
    {
        #region static members

        /// <summary>
        /// A single Instance of this type
        /// </summary>
        public static IVector3D Instance
        {
            // Instance comes from the generic NullObject helper. CloneVector3D returns it instead
            // of a new object.
            get { return NullObject<IVector3D, Vector3DNull>.Instance; }
        }

        #endregion

        #region IVector3D Members

        public bool IsNull
        {
            get { return true; }
        }

        public double X
        {
            get
            {
                return double.NaN;
            }
            // Writes are discarded, so in-place steps such as Multiply's scaling cannot turn the
            // null vector into a real one.
            set { }
        }

        public double Y
        {
            get
            {
                return double.NaN;
            }
            set { }
        }

        public double Z
        {
            get
            {
                return double.NaN;
            }
            set { }
        }

        public object Clone()
        {
            return CloneVector3D();
        }

        /// <summary>
        /// Returns a clone of this Vector.
        /// </summary>
        /// <returns>A Clone of the current Vector</returns>
        public IVector3D CloneVector3D()
        {
            return Instance;
        }

        #endregion
    }
}
