using System;

using MIRAVEL.Common.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.MathStuff.Angle;
using MIRAVEL.Common.Interface.Tools;



namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	/// <summary>
	/// Nullobject of an 2d ellipse
	/// </summary>
	public class Ellipse2DNull : Interface.MathStuff.Geometry.Shapes2D3D.IEllipse2D
	{
		#region IShape Members
		/// <summary>
		/// The center point with x- and y value.
		/// </summary>
		public Interface.MathStuff.Algebra.Point2D.IPoint2D CenterPoint
		{
			get
			{
				return NullObject<Interface.MathStuff.Algebra.Point2D.IPoint2D, Point2DNull>.Instance;
			}
		}



		/// <summary>
		/// Is this current Object Null ?
		/// It has to be set or clear, if you make a clone or copy of this object.
		/// </summary>
		public bool IsNull
		{
			get
			{
				return true;
			}
		}
		#endregion




		#region IEllipse2D Members

		/// <summary>
		/// Radius of the ellipse
		/// </summary>
		public double RadiusX { get { return Double.NaN; } }

		/// <summary>
		/// Radius of the ellipse
		/// </summary>
		public double RadiusY { get { return Double.NaN; } }


		/// <summary>
		/// Winkle between the x-axis to the first master axis
		/// </summary>
		public Interface.MathStuff.IAngle Angle
		{
			get
			{
				return NullObject<Interface.MathStuff.IAngle, AngleNull>.Instance;
			}
		}


		/// <summary>
		/// Shape/Form Type of this object
		/// </summary>
		public Interface.MathStuff.Geometry.Shapes2D3D.EShapeType ShapeType
		{
			get
			{
				return Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Ellipse2D;
			}
		}
		#endregion




		#region IPipeProfile Members

		/// <summary>
		/// Berechnet die Fläche in m²
		/// </summary>
		/// <returns></returns>
		public double GetArea()
		{
			return Double.NaN;
		}
		#endregion





		#region IPipeContour Members

		public Interface.MathStuff.Geometry.Shapes2D3D.EContourClassType ContourClassType
		{
			// Unlike Circle2DNull, this reports Full1QuadrantRotation, the same class as a real
			// ellipse contour.
			get { return Interface.MathStuff.Geometry.Shapes2D3D.EContourClassType.Full1QuadrantRotation; }
		}

		#endregion

		#region IRoundPipeContour Members

		public double GetWidth()
		{
			// Width and height return the radii here, both NaN, so any result built from them is
			// NaN as well.
			return this.RadiusX;
		}

	    /// <summary>
	    /// Setters, rotation and translation are all ignored; the null ellipse never changes.
	    /// </summary>
	    public void SetWidth( double aWidth )
	    {
		}

	    public double GetHeigth()
	    {
	        return this.RadiusY;
	    }

        public void SetHeight( double aHeight )
        {
        }

	    #endregion

		#region IKreisquerschnitt Members

		public Interface.MathStuff.IAngle GetRotationAngle()
		{
			return this.Angle;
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
                return this.CenterPoint;
            }
			// Assignments are dropped silently, as in Circle2DNull, so callers don't need to
			// handle an exception.
			set { }
		}

	    public void Translate( Interface.MathStuff.Algebra.Vector2D.IVector2D aMotion )
	    {
	    }

	    #endregion

		#region ICloneable Members

		public object Clone()
		{
			//this will instiate a new Nullobject
			return new Ellipse2DNull();
		}
		#endregion
	}
}
