/*
 * Holds the result of relating a point to a line: a 3D distance, a distance in the XY plane, a
 * point on the line and an optional side flag. All four are set through the constructor, and only
 * PointOnLine can be changed afterwards.
 */
using MIRAVEL.Common.Interface.Tools;
using System;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
	public class LineToPointValues : ILineToPointValues, ICanBeNull
	{

		public LineToPointValues(double aDistance3D, double aDistanceInXYPlane2D, System.Windows.Media.Media3D.Point3D aPointOnLine, Nullable<bool> aOnRightHandSide)
		{
			this.Distance3D = aDistance3D;
			this.DistanceInXYPlane2D = aDistanceInXYPlane2D;
			this.PointOnLine = aPointOnLine;
			this.OnRightHandSide = aOnRightHandSide;
		}

		public double Distance3D
		{
			get;
		}

		public double DistanceInXYPlane2D
		{
			get;
		}

		public System.Windows.Media.Media3D.Point3D PointOnLine
		{
			get; set;
		}

		public Nullable<bool> OnRightHandSide
		{
			get;
		}

		#region ICanBeNull Members

		/// <summary>
		/// Always false for this type, so every instance counts as a real value.
		/// </summary>
		public bool IsNull
		{
			get
			{
				return false;
			}
		}

		#endregion
	}
}
