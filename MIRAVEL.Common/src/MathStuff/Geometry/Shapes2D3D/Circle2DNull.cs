/*
 * Acts as a null object for a 2D circle: queries return placeholders instead of real values, and
 * every setter or mover does nothing. IsNull is true, the numeric getters return NaN, and the
 * point and angle getters return the NullObject Instance for Point2DNull or AngleNull. Callers can
 * use it wherever an ICircle2D is expected without checking for null. Clone builds a new
 * Circle2DNull rather than copying any state, because there is none.
 */
using System;



namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	public class Circle2DNull: MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.ICircle2D
	{
		#region IShape Members

		public bool IsNull
		{
			get
			{
				return true;
			}
		}

		#endregion


		#region ICircle2D Members

		public MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D Center
		{
			get
			{
				// Center and CenterPosition read the same NullObject Instance for Point2DNull, so
				// both report the same placeholder point.
				return MIRAVEL.Common.Interface.Tools.NullObject<MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D, MIRAVEL.Common.MathStuff.Algebra.Point2D.Point2DNull>.Instance;
			}
		}

		public double Radius
		{
			get
			{
				// NaN carries through arithmetic, so anything computed from this radius, such as
				// an area, also comes out NaN instead of a plausible number.
				return Double.NaN;
			}
		}

		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType ShapeType
		{
			get { return Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Circle2D; }
		}

		#endregion


		#region IPipeProfile Members

		public double GetArea()
		{
			return Double.NaN;
		}

		public Interface.MathStuff.Geometry.Shapes2D3D.EContourClassType ContourClassType
		{
			// The contour class is NoneRotation, and SetRotationAngle below ignores its argument.
			get { return Interface.MathStuff.Geometry.Shapes2D3D.EContourClassType.NoneRotation; }
		}

		#endregion

		#region IRoundPipeContour Members
		public double GetWidth()
		{
		    return System.Double.NaN;
		}

	    /// <summary>
	    /// The width is ignored, so GetWidth keeps returning NaN after this call.
	    /// </summary>
	    public void SetWidth( double aWidth )
	    {
		}

	    public double GetHeigth()
		{
		    return System.Double.NaN;
		}
	    public void SetHeight( double aHeight )
	    {
	    }

	    #endregion

		#region IKreisquerschnitt Members
		public MIRAVEL.Common.Interface.MathStuff.IAngle GetRotationAngle()
		{
			return MIRAVEL.Common.Interface.Tools.NullObject<MIRAVEL.Common.Interface.MathStuff.IAngle, MIRAVEL.Common.MathStuff.Angle.AngleNull>.Instance;
		}

	    public void SetRotationAngle( Interface.MathStuff.IAngle aRotationAngle )
	    {
	    }

	    #endregion

		#region IPipeContour2D Members
		public Interface.MathStuff.Algebra.Point2D.IPoint2D CenterPosition
		{
		    get
		    {
		        return MIRAVEL.Common.Interface.Tools.NullObject<MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D, MIRAVEL.Common.MathStuff.Algebra.Point2D.Point2DNull>.Instance;
		    }
			// Nobody may change the center pos of this object 
			//(don't allow a set of this property and do not throw a exception, because it's just the next layer)
			set { }
		}

	    /// <summary>
	    /// Does nothing, so the center stays the null point.
	    /// </summary>
	    public void Translate( Interface.MathStuff.Algebra.Vector2D.IVector2D aMotion )
	    {
	    }

	    #endregion

		#region ICloneable Members

		public object Clone()
		{
			return new Circle2DNull();
		}
		#endregion
	}
}
