/*
 * Pairs a WPF Point3D struct with a fixed long ID and an optional, settable EPointAttributeSewage
 * value. Point changes only through Transform and the two Add overloads, each of which replaces
 * the struct with the moved result. Equals and GetHashCode rest on ID and Point alone.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
    using Point3D = System.Windows.Media.Media3D.Point3D;

    public class Point3DWithID :
        IPoint3DWithID
    {
        /// <summary>
        /// Gets the point.
        /// </summary>
        /// <value>The point.</value>
        public Point3D Point { get; private set; }

        public long ID { get; }

        public EPointAttributeSewage? PointAttributeSewage { get; set; }

        public Point3DWithID( long aId, Point3D aPoint )
        {
            ID    = aId;
            Point = aPoint;
        }

        public Point3DWithID( long aId, Point3D aPoint, EPointAttributeSewage? aAttribute )
            : this( aId, aPoint )
        {
            PointAttributeSewage = aAttribute;
        }

        public void Transform( Matrix3D aMatrix )
        {
            Point = aMatrix.Transform( Point );
        }

        public void Add( Vector3D aVector )
        {
            Point += aVector;
        }

        public void Add(IVector3D aVector)
        {
            if(aVector == null || aVector.IsNull)
            {
                return;
            }
            // A NaN Z counts as zero, so a vector without height moves only X and Y. For example,
            // adding (1, 2, NaN) to (0, 0, 5) gives (1, 2, 5). A NaN in X or Y is not replaced.
            var z = double.IsNaN(aVector.Z) ? 0: aVector.Z;
            var WVector3D = new Vector3D(aVector.X, aVector.Y, z);
            Add(WVector3D);
        }

        public object Clone()
        {
            // A shallow copy is enough, because Point is a struct and the other members are value
            // types.
            return MemberwiseClone();
        }

        public override bool Equals(object obj)
        {
            // The attribute is ignored, and only a Point3DWithID or a derived type can compare
            // equal.
            var point = obj as Point3DWithID;
            if (point == null)
            {
                return false;
            }
            return 
                ID    == point.ID &&
                Point == point.Point;
        }
        /// <summary>
        /// The hash is built from ID and Point, the values Equals compares, so equal points hash
        /// alike.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode() ^ Point.GetHashCode();
        }
    }
}
