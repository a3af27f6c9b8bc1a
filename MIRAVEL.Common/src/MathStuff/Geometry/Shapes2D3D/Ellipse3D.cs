/*
 * Describes a 3D ellipse by a center point, a normal, an up vector and two radii. The constructor
 * sets them, and all are get-only properties that cannot change afterwards. IsNull is false, and
 * ShapeType reports Ellipse3D.
 */
namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D

{
    public class Ellipse3D : Interface.MathStuff.Geometry.Shapes2D3D.IEllipse3D
	{
		#region Konstruktion/Destruktion
		public Ellipse3D( Interface.MathStuff.IPoint3D aCenterPoint, Interface.MathStuff.IVector3D aNormal, Interface.MathStuff.IVector3D aUpVector, double aR1, double aR2 )
		{
			// The constructor assigns the references as given, with no null or range checks. An
			// object passed in here is the same object the properties return.
			CenterPoint = aCenterPoint;
			Normal = aNormal;
			UpVector = aUpVector;
			R1 = aR1;
			R2 = aR2;
		}
		#endregion

		#region IShape Members

		public bool IsNull
		{
			get { return false; }
		}
		#endregion

		#region IEllipse3D Members

		public Interface.MathStuff.IPoint3D CenterPoint { get; }

		public Interface.MathStuff.IVector3D Normal { get; }


		public Interface.MathStuff.IVector3D UpVector { get; }


		public double R1 { get; }


		public double R2 { get; }

		public Interface.MathStuff.Geometry.Shapes2D3D.EShapeType ShapeType
		{
			get { return Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Ellipse3D; }
		}

		#endregion
	}
}
