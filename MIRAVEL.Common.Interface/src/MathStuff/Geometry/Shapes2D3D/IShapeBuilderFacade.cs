/*
 * Declares one entry point that builds an IOvoid2D from a flat sequence of double values.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D {
	public interface IShapeBuilderFacade {
		#region method + property declarations
		IOvoid2D CreateOvoid(IEnumerable<double> aParamsEnumerable);
		#endregion
	}
}
