/*
 * Declares how an arrow's 3D points are computed from a rotation centre, an angle to the X axis in
 * radians, and the arrow's length and width.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Triangle {
	public interface IArrowPointCalculator {
		#region method + property declarations
		IEnumerable<IPoint3D> CalculateArrowPoints(IPoint3D aRotationCenter, double aRotationAngleToXAxisInRad, double aArrowLength,
												   double aArrowWidth);

		void SetArrowPointList(IList<IPoint3D> aArrowPoints);
		#endregion
	}
}
