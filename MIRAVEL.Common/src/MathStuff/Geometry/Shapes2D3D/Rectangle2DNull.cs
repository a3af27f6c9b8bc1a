/*
 * Acts as a null object for a 2D rectangle: all four corners return the NullObject Instance for
 * Point2DNull, IsNull is true, and ShapeType still reports Rectangle2D. Translate ignores its
 * motion, even a null one, whereas Rectangle2D throws for null. Clone returns a new
 * Rectangle2DNull.
 */
using System;

using MIRAVEL.Common.MathStuff.Algebra.Point2D;





namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	/// <summary>
	/// NullObject of an 2d rectangle
	/// </summary>
	public class Rectangle2DNull: Interface.MathStuff.Geometry.Shapes2D3D.IRectangle2D
	{
		#region Eigenschaften
		#region IShape Members
		public bool IsNull
		{
			get { return true; }
		}

		#region IRectangle2D Members

		public Interface.MathStuff.Algebra.Point2D.IPoint2D TopLeft
		{
			// All four corner getters return this same NullObject Instance.
			get { return Interface.Tools.NullObject<Interface.MathStuff.Algebra.Point2D.IPoint2D, Point2DNull>.Instance; }
		}

		public Interface.MathStuff.Algebra.Point2D.IPoint2D BottomLeft
		{
			get { return Interface.Tools.NullObject<Interface.MathStuff.Algebra.Point2D.IPoint2D, Point2DNull>.Instance; }
		}

		public Interface.MathStuff.Algebra.Point2D.IPoint2D BottomRight
		{
			get { return Interface.Tools.NullObject<Interface.MathStuff.Algebra.Point2D.IPoint2D, Point2DNull>.Instance; }
		}

		public Interface.MathStuff.Algebra.Point2D.IPoint2D TopRight
		{
			get { return Interface.Tools.NullObject<Interface.MathStuff.Algebra.Point2D.IPoint2D, Point2DNull>.Instance; }
		}

		#endregion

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
		/// <summary>
		/// Ausführung als NullObject
		/// Wird hier nicht unterstützt
		/// </summary>
		/// <param name="aMotion"></param>
		public void Translate( Interface.MathStuff.Algebra.Vector2D.IVector2D aMotion )
    	{
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// There is no state to copy, so a fresh null rectangle is an equal copy.
		/// </summary>
		public object Clone()
		{
			return new Rectangle2DNull();
		}
		#endregion
	}
}
