/*
 * Null-object IPoint3D: IsNull is true, every coordinate reads as NaN, and writes are silently
 * dropped. Code that copies into it or computes with it gets NaN instead of an exception.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
    public class Point3DNull
        :
            IPoint3D
    {
        public static IPoint3D Instance => NullObject<IPoint3D, Point3DNull>.Instance;

        public bool IsNull => true;

        public double X
        {
            get
            {
                return double.NaN;
            }

            set
            {
            }
        }

        public double Y
        {
            get
            {
                return double.NaN;
            }

            set
            {
            }
        }

        public double Z
        {
            get
            {
                return double.NaN;
            }

            set
            {
            }
        }

        /// <summary>
        /// Clones the object
        /// </summary> 
        public object Clone()
        {
            // Cloning returns the Instance property instead of constructing a new object, since a
            // null point carries no state in which a copy could differ.
            return Instance;
        }

        /// <summary>
        /// Clones the object
        /// </summary> 
        public IPoint3D ClonePoint3D()
        {
            return Instance;
        }
    }
}
