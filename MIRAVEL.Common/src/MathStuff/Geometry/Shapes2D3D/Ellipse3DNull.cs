/*
 * Acts as a null object for a 3D ellipse: IsNull is true, both radii are NaN, and the center,
 * normal and up vector come from NullObject Instances. ShapeType still reports Ellipse3D, so code
 * that branches on the shape type treats it like a real ellipse.
 */
using System;

using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;


namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D

{
	public class Ellipse3DNull: Interface.MathStuff.Geometry.Shapes2D3D.IEllipse3D
	{
		#region IShape Members

		public bool IsNull
		{
			get { return true; }
		}
		#endregion

		#region IEllipse3D Members

		public Interface.MathStuff.IPoint3D CenterPoint
		{
			get { return MIRAVEL.Common.Interface.Tools.NullObject<Interface.MathStuff.IPoint3D, Point3DNull>.Instance; }
		}

		public Interface.MathStuff.IVector3D Normal
		{
			// Normal and UpVector both return the NullObject Instance for Vector3DNull.
			get { return MIRAVEL.Common.Interface.Tools.NullObject<MIRAVEL.Common.Interface.MathStuff.IVector3D, Vector3DNull>.Instance; }
		}

		public Interface.MathStuff.IVector3D UpVector
		{
			get { return MIRAVEL.Common.Interface.Tools.NullObject<MIRAVEL.Common.Interface.MathStuff.IVector3D, Vector3DNull>.Instance; }
		}

		public double R1
		{
			get { return Double.NaN; }
		}

		public double R2
		{
			get { return Double.NaN; }
		}




		public Interface.MathStuff.Geometry.Shapes2D3D.EShapeType ShapeType
		{
			get { return Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Ellipse3D; }
		}
		#endregion
	}
}
