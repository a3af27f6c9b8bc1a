/*
 * Axis-aligned bounding boxes: Extent holds X and Y bounds, and Extent3D adds Z bounds, merging,
 * per-axis size and center. Nothing enforces min ≤ max; widths and center come from whatever
 * bounds are stored.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff
{
    public class Extent : IExtent
    {
        #region IExtent members

        public double Xmin { get; set; }
        public double Xmax { get; set; }
        public double Ymin { get; set; }
        public double Ymax { get; set; }

        public Extent()
        {
        }

        public Extent(double aXmin, double aXmax, double aYmin, double aYmax)
        {
            Xmin = aXmin;
            Xmax = aXmax;
            Ymin = aYmin;
            Ymax = aYmax;
        }
        
        #endregion
    }

    public class Extent3D : Extent, IExtent3D
    {
        #region IExtent members
        
        public double Zmin { get; set; }
        public double Zmax { get; set; }

        public Extent3D()
        {
        }

        public Extent3D(double aXmin, double aXmax, double aYmin, double aYmax, double aZmin, double aZmax)
        :base(aXmin,aXmax,aYmin,aYmax)
        {
            Zmin = aZmin;
            Zmax = aZmax;
        }

        #endregion

        #region IExtent3D Members

        /// <summary>
        /// Grows this box in place to the union of both boxes, taking the smaller minimum and the
        /// larger maximum on each axis. A null argument leaves it unchanged. X [0,2] merged with X
        /// [1,5] gives [0,5]. A default-constructed box has all bounds 0, so merging into it keeps
        /// 0 inside the result.
        /// </summary>
        public void Enlarge(IExtent3D aExtentToMerge)
        {
            if (aExtentToMerge == null) return;
            this.Xmin = System.Math.Min(this.Xmin, aExtentToMerge.Xmin);
            this.Xmax = System.Math.Max(this.Xmax, aExtentToMerge.Xmax);
            this.Ymin = System.Math.Min(this.Ymin, aExtentToMerge.Ymin);
            this.Ymax = System.Math.Max(this.Ymax, aExtentToMerge.Ymax);
            this.Zmin = System.Math.Min(this.Zmin, aExtentToMerge.Zmin);
            this.Zmax = System.Math.Max(this.Zmax, aExtentToMerge.Zmax);
        }

        #endregion

        public double WidthX
        {
            get { return Xmax - Xmin; }
        }

        public double WidthY
        {
            get { return Ymax - Ymin; }
        }

        public double WidthZ
        {
            get { return Zmax - Zmin; }
        }

        /// <summary>
        /// Midpoint of each axis range, returned as a new point on every read; X [0,4] gives x = 2.
        /// </summary>
        public IPoint3D Center
        {
            get
            {
                var x = .5*(Xmax + Xmin);
                var y = .5 * (Ymax + Ymin);
                var z = .5 * (Zmax + Zmin);
                return new Point3DDouble(x,y,z);
            }
        }
    }

}
