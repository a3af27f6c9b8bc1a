/*
 * Fixes the generic point list to IPoint3D so it can serve as IPoint3DList; each constructor
 * passes to its matching base constructor, and the parameterless one ends at capacity zero.
 */
namespace MIRAVEL.Common.MathStuff
{
	using System.Collections.Generic;
	using MIRAVEL.Common.Interface.MathStuff;

	public class Point3DList : Point3DList<IPoint3D>, IPoint3DList
	{
		#region Konstruktoren

		public Point3DList()
		{
		}

		public Point3DList(int aCapacity) : base(aCapacity)
		{
		}

		public Point3DList(IPoint3D aPoint)
			: base(aPoint)
		{
		}

		public Point3DList(IEnumerable<IPoint3D> aPoints) : base(aPoints)
		{
		}

		#endregion Konstruktoren
	}
}
