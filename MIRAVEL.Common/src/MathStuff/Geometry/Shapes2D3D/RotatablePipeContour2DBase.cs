/*
 * Adds a stored rotation angle to PipeContour2DBase. One constructor passes the size to the base
 * as a width radius plus a width-to-height ratio. The other passes separate width and height
 * radii. Both keep the angle in one field, which GetRotationAngle returns and SetRotationAngle
 * replaces.
 */
using MIRAVEL.Common.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.MathStuff.Angle;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	public abstract class RotatablePipeContour2DBase : PipeContour2DBase, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IRotatablePipeContour2D
	{
		/// <summary>
		/// Holds whatever reference was passed, including null; no default angle is substituted.
		/// </summary>
		private MIRAVEL.Common.Interface.MathStuff.IAngle m_RotationAngle;

		protected RotatablePipeContour2DBase( Interface.MathStuff.Geometry.Shapes2D3D.EShapeType aShapeType, Interface.MathStuff.Geometry.Shapes2D3D.EContourClassType aContourClassType, double aWidthToHeightRatio, Interface.MathStuff.Algebra.Point2D.IPoint2D aCenterPosition, double aRadiusWidth, Interface.MathStuff.IAngle aRotationAngle )
			: base( aShapeType, aContourClassType, aWidthToHeightRatio, aCenterPosition, aRadiusWidth )
		{
			m_RotationAngle = aRotationAngle;
		}


		protected RotatablePipeContour2DBase( Interface.MathStuff.Geometry.Shapes2D3D.EShapeType aShapeType, Interface.MathStuff.Geometry.Shapes2D3D.EContourClassType aContourClassType, Interface.MathStuff.Algebra.Point2D.IPoint2D aCenterPosition, double aRadiusWidth, double aRadiusHeight, Interface.MathStuff.IAngle aRotationAngle )
			: base( aShapeType, aContourClassType, aCenterPosition, aRadiusWidth, aRadiusHeight )
		{
			m_RotationAngle = aRotationAngle;
		}


		#region IRotatablePipeContour2D Members
		public Interface.MathStuff.IAngle GetRotationAngle()
		{
			return m_RotationAngle;
		}

	    /// <summary>
	    /// Replaces the stored reference outright, so GetRotationAngle afterwards returns this
	    /// exact object.
	    /// </summary>
	    public void SetRotationAngle( Interface.MathStuff.IAngle aRotationAngle )
	    {
	        m_RotationAngle = aRotationAngle;
	    }

	    #endregion
	}
}
