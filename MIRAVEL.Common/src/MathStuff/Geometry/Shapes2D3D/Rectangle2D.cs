/*
 * Represents a four-cornered 2D cross-section held as four corner points named by position. The
 * constructor stores them without checking that they form a rectangle. Translate asks each corner
 * to translate itself by the motion, and Clone builds a new rectangle from clones of each corner.
 * IsNull is false.
 */
using System;

using MIRAVEL.Common.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	/// <summary>
	/// Vierecksquerschnitt (z.B:Kanalrohr)
	/// </summary>
	public class Rectangle2D : Interface.MathStuff.Geometry.Shapes2D3D.IRectangle2D
	{
		#region Kontruktion / Destruktion
		public Rectangle2D( Interface.MathStuff.Algebra.Point2D.IPoint2D aTopLeft, Interface.MathStuff.Algebra.Point2D.IPoint2D aBottomLeft, Interface.MathStuff.Algebra.Point2D.IPoint2D aBottomRight, Interface.MathStuff.Algebra.Point2D.IPoint2D aTopRight )
		{
			// The corners are stored as given and have get-only properties, so only Translate
			// acting on the points themselves can change the shape.
			TopLeft = aTopLeft;
			BottomLeft = aBottomLeft;
			BottomRight = aBottomRight;
			TopRight = aTopRight;
		}
		#endregion

		#region Eigenschaften
		#region IShape Members
		public bool IsNull
		{
			get { return false; }
		}


		public Interface.MathStuff.Algebra.Point2D.IPoint2D TopLeft { get; }


		public Interface.MathStuff.Algebra.Point2D.IPoint2D BottomLeft { get; }


		public Interface.MathStuff.Algebra.Point2D.IPoint2D BottomRight { get; }


		public Interface.MathStuff.Algebra.Point2D.IPoint2D TopRight { get; }

		/// <summary>
		/// Shape/Form Type of this object
		/// </summary>
		public Interface.MathStuff.Geometry.Shapes2D3D.EShapeType ShapeType
		{
			get
			{
				return Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Rectangle2D;
			}
        }
		#endregion

		#endregion
		#region ITransalteable2D Members
		public void Translate( Interface.MathStuff.Algebra.Vector2D.IVector2D aMotion )
	    {
            // A null motion is an error. A null-object motion, whose IsNull is true, means no
            // movement and returns early.
            if (aMotion == null)
                throw new ArgumentNullException( "aMotion" );

            // The corners are then cast to ITransalteable2D. A corner point that does not
            // implement it makes the cast throw InvalidCastException, which can leave some corners
            // moved and others not.
            if( aMotion.IsNull )
                return;

			( (Interface.MathStuff.Algebra.ITransalteable2D)TopLeft ).Translate( aMotion );
			( (Interface.MathStuff.Algebra.ITransalteable2D)BottomLeft ).Translate( aMotion );
			( (Interface.MathStuff.Algebra.ITransalteable2D)BottomRight ).Translate( aMotion );
			( (Interface.MathStuff.Algebra.ITransalteable2D)TopRight ).Translate( aMotion );
	    }

        #endregion

        #region ICloneable Members
        public object Clone()
        {
            // Each clone is cast back with "as", so a corner whose Clone does not return an
            // IPoint2D becomes null in the copy.
            return new Rectangle2D( this.TopLeft.Clone() as Interface.MathStuff.Algebra.Point2D.IPoint2D, this.BottomLeft.Clone() as Interface.MathStuff.Algebra.Point2D.IPoint2D, this.BottomRight.Clone() as Interface.MathStuff.Algebra.Point2D.IPoint2D, this.TopRight.Clone() as Interface.MathStuff.Algebra.Point2D.IPoint2D );
        }
        #endregion
    }
}
