/*
 * Acts as a generic null 2D shape: IsNull is true, ShapeType is None rather than a concrete shape,
 * Translate ignores its argument, and Clone returns a new Shape2DNull.
 */
using System;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	public class Shape2DNull: MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IShape2D
	{
		#region IShape Members

		public bool IsNull
		{
			get { return true; }
		}

		public Interface.MathStuff.Geometry.Shapes2D3D.EShapeType ShapeType
		{
			get { return MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.None; }
		}

		#endregion


		#region ITransalteable2D Members

		public void Translate( Interface.MathStuff.Algebra.Vector2D.IVector2D aMotion )
	    {
		}

		#endregion

		#region ICloneable Members

		public object Clone()
		{
			return new Shape2DNull();
		}
		#endregion
	}
}
